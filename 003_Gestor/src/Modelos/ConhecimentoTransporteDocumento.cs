/*
 * Holds the data of one document carried by a transport record (ConhecimentoTransporte):
 * identification strings, dates, monetary and tax amounts, weight, raw XML and two enum
 * classifications. Every property reads or writes a private field directly, with no validation,
 * rounding or derived values, so anything stored is returned unchanged. Each accessor wraps its
 * single read or assignment in a try/catch. On failure it reports to ExceptionLogger with the
 * instance (and, for setters, the incoming value), then rethrows with a bare throw so callers
 * still see the original exception. Clone hands the copy to StaticHolder0632 and is wrapped the
 * same way.
 */
using Gestor;
using System;
using System.Xml.Serialization;
using Gestor.Classes;
using Gestor.Interfaces;
using Gestor.Enums;
using Singletons;

namespace Gestor.Modelos
{
    /// <summary>
    /// Bean que comporta os documentos transportados no Cte.<br/>
    /// </summary>
    public class ConhecimentoTransporteDocumento : Modelo, IDFeDocumento
    {
        #region Construtores

        /// <summary>
        /// Construtor padrão da classe que Inicializa 
        /// uma nova instância da ConhecimentoTransporteDocumento.
        /// </summary>
        public ConhecimentoTransporteDocumento()
        {
        }
        #endregion

        #region Atributos

        /// <summary>
        /// Back-reference to the owning ConhecimentoTransporte. It starts null, so code that walks
        /// from a document to its parent must handle a document that has not been attached yet.
        /// </summary>
        private ConhecimentoTransporte CTe_conhecimentoTransporte = null;
        /// <summary>
        /// Not initialised, so until TipoDocumento is set it holds the enum value whose underlying
        /// number is 0, whether or not that is a declared member.
        /// </summary>
        private CTeTipoDocumento tipoDocumento_i;
        /// <summary>
        /// Monetary and tax fields start at 0.0M. That literal carries one decimal place, so an
        /// untouched value compares equal to 0M but prints as "0.0".
        /// </summary>
        private decimal valorDocumento_i = 0.0M;
        /// <summary>
        /// String fields start null rather than empty, so formatting or comparison code must check
        /// for null on documents where they were never filled.
        /// </summary>
        private string chaveAcesso_i = null;
        private string destinatario_i = null;
        /// <summary>
        /// No initialiser, so an unset issue date reads back as DateTime.MinValue, which lets
        /// callers tell "never set" apart from a real date.
        /// </summary>
        private DateTime dataEmissao_i;
        private decimal valorTributos_i = 0.0M;
        /// <summary>
        /// Raw document XML is kept as a plain string; nothing in this class parses or checks it.
        /// </summary>
        private string xml_i = null;
        private string PINSuframa_i = null;
        private string numero_i = null;
        private string serie_i = null;
        private string cFOP_i = null;
        private string modelo_i = null;
        private string numeroRomaneio_i = null;
        private string numeroPedido_i = null;
        /// <summary>
        /// Like dataEmissao_i, this defaults to DateTime.MinValue when no expected delivery date is
        /// assigned.
        /// </summary>
        private DateTime dataPrevistaEntrega_i;
        private decimal bCICMS_i = 0.0M;
        private decimal valorICMS_i = 0.0M;
        private decimal bCICMSST_i = 0.0M;
        private decimal valorICMSST_i = 0.0M;
        private decimal pesoTotalKG_i = 0.0M;
        private decimal valorProduto_i = 0.0M;
        private string descricao_i = null;
        /// <summary>
        /// Defaults to the zero value of CTeTipoUnidadeTranspCargaEnum until it is assigned.
        /// </summary>
        private CTeTipoUnidadeTranspCargaEnum tipoUnidadeCargaTransporte_i;
        #endregion

        #region Propriedades

