/*
 * Holds bank details for a ManifestoEletronicoInfoPagamento: bank and branch codes, plus CNPJIPEF
 * and PIX strings.
 */
namespace Gestor.Modelos
{
    public class ManifestoEletronicoInfoBancaria : Modelo
    {
        public ManifestoEletronicoInfoBancaria()
        {
        }

        public virtual ManifestoEletronicoInfoPagamento MDFePagamento { get; set; }
        /// <summary>
        /// Stored as int, codBanco and codAgencia lose any leading zeros.
        /// </summary>
        public virtual int codBanco { get; set; }
        public virtual int codAgencia { get; set; }
        public virtual string CNPJIPEF { get; set; }
        public virtual string PIX { get; set; }
    }
}
