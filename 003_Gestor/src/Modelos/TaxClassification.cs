namespace Gestor.Modelos
{
    public class TaxClassification : ModeloSincronizacao
    {
        public TaxClassification() { }

        /// <summary>
        /// Members stay virtual so NHibernate can build lazy-loading proxies; a non-virtual public
        /// member blocks proxy creation.
        /// </summary>
        public virtual string CodigoNCM { get; set; }
        public virtual string Descricao { get; set; }
        /// <summary>
        /// Decimal keeps the tax shares' digits exact.
        /// </summary>
        public virtual decimal ImpostosExterior { get; set; }
        public virtual decimal ImpostosFederais { get; set; }
        public virtual decimal ImpostosEstaduais { get; set; }
        public virtual decimal ImpostosMunicipais { get; set; }
        public virtual string Versao { get; set; }
        public virtual string Fonte { get; set; }
        public virtual string Excecao { get; set; }

        /// <summary>
        /// Trecho da descrição que marca a linha de transporte de terceiros (frmConhecimentoTransporte.RecalculateTaxes):
        /// nada no código diz qual é.
        /// </summary>
        public static string TransporteTerceiro => throw new System.NotSupportedException("TaxClassification.TransporteTerceiro não está oculto, mas nada no código diz qual é.");
    }

}
