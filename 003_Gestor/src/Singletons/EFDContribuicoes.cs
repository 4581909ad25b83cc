/*
 * Extends FiscalBr EFD Fiscal record classes from blocks 0, C, H and D with extra properties the
 * program keeps beside each record, such as ids that tie child records to parents. Every added
 * property carries SpedIgnorar, the FiscalBr attribute that keeps a property out of the generated
 * line, so these values never reach the file. Each property is backed by a private field and
 * neither validates nor transforms its value: ints and decimals read 0 and strings read null until
 * set. Getters and setters wrap the field access in a try/catch that logs through ExceptionLogger
 * and rethrows with throw, which keeps the original stack.
 */
namespace Singletons {
    using System;

    /// <summary>
    /// Registro0200 plus four values held alongside the record: Id, ItemChangeId, UnidInvDesc and
    /// BaseLegalEstadual.
    /// </summary>
    internal sealed class ProductRecord0200 : FiscalBr.EFDFiscal.Bloco0.Registro0200 {
        /// <summary>
        /// Defaults to 0, so an unassigned Id cannot be told apart from an explicit 0.
        /// </summary>
        private int id;

        /// <summary>
        /// An integer kept next to the 0200 line. Nothing in this class reads it or links it to a
        /// 0205 record.
        /// </summary>
        private int itemChangeId;

        private string unidInvDesc;

