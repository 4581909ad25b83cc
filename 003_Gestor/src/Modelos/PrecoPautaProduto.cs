/*
 * Describes a product's pauta price as a Modelo-derived model, holding a current and a previous
 * price side by side, each with its own pauta number and validity. The product data carried with
 * it (code, description, unit) are plain strings, not references to product or unit entities. Each
 * property only stores and returns its field, routing any exception through
 * Singletons.ExceptionLogger and rethrowing it. ToString hands all formatting to
 * Singletons.InstanceHolder0064.ToDisplayText.
 */
namespace Gestor.Modelos {
    using System;
    
    
    public class PrecoPautaProduto : Modelo {
        
        private string descricao;
        
        private string codigo;
        
        /// <summary>
        /// A string, unlike the Unidade entity used on PedidoCompraItem, so no link to a unit
        /// record is kept.
        /// </summary>
        private string unidade;
        
        /// <summary>
        /// Current and previous values live in separate fields and nothing here moves one into the
        /// other: assigning ValorPautaAtual = 13.00 leaves ValorPautaAnterior at whatever it held
        /// before, for example 12.50 or 0.
        /// </summary>
        private decimal valorPautaAtual;
        
        /// <summary>
        /// The pauta number is kept as text, so leading zeros or letters in it survive unchanged.
        /// </summary>
        private string numeroPautaAtual;
        
        /// <summary>
        /// Validity is held as a string rather than a DateTime; no parsing or range check happens
        /// here, so comparing two validities only works as text unless the caller converts them.
        /// </summary>
        private string vigenciaPautaAtual;
        
        /// <summary>
        /// Defaults to 0, and the previous number and validity default to null, when no previous
        /// pauta has been assigned.
        /// </summary>
        private decimal valorPautaAnterior;
        
        private string numeroPautaAnterior;
        
        private string vigenciaPautaAnterior;

        public PrecoPautaProduto() {
        }

        public virtual string Descricao {
            get {
                try {
                    return this.descricao;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set {
                try {
                    this.descricao = value;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }
        
        public virtual string Codigo {
            get {
                try {
                    return this.codigo;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set {
                try {
                    this.codigo = value;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }
        
        public virtual string Unidade {
            get {
                try {
                    return this.unidade;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set {
                try {
                    this.unidade = value;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// The catch in this getter and setter logs the failure with the instance (and the new
        /// value for the setter) and rethrows, as in the other properties.
        /// </summary>
        public virtual decimal ValorPautaAtual {
            get {
                try {
                    return this.valorPautaAtual;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set {
                try {
                    this.valorPautaAtual = value;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }
        
        public virtual string NumeroPautaAtual {
            get {
                try {
                    return this.numeroPautaAtual;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set {
                try {
                    this.numeroPautaAtual = value;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }
        
        public virtual string VigenciaPautaAtual {
            get {
                try {
                    return this.vigenciaPautaAtual;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set {
                try {
                    this.vigenciaPautaAtual = value;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }
        
        public virtual decimal ValorPautaAnterior {
            get {
                try {
                    return this.valorPautaAnterior;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set {
                try {
                    this.valorPautaAnterior = value;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }
        
        public virtual string NumeroPautaAnterior {
            get {
                try {
                    return this.numeroPautaAnterior;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set {
                try {
                    this.numeroPautaAnterior = value;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }
        
        public virtual string VigenciaPautaAnterior {
            get {
                try {
                    return this.vigenciaPautaAnterior;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set {
                try {
                    this.vigenciaPautaAnterior = value;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Display text comes entirely from Singletons.InstanceHolder0064.ToDisplayText; an
        /// exception it raises is logged through LogGetterError, the same call used for failed
        /// property reads, and then rethrown, so ToString can throw.
        /// </summary>
        public override string ToString() {
            try {
                return Singletons.InstanceHolder0064.ToDisplayText(this);
            }
            catch (System.Exception ex) {
                Singletons.ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }
    }
}
