/*
 * Associates a driver with an invoice.
 */
using Singletons;

namespace Gestor.Modelos
{
    public class NotaFiscalMotorista : Modelo
    {
        public NotaFiscalMotorista()
        {
        }

        virtual public NotaFiscal NotaFiscal { get; set; }
        virtual public Motorista Motorista { get; set; }

        /// <summary>
        /// The text form comes from passing this instance through InstanceHolder98.Call, then
        /// MotoristaNameExtractor.Call.
        /// </summary>
        public override string ToString() => MotoristaNameExtractor.Call(InstanceHolder98.Call(this));
    }
}
