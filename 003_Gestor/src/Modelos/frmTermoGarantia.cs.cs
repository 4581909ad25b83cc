/*
 * Holds a warranty term's text and a flag marking it as default.
 */
namespace Gestor.Modelos
{
    public class TermoGarantia : Modelo
    {
        public TermoGarantia()
        {
            
        }

        public virtual string Termo { get; set; }
        public virtual bool TermoPadrao { get; set; }
    }
}
