/*
 * Row for the nota_fiscal_reboque table, tied to a fiscal note through NotaFiscalId and holding
 * Placa, UF and RNTRC. Each setter stores the value and then calls the inherited OnPropertyChanged
 * with the property's own name, so observers read the updated value.
 */
using Gestor.Models.Core;
using System.ComponentModel.DataAnnotations.Schema;
using System.Net.Http;
using System.Runtime.CompilerServices;

namespace Gestor.Models.Fiscal
{
    [Table("nota_fiscal_reboque")]
    public class NotaFiscalReboque : ModeloBase
    {
        private int notaFiscalId;
        private string placa;
        private string uf;
        private string rntrc;
        
        public NotaFiscalReboque()
        {}

        /// <summary>
        /// Nothing in this type limits how many rows share one NotaFiscalId.
        /// </summary>
        [Column("nota_fiscal_id")]
        public int NotaFiscalId
        {
            get => notaFiscalId;
            set
            {
                notaFiscalId = value;
                OnPropertyChanged(nameof(NotaFiscalId));
            }
        }

        [Column("placa")]
        public string Placa
        {
            get => placa;
            set
            {
                placa = value;
                // Values are stored as given, with no trimming, case change or format check, so
                // null or empty strings pass through unchanged.
                OnPropertyChanged(nameof(Placa));
            }
        }
        [Column("uf")]
        public string UF
        {
            get => uf;
            set
            {
                uf = value;
                // nameof yields "UF", the property name, not the field name "uf".
                OnPropertyChanged(nameof(UF));
            }
        }
        [Column("rntrc")]
        public string RNTRC
        {
            get => rntrc;
            set
            {
                rntrc = value;
                OnPropertyChanged(nameof(RNTRC));
            }
        }
    }
}
