/*
 * Holds one record of descriptive data in twenty private fields, each exposed through a public
 * virtual property that only reads or writes its field. Every getter and setter wraps that single
 * access in a try block. If the access throws, the error goes to ExceptionLogger together with
 * this instance, plus the incoming value for setters, and is then rethrown, so callers still see
 * the original exception. The class adds no validation, defaults or links between fields, so any
 * mix of values, null strings included, is accepted in any order.
 */
namespace Gestor.Modelos {
    using System;
    using Singletons;

    /// <summary>
    /// Inherits from ModeloSincronizacao and adds only field storage; nothing in this class calls
    /// into the base class.
    /// </summary>
    public class PafEcfSoftwareRecord : ModeloSincronizacao{
	    /// <summary>
	    /// The empty parameterless constructor leaves every string field null and both DateTime
	    /// fields at DateTime.MinValue until a setter runs.
	    /// </summary>
	    public PafEcfSoftwareRecord() { }
        /// <summary>
        /// Backing fields carry the _R01_ prefix while their properties drop it, and the first
        /// twelve properties also add an _SH suffix; for example RazaoSocial_SH reads
        /// _R01_RazaoSocial, so a search by property name will not find the field.
        /// </summary>
        private string _R01_RazaoSocial;
        private string _R01_CNPJ;
        private string _R01_IE;
        private string _R01_IM;
        private string _R01_Denominacao;
        private string _R01_Endereco;
        private string _R01_Numero;
        private string _R01_Complemento;
        private string _R01_Cidade;
        private string _R01_UF;
        private string _R01_CEP;
        private string _R01_Contato;
        private string _R01_NomePAFECF;
        private string _R01_VersaoPAFECF;
        private string _R01_MD5PAFECF;
        /// <summary>
        /// DateTime is a value type, so an unset DataInicial or DataFinal reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _R01_DataInicial;
        private DateTime _R01_DataFinal;
        private string _R01_VersaoER;
        private string _R01_NumeroLadoPAFECF;
        private string _R01_NomePrincipalExecutavel;

	    /// <summary>
	    /// Because each property is virtual, an override in a subclass replaces the whole accessor,
	    /// and the logging try/catch here applies only if that override calls base.
	    /// </summary>
	    public virtual string RazaoSocial_SH { 
		    get {
                try{
				    return _R01_RazaoSocial; 
               } catch (Exception error) {
                   // The getter passes only the exception and this object to the logger, since
                   // there is no value to record; throw with no operand rethrows the same
                   // exception with its original stack trace.
                   ExceptionLogger.LogGetterError(error, this);
                    throw;
                }
            }
            set {
                try{
                    _R01_RazaoSocial = value;
               } catch (Exception error) {
                   // The setter also passes the attempted value, so a logged failure shows what
                   // was being assigned before the exception is rethrown.
                   ExceptionLogger.LogSetterError(error, this, value);
                    throw;
                }
            }
	    }

	    /// <summary>
	    /// Same wrapper as RazaoSocial_SH; the string is stored exactly as given, with no format,
	    /// length or digit check.
	    /// </summary>
	    public virtual string CNPJ_SH { 
		    get {
                try{
				    return _R01_CNPJ; 
               } catch (Exception error) {
                   ExceptionLogger.LogGetterError(error, this);
                    throw;
                }
            }
            set {
                try{
                    _R01_CNPJ = value;
               } catch (Exception error) {
                   ExceptionLogger.LogSetterError(error, this, value);
                    throw;
                }
            }
	    }

	    /// <summary>
	    /// Null and empty strings are both accepted and kept distinct, so a caller can tell an
	    /// unset value from a blank one.
	    /// </summary>
	    public virtual string IE_SH { 
		    get {
                try{
				    return _R01_IE; 
               } catch (Exception error) {
                   ExceptionLogger.LogGetterError(error, this);
                    throw;
                }
            }
            set {
                try{
                    _R01_IE = value;
               } catch (Exception error) {
                   ExceptionLogger.LogSetterError(error, this, value);
                    throw;
                }
            }
	    }

