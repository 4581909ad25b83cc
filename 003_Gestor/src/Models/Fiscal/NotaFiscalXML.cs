/*
 * Stores one XML document as text, tied by an integer key to a fiscal note and tagged with a
 * NotaFiscalTipoXMLEnum kind. It maps to nota_fiscal_xml, and each setter raises OnPropertyChanged
 * with the property's name.
 */
namespace Gestor.Models.Fiscal
{
    using Gestor.Enums;
    using Gestor.Models.Core;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("nota_fiscal_xml")]
    public class NotaFiscalXML : ModeloBase
    {
        private int notaFiscalId;

        private NotaFiscalTipoXMLEnum tipo;

        private string xml;

        #region Properties

        /// <summary>
        /// A plain int with no navigation property. Nothing here checks that the id refers to an
        /// existing note.
        /// </summary>
        [Column("nota_fiscal_id")]
        public int NotaFiscalId
        {
            get => this.notaFiscalId;
            set
            {
                this.notaFiscalId = value;
                this.OnPropertyChanged("NotaFiscalId");
            }
        }

        [Column("tipo")]
        public NotaFiscalTipoXMLEnum Tipo
        {
            get => this.tipo;
            set
            {
                this.tipo = value;
                this.OnPropertyChanged("Tipo");
            }
        }

        [Column("xml")]
        public string XML
        {
            get => this.xml;
            set
            {
                this.xml = value;
                this.OnPropertyChanged("XML");
            }
        }

        #endregion
    }
}