        /// <summary>
        /// Bean que referencia o CTe que o documento está atrelado.
        /// </summary>
        public virtual ConhecimentoTransporte CTe
        {
            // Every getter in this class follows the same pattern: return the backing field inside
            // try, and log and rethrow on failure.
            get
            {
                // The try block holds a single field read, so ExceptionLogger is reached only if
                // an exception is raised while the getter runs.
                try
                {
                    return this.CTe_conhecimentoTransporte;
                }
                catch (Exception ex)
                {
                    // Passes this instance so the log entry can identify which document object
                    // failed.
                    ExceptionLogger.LogGetterError(ex, this);
                    // A bare throw keeps the original exception object and its stack trace,
                    // whereas throw ex would reset the trace to this line.
                    throw;
                }
            }
            set
            {
                try
                {
                    // Only this reference is assigned; no collection on the parent is updated
                    // here, so attaching the document to the parent is a separate step.
                    this.CTe_conhecimentoTransporte = value;
                }
                catch (Exception ex)
                {
                    // Setter failures also pass the value that was being assigned, so the log
                    // shows what was attempted.
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        ///<summary>
        ///  Tipo do Documento<br/>
        /// <b>Essa propriedade é de Acesso RW</b>
        ///</summary>
        public virtual CTeTipoDocumento TipoDocumento
        {
            get
            {
                try
                {
                    // Returns the current enum value; an object made by the default constructor
                    // yields the zero value here.
                    return this.tipoDocumento_i;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // Any CTeTipoDocumento value is stored as given, including an integer cast to
                    // the enum that matches no declared member.
                    this.tipoDocumento_i = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        ///<summary>
        ///  VAlor do documento<br/>
        /// <b>Essa propriedade é de Acesso RW</b>
        /// </summary>
        public virtual decimal ValorDocumento
        {
            get
            {
                try
                {
                    // Returns 0.0M for a new instance, which is therefore also what an unfilled
                    // document reports as its value.
                    return this.valorDocumento_i;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // Stored exactly as passed: negative amounts are accepted and nothing rounds
                    // to cents, so 10.005M stays 10.005M.
                    this.valorDocumento_i = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Chave do Documento<br/>
        /// <b>Essa propriedade é de Acesso RW</b>
        /// </summary>
        public virtual string ChaveAcesso
        {
            get
            {
                try
                {
                    // May return null when no key has been set, so callers comparing keys should
                    // allow for that.
                    return this.chaveAcesso_i;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // No length or digit check is made on the key; whatever string arrives,
                    // including null or empty, is kept.
                    this.chaveAcesso_i = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Nome do Destinatário Principal do Documento<br/>
        /// <b>Essa propriedade é de Acesso RW</b>
        /// </summary>
        public virtual string Destinatario
        {
            get
            {
                try
                {
                    // Returns the name as stored, with no trimming.
                    return this.destinatario_i;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // Assigning null clears the name; there is no fallback value.
                    this.destinatario_i = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        ///<summary>
        ///  Data do Documento<br/>
        /// <b>Essa propriedade é de Acesso RW</b>
        /// </summary>
        public virtual DateTime DataEmissao
        {
            get
            {
                try
                {
                    // Returns DateTime.MinValue if the date was never assigned, since the field
                    // has no initialiser.
                    return this.dataEmissao_i;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // The full DateTime is kept, including time of day and Kind; nothing truncates
                    // it to the date part.
                    this.dataEmissao_i = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        ///<summary>
        ///  VAlor dos Impostos<br/>
        /// <b>Essa propriedade é de Acesso RW</b>
        /// </summary>
        public virtual decimal ValorTributos
        {
            get
            {
                try
                {
                    return this.valorTributos_i;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // Independent of ValorICMS and ValorICMSST: the total is not computed from
                    // them, so keeping them consistent is up to the caller.
                    this.valorTributos_i = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// XML do Documento<br/>
        /// <b>Essa propriedade é de Acesso RW</b>
        /// </summary>
        public virtual string XML
        {
            get
            {
                try
                {
                    // Returns null until XML is assigned.
                    return this.xml_i;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // Replacing the XML does not refresh any other property; Numero, Serie,
                    // ChaveAcesso and the amounts keep their previous values.
                    this.xml_i = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Código incluído na nota pela SUFRAMA<br/>
        /// <b>Essa propriedade é de Acesso RW</b>
        /// </summary>
        public virtual string PINSuframa
        {
            get
            {
                try
                {
                    // Returns null when no code was set; an empty string stays empty.
                    return this.PINSuframa_i;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // Stored without any format check.
                    this.PINSuframa_i = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Número do Documento<br/>
        /// <b>Essa propriedade é de Acesso RW</b>
        /// </summary>
        public virtual string Numero
        {
            get
            {
                try
                {
                    return this.numero_i;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // The number is kept as a string, so leading zeros such as "000123" survive,
                    // which a numeric type would drop.
                    this.numero_i = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Séria do Documento<br/>
        /// <b>Essa propriedade é de Acesso RW</b>
        /// </summary>
        public virtual string Serie
        {
            get
            {
                try
                {
                    // The series is kept as text, so "1" and "001" are different values.
                    return this.serie_i;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.serie_i = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// CFOP do Documento<br/>
        /// <b>Essa propriedade é de Acesso RW</b>
        /// </summary>
        public virtual string CFOP
        {
            get
            {
                try
                {
                    // Returns null when no CFOP has been set.
                    return this.cFOP_i;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // The code is kept as text with no format check, so "5.102" and "5102" are
                    // stored as different values.
                    this.cFOP_i = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        ///<summary>
        ///  Modelo do Documento<br/>
        /// <b>Essa propriedade é de Acesso RW</b>
        /// </summary>
        public virtual string Modelo
        {
            get
            {
                try
                {
                    // Inside this class, the name Modelo in an expression refers to this string
                    // property rather than to the base class of the same name. Static members of
                    // the base type therefore need a qualified name here.
                    return this.modelo_i;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.modelo_i = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Número da Boleta do romaneio<br/>
        /// <b>Essa propriedade é de Acesso RW</b>
        /// </summary>
        public virtual string NumeroRomaneio
        {
            get
            {
                try
                {
                    // Returns NumeroRomaneio as stored, or null when it was never set.
                    return this.numeroRomaneio_i;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.numeroRomaneio_i = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Número do Pedido do Documento<br/>
        /// <b>Essa propriedade é de Acesso RW</b>
        /// </summary>
        public virtual string NumeroPedido
        {
            get
            {
                try
                {
                    // The order number is kept as text and is null when absent.
                    return this.numeroPedido_i;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.numeroPedido_i = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        ///<summary>
        ///  Data de Previsão da Entrega<br/>
        /// <b>Essa propriedade é de Acesso RW</b>
        /// </summary>
        public virtual DateTime DataPrevistaEntrega
        {
            get
            {
                try
                {
                    // Returns DateTime.MinValue when no expected date was set.
                    return this.dataPrevistaEntrega_i;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // Nothing compares this with DataEmissao, so an expected delivery earlier than
                    // the issue date is stored as given.
                    this.dataPrevistaEntrega_i = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        ///<summary>
        ///  Bc do ICMS<br/>
        /// <b>Essa propriedade é de Acesso RW</b>
        /// </summary>
        public virtual decimal BCICMS
        {
            get
            {
                try
                {
                    // Returns 0.0M for documents where no ICMS base was entered.
                    return this.bCICMS_i;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // Base and tax amount are not linked. Setting BCICMS to 1000.00M and ValorICMS
                    // to 120.00M stores both unchanged, and nothing here checks the 12% ratio
                    // between them.
                    this.bCICMS_i = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        ///<summary>
        ///  Vlr do ICMS<br/>
        /// <b>Essa propriedade é de Acesso RW</b>
        /// </summary>
        public virtual decimal ValorICMS
        {
            get
            {
                try
                {
                    // Returns the stored ICMS value, which is never recalculated from BCICMS.
                    return this.valorICMS_i;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.valorICMS_i = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        ///<summary>
        ///  Vlr da Bc ICMS ST<br/>
        /// <b>Essa propriedade é de Acesso RW</b>
        /// </summary>
        public virtual decimal BCICMSST
        {
            get
            {
                try
                {
                    // Returns 0.0M until assigned.
                    return this.bCICMSST_i;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // The ST pair works the same way: BCICMSST and ValorICMSST are stored
                    // independently of each other and of the plain ICMS fields.
                    this.bCICMSST_i = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Valor do ICMS ST<br/>
        /// <b>Essa propriedade é de Acesso RW</b>
        /// </summary>
        public virtual decimal ValorICMSST
        {
            get
            {
                try
                {
                    return this.valorICMSST_i;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // Stored exactly as passed, negative values included.
                    this.valorICMSST_i = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Peso Total da Mercadoria (KG)<br/>
        /// <b>Essa propriedade é de Acesso RW</b>
        /// </summary>
        public virtual decimal PesoTotalKG
        {
            get
            {
                try
                {
                    // Returns 0.0M when no weight was entered.
                    return this.pesoTotalKG_i;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // No unit conversion or sign check is applied to the weight.
                    this.pesoTotalKG_i = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Valor total da mercadoria<br/>
        /// <b>Essa propriedade é de Acesso RW</b>
        /// </summary>
        public virtual decimal ValorProduto
        {
            get
            {
                try
                {
                    return this.valorProduto_i;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // Not tied to ValorDocumento; the two amounts are set separately.
                    this.valorProduto_i = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Resumo das mercadorias de que se trata<br/>
        /// <b>Essa propriedade é de Acesso RW</b>
        /// </summary>
        public virtual string Descricao
        {
            get
            {
                try
                {
                    // Returns null until a description is set.
                    return this.descricao_i;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // No length limit is applied to the description here.
                    this.descricao_i = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        ///<summary>
        ///  Tipo Unidade Carga Transp<br/>
        /// <b>Essa propriedade é de Acesso RW</b>
        /// </summary>
        public virtual CTeTipoUnidadeTranspCargaEnum TipoUnidadeCargaTransporte
        {
            get
            {
                try
                {
                    return this.tipoUnidadeCargaTransporte_i;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // Accepts any CTeTipoUnidadeTranspCargaEnum value without an Enum.IsDefined
                    // check.
                    this.tipoUnidadeCargaTransporte_i = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }
        #endregion

        #region Métodos

        /// <summary>
        /// Clona a Referência atual.
        /// </summary>
        /// <returns>ConhecimentoTransporteDocumento.</returns>
        public override object Clone()
        {
            try
            {
                // The as cast yields null instead of throwing if StaticHolder0632.Clone returns an
                // object of another type, so callers of Clone should check for null.
                return StaticHolder0632.Clone(this) as ConhecimentoTransporteDocumento;
            }
            catch (Exception ex)
            {
                // Clone failures go through the same getter-error logger as the property getters
                // before being rethrown.
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }

        #endregion
    }        
}
