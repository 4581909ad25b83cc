/*
 * Represents one movement type: a description, three flags for use in sales, purchases and NF-e,
 * and six CFOP codes split by direction and destination. Each value sits in a private field that
 * is read and written only through a virtual property. Each getter and setter wraps the field
 * access in try/catch, reports any exception to Singletons.ExceptionLogger and rethrows it. No
 * property checks or converts its input, so an instance holds exactly what was last assigned. The
 * static AjusteEntradaEstoque member has no backing value and throws on every read.
 */
namespace Gestor.Modelos {
    using System;
    public class TipoMovimentacao : Modelo {
        
        private string descricao;
        
        /// <summary>
        /// Backs UtilizarVenda, and utilizarNaCompra backs UtilizarCompra; field and property names
        /// differ here, so search by the property name when tracing callers.
        /// </summary>
        private bool utilizarNaVenda;
        
        private bool utilizarNaCompra;
        
        private bool utilizarNFe;
        
        /// <summary>
        /// The six CFOP fields form a grid: Entrada for incoming and Saida for outgoing operations,
        /// each with Estadual, Interestadual and Exterior. They are stored as text, so no length or
        /// digit check is applied.
        /// </summary>
        private string cfopEntradaEstadual;
        
        private string cfopEntradaInterestadual;
        
        private string cfopEntradaExterior;
        
        private string cfopSaidaEstadual;
        
        private string cfopSaidaInterestadual;
        
        private string cfopSaidaExterior;
        
        /// <summary>
        /// Leaves every string field null and every flag false, the C# defaults, so a new instance
        /// has no description or CFOP codes and is enabled for nothing until its properties are
        /// set.
        /// </summary>
        public TipoMovimentacao() {
        }
        
        /// <summary>
        /// Every property below follows this shape. It is virtual so a derived type can override
        /// either accessor, and each accessor catches any exception, logs it with this instance and
        /// rethrows it.
        /// </summary>
        public virtual string Descricao {
            get {
                try {
                    return this.descricao;
                }
                catch (System.Exception e) {
                    Singletons.ExceptionLogger.LogGetterError(e, this);
                    // The bare throw rethrows the caught exception with its original stack trace,
                    // so the log entry is added without changing what the caller receives.
                    throw;
                }
            }
            set {
                try {
                    this.descricao = value;
                }
                catch (System.Exception e) {
                    // Unlike the getter log, the setter log also receives the value being
                    // assigned, so a failed assignment can be traced back to its input.
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        
        public virtual bool UtilizarVenda {
            get {
                try {
                    return this.utilizarNaVenda;
                }
                catch (System.Exception e) {
                    Singletons.ExceptionLogger.LogGetterError(e, this);
                    throw;
                }
            }
            set {
                try {
                    this.utilizarNaVenda = value;
                }
                catch (System.Exception e) {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        
        public virtual bool UtilizarCompra {
            get {
                try {
                    return this.utilizarNaCompra;
                }
                catch (System.Exception e) {
                    Singletons.ExceptionLogger.LogGetterError(e, this);
                    throw;
                }
            }
            set {
                try {
                    this.utilizarNaCompra = value;
                }
                catch (System.Exception e) {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Stored as given; nothing in this class ties the flag to whether any CFOP field is
        /// filled, so a type can be marked for NF-e with all codes still null.
        /// </summary>
        public virtual bool UtilizarNFe {
            get {
                try {
                    return this.utilizarNFe;
                }
                catch (System.Exception e) {
                    Singletons.ExceptionLogger.LogGetterError(e, this);
                    throw;
                }
            }
            set {
                try {
                    this.utilizarNFe = value;
                }
                catch (System.Exception e) {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// CFOP used for an incoming operation within the same state; null, empty or malformed
        /// strings are accepted unchanged.
        /// </summary>
        public virtual string CFOPEntradaEstadual {
            get {
                try {
                    return this.cfopEntradaEstadual;
                }
                catch (System.Exception e) {
                    Singletons.ExceptionLogger.LogGetterError(e, this);
                    throw;
                }
            }
            set {
                try {
                    this.cfopEntradaEstadual = value;
                }
                catch (System.Exception e) {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        
        public virtual string CFOPEntradaInterestadual {
            get {
                try {
                    return this.cfopEntradaInterestadual;
                }
                catch (System.Exception e) {
                    Singletons.ExceptionLogger.LogGetterError(e, this);
                    throw;
                }
            }
            set {
                try {
                    this.cfopEntradaInterestadual = value;
                }
                catch (System.Exception e) {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        
        public virtual string CFOPEntradaExterior {
            get {
                try {
                    return this.cfopEntradaExterior;
                }
                catch (System.Exception e) {
                    Singletons.ExceptionLogger.LogGetterError(e, this);
                    throw;
                }
            }
            set {
                try {
                    this.cfopEntradaExterior = value;
                }
                catch (System.Exception e) {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Outgoing counterpart of CFOPEntradaEstadual; the three Saida properties mirror the three
        /// Entrada ones field for field, so a change to one side usually needs the same change on
        /// the other.
        /// </summary>
        public virtual string CFOPSaidaEstadual {
            get {
                try {
                    return this.cfopSaidaEstadual;
                }
                catch (System.Exception e) {
                    Singletons.ExceptionLogger.LogGetterError(e, this);
                    throw;
                }
            }
            set {
                try {
                    this.cfopSaidaEstadual = value;
                }
                catch (System.Exception e) {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        
        public virtual string CFOPSaidaInterestadual {
            get {
                try {
                    return this.cfopSaidaInterestadual;
                }
                catch (System.Exception e) {
                    Singletons.ExceptionLogger.LogGetterError(e, this);
                    throw;
                }
            }
            set {
                try {
                    this.cfopSaidaInterestadual = value;
                }
                catch (System.Exception e) {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Last of the CFOP grid: the outgoing code for an operation with a foreign destination,
        /// stored and returned unchanged like the others.
        /// </summary>
        public virtual string CFOPSaidaExterior {
            get {
                try {
                    return this.cfopSaidaExterior;
                }
                catch (System.Exception e) {
                    Singletons.ExceptionLogger.LogGetterError(e, this);
                    throw;
                }
            }
            set {
                try {
                    this.cfopSaidaExterior = value;
                }
                catch (System.Exception e) {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// The stock-adjustment entry type MovimentacaoEstoque.GerarNFe compares with; the code does not
        /// say which record it is.
        /// </summary>
        public static TipoMovimentacao AjusteEntradaEstoque {
            // Each read throws NotSupportedException with the member's qualified name as message,
            // so any caller that reads it stops at that point instead of getting null or a default
            // instance.
            get { throw new System.NotSupportedException("TipoMovimentacao.AjusteEntradaEstoque"); }
        }
    }
}
