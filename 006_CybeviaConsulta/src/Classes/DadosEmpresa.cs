using Cybevia.Consulta.Interfaces;

namespace Cybevia.Consulta.Classes
{
    /// <summary>
    /// Company data filled from a CNPJ look-up.
    /// </summary>
    public class DadosEmpresa : IDadosEmpresa
    {
        public string Tipo { get; set; }
        public string CNPJ { get; set; }
        public string InscricaoEstadual { get; set; }
        public string NomeFantasia { get; set; }
        public string RazaoSocial { get; set; }
        public string Endereco { get; set; }
        public string Numero { get; set; }
        public string Bairro { get; set; }
        public string Complemento { get; set; }
        public string Cidade { get; set; }
        public string CEP { get; set; }
        public string UF { get; set; }
        public string SituacaoCadastral { get; set; }
        public string DataSituacao { get; set; }
        public string SituacaoNFe { get; set; }
        public string RegimePagamento { get; set; }
        public string CNAE { get; set; }
        public string Telefone { get; set; }
        public string EndEletronico { get; set; }
        public string DataAbertura { get; set; }
    }
}
