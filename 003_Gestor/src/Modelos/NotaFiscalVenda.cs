/*
 * Links an invoice id to a quote id, with a sale number derived on every read.
 */
using Singletons;

namespace Gestor.Modelos
{
    public class NotaFiscalVenda
    {
        public NotaFiscalVenda() { }

        public virtual int Id { get; set; }
        public virtual int NotaFiscalId { get; set; }
        public virtual int OrcamentoId { get; set; }

        public virtual string NumeroVenda
        {
            get
            {
                // The integer goes by reference to SingletonHolder12921, then StringPadder pads
                // the result to a width and fill character taken from IntConstants.
                int numero = SingletonHolder0522.Call(this);
                return StringPadder.Call(SingletonHolder12921.CallRef(ref numero), IntConstants.GetIndex(274176), (char)IntConstants.GetIndex(274180));
            }
        }
    }
}
