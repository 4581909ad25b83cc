namespace Gestor.Modelos
{
    /// <summary>
    /// Representa o novo elemento &lt;chNFe&gt; do Manifesto Eletrônico de Documentos
    /// </summary>
    public class ManifestoEletronicoNFe : Modelo
    {
        public ManifestoEletronicoNFe()
            : base()
        { }

        /// <summary>
        /// Owning manifest; the invoice here is identified solely by ChaveAcesso.
        /// </summary>
        public virtual ManifestoEletronico MFDe { get; set; }

        public virtual string ChaveAcesso { get; set; }
    }
}
