/*
 * Holds the payment block of a ManifestoEletronico as a plain data model: who is paid and their
 * identifiers, the contract and advance amounts, two indicator strings, lists of payment
 * components and of instalments, and bank, agency, CNPJIPEF and PIX details. Every property is
 * virtual and reads or writes one private field inside a try/catch. That catch hands any exception
 * to ExceptionLogger, with the instance and, on writes, the new value, and then rethrows it. No
 * accessor validates, converts or links anything, so callers fill the fields and keep references
 * consistent themselves.
 */
using System;
using System.Collections.Generic;
using Singletons;



namespace Gestor.Modelos
{
    /// <summary>
    /// Inherits from Modelo; its own code adds only stored state, with no computed members.
    /// </summary>
    public class ManifestoEletronicoInfoPagamento : Modelo
    {
        /// <summary>
        /// Does nothing itself, so a new instance starts from the field initializers. Comp and
        /// infPrazo begin as empty lists, amounts at zero, ValorAdiantamento as null, and strings
        /// and MDFe as null.
        /// </summary>
        public ManifestoEletronicoInfoPagamento()
        {
        }

        /// <summary>
        /// Reference to the owning manifest. The setter only stores it and does not add this object
        /// to anything on the manifest, so the caller must set both sides.
        /// </summary>
        public virtual ManifestoEletronico MDFe
        {
            get
            {
                try
                {
                    return _mdfe;
                }
                catch (Exception x)
                {
                    // Logs with the instance and rethrows with a bare throw, so the caller gets
                    // the original exception and stack trace. Every accessor of the class repeats
                    // this pattern.
                    ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _mdfe = value;
                }
                catch (Exception e)
                {
                    // The setter variant also passes the value being assigned to the logger before
                    // rethrowing.
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        public virtual string NomeResponsavel
        {
            get
            {
                try
                {
                    return _nomeResponsavel;
                }
                catch (Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _nomeResponsavel = value;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// Stored exactly as given; nothing here strips punctuation or checks length or check
        /// digits.
        /// </summary>
        public virtual string CNPJCPF
        {
            get
            {
                try
                {
                    return _cnpjCpf;
                }
                catch (Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _cnpjCpf = value;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// A plain int, so an unset value reads as 0 and cannot be told apart from an explicit 0.
        /// </summary>
        public virtual int idEstrangeiro
        {
            get
            {
                try
                {
                    return _idEstrangeiro;
                }
                catch (Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _idEstrangeiro = value;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// Payment components. The setter keeps the list object it is given rather than a copy, so
        /// later changes to that list show here. It also accepts null, after which reads return
        /// null instead of the initial empty list.
        /// </summary>
        public virtual IList<ManifestoEletronicoComponentesPagamento> Comp
        {
            get
            {
                try
                {
                    return _comp;
                }
                catch (Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _comp = value;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// Non-nullable, so a contract value that was never set reads as 0m.
        /// </summary>
        public virtual decimal ValorContrato
        {
            get
            {
                try
                {
                    return _valorContrato;
                }
                catch (Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _valorContrato = value;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// Free text stored as given; no check limits it to particular codes.
        /// </summary>
        public virtual string IndicadorOperacaoTransporteAltoDesempenho
        {
            get
            {
                try
                {
                    return _indicadorOperacaoTransporteAltoDesempenho;
                }
                catch (Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _indicadorOperacaoTransporteAltoDesempenho = value;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// Like the indicator above, any string, including null or empty, is kept unchanged.
        /// </summary>
        public virtual string IndicadorFormaPagamento
        {
            get
            {
                try
                {
                    return _indicadorFormaPagamento;
                }
                catch (Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _indicadorFormaPagamento = value;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// Nullable, so an absent advance (null) stays distinct from an advance of 0m.
        /// </summary>
        public virtual decimal? ValorAdiantamento
        {
            get
            {
                try
                {
                    return _valorAdiantamento;
                }
                catch (Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _valorAdiantamento = value;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Instalment list. Adding an item here does not set that item's MDFePagamento. Like
        /// Comp's, the setter stores the given list itself and accepts null.
        /// </summary>
        public virtual IList<ManifestoEletronicoInfoPagamentoPrazo> infPrazo
        {
            get
            {
                try
                {
                    return _infPrazo;
                }
                catch (Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _infPrazo = value;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// Kept as a string, so a code such as "001" keeps its leading zeros.
        /// </summary>
        public virtual string codBanco
        {
            get
            {
                try
                {
                    return _codBanco;
                }
                catch (Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _codBanco = value;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// A string for the same reason as codBanco; no format check is made.
        /// </summary>
        public virtual string codAgencia
        {
            get
            {
                try
                {
                    return _codAgencia;
                }
                catch (Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _codAgencia = value;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Stored as given, separately from CNPJCPF; the two are never cross-checked.
        /// </summary>
        public virtual string CNPJIPEF
        {
            get
            {
                try
                {
                    return _cnpjIpef;
                }
                catch (Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _cnpjIpef = value;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Stored verbatim; no key format is checked here.
        /// </summary>
        public virtual string PIX
        {
            get
            {
                try
                {
                    return _pix;
                }
                catch (Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _pix = value;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }

        private ManifestoEletronico _mdfe;

        private string _nomeResponsavel;

        private string _cnpjCpf;

        private int _idEstrangeiro;

        /// <summary>
        /// Initialised at declaration, so a new instance never starts with a null component list.
        /// </summary>
        private IList<ManifestoEletronicoComponentesPagamento> _comp = new List<ManifestoEletronicoComponentesPagamento>();

        private decimal _valorContrato;

        private string _indicadorOperacaoTransporteAltoDesempenho;

        private string _indicadorFormaPagamento;

        private decimal? _valorAdiantamento;

        /// <summary>
        /// The instalment list gets the same initialisation.
        /// </summary>
        private IList<ManifestoEletronicoInfoPagamentoPrazo> _infPrazo = new List<ManifestoEletronicoInfoPagamentoPrazo>();

        private string _codBanco;

        private string _codAgencia;

        private string _cnpjIpef;

        private string _pix;
    }
}
