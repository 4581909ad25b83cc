/*
 * Holds one imported XML purchase document as a row of the importacao_xml table, with its header
 * data: access key, number, series, model, movement type, supplier, total, status, calculation
 * type and the raw XML text. The class derives from ModeloBase and takes NotifyPropertyChanged
 * from it. Most setters store the value and then raise a change notification, so bound views
 * refresh when a field is edited. The parsed document object sits beside the mapped columns, and a
 * new instance starts in the xmlEnviado status.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Gestor.Models.Core;
using Gestor.Enums;
using Gestor.Enums.Situacao;

namespace Gestor.Models.Estoque
{
    /// <summary>
    /// The Table attribute names the database table, and each Column attribute names the column its
    /// property is stored in.
    /// </summary>
    [Table("importacao_xml")]

    public class ImportacaoXML : ModeloBase
    {

        private string _chaveAcesso;

        private string _numero;

        private string _serie;

        private string _modelo;

        private int _tipoMovimentacaoId;

        private int? _fornecedorId;

        private string _fornecedorNome;

        private decimal _totalNFe;

        private SituacaoImportacaoXMLEnum _situacao;

        /// <summary>
        /// Keeps the XML file content as text, stored in the arquivo_xml column.
        /// </summary>
        private string _arquivoXML;
        private ImportacaoXMLTipoCalculoEnum _tipoCalculo;
        /// <summary>
        /// Holds the parsed document object, which only the NFe property reads or writes.
        /// </summary>
        private NFe.Classes.NFe _nFe;

        /// <summary>
        /// A new import starts in the xmlEnviado status before anything else is set.
        /// </summary>
        public ImportacaoXML()
        {
            // Set through the property rather than the field, so the Situacao change notification
            // is raised during construction.
            Situacao = SituacaoImportacaoXMLEnum.xmlEnviado;
        }

        [Column("chave_acesso")]
        public string ChaveAcesso
        {
            get
            {
                return _chaveAcesso;
            }

            set
            {
                _chaveAcesso = value;
            }
        }

        [Column("numero")]
        public string Numero
        {
            get
            {
                return _numero;
            }

            set
            {
                _numero = value;
                // The string given to NotifyPropertyChanged matches the property name, so renaming
                // a property means renaming this literal too; the same holds in every setter
                // below.
                NotifyPropertyChanged("Numero");
            }
        }

        [Column("serie")]
        public string Serie
        {
            get
            {
                return _serie;
            }

            set
            {
                _serie = value;
                NotifyPropertyChanged("Serie");
            }
        }

        [Column("modelo")]
        public string Modelo
        {
            get
            {
                return _modelo;
            }

            set
            {
                _modelo = value;
                NotifyPropertyChanged("Modelo");
            }
        }

        [Column("tipo_movimentacao_id")]
        public int TipoMovimentacaoId
        {
            get
            {
                return _tipoMovimentacaoId;
            }

            set
            {
                _tipoMovimentacaoId = value;
                NotifyPropertyChanged("TipoMovimentacaoId");
            }
        }

        /// <summary>
        /// Nullable, so an import can be saved with no supplier id while FornecedorNome still holds
        /// a name.
        /// </summary>
        [Column("fornecedor_id")]
        public int? FornecedorId
        {
            get
            {
                return _fornecedorId;
            }

            set
            {
                _fornecedorId = value;
                NotifyPropertyChanged("FornecedorId");
            }
        }

        [Column("fornecedor_nome")]
        public string FornecedorNome
        {
            get
            {
                return _fornecedorNome;
            }

            set
            {
                _fornecedorNome = value;
                NotifyPropertyChanged("FornecedorNome");
            }
        }

        /// <summary>
        /// Stored as decimal, so money amounts keep exact base-10 values without binary rounding.
        /// </summary>
        [Column("total_nfe")]
        public decimal TotalNFe
        {
            get
            {
                return _totalNFe;
            }

            set
            {
                _totalNFe = value;
                NotifyPropertyChanged("TotalNFe");
            }
        }

        /// <summary>
        /// Starts as xmlEnviado from the constructor; other values come only from callers that set
        /// this property.
        /// </summary>
        [Column("situacao")]
        public SituacaoImportacaoXMLEnum Situacao
        {
            get
            {
                return _situacao;
            }

            set
            {
                _situacao = value;
                NotifyPropertyChanged("Situacao");
            }
        }

        [Column("arquivo_xml")]
        public string ArquivoXML
        {
            get
            {
                return _arquivoXML;
            }

            set
            {
                _arquivoXML = value;
                NotifyPropertyChanged("ArquivoXML");
            }
        }

        /// <summary>
        /// Holds the chosen ImportacaoXMLTipoCalculoEnum value in the tipo_calculo column.
        /// </summary>
        [Column("tipo_calculo")]
        public ImportacaoXMLTipoCalculoEnum TipoCalculo
        {
            get
            {
                return _tipoCalculo;
            }

            set
            {
                _tipoCalculo = value;
                NotifyPropertyChanged("TipoCalculo");
            }
        }

        /// <summary>
        /// Unlike the other properties it has no Column attribute, and its setter stores the object
        /// without raising a notification.
        /// </summary>
        public NFe.Classes.NFe NFe
        {
            get
            {
                return _nFe;
            }

            set
            {
                _nFe = value;
            }
        }
    }
}
