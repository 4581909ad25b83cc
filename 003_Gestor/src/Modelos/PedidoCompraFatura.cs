/*
 * Holds one payment installment of a purchase order as a Modelo-derived model, linking back to its
 * PedidoCompra and, once assigned, to a Titulo. Each field-backed property funnels reads and
 * writes through a try/catch that hands any exception to Singletons.ExceptionLogger before
 * rethrowing it. The getter passes the instance, and the setter passes the instance and the
 * incoming value. A second group at the end re-exposes several of these fields under other names,
 * so a write through either name lands in the same field. The remaining auto-properties there keep
 * their own storage and skip the logging wrapper.
 */
namespace Gestor.Modelos {
    using System;
    
    
    public class PedidoCompraFatura : Modelo {
        
        /// <summary>
        /// Kept as a string, so neither numeric ordering nor uniqueness of sequences is enforced
        /// here; null until assigned.
        /// </summary>
        private string sequencia;
        
        private decimal valor;
        
        /// <summary>
        /// Non-nullable: an instance never given a due date holds DateTime.MinValue, which is also
        /// what Vencimento stores when it is set to null.
        /// </summary>
        private System.DateTime dataVencimento;
        
        /// <summary>
        /// Null until a Titulo is attached; nothing in this class creates one or checks that it
        /// exists.
        /// </summary>
        private Titulo titulo;
        
        private PedidoCompra pedidoCompra;
        
        /// <summary>
        /// Also read and written through TotalParcelas; no check ties it to numeroParcelas, so a
        /// total of 3 with a number of 5 is accepted.
        /// </summary>
        private int quantidadeParcelas;
        
        private string identificaValor;
        
        /// <summary>
        /// No range check: zero or negative day intervals are stored as given.
        /// </summary>
        private int intervaloDias;
        
        /// <summary>
        /// Also read and written through Parcela.
        /// </summary>
        private int numeroParcelas;

        public PedidoCompraFatura() {
        }

        /// <summary>
        /// This catch, like the one in every other field-backed property, ends in a bare throw, so
        /// the caller still gets the original exception and stack trace after the logger has
        /// recorded it.
        /// </summary>
        public virtual string Sequencia {
            get {
                try {
                    return this.sequencia;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set {
                try {
                    this.sequencia = value;
                } catch(System.Exception ex) {
                    // The incoming value goes to LogSetterError along with the instance, so the
                    // log shows what was being assigned and not only which object failed.
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }
        
        public virtual decimal Valor {
            get {
                try {
                    return this.valor;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set {
                try {
                    this.valor = value;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }
        
        public virtual System.DateTime DataVencimento {
            get {
                try {
                    return this.dataVencimento;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set {
                try {
                    this.dataVencimento = value;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }
        
        public virtual Titulo Titulo {
            get {
                try {
                    return this.titulo;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set {
                try {
                    this.titulo = value;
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
        
        public virtual int QuantidadeParcelas {
            get {
                try {
                    return this.quantidadeParcelas;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set {
                try {
                    this.quantidadeParcelas = value;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }
        
        public virtual string IdentificaValor {
            get {
                try {
                    return this.identificaValor;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set {
                try {
                    this.identificaValor = value;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }
        
        public virtual int IntervaloDias {
            get {
                try {
                    return this.intervaloDias;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set {
                try {
                    this.intervaloDias = value;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }
        
        public virtual int NumeroParcelas {
            get {
                try {
                    return this.numeroParcelas;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set {
                try {
                    this.numeroParcelas = value;
                } catch(System.Exception ex) {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        #region Campos lidos por PedidoCompra.GerarCompra
        /// <summary>
        /// Bridges nullable and non-nullable dates: setting null stores default(DateTime), and
        /// reading always wraps the stored DateTime, so callers never see null here; after
        /// Vencimento = null, Vencimento.HasValue is true and the value is DateTime.MinValue.
        /// </summary>
        public virtual System.DateTime? Vencimento { get { return DataVencimento; } set { DataVencimento = value.GetValueOrDefault(); } }
        /// <summary>
        /// Pure aliases: Parcela, TotalParcelas and ValorParcela forward to NumeroParcelas,
        /// QuantidadeParcelas and Valor, so their writes also pass through the logged setters and
        /// both names always read the same value.
        /// </summary>
        public virtual int Parcela { get { return NumeroParcelas; } set { NumeroParcelas = value; } }
        public virtual int TotalParcelas { get { return QuantidadeParcelas; } set { QuantidadeParcelas = value; } }
        public virtual decimal ValorParcela { get { return Valor; } set { Valor = value; } }
        /// <summary>
        /// Unlike the properties above, these auto-properties have no field declared in this class
        /// and no ExceptionLogger wrapper; the strings start as null.
        /// </summary>
        public virtual PlanoPagamento PlanoPagamentoVencimento { get; set; }
        public virtual string Descricao { get; set; }
        public virtual string Observacoes { get; set; }
        public virtual string ChaveGeradorConta { get; set; }
        #endregion
    }
}