        private string baseLegalEstadual;
        /// <summary>
        /// Removing SpedIgnorar would add this value as an extra field to the serialized 0200 line
        /// and shift every later column.
        /// </summary>
        [FiscalBr.Common.Sped.SpedIgnorar]
        public int Id {
            get {
                try {
                    // Returns the field unchanged. The catch only reports the instance to the
                    // logger before rethrowing.
                    return this.id;
                }
                catch (System.Exception e) {
                    ExceptionLogger.LogGetterError(e, this);
                    throw;
                }
            }
            set {
                try {
                    // Stores the value with no range check, so negative ids are accepted. A
                    // failure is logged together with the value that was being assigned.
                    this.id = value;
                }
                catch (System.Exception e) {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        [FiscalBr.Common.Sped.SpedIgnorar]
        public int ItemChangeId {
            // Same get pattern as Id: plain field read, log-and-rethrow wrapper.
            get {
                try {
                    return this.itemChangeId;
                }
                catch (System.Exception e) {
                    ExceptionLogger.LogGetterError(e, this);
                    throw;
                }
            }
            set {
                try {
                    // Any int is accepted, including 0, which matches the unset default.
                    this.itemChangeId = value;
                }
                catch (System.Exception e) {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        [FiscalBr.Common.Sped.SpedIgnorar]
        public string UnidInvDesc {
            get {
                try {
                    // May return null when never assigned. Callers that concatenate or compare it
                    // must handle that case.
                    return this.unidInvDesc;
                }
                catch (System.Exception e) {
                    ExceptionLogger.LogGetterError(e, this);
                    throw;
                }
            }
            set {
                try {
                    // Accepts null and empty strings as given, with no trimming or length limit.
                    this.unidInvDesc = value;
                }
                catch (System.Exception e) {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// A property with this name also exists on InvoiceItemRecordC170 and
        /// ObservationRecord0450. Each class has its own field, and nothing copies values between
        /// them.
        /// </summary>
        [FiscalBr.Common.Sped.SpedIgnorar]
        public string BaseLegalEstadual {
            get {
                try {
                    return this.baseLegalEstadual;
                }
                catch (System.Exception e) {
                    ExceptionLogger.LogGetterError(e, this);
                    throw;
                }
            }
            set {
                try {
                    this.baseLegalEstadual = value;
                }
                catch (System.Exception e) {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Registro0205 plus only an Id, which is kept outside the generated line like the other added
    /// properties.
    /// </summary>
    internal sealed class ProductChangeRecord0205 : FiscalBr.EFDFiscal.Bloco0.Registro0205 {
        private int id;
        [FiscalBr.Common.Sped.SpedIgnorar]
        public int Id {
            get {
                try {
                    return this.id;
                }
                catch (System.Exception e) {
                    ExceptionLogger.LogGetterError(e, this);
                    throw;
                }
            }
            set {
                try {
                    // The id is stored as given. Any match to ProductRecord0200.ItemChangeId or Id
                    // has to be made by the code that fills these objects.
                    this.id = value;
                }
                catch (System.Exception e) {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// RegistroC100 plus eight values held beside the invoice record: an Id, ICMS credit value and
    /// rate, a status, a recipient document, ICMS ST, IPI and a string model code.
    /// </summary>
    internal sealed class InvoiceRecordC100 : FiscalBr.EFDFiscal.BlocoC.RegistroC100 {
        private int id;

        /// <summary>
        /// A decimal field, so amounts keep exact base-10 digits and default to 0m.
        /// </summary>
        private decimal valorCreditoICMS;

        /// <summary>
        /// The rate is stored as given. Nothing here checks its scale, such as 0.18 versus 18.
        /// </summary>
        private decimal aliquotaCreditoICMS;

        /// <summary>
        /// Free text. No fixed set of status values is enforced by this class.
        /// </summary>
        private string status;

        /// <summary>
        /// Holds whatever document text is assigned. Format and length are not checked here.
        /// </summary>
        private string destinatarioCNPJCPF;

        private decimal valorICMSST;

        private decimal valorIPI;

        /// <summary>
        /// The backing field name differs from its property, codModString. Both are used as they
        /// stand.
        /// </summary>
        private string codModStringValue;
        [FiscalBr.Common.Sped.SpedIgnorar]
        public int Id {
            get {
                try {
                    return this.id;
                }
                catch (System.Exception e) {
                    ExceptionLogger.LogGetterError(e, this);
                    throw;
                }
            }
            set {
                try {
                    this.id = value;
                }
                catch (System.Exception e) {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        [FiscalBr.Common.Sped.SpedIgnorar]
        public decimal ValorCreditoICMS {
            get {
                try {
                    return this.valorCreditoICMS;
                }
                catch (System.Exception e) {
                    ExceptionLogger.LogGetterError(e, this);
                    throw;
                }
            }
            set {
                try {
                    // The credit value is not derived from AliquotaCreditoICMS or any base field.
                    // Each is set independently.
                    this.valorCreditoICMS = value;
                }
                catch (System.Exception e) {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        [FiscalBr.Common.Sped.SpedIgnorar]
        public decimal AliquotaCreditoICMS {
            get {
                try {
                    return this.aliquotaCreditoICMS;
                }
                catch (System.Exception e) {
                    ExceptionLogger.LogGetterError(e, this);
                    throw;
                }
            }
            set {
                try {
                    this.aliquotaCreditoICMS = value;
                }
                catch (System.Exception e) {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        [FiscalBr.Common.Sped.SpedIgnorar]
        public string Status {
            get {
                try {
                    return this.status;
                }
                catch (System.Exception e) {
                    ExceptionLogger.LogGetterError(e, this);
                    throw;
                }
            }
            set {
                try {
                    // Null or any string may be stored. Consumers that branch on Status see
                    // exactly what was assigned.
                    this.status = value;
                }
                catch (System.Exception e) {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        [FiscalBr.Common.Sped.SpedIgnorar]
        public string DestinatarioCNPJCPF {
            get {
                try {
                    return this.destinatarioCNPJCPF;
                }
                catch (System.Exception e) {
                    ExceptionLogger.LogGetterError(e, this);
                    throw;
                }
            }
            set {
                try {
                    this.destinatarioCNPJCPF = value;
                }
                catch (System.Exception e) {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        [FiscalBr.Common.Sped.SpedIgnorar]
        public decimal ValorICMSST {
            get {
                try {
                    return this.valorICMSST;
                }
                catch (System.Exception e) {
                    ExceptionLogger.LogGetterError(e, this);
                    throw;
                }
            }
            set {
                try {
                    // Independent of any ST field on the base record. Setting it changes only this
                    // private field.
                    this.valorICMSST = value;
                }
                catch (System.Exception e) {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        [FiscalBr.Common.Sped.SpedIgnorar]
        public decimal ValorIPI {
            get {
                try {
                    return this.valorIPI;
                }
                catch (System.Exception e) {
                    ExceptionLogger.LogGetterError(e, this);
                    throw;
                }
            }
            set {
                try {
                    // InvoiceItemRecordC170 also has a ValorIPI. The two are separate fields, and
                    // nothing here sums items into this header value.
                    this.valorIPI = value;
                }
                catch (System.Exception e) {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// A string kept beside the base record. Setting it changes no property of RegistroC100
        /// that is visible here.
        /// </summary>
        [FiscalBr.Common.Sped.SpedIgnorar]
        public string codModString {
            get {
                try {
                    return this.codModStringValue;
                }
                catch (System.Exception e) {
                    ExceptionLogger.LogGetterError(e, this);
                    throw;
                }
            }
            set {
                try {
                    this.codModStringValue = value;
                }
                catch (System.Exception e) {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// RegistroC170 plus a parent invoice id, BaseLegalEstadual and an IPI amount.
    /// </summary>
    internal sealed class InvoiceItemRecordC170 : FiscalBr.EFDFiscal.BlocoC.RegistroC170 {
        private int notaFiscalId;

        private string baseLegalEstadual;

        private decimal valorIPI;
        [FiscalBr.Common.Sped.SpedIgnorar]
        public int NotaFiscalId {
            get {
                try {
                    return this.notaFiscalId;
                }
                catch (System.Exception e) {
                    ExceptionLogger.LogGetterError(e, this);
                    throw;
                }
            }
            set {
                try {
                    this.notaFiscalId = value;
                }
                catch (System.Exception e) {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        [FiscalBr.Common.Sped.SpedIgnorar]
        public string BaseLegalEstadual {
            get {
                try {
                    return this.baseLegalEstadual;
                }
                catch (System.Exception e) {
                    ExceptionLogger.LogGetterError(e, this);
                    throw;
                }
            }
            set {
                try {
                    // Stored separately from ProductRecord0200.BaseLegalEstadual, even when both
                    // describe the same item.
                    this.baseLegalEstadual = value;
                }
                catch (System.Exception e) {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        [FiscalBr.Common.Sped.SpedIgnorar]
        public decimal ValorIPI {
            get {
                try {
                    // Reads 0 until set, which looks the same as an item that really has zero IPI.
                    return this.valorIPI;
                }
                catch (System.Exception e) {
                    ExceptionLogger.LogGetterError(e, this);
                    throw;
                }
            }
            set {
                try {
                    this.valorIPI = value;
                }
                catch (System.Exception e) {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// RegistroC190 plus the id of the invoice it summarizes, held the same way as on the item
    /// record.
    /// </summary>
    internal sealed class InvoiceSummaryRecordC190 : FiscalBr.EFDFiscal.BlocoC.RegistroC190 {
        private int notaFiscalId;
        [FiscalBr.Common.Sped.SpedIgnorar]
        public int NotaFiscalId {
            get {
                try {
                    return this.notaFiscalId;
                }
                catch (System.Exception e) {
                    ExceptionLogger.LogGetterError(e, this);
                    throw;
                }
            }
            set {
                try {
                    // As with C170, the link to a C100 is only this int value. Duplicate or
                    // missing ids are not detected here.
                    this.notaFiscalId = value;
                }
                catch (System.Exception e) {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Registro0450 plus a BaseLegalEstadual string, which is not part of the 0450 output.
    /// </summary>
    internal sealed class ObservationRecord0450 : FiscalBr.EFDFiscal.Bloco0.Registro0450 {
        private string baseLegalEstadual;
        [FiscalBr.Common.Sped.SpedIgnorar]
        public string BaseLegalEstadual {
            get {
                try {
                    return this.baseLegalEstadual;
                }
                catch (System.Exception e) {
                    ExceptionLogger.LogGetterError(e, this);
                    throw;
                }
            }
            set {
                try {
                    this.baseLegalEstadual = value;
                }
                catch (System.Exception e) {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// RegistroH005 plus a string InventarioId.
    /// </summary>
    internal sealed class InventoryHeaderRecordH005 : FiscalBr.EFDFiscal.BlocoH.RegistroH005 {
        private string inventarioId;
        [FiscalBr.Common.Sped.SpedIgnorar]
        public string InventarioId {
            // A string key. Linking to H010 records depends on exact string equality, so case or
            // spacing differences would split a group.
            get {
                try {
                    return this.inventarioId;
                }
                catch (System.Exception e) {
                    ExceptionLogger.LogGetterError(e, this);
                    throw;
                }
            }
            set {
                try {
                    this.inventarioId = value;
                }
                catch (System.Exception e) {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// RegistroH010 plus the same kind of InventarioId, which connects items to an H005 header.
    /// </summary>
    internal sealed class InventoryItemRecordH010 : FiscalBr.EFDFiscal.BlocoH.RegistroH010 {
        private string inventarioId;
        [FiscalBr.Common.Sped.SpedIgnorar]
        public string InventarioId {
            get {
                try {
                    return this.inventarioId;
                }
                catch (System.Exception e) {
                    ExceptionLogger.LogGetterError(e, this);
                    throw;
                }
            }
            set {
                try {
                    // Null is accepted, and an item left with null cannot match any header that
                    // has a non-null id.
                    this.inventarioId = value;
                }
                catch (System.Exception e) {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// RegistroD190 plus a CteId int that ties the summary to a D100 record.
    /// </summary>
    internal sealed class CteSummaryRecordD190 : FiscalBr.EFDFiscal.BlocoD.RegistroD190 {
        private int cteId;
        [FiscalBr.Common.Sped.SpedIgnorar]
        public int CteId {
            get {
                try {
                    return this.cteId;
                }
                catch (System.Exception e) {
                    ExceptionLogger.LogGetterError(e, this);
                    throw;
                }
            }
            set {
                // Stored as given. Nothing checks that a CteDocumentRecordD100 with the same value
                // exists.
                try {
                    this.cteId = value;
                }
                catch (System.Exception e) {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// RegistroD100 plus the CteId its D190 summaries refer to.
    /// </summary>
    internal sealed class CteDocumentRecordD100 : FiscalBr.EFDFiscal.BlocoD.RegistroD100 {
        private int cteId;
        [FiscalBr.Common.Sped.SpedIgnorar]
        public int CteId {
            get {
                try {
                    return this.cteId;
                }
                catch (System.Exception e) {
                    ExceptionLogger.LogGetterError(e, this);
                    throw;
                }
            }
            set {
                try {
                    // The default 0 is indistinguishable from an assigned 0, so records left unset
                    // would all share one id.
                    this.cteId = value;
                }
                catch (System.Exception e) {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
    }
}
