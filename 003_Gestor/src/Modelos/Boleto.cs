/*
 * Keeps the data of one boleto: payer fields, amounts and dates, links to a Receber, a
 * ContaCorrente, a Correntista, a Cidade and a BoletoRemessa, plus several codes and formatted
 * texts. Most properties are virtual wrappers over a private field that log any exception through
 * Gestor.Log.GravarErro with the instance (and, on set, the incoming value) and then rethrow it.
 * StatusStr and RemessaGerada are read-only texts derived from Status and from whether Remessa is
 * set. The two GerarInstrucaoRemessa methods leave the boleto's own fields untouched: each builds
 * a new BoletoRemessaInstrucao that points back at this boleto and passes it to Sessao.Save. The
 * final read-only members read through to the linked Receber on every access.
 */
namespace Gestor.Modelos
{
    #region Namespaces

    using Gestor.Enums;
    using Cybevia.Boleto.Interop;
    using Cybevia.Boleto.Interop.Enums;
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;

    #endregion Namespaces

    /// <summary>
    /// Every public member is virtual, so a derived class or a runtime proxy can override any
    /// getter or setter. The class itself keeps no invariants between fields: any value can be set
    /// in any order, and consistency between related fields is left to the caller.
    /// </summary>
    public class Boleto : Modelo
    {
        #region Declarações

        /// <summary>
        /// Like the other DateTime fields except _DataPagamento, this cannot be null; until
        /// something assigns it, it holds whatever the constructor leaves in it.
        /// </summary>
        private DateTime _DataEmissao;
        /// <summary>
        /// The linked receivable; ValorDesconto, ValorJuros and ValorMulta at the end of the class
        /// read from it and return null while it is null.
        /// </summary>
        private Receber _Receber;
        private ContaCorrente _ContaCorrente;
        private string _LinhaDigitavel;
        private DateTime _DataVencimento;
        private decimal _ValorDocumento;
        private string _NumeroDocumento;
        private string _NossoNumero;
        /// <summary>
        /// Exposed as Cliente, although its type is Correntista.
        /// </summary>
        private Correntista _Cliente;
        private string _SacadoNome;
        private string _SacadoCNPJCPF;
        private TipoPessoaEnum _SacadoTipoPessoa;
        private string _SacadoEndereco;
        private string _SacadoNumero;
        private string _SacadoBairro;
        /// <summary>
        /// The payer's city is held as a Cidade object, while SacadoUf further down is a separate
        /// plain string; nothing here keeps the two in agreement.
        /// </summary>
        private Cidade _SacadoCidade;
        private string _SacadoCEP;
        /// <summary>
        /// Null here is what makes RemessaGerada report the boleto as still pending.
        /// </summary>
        private BoletoRemessa _Remessa;
        /// <summary>
        /// The three fields ending in GW are opaque strings that this class only stores and
        /// returns.
        /// </summary>
        private string _SituacaoGW;
        private string _CodigoCarneGW;
        private string _CodigoBoletoGW;
        private string _NumeroParcela;
        private string _CodigoBarras;
        private string _CodigoCedenteFormatado;
        /// <summary>
        /// The formatted and raw forms of the nosso número (_NossoNumero, this field and the
        /// NossoNumeroSemFormatacao auto-property) are stored independently; setting one does not
        /// update the others.
        /// </summary>
        private string _NossoNumeroFormatado;
        private string _CarteiraFormatado;
        /// <summary>
        /// Read by StatusStr, which treats EmAberto as a special case.
        /// </summary>
        private StatusBoletoEnum _Status;
        /// <summary>
        /// Nullable, unlike the other dates, so the absence of a payment date can be represented
        /// directly instead of by a sentinel date.
        /// </summary>
        private DateTime? _DataPagamento;
        private decimal _TaxaCobranca;
        private bool _BoletoConfirmado;

        #endregion Declarações

        #region Construtor

