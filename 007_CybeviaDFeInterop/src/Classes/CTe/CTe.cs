namespace Cybevia.DFe.Interop.Classes.CTe
{
    /// <summary>
    /// Transport bill document. Only what its callers read so far: the name of its XML file.
    /// </summary>
    public class CTe
    {
        public string Nome { get; set; }

        /// <summary>
        /// Certificado, ambiente e biblioteca com que a inutilização da numeração é pedida
        /// (frmConhecimentoTransporteInutilizacao.InutilizarCTe).
        /// </summary>
        public string CertificadoArquivo { get; set; }
        public string CertificadoSenha { get; set; }
        public CTeConfiguracao Configuracao { get; } = new CTeConfiguracao();
        public Cybevia.NFe.Interop.Enums.TipoBibliotecaEnum TipoBiblioteca { get; set; }

        // O pedido à SEFAZ passa pela biblioteca nativa do CT-e, que não está aqui.
        public CTeRetornoEvento XmlInutiliza(string cnpj, string ano, string modelo, string serie, string numeroInicial, string numeroFinal, string justificativa)
        {
            throw new System.NotSupportedException("CTe.XmlInutiliza");
        }
    }

    public class CTeConfiguracao
    {
        public Cybevia.DFe.Interop.Enums.DFeTipoAmbienteEnum TipoAmbiente { get; set; }
    }
}
