/*
 * Represents one product line of a purchase order as a Modelo-derived model, tying a Produto and
 * an Estoque Unidade to its parent PedidoCompra along with a quantity and several monetary
 * amounts. Every field-backed property only stores and returns its value, routing any exception
 * through Singletons.ExceptionLogger before rethrowing it unchanged. No arithmetic happens in the
 * class: the gross, discount, purchase and total amounts are stored independently, so the code
 * that fills them is what keeps them consistent. The closing group adds an alias for the unit
 * price plus auto-properties for freight, surcharge, two percentages and an untyped fiscal-book
 * object.
 */
namespace Gestor.Modelos {
    using System;
    using Gestor.Modelos.Estoque;
    
    
    public class PedidoCompraItem : Modelo {
        
        private Produto produto;
        
        private PedidoCompra pedidoCompra;
        
        /// <summary>
        /// Spelled with the full Gestor.Modelos.Estoque path even though that namespace is imported
        /// above.
        /// </summary>
        private Gestor.Modelos.Estoque.Unidade unidade;
        
        /// <summary>
        /// Also read and written through ValorOriginal.
        /// </summary>
        private decimal valorUnitario;
        
        private decimal valorBruto;
        
        private decimal valorDesconto;
        
        private decimal valorCompra;
        
        /// <summary>
        /// Decimal rather than int, so fractional quantities such as 2.5 are stored exactly; zero
        /// or negative quantities are not rejected.
        /// </summary>
        private decimal quantidade;
        
        /// <summary>
        /// Not derived from quantidade and valorUnitario: setting Quantidade = 2 and ValorUnitario
        /// = 10 leaves ValorTotal at 0 until it is assigned itself.
        /// </summary>
        private decimal valorTotal;

        public PedidoCompraItem() {
        }

        /// <summary>
        /// As in the other properties, any exception is logged through LogGetterError or
        /// LogSetterError and then rethrown with a bare throw, keeping its original stack trace.
        /// </summary>
        public virtual Produto Produto {
            get {
                try {
                    return this.produto;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set {
                try {
                    this.produto = value;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }
        
        public virtual PedidoCompra PedidoCompra {
            get {
                try {
                    return this.pedidoCompra;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set {
                try {
                    this.pedidoCompra = value;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }
        
        public virtual Gestor.Modelos.Estoque.Unidade Unidade {
            get {
                try {
                    return this.unidade;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            // The setter hands the incoming Unidade to LogSetterError when an exception occurs, so
            // the failed assignment appears in the log.
            set {
                try {
                    this.unidade = value;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }
        
        public virtual decimal ValorUnitario {
            get {
                try {
                    return this.valorUnitario;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set {
                try {
                    this.valorUnitario = value;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }
        
        public virtual decimal ValorBruto {
            get {
                try {
                    return this.valorBruto;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set {
                try {
                    this.valorBruto = value;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }
        
        public virtual decimal ValorDesconto {
            get {
                try {
                    return this.valorDesconto;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set {
                try {
                    this.valorDesconto = value;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }
        
        public virtual decimal ValorCompra {
            get {
                try {
                    return this.valorCompra;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set {
                try {
                    this.valorCompra = value;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }
        
        public virtual decimal Quantidade {
            get {
                try {
                    return this.quantidade;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set {
                try {
                    this.quantidade = value;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }
        
        public virtual decimal ValorTotal {
            get {
                try {
                    return this.valorTotal;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set {
                try {
                    this.valorTotal = value;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        #region Campos lidos por PedidoCompra (RecalcularPedido, GerarCompra)
        /// <summary>
        /// Pure alias: ValorOriginal = 7.5 sets ValorUnitario to 7.5 through its logged setter, so
        /// both names always read the same value.
        /// </summary>
        public virtual decimal ValorOriginal { get { return ValorUnitario; } set { ValorUnitario = value; } }
        /// <summary>
        /// These auto-properties start at 0 and are not folded into ValorTotal or any other stored
        /// amount by this class.
        /// </summary>
        public virtual decimal ValorFrete { get; set; }
        public virtual decimal ValorAcrescimo { get; set; }
        /// <summary>
        /// No scale is fixed by the code, so whether 10 means ten percent or ten units is up to the
        /// callers; the percentages are not linked to ValorDesconto or ValorAcrescimo.
        /// </summary>
        public virtual decimal PorcentagemDesconto { get; set; }
        public virtual decimal PorcentagemAcrescimo { get; set; }
        /// <summary>
        /// Typed as object, so any value can be attached and readers must cast it; null by default.
        /// </summary>
        public virtual object TuplaLivroFiscal { get; set; }
        #endregion
    }
}