	    /// <summary>
	    /// Independent of IE_SH; setting one never changes the other.
	    /// </summary>
	    public virtual string IM_SH { 
		    get {
                try{
				    return _R01_IM; 
               } catch (Exception error) {
                   ExceptionLogger.LogGetterError(error, this);
                    throw;
                }
            }
            set {
                try{
                    _R01_IM = value;
               } catch (Exception error) {
                   ExceptionLogger.LogSetterError(error, this, value);
                    throw;
                }
            }
	    }

	    /// <summary>
	    /// Like every string property here, a later set simply overwrites the earlier value with no
	    /// history kept.
	    /// </summary>
	    public virtual string Denominacao_SH { 
		    get {
                try{
				    return _R01_Denominacao; 
               } catch (Exception error) {
                   ExceptionLogger.LogGetterError(error, this);
                    throw;
                }
            }
            set {
                try{
                    _R01_Denominacao = value;
               } catch (Exception error) {
                   ExceptionLogger.LogSetterError(error, this, value);
                    throw;
                }
            }
	    }

	    public virtual string Endereco_SH { 
		    get {
                try{
				    return _R01_Endereco; 
               } catch (Exception error) {
                   ExceptionLogger.LogGetterError(error, this);
                    throw;
                }
            }
            set {
                try{
                    _R01_Endereco = value;
               } catch (Exception error) {
                   ExceptionLogger.LogSetterError(error, this, value);
                    throw;
                }
            }
	    }

	    /// <summary>
	    /// Typed as string rather than a number, so leading zeros or non-numeric text assigned here
	    /// come back unchanged.
	    /// </summary>
	    public virtual string Numero_SH { 
		    get {
                try{
				    return _R01_Numero; 
               } catch (Exception error) {
                   ExceptionLogger.LogGetterError(error, this);
                    throw;
                }
            }
            set {
                try{
                    _R01_Numero = value;
               } catch (Exception error) {
                   ExceptionLogger.LogSetterError(error, this, value);
                    throw;
                }
            }
	    }

	    public virtual string Complemento_SH { 
		    get {
                try{
				    return _R01_Complemento; 
               } catch (Exception error) {
                   ExceptionLogger.LogGetterError(error, this);
                    throw;
                }
            }
            set {
                try{
                    _R01_Complemento = value;
               } catch (Exception error) {
                   ExceptionLogger.LogSetterError(error, this, value);
                    throw;
                }
            }
	    }

	    public virtual string Cidade_SH { 
		    get {
                try{
				    return _R01_Cidade; 
               } catch (Exception error) {
                   ExceptionLogger.LogGetterError(error, this);
                    throw;
                }
            }
            set {
                try{
                    _R01_Cidade = value;
               } catch (Exception error) {
                   ExceptionLogger.LogSetterError(error, this, value);
                    throw;
                }
            }
	    }

	    /// <summary>
	    /// No trimming, case change or length limit is applied; the value is returned exactly as
	    /// set.
	    /// </summary>
	    public virtual string UF_SH { 
		    get {
                try{
				    return _R01_UF; 
               } catch (Exception error) {
                   ExceptionLogger.LogGetterError(error, this);
                    throw;
                }
            }
            set {
                try{
                    _R01_UF = value;
               } catch (Exception error) {
                   ExceptionLogger.LogSetterError(error, this, value);
                    throw;
                }
            }
	    }

	    /// <summary>
	    /// Kept as a string, so any punctuation in the assigned value survives a round trip.
	    /// </summary>
	    public virtual string CEP_SH { 
		    get {
                try{
				    return _R01_CEP; 
               } catch (Exception error) {
                   ExceptionLogger.LogGetterError(error, this);
                    throw;
                }
            }
            set {
                try{
                    _R01_CEP = value;
               } catch (Exception error) {
                   ExceptionLogger.LogSetterError(error, this, value);
                    throw;
                }
            }
	    }

	    public virtual string Contato_SH { 
		    get {
                try{
				    return _R01_Contato; 
               } catch (Exception error) {
                   ExceptionLogger.LogGetterError(error, this);
                    throw;
                }
            }
            set {
                try{
                    _R01_Contato = value;
               } catch (Exception error) {
                   ExceptionLogger.LogSetterError(error, this, value);
                    throw;
                }
            }
	    }