        /// <summary>
        /// Chains to Modelo's constructor first, so Legado.ZerarValoresClasse runs on an instance
        /// the base class has already initialised.
        /// </summary>
        public Boleto()
            : base()
        {
            // Runs after the base constructor and before any caller code, so any values it assigns
            // to the fields are the starting state every new Boleto has.
            Legado.ZerarValoresClasse(this);
        }

        #endregion Construtor

        #region Propriedades

        /// <summary>
        /// Sets the pattern repeated by every field-backed property below: the field access sits in
        /// a try block, and any exception is logged and then rethrown unchanged.
        /// </summary>
        public virtual DateTime DataEmissao
        {
            get
            {
                // A plain field read rarely throws, but the wrapper means that any failure here,
                // including one from an override, reaches the log together with the instance
                // before it propagates.
                try
                {
                    return _DataEmissao;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this);
                    // Using a bare throw, not throw ex, keeps the original stack trace for callers
                    // after logging.
                    throw;
                }
            }
            set
            {
                try
                {
                    _DataEmissao = value;
                }
                catch (Exception ex)
                {
                    // The setter also passes the rejected value to the logger, so the log records
                    // what was being assigned when the failure happened.
                    Gestor.Log.GravarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Replacing this reference immediately changes what ValorDesconto, ValorJuros and
        /// ValorMulta return, since those read through it on every access.
        /// </summary>
        public virtual Receber Receber
        {
            get
            {
                try
                {
                    return _Receber;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _Receber = value;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Stored as given, with no null check; whoever produces the remessa or the slip must make
        /// sure an account is set.
        /// </summary>
        public virtual ContaCorrente ContaCorrente
        {
            get
            {
                try
                {
                    return _ContaCorrente;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _ContaCorrente = value;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Stored as text exactly as assigned; no format or check-digit validation is done here.
        /// </summary>
        public virtual string LinhaDigitavel
        {
            get
            {
                try
                {
                    return _LinhaDigitavel;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _LinhaDigitavel = value;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Setting this only changes the local value. Asking for the change at the bank is done
        /// separately through GerarInstrucaoRemessaVencimento, which does not touch this field.
        /// </summary>
        public virtual DateTime DataVencimento
        {
            get
            {
                try
                {
                    return _DataVencimento;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _DataVencimento = value;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// No range check: zero or negative amounts are stored as given. Valor returns this same
        /// value.
        /// </summary>
        public virtual decimal ValorDocumento
        {
            get
            {
                try
                {
                    return _ValorDocumento;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _ValorDocumento = value;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Also returned by Identificador, so changing it changes the identifier used for the
        /// remessa.
        /// </summary>
        public virtual string NumeroDocumento
        {
            get
            {
                try
                {
                    return _NumeroDocumento;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _NumeroDocumento = value;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this, value);
                    throw;
                }
            }
        }

		/// <summary>
		/// Independent of NossoNumeroFormatado and NossoNumeroSemFormatacao; assigning here does
		/// not recompute either of them.
		/// </summary>
		public virtual string NossoNumero
		{
			get
			{
				try
				{
					return _NossoNumero;
				}
				catch (Exception ex)
				{
					Gestor.Log.GravarErro(ex, this);
					throw;
				}
			}
			set
			{
				try
				{
					_NossoNumero = value;
				}
				catch (Exception ex)
				{
					Gestor.Log.GravarErro(ex, this, value);
					throw;
				}
			}
		}

        /// <summary>
        /// Holds a Correntista reference; null is accepted.
        /// </summary>
        public virtual Correntista Cliente
        {
            get
            {
                try
                {
                    return _Cliente;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _Cliente = value;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// The Sacado properties are plain stored copies of the payer's details; nothing here
        /// copies them from Cliente, so changing the Correntista later leaves these unchanged.
        /// </summary>
        public virtual string SacadoNome
        {
            get
            {
                try
                {
                    return _SacadoNome;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _SacadoNome = value;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Stored without formatting or check-digit validation; it is not tied to SacadoTipoPessoa
        /// in this class, so the two can disagree.
        /// </summary>
        public virtual string SacadoCNPJCPF
        {
            get
            {
                try
                {
                    return _SacadoCNPJCPF;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _SacadoCNPJCPF = value;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Holds the TipoPessoaEnum value as assigned; the class does not check it against the
        /// document stored in SacadoCNPJCPF.
        /// </summary>
        public virtual TipoPessoaEnum SacadoTipoPessoa
        {
            get
            {
                try
                {
                    return _SacadoTipoPessoa;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _SacadoTipoPessoa = value;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Address parts are kept as separate strings with no length or content check.
        /// </summary>
        public virtual string SacadoEndereco
        {
            get
            {
                try
                {
                    return _SacadoEndereco;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _SacadoEndereco = value;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Kept as a string, so non-numeric values are accepted.
        /// </summary>
        public virtual string SacadoNumero
        {
            get
            {
                try
                {
                    return _SacadoNumero;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _SacadoNumero = value;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// No validation is done on the district text.
        /// </summary>
        public virtual string SacadoBairro
        {
            get
            {
                try
                {
                    return _SacadoBairro;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _SacadoBairro = value;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Set independently of SacadoUf, which is a plain string below.
        /// </summary>
        public virtual Cidade SacadoCidade
        {
            get
            {
                try
                {
                    return _SacadoCidade;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _SacadoCidade = value;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Stored as text, so leading zeros survive and no format is enforced.
        /// </summary>
        public virtual string SacadoCEP
        {
            get
            {
                try
                {
                    return _SacadoCEP;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _SacadoCEP = value;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Assigning any non-null BoletoRemessa makes RemessaGerada return "Enviado"; setting it
        /// back to null makes it return "Pendente de remessa" again.
        /// </summary>
        public virtual BoletoRemessa Remessa
        {
            get
            {
                try
                {
                    return _Remessa;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _Remessa = value;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Opaque string stored and returned as assigned.
        /// </summary>
        public virtual string SituacaoGW
        {
            get
            {
                try
                {
                    return _SituacaoGW;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _SituacaoGW = value;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Opaque code stored and returned as assigned.
        /// </summary>
        public virtual string CodigoCarneGW
        {
            get
            {
                try
                {
                    return _CodigoCarneGW;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _CodigoCarneGW = value;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Opaque code stored and returned as assigned.
        /// </summary>
        public virtual string CodigoBoletoGW
        {
            get
            {
                try
                {
                    return _CodigoBoletoGW;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _CodigoBoletoGW = value;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Held as a string, so values such as zero-padded numbers keep their exact text.
        /// </summary>
        public virtual string NumeroParcela
        {
            get
            {
                try
                {
                    return _NumeroParcela;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _NumeroParcela = value;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Stored independently of LinhaDigitavel; no consistency check is made between the two.
        /// </summary>
        public virtual string CodigoBarras
        {
            get
            {
                try
                {
                    return _CodigoBarras;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _CodigoBarras = value;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// A display form that is stored, not computed from other fields here.
        /// </summary>
        public virtual string CodigoCedenteFormatado
        {
            get
            {
                try
                {
                    return _CodigoCedenteFormatado;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _CodigoCedenteFormatado = value;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Setting this does not change NossoNumero or NossoNumeroSemFormatacao.
        /// </summary>
        public virtual string NossoNumeroFormatado
        {
            get
            {
                try
                {
                    return _NossoNumeroFormatado;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _NossoNumeroFormatado = value;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// A stored, preformatted text; no raw carteira value is kept alongside it in this class.
        /// </summary>
        public virtual string CarteiraFormatado
        {
            get
            {
                try
                {
                    return _CarteiraFormatado;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _CarteiraFormatado = value;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Changing this also changes the text that StatusStr returns on its next read.
        /// </summary>
        public virtual StatusBoletoEnum Status
        {
            get
            {
                try
                {
                    return _Status;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _Status = value;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Null is a valid stored state here.
        /// </summary>
        public virtual DateTime? DataPagamento
        {
            get
            {
                try
                {
                    return _DataPagamento;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _DataPagamento = value;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Accepts any decimal with no range check.
        /// </summary>
        public virtual decimal TaxaCobranca
        {
            get
            {
                try
                {
                    return _TaxaCobranca;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _TaxaCobranca = value;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Read-only, computed on every access from Status and never stored.
        /// </summary>
        public virtual string StatusStr
        {
            get
            {
                // Declared outside the try block so the catch can pass it to the logger. If the
                // failure happens before the assignment below, the default enum value is what gets
                // logged.
                StatusBoletoEnum s = default(StatusBoletoEnum);
                try
                {
                    // EmAberto is the only status with custom text. Example: a boleto whose Status
                    // is EmAberto shows "Pendente de geração".
                    if (this.Status == StatusBoletoEnum.EmAberto)
                    {
                        return "Pendente de geração";
                    }
                    s = this.Status;
                    // Any other status shows its enum member name. A value that is not a defined
                    // member comes out as its number, because that is how Enum.ToString formats
                    // undefined values.
                    return s.ToString();
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this, s);
                    throw;
                }
            }
        }

        /// <summary>
        /// Reports only whether a BoletoRemessa is linked. Any non-null remessa counts as
        /// "Enviado", whatever its own state.
        /// </summary>
        public virtual string RemessaGerada
        {
            get
            {
                try
                {
                    if (this.Remessa == null)
                    {
                        return "Pendente de remessa";
                    }
                    return "Enviado";
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this);
                    throw;
                }
            }
        }

        /// <summary>
        /// A stored flag; nothing in this class sets it as a side effect of the other members.
        /// </summary>
        public virtual bool BoletoConfirmado
        {
            get
            {
                try
                {
                    return _BoletoConfirmado;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _BoletoConfirmado = value;
                }
                catch (Exception ex)
                {
                    Gestor.Log.GravarErro(ex, this, value);
                    throw;
                }
            }
        }

        #endregion Propriedades

        #region Métodos

        /// <summary>
        /// Records a request to change the due date as a separate instruction. The boleto's own
        /// DataVencimento is not modified. Each call saves a new instruction, so calling it twice
        /// creates two records.
        /// </summary>
        public virtual void GerarInstrucaoRemessaVencimento(DateTime dataVencimento)
        {
            // Kept outside the try so the catch can log the instruction. It stays null in the log
            // if building the instruction fails before the assignment below.
            BoletoRemessaInstrucao boletoRemessaInstrucao = default(BoletoRemessaInstrucao);
            try
            {
                // A new instruction is built in a local first and only copied to the outer
                // variable once it is fully populated.
                BoletoRemessaInstrucao boletoRemessaInstrucao2 = new BoletoRemessaInstrucao();
                boletoRemessaInstrucao2.Boleto = this;
                // The occurrence code tells the consumer of the instruction that it carries a new
                // due date.
                boletoRemessaInstrucao2.CodigoInstrucao = TipoOcorrenciaEnum.AlterarVencimentoTituloNotificar;
                // The date travels as text produced by Conversao. The parameter is passed by ref,
                // so any change the converter makes lands in this method's copy, which is then
                // what the catch logs; the caller's variable is not affected.
                boletoRemessaInstrucao2.ValorInstrucao = Conversao.ConverterAlgumaCoisaEmString(ref dataVencimento, "");
                // Assigned before Save, so if Save throws, the catch logs the complete instruction
                // that failed to persist.
                boletoRemessaInstrucao = boletoRemessaInstrucao2;
                // The instruction is handed to Sessao.Save here and is never attached to the
                // boleto by this method.
                Sessao.Save(boletoRemessaInstrucao);
            }
            catch (Exception ex)
            {
                // Logs the boleto, the requested date and the instruction (null if it was never
                // assigned), then rethrows.
                Gestor.Log.GravarErro(ex, this, dataVencimento, boletoRemessaInstrucao);
                throw;
            }
        }

        /// <summary>
        /// Same flow as the due-date instruction, but it carries a new amount and leaves
        /// ValorDocumento unchanged. Each call saves one new instruction.
        /// </summary>
        public virtual void GerarInstrucaoRemessaValor(decimal valor)
        {
            BoletoRemessaInstrucao boletoRemessaInstrucao = default(BoletoRemessaInstrucao);
            try
            {
                BoletoRemessaInstrucao boletoRemessaInstrucao2 = new BoletoRemessaInstrucao();
                boletoRemessaInstrucao2.Boleto = this;
                // AlterarValorTitulo marks the instruction as a change of amount; ValorInstrucao
                // carries the amount as text.
                boletoRemessaInstrucao2.CodigoInstrucao = TipoOcorrenciaEnum.AlterarValorTitulo;
                // Unlike the date overload, no format argument is passed here. As before, the ref
                // argument only reaches this method's own copy of valor.
                boletoRemessaInstrucao2.ValorInstrucao = Conversao.ConverterAlgumaCoisaEmString(ref valor);
                // Assigned before Save so a failed save is logged with the full instruction.
                boletoRemessaInstrucao = boletoRemessaInstrucao2;
                Sessao.Save(boletoRemessaInstrucao);
            }
            catch (Exception ex)
            {
                // Logs the boleto, the amount and the instruction, then rethrows so the caller
                // still sees the failure.
                Gestor.Log.GravarErro(ex, this, valor, boletoRemessaInstrucao);
                throw;
            }
        }

        #endregion Métodos

        /// <summary>
        /// These auto-properties have no logging wrapper, so an exception from an override here is
        /// not logged by this class. VencimentoOriginal is a separate value from DataVencimento,
        /// and nothing here copies one into the other.
        /// </summary>
        public virtual DateTime VencimentoOriginal { get; set; }
        public virtual string Instrucao1 { get; set; }
        public virtual string Instrucao2 { get; set; }
        public virtual string SacadoUf { get; set; }
        /// <summary>
        /// Kept apart from NossoNumero, NossoNumeroFormatado and DigitoNossoNumero; none of them is
        /// derived from the others in this class.
        /// </summary>
        public virtual string NossoNumeroSemFormatacao { get; set; }
        public virtual string DigitoNossoNumero { get; set; }

        /// <summary>
        /// Para a remessa (BoletoUtil.GerarRemessaBancaria): o boleto se identifica pelo número do
        /// documento e vale o ValorDocumento; desconto, juros e multa são os do título a receber
        /// (nulos sem título).
        /// </summary>
        public virtual string Identificador { get { return NumeroDocumento; } }
        /// <summary>
        /// A read-only alias with no setter; to change the amount, write ValorDocumento.
        /// </summary>
        public virtual decimal Valor { get { return ValorDocumento; } }
        /// <summary>
        /// Evaluated on every read and never cached, so it always reflects the Receber currently
        /// linked and its current value. The null check avoids a NullReferenceException when no
        /// Receber is set.
        /// </summary>
        public virtual decimal? ValorDesconto { get { return Receber == null ? null : Receber.ValorDesconto; } }
        /// <summary>
        /// Same read-through as ValorDesconto: no stored copy exists on the boleto, and there is no
        /// setter.
        /// </summary>
        public virtual decimal? ValorJuros { get { return Receber == null ? null : Receber.ValorJuros; } }
        /// <summary>
        /// Same read-through; assigning a different Receber changes all three values at once.
        /// </summary>
        public virtual decimal? ValorMulta { get { return Receber == null ? null : Receber.ValorMulta; } }
    }
}
