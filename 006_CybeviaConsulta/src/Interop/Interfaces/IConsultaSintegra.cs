/*
 * Declares fourteen settable string fields, each also named in IDadosEmpresa, which adds Tipo,
 * DataSituacao, CNAE, Telefone, EndEletronico and DataAbertura, so mapping between them needs no
 * renaming.
 */
namespace Cybevia.Consulta.Interop.Interfaces
{
    public interface IConsultaSintegra
    {
        string CNPJ { get; set; }
        string InscricaoEstadual { get; set; }
        string RazaoSocial { get; set; }
        string NomeFantasia { get; set; }
        string Endereco { get; set; }
        string Complemento { get; set; }
        string Numero { get; set; }
        string Bairro { get; set; }
        string Cidade { get; set; }
        string CEP { get; set; }
        string UF { get; set; }
        string SituacaoCadastral { get; set; }
        string SituacaoNFe { get; set; }
        string RegimePagamento { get; set; }

    }
}