	    /// <summary>
	    /// From here on the properties keep the field name without the _SH suffix; the wrapper is
	    /// the same.
	    /// </summary>
	    public virtual string NomePAFECF { 
		    get {
                try{
				    return _R01_NomePAFECF; 
               } catch (Exception error) {
                   ExceptionLogger.LogGetterError(error, this);
                    throw;
                }
            }
            set {
                try{
                    _R01_NomePAFECF = value;
               } catch (Exception error) {
                   ExceptionLogger.LogSetterError(error, this, value);
                    throw;
                }
            }
	    }

	    public virtual string VersaoPAFECF { 
		    get {
                try{
				    return _R01_VersaoPAFECF; 
               } catch (Exception error) {
                   ExceptionLogger.LogGetterError(error, this);
                    throw;
                }
            }
            set {
                try{
                    _R01_VersaoPAFECF = value;
               } catch (Exception error) {
                   ExceptionLogger.LogSetterError(error, this, value);
                    throw;
                }
            }
	    }

	    /// <summary>
	    /// Holds whatever text is assigned; nothing in this class computes this value or compares
	    /// it with anything.
	    /// </summary>
	    public virtual string MD5PAFECF { 
		    get {
                try{
				    return _R01_MD5PAFECF; 
               } catch (Exception error) {
                   ExceptionLogger.LogGetterError(error, this);
                    throw;
                }
            }
            set {
                try{
                    _R01_MD5PAFECF = value;
               } catch (Exception error) {
                   ExceptionLogger.LogSetterError(error, this, value);
                    throw;
                }
            }
	    }

	    /// <summary>
	    /// The setter stores the DateTime as given, including its Kind, with no conversion to local
	    /// or UTC time.
	    /// </summary>
	    public virtual DateTime DataInicial { 
		    get {
                try{
				    return _R01_DataInicial; 
               } catch (Exception error) {
                   ExceptionLogger.LogGetterError(error, this);
                    throw;
                }
            }
            set {
                try{
                    _R01_DataInicial = value;
               } catch (Exception error) {
                   ExceptionLogger.LogSetterError(error, this, value);
                    throw;
                }
            }
	    }

	    /// <summary>
	    /// Not checked against DataInicial, so an end date earlier than the start date is stored
	    /// without error.
	    /// </summary>
	    public virtual DateTime DataFinal { 
		    get {
                try{
				    return _R01_DataFinal; 
               } catch (Exception error) {
                   ExceptionLogger.LogGetterError(error, this);
                    throw;
                }
            }
            set {
                try{
                    _R01_DataFinal = value;
               } catch (Exception error) {
                   ExceptionLogger.LogSetterError(error, this, value);
                    throw;
                }
            }
	    }

	    public virtual string VersaoER { 
		    get {
                try{
				    return _R01_VersaoER; 
               } catch (Exception error) {
                   ExceptionLogger.LogGetterError(error, this);
                    throw;
                }
            }
            set {
                try{
                    _R01_VersaoER = value;
               } catch (Exception error) {
                   ExceptionLogger.LogSetterError(error, this, value);
                    throw;
                }
            }
	    }

	    /// <summary>
	    /// Stored as text like Numero_SH, and no relation to any other field is enforced.
	    /// </summary>
	    public virtual string NumeroLadoPAFECF { 
		    get {
                try{
				    return _R01_NumeroLadoPAFECF; 
               } catch (Exception error) {
                   ExceptionLogger.LogGetterError(error, this);
                    throw;
                }
            }
            set {
                try{
                    _R01_NumeroLadoPAFECF = value;
               } catch (Exception error) {
                   ExceptionLogger.LogSetterError(error, this, value);
                    throw;
                }
            }
	    }

	    /// <summary>
	    /// Last property of the record; like the rest it only reads or writes its field, so a null
	    /// written here reads back as null.
	    /// </summary>
	    public virtual string NomePrincipalExecutavel { 
		    get {
                try{
				    return _R01_NomePrincipalExecutavel; 
               } catch (Exception error) {
                   ExceptionLogger.LogGetterError(error, this);
                    throw;
                }
            }
            set {
                try{
                    _R01_NomePrincipalExecutavel = value;
               } catch (Exception error) {
                   ExceptionLogger.LogSetterError(error, this, value);
                    throw;
                }
            }
	    }
    }
}
