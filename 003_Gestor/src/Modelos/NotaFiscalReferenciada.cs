namespace Gestor.Modelos
{
    /// <summary>
    /// Modelo para representar uma nota fiscal referenciada (tag NFref da NF-e)
    /// </summary>
    public class NotaFiscalReferenciada : Modelo
    {
        #region Construtores

        public NotaFiscalReferenciada()
        {
            // New entries start as an electronic invoice until the type is changed.
            Tipo = Enums.TipoDocumentoReferenciadoEnum.NFe;
            // Default only; overwrite it when the referenced document comes from another state.
            UF = "PR"; // Valor padrão
            // Reads the current configuration once at construction (null while none is loaded, as
            // when NHibernate builds the session factory). Later changes to it do not update this entry.
            CNPJ = AppInfo.Configuracao?.CNPJ_CPF;
        }

        #endregion

        #region Propriedades Persistentes

        /// <summary>
        /// Nota fiscal que está sendo referenciada
        /// </summary>
        public virtual NotaFiscal NotaFiscal { get; set; }
        
        /// <summary>
        /// Tipo do documento referenciado (NF-e, NF-e papel, NF-e avulsa, CT-e, CF-e SAT, etc.)
        /// </summary>
        public virtual Gestor.Enums.TipoDocumentoReferenciadoEnum Tipo { get; set; }
        
        /// <summary>
        /// Número do documento referenciado
        /// </summary>
        public virtual string NumeroDocumento { get; set; }
        
        /// <summary>
        /// Série do documento referenciado
        /// </summary>
        public virtual string Serie { get; set; }
        
        /// <summary>
        /// Número da nota referenciada
        /// </summary>
        public virtual string Numero { get; set; }
        
        /// <summary>
        /// Mês e ano de emissão da nota referenciada (formato: AAMM)
        /// </summary>
        public virtual string MesAno { get; set; }
        
        /// <summary>
        /// Modelo do documento referenciado (ex: 55, 65, 57, etc.)
        /// </summary>
        public virtual string Modelo { get; set; }
        
        /// <summary>
        /// Tipo de documento referenciado (NF-e, NF-eletrônica, CT-e, CF-e SAT, etc.)
        /// </summary>
        public virtual string TipoDocumento { get; set; }
        
        /// <summary>
        /// Documento referenciado (número)
        /// </summary>
        public virtual string Documento { get; set; }

        /// <summary>
        /// UF do documento referenciado
        /// </summary>
        public virtual string UF { get; set; }
        
        /// <summary>
        /// IE do emitente do documento referenciado
        /// </summary>
        public virtual string IE_Emitente { get; set; }
        
        /// <summary>
        /// Chave de acesso do documento referenciado
        /// </summary>
        public virtual string ChaveAcesso { get; set; }
        
        /// <summary>
        /// CNPJ do emitente do documento referenciado
        /// </summary>
        public virtual string CNPJ { get; set; }

        #endregion

        #region Propriedades de Apresentação

        public virtual string ChaveNFe { get { return Tipo == Enums.TipoDocumentoReferenciadoEnum.NFe || Tipo == Enums.TipoDocumentoReferenciadoEnum.CTe ? ChaveAcesso : null; } }

        public virtual string ChaveProdutor { get { return Tipo == Enums.TipoDocumentoReferenciadoEnum.Produtor ? ChaveAcesso : null; } }

        public virtual string CupomFiscal { get { return Tipo == Enums.TipoDocumentoReferenciadoEnum.Cupom || Tipo == Enums.TipoDocumentoReferenciadoEnum.CupomFiscalModelo2D ? NumeroDocumento : null; } }

        /// <summary>
        /// Tipo do documento como string (para exibição em grids)
        /// </summary>
        public virtual string TipoStr
        {
            // Yields the enum member name, which is the text the setter compares against.
            get { return Tipo.ToString(); }
            set
            {
                // Matching is exact and case-sensitive. Any other text, including null or other
                // enum names, leaves Tipo unchanged, so only these three names round-trip through
                // the grid.
                if (value == "NFe")
                    Tipo = Enums.TipoDocumentoReferenciadoEnum.NFe;
                else if (value == "NFeImpressa")
                    Tipo = Enums.TipoDocumentoReferenciadoEnum.NFeImpressa;
                else if (value == "CTe")
                    Tipo = Enums.TipoDocumentoReferenciadoEnum.CTe;
            }
        }

        #endregion
    }
}
