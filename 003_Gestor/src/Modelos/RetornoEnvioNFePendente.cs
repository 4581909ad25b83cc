using Singletons;

namespace Gestor.Modelos
{
    public class RetornoEnvioNFePendente
    {
        public RetornoEnvioNFePendente()
        {
            // Id is assigned at construction via ShelfHub.GerarId with the "Ret" prefix, so every
            // instance has one before use.
            ShelfHub.GerarId(this, "Ret");
        }
        
        public string Numero { get; set; }
        public string Serie { get; set; }
        public string Modelo { get; set; }
        public string Status { get; set; }
        public string Retorno { get; set; }
        public NotaFiscal NotaFiscal { get; set; }
        public ConhecimentoTransporte CTe { get; set; }
        public ManifestoEletronico MDFe { get; set; }
        public string RetornoCorrecao { get; set; }
        public string Tipo { get; set; }

        // Os nomes com que frmGerenciamentoXML preenche e lê a linha: número, espécie (NFe/CFe), modelo (55/65),
        // retorno e situação; o código e a chave são os da nota.
        public string NumeroNF { get => Numero; set => Numero = value; }
        public string EspecieDocumento { get => Tipo; set => Tipo = value; }
        public string EspecieDoc { get => Modelo; set => Modelo = value; }
        public string d_retorno_autorizacao { get => Retorno; set => Retorno = value; }
        public string status_federal { get => Status; set => Status = value; }
        public string NrConhecimento { get; set; }
        public string StatusRetorno { get; set; }
        public bool RetornoEnvio { get; set; }
        public bool RetornoCancelamento { get; set; }
        public int Codigo => NotaFiscal != null ? NotaFiscal.Id : 0;
        public string Chave => NotaFiscal?.ChaveAcesso;

        /// <summary>Junta a mensagem ao texto de retorno da linha (StatusRetorno).</summary>
        public void AdicionarMensagemRetorno(string mensagem)
        {
            StatusRetorno = string.IsNullOrEmpty(StatusRetorno) ? mensagem : StatusRetorno + System.Environment.NewLine + mensagem;
        }

        // Lidos por frmVisualizarDadosNFePendente.
        public string MensagemOriginal { get; set; }
        public string Metodo { get; set; }
        public string NumeroRegistro { get; set; }
    }
}
