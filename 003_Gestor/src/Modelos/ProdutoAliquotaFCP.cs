/*
 * Stores one Produto's FCP rate for one UF as a Modelo-derived model whose three properties only
 * store their values, logging any exception through Singletons.ExceptionLogger before rethrowing
 * it.
 */
namespace Gestor.Modelos {
    using System;
    
    
    public class ProdutoAliquotaFCP : Modelo {
        
        private Produto produto;
        
        /// <summary>
        /// Free text: case, length and repeated entries for the same Produto are not checked here.
        /// </summary>
        private string uf;
        
        /// <summary>
        /// Decimal with no range check; whether 2 means two percent or a fraction is not fixed by
        /// this class, and it defaults to 0.
        /// </summary>
        private decimal aliquota;

        public ProdutoAliquotaFCP() {
        }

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
        
        public virtual string UF {
            get {
                try {
                    return this.uf;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set {
                try {
                    this.uf = value;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }
        
        public virtual decimal Aliquota {
            get {
                try {
                    return this.aliquota;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set {
                try {
                    this.aliquota = value;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }
    }
}
