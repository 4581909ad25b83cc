namespace Gestor.Modelos
{
    /// <summary>
    /// Paper or earlier document cited by a transport document. Members are virtual so NHibernate
    /// can build lazy-loading proxies; a non-virtual public member would break proxy creation.
    /// </summary>
    public class ConhecimentoTransporteDocumentoAnteriorPapel : Modelo
    {

        /// <summary>
        /// Tipo do Documento Original
        /// Papel: B01 = NF Produtor, B10 = Outros
        /// Eletrônico: B11 = CT-e OS ou Doc Anterior; B12= Multimodal
        /// </summary>
        private string tipoDocumento;
        public virtual string TipoDocumento
        {
            get => tipoDocumento;
            set => tipoDocumento = value;
        }

        /// <summary>
        /// Série do Documento Original
        /// </summary>
        private string serie;
        public virtual string Serie
        {
            get => serie;
            set => serie = value;
        }

        /// <summary>
        /// Subserie do Documento Original
        /// </summary>
        private string subserie;
        public virtual string Subserie
        {
            get => subserie;
            set => subserie = value;
        }

        /// <summary>
        /// Numero do Documento Original
        /// </summary>
        private string numeroDocumento;
        public virtual string NumeroDocumento
        {
            get => numeroDocumento;
            set => numeroDocumento = value;
        }

        /// <summary>
        /// Data de emissão do Documento Original
        /// </summary>
        private System.DateTime dataEmissao;
        /// <summary>
        /// A value type, so an unset date reads as DateTime.MinValue rather than null; set it
        /// before saving.
        /// </summary>
        public virtual System.DateTime DataEmissao
        {
            get => dataEmissao;
            set => dataEmissao = value;
        }

        /// <summary>
        /// CT-e do Documento Papel
        /// </summary>
        private Gestor.Modelos.ConhecimentoTransporteDocumentoAnterior conhecimentoTransporteDocumentoAnterior;
        /// <summary>
        /// Owning reference back to the earlier-document record this paper document belongs to.
        /// </summary>
        public virtual Gestor.Modelos.ConhecimentoTransporteDocumentoAnterior ConhecimentoTransporteDocumentoAnterior
        {
            get => conhecimentoTransporteDocumentoAnterior;
            set => conhecimentoTransporteDocumentoAnterior = value;
        }

    }
}
