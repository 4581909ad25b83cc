/*
 * Holds one row of the "nfse_xml" table, pairing an NfseId with an XML string. Each setter stores
 * its value and then calls GravarValorPropriedade.
 */
using Gestor.Models.Core;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Fiscal
{
    [Table("nfse_xml")]
    public class NFSeXML : ModeloBase
    {
        public NFSeXML()
        {

        }

        [Column("nfse_id")]
        public int NfseId
        {
            get { return _nfseId; }
            set
            {
                _nfseId = value;
                GravarValorPropriedade();
            }
        }
        private int _nfseId;

        /// <summary>
        /// XML stays null until set, and its text is stored as given without being parsed or
        /// checked.
        /// </summary>
        [Column("xml")]
        public string XML
        {
            get { return _xml; }
            set
            {
                _xml = value;
                GravarValorPropriedade();
            }
        }
        private string _xml;
    }
}
