/*
 * Extends ReceberPagarParcela with one Pagar reference, exposed through the same logging get/set
 * wrapper used by the other models.
 */
namespace Gestor.Modelos {
    using System;
    using Singletons;

    public class PagarParcela : ReceberPagarParcela {
	    public PagarParcela() { }
        /// <summary>
        /// The constructor leaves this field at its default, and nothing requires a Pagar to be set
        /// before use.
        /// </summary>
        private Pagar _Pagar;

	    public virtual Pagar Pagar { 
		    get {
                try{
				    return _Pagar; 
               } catch (Exception error) {
                   ExceptionLogger.LogGetterError(error, this);
                    throw;
                }
            }
            set {
                try{
                    _Pagar = value;
               } catch (Exception error) {
                   ExceptionLogger.LogSetterError(error, this, value);
                    throw;
                }
            }
	    }
    }
}
