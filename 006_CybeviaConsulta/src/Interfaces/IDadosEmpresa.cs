/*
 * Describes a company record as twenty settable string properties, so dates, postal code and phone
 * all arrive as text and any conversion is left to the caller.
 */
namespace Cybevia.Consulta.Interfaces
{
    public interface IDadosEmpresa
    {
        string Tipo { get; set; }
        string CNPJ { get; set; }
        string InscricaoEstadual { get; set; }
        string NomeFantasia { get; set; }
        string RazaoSocial { get; set; }
        string Endereco { get; set; }
        string Numero { get; set; }
        string Bairro { get; set; }
        string Complemento { get; set; }
        string Cidade { get; set; }
        string CEP { get; set; }
        string UF { get; set; }
        string SituacaoCadastral { get; set; }
        /// <summary>
        /// DataSituacao and DataAbertura are plain strings, so this interface enforces no date
        /// format.
        /// </summary>
        string DataSituacao { get; set; }
        string SituacaoNFe { get; set; }
        string RegimePagamento { get; set; }
        string CNAE { get; set; }
        string Telefone { get; set; }
        string EndEletronico { get; set; }
        string DataAbertura { get; set; }

    }
}
