/*
 * Holds the program's settings in Configuracao, a ModeloSincronizacao subclass with a large set of
 * virtual properties for company, fiscal, printing, sales, cash and integration options. Most
 * properties wrap one private field in a getter and setter. If either throws, it passes the
 * exception to ExceptionLogger with the instance, and the value for setters, then rethrows it
 * unchanged. TipoRegime, HabilitarMobile, HabilitarReplicacao, IncrementarSequencial and the
 * HabilitarControleMesa getter compute their answers from holder calls and looked-up constants
 * instead of a field. The constructor seeds defaults, ImagemLogo converts between an Image and a
 * MemoryStream, and the auto-properties near the end store values without the logging wrapper.
 */
using System;
using Gestor.Enums;
using System.IO;
using System.Drawing;
using Gestor.Modelos.Estoque;
using Singletons;
namespace Gestor.Modelos
{
	/// <summary>
	/// Every instance property, and the ValorIbpt method, is virtual, so derived types can override
	/// any of them. TipoInterno reads TipoBase, which comes from ModeloSincronizacao rather than
	/// this class. Properties declared as auto-properties keep their own compiler-made storage and
	/// never touch the private fields listed first.
	/// </summary>
	public class Configuracao : ModeloSincronizacao
	{
		/// <summary>
		/// Backing fields for the wrapped properties below. Unless the constructor or a setter
		/// assigns them, they hold the CLR defaults: null for strings, arrays and object
		/// references, false for flags, zero for numbers, and the enum member whose value is zero.
		/// </summary>
		private string nomeFantasia;
		private string razaoSocial;
		private string cnpjCpf;
		private string ieRg;
		private string inscricaoMunicipal;
		private string regimeTributario;
		private string logradouro;
		private string numero;
		private string bairro;
		private string uf;
		/// <summary>
		/// A reference to a Cidade object, not a code or name; it stays null until something
		/// assigns Cidade.
		/// </summary>
		private Cidade cidade;
		private string telefone;
		private string celular;
		private string cep;
		private string cnae;
		private RamoAtividadeEnum ramoAtividade;
		/// <summary>
		/// The ConteudoImagem getter hands out this same array, not a copy, so writing into the
		/// returned bytes changes what is stored here.
		/// </summary>
		private byte[] conteudoImagem;
		private Relatorio relatorioPadraoPedido;
		private bool controlePorCaixa;
		private bool gerarNotaFiscalServico;
		private int versaoDB;
		private bool gerarNotaFiscal;
		private string nfeWebServices;
		private string nfeCertificadoDigital;
		private string nfeAmbiente;
		private decimal percentualCreditoSN;
		private string licenca;
		/// <summary>
		/// Nullable, so null can mean no date has been recorded. Compare dataAtualizacaoIBPT, which
		/// is never null and holds DateTime.MinValue when nothing has set it.
		/// </summary>
		private DateTime? dataBackup;
		private string diretorioImagemLocal;
		private string diretorioImagemRede;
		private bool totalizarCaixaAutomatico;
		private int casasDecimaisValor;
		private int casasDecimaisQuantidade;
		private int quantidadeViasPedido;
		private string diretorioRelatorio;
		private bool habilitarPDV;
		private bool habilitarOS;
		private TipoPedidoEnum tipoPedidoPadrao;
		private bool habilitarNFCe;
		private PrecoUnitarioProdutoCompostoEnum precoUnitarioProdutoComposto;
		private ContaCorrente contaPadrao;
		private bool habilitarCadastroBairro;
		private Correntista clientePadrao;
		private decimal percentualJuros;
		private string nfeIdCSC;
		private string nfeCSC;
		private bool habilitarPAFECF;
		private AcaoItemIBPTEnum acaoPadraoIBPT;
		private decimal percentualPadraoIBPT;
		private TipoRelatorioNFCeEnum relatorioPadraoNFCe;
		private string impressoraPadrao;
		private decimal aliquotaPIS;
		private decimal aliquotaCOFINS;
		private string cfopSaida;
		private string cfopEntrada;
		private string versaoIBPT;
		private DateTime dataAtualizacaoIBPT;
		private ModeloImpressoraEnum modeloImpressora;
		private TipoComissaoEntregaEnum formaComissaoEntrega;
		private decimal valorFixoEntrega;
		private bool bloquearVendaSemEstoque;
		private bool controlarLimiteCredito;
		private string nfeCertificadoSenha;
		private decimal percentualMulta;
		private TipoCaixaEnum tipoCaixa;
		private Unidade unidadePadrao;
		private Titulo tituloPadrao;
		/// <summary>
		/// The HabilitarControleMesa setter writes this field, but that property's getter computes
		/// its answer without reading it.
		/// </summary>
		private bool habilitarControleMesa;
		private TipoPrecoEnum tipoPrecoProduto;
		private bool habilitarControleFaturamentoVenda;
		private bool exigirSenhaVenda;
		private bool habilitarVendaDireta;
		private bool habilitarValidacoesSPED;
		private bool impressaoVendaAposFaturar;
		private NotaFiscalMensagem mensagemFiscalPadrao;
		private int carenciaMultaJuros;
		private TipoControlePedidoEnum tipoControlePedido;
		private decimal percentualPartilhaICMS;
		private string diretorioAtualizacao;
		private string mobileUsuario;
		private string mobileSenha;
		private bool carregarTodosRegistrosNaPesquisa;
		private bool carregarSomenteColunasAtivas;
		private bool utilizarTransformacaoAutomatica;
		private bool exigirEstoqueMateriaPrima;
		private bool permitirAlteracaoNumeroNFe;
		private string bibliotecaNFe;
		private string tipoRegraFiscal;
		private TipoMovimentacao tipoMovimentacao;
		private int versaoApp;
		private bool gravarLog;
		private Image logoRepresentante;
		private string contatoRepresentante;
		private bool emitirNFCeAposFaturarVenda;
		private bool permitirPrecoDiferenciadoCliente;
		private bool habilitarControlePromocao;
		/// <summary>
		/// Like conteudoImagem, the property returns this array by reference, so edits to the
		/// returned bytes reach the stored certificate content.
		/// </summary>
		private byte[] conteudoCertificado;
		private string replicacaoUsuario;
		private string replicacaoSenha;
		private string codigoEmpresaReplicacao;
		private bool bloquearClienteInadimplente;
		private int diasCarenciaInadimplencia;
		private bool habilitarSincronizacaoOfflinePDV;
		private VersaoBibliotecaBoletoEnum versaoBibliotecaBoleto;
		private bool exigirConferenciaAoFinalizarCaixa;
		private string suframa;
		private bool gerarSenhaPedido;
		/// <summary>
		/// Both counters are long. Nothing in this class ties ultimaSenha to numeroMaximoSenha or
		/// keeps one at or below the other.
		/// </summary>
		private long numeroMaximoSenha;
		private long ultimaSenha;
		private bool validarCNPJCPF;
		private string seguradoraUsuario;
		private string seguradoraSenha;
		private string numeroApolice;
		private bool pedidoImprimirCopiaLocal;
		private bool impressaoVendaDireta;
		private bool impressaoVendaDuplicataDireta;
		private bool descontoTotalItem;
		private bool mudarVendedorVenda;
		private bool impressaoTelaNFCE;
		private bool agruparProdutos;
		private bool calcularVolumeProdutosNFE;
		private bool confirmarPromocao;
		private bool imprimirUmaViaPDVContingencia;
		private bool impressaoDiretaPDV;
		private bool aparecerEscolhaImprimirPDV;
		private bool habilitarAlterarConsumidorFinal;
		private bool habilitarMensagemValorCreditoICMS;
		private bool confirmarImprimirNFCePDV;
		private bool confirmarImprimirComprovanteVendaPDV;
		private bool confirmarImprimirDuplicataPDV;
		private bool bloquearDescontoFaturamento;
		private bool filtrarMesasAposEnter;
		private bool permitirAlterarNcmProdutoNf;
		private bool visualizarObservacoesClienteVenda;
		private bool precificacaoManterPrecoVenda;
		private bool confirmarPrecoPromocionalVenda;
		private bool bloquearEdicaoDescricaoProdutoVenda;
		private bool habilitarIntegracaoMercos;
		private string urlIntegracaoMercos;
		private string appTokenIntegracaoMercos;
		private string companyTokenIntegracaoMercos;
		private bool habilitarEstornarCaixa;
		private bool habilitarAtualizarDataVendaFaturamento;
		private int versaoLeiauteSped;
		private int versaoLeiauteSpedContribuicoesPisCofins;
		/// <summary>
		/// Held as text, not a number; nothing in this class parses or checks it.
		/// </summary>
		private string diasExpiracaoCertificado;
		private bool habilitarControleEstoqueVendaSemFinanceiro;
		private bool habilitarEmissaoNFeAssincrona;
		private bool permitirTrocaDevolucao;
		/// <summary>
		/// Uses TipoPrecoEnum, the same enum as tipoPrecoProduto, so both settings share one set of
		/// members but are stored apart.
		/// </summary>
		private TipoPrecoEnum tipoJurosReceberPagar;
		private bool habilitarContingenciaOffline;
		/// <summary>
		/// Seeds defaults in a fixed order. The two SPED layout versions go straight into their
		/// fields; then each holder call receives this instance and one value. Values come from
		/// IntConstants and StringTable lookups. Flags are built as lookup != 0, enums by casting
		/// the looked-up int, one decimal is decimal.Zero, and one DateTime is built from three
		/// lookups. An exception from any lookup or holder propagates out, and no instance is
		/// produced.
		/// </summary>
		public Configuracao ()
		{
			// Assigned to the field itself, so neither the VersaoLeiauteSped setter nor its
			// logging wrapper runs here.
			versaoLeiauteSped = IntConstants.GetIndex (281488);
			versaoLeiauteSpedContribuicoesPisCofins = IntConstants.GetIndex (281492);
			SingletonHolder06815.Invoke (this, StringTable.GetString (290096));
			// A flag built this way is true for any nonzero looked-up value: 0 gives false, while
			// 1 or 2 both give true.
			SingletonHolder12423.Invoke (this, IntConstants.GetIndex (281496) != 0);
			// The cast accepts any int, even one with no named TipoPedidoEnum member; nothing
			// checks it here.
			InstanceHolder302.Invoke (this, (TipoPedidoEnum)IntConstants.GetIndex (281500));
			SingletonHolder11511.Invoke (this, IntConstants.GetIndex (281504) != 0);
			RelatorioPadraoNFCeHolder.Invoke (this, (TipoRelatorioNFCeEnum)IntConstants.GetIndex (281508));
			SingletonHolder1047.Invoke (this, (VersaoBibliotecaBoletoEnum)IntConstants.GetIndex (281512));
			Holder0103.Invoke (this, StringTable.GetString (355128));
			SingletonHolder04824.Invoke (this, IntConstants.GetIndex (281516) != 0);
			SingletonHolder13810.Invoke (this, (AcaoItemIBPTEnum)IntConstants.GetIndex (281520));
			// Passes decimal.Zero directly instead of a looked-up value.
			SingletonHolder08811.Invoke (this, decimal.Zero);
			SelfTypedHolder007.Invoke (this, StringTable.GetString (589615));
			// DateTime's constructor throws ArgumentOutOfRangeException if the looked-up year,
			// month and day do not form a real date, such as month 13 or day 31 in a 30-day month.
			// That exception ends the construction.
			SingletonHolder1327.Invoke (this, new DateTime (IntConstants.GetIndex (281524), IntConstants.GetIndex (281528), IntConstants.GetIndex (281532)));
			SingletonHolder09912.Invoke (this, IntConstants.GetIndex (281536));
			DropHost.Invoke (this, IntConstants.GetIndex (281540));
			SingletonHolder02417.Invoke (this, (ModeloImpressoraEnum)IntConstants.GetIndex (281544));
			Sentinel099.Invoke (this, IntConstants.GetIndex (281548));
			Slot039.Invoke (this, (TipoControlePedidoEnum)IntConstants.GetIndex (281552));
			SingletonHolder1173.Invoke (this, IntConstants.GetIndex (281556) != 0);
			SingletonHolder070.Invoke (this, IntConstants.GetIndex (281560) != 0);
			SingletonHolder534.Invoke (this, StringTable.GetString (280144));
		}
		/// <summary>
		/// Shows the wrapper that most properties repeat. The getter returns the field, and the
		/// setter stores the value as given, with no trimming, null check or validation. If either
		/// side throws, the catch logs the exception and rethrows it.
		/// </summary>
		public virtual string NomeFantasia
		{
			get
			{
				// A bare throw; rethrows the caught exception with its original stack trace, so
				// the log gains a record while the caller still sees the failure.
				try {
					return nomeFantasia;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			// The setter's log call also receives value, so the input being assigned appears in
			// the log next to the instance.
			set
			{
				try {
					nomeFantasia = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual string RazaoSocial
		{
			get
			{
				try {
					return razaoSocial;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					razaoSocial = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		/// <summary>
		/// Stored exactly as given. No digit or format check runs here, whatever ValidarCNPJCPF
		/// holds. CNPJ and Cnpj near the end return this same value and have no setter, so this is
		/// the property to assign.
		/// </summary>
		public virtual string CNPJ_CPF
		{
			get
			{
				try {
					return cnpjCpf;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					cnpjCpf = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual string IE_RG
		{
			get
			{
				try {
					return ieRg;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					ieRg = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual string InscricaoMunicipal
		{
			get
			{
				try {
					return inscricaoMunicipal;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					inscricaoMunicipal = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual string RegimeTributario
		{
			get
			{
				try {
					return regimeTributario;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					regimeTributario = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		/// <summary>
		/// Read-only and derived on every read; nothing caches the result. The source text comes
		/// from Slot056.Invoke(this), and an empty text yields a fixed default regime instead of a
		/// conversion.
		/// </summary>
		public virtual TipoRegimeEnum TipoRegime
		{
			get
			{
				try {
					// StringEmptyChecker decides the empty case, so only a non-empty string
					// reaches the conversion below.
					if (!StringEmptyChecker.Call (Slot056.Invoke (this))) {
						// Passes the string and two looked-up ints to AmbienteSelecionador, turns
						// that result into a number through SelfHolder43, subtracts a third
						// looked-up int and casts to TipoRegimeEnum. The cast does not check that
						// the number names a member. A failure in either helper goes to the catch,
						// where it is logged and rethrown.
						return (TipoRegimeEnum)(SelfHolder43.Call (AmbienteSelecionador.Invoke (Slot056.Invoke (this), IntConstants.GetIndex (281432), IntConstants.GetIndex (281436))) - IntConstants.GetIndex (281440));
					}

					// The default for an empty source is also a looked-up int cast to the enum.
					return (TipoRegimeEnum)IntConstants.GetIndex (281444);
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
		}
		/// <summary>
		/// EnderecoCompleto joins this, Numero and Bairro with ", " and drops null, empty or
		/// whitespace-only parts. For example, "Rua A", " " and "Centro" give "Rua A, Centro", and
		/// three blank parts give an empty string. Parts are not trimmed, so " Rua A" keeps its
		/// leading space.
		/// </summary>
		public virtual string Logradouro
		{
			get
			{
				try {
					return logradouro;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					logradouro = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		/// <summary>
		/// Kept as text, so leading zeros and non-digit characters survive as typed.
		/// </summary>
		public virtual string Numero
		{
			get
			{
				try {
					return numero;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					numero = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual string Bairro
		{
			get
			{
				try {
					return bairro;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					bairro = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		/// <summary>
		/// No length or value check runs; any string, null included, is stored.
		/// </summary>
		public virtual string UF
		{
			get
			{
				try {
					return uf;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					uf = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual Cidade Cidade
		{
			get
			{
				try {
					return cidade;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					cidade = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual string Telefone
		{
			get
			{
				try {
					return telefone;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					telefone = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual string Celular
		{
			get
			{
				try {
					return celular;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					celular = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		/// <summary>
		/// Kept as a string, so a value with a hyphen and one without are stored as different text.
		/// </summary>
		public virtual string CEP
		{
			get
			{
				try {
					return cep;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					cep = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual string CNAE
		{
			get
			{
				try {
					return cnae;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					cnae = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		/// <summary>
		/// Like every enum property here, the setter accepts any value of the underlying type cast
		/// to the enum; no member check runs.
		/// </summary>
		public virtual RamoAtividadeEnum RamoAtividade
		{
			get
			{
				try {
					return ramoAtividade;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					ramoAtividade = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		/// <summary>
		/// Stores and returns the array reference itself, and null is accepted. Assigning a new
		/// array replaces the reference, while changing bytes inside a previously returned array
		/// changes the stored content.
		/// </summary>
		public virtual byte[] ConteudoImagem
		{
			get
			{
				try {
					return conteudoImagem;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					conteudoImagem = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual Relatorio RelatorioPadraoPedido
		{
			get
			{
				try {
					return relatorioPadraoPedido;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					relatorioPadraoPedido = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool ControlePorCaixa
		{
			get
			{
				try {
					return controlePorCaixa;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					controlePorCaixa = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool GerarNotaFiscalServico
		{
			get
			{
				try {
					return gerarNotaFiscalServico;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					gerarNotaFiscalServico = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		/// <summary>
		/// A plain int; any value, including a negative one, is accepted without comparison to
		/// anything.
		/// </summary>
		public virtual int VersaoDB
		{
			get
			{
				try {
					return versaoDB;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					versaoDB = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool GerarNotaFiscal
		{
			get
			{
				try {
					return gerarNotaFiscal;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					gerarNotaFiscal = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual string NFE_WebServices
		{
			get
			{
				try {
					return nfeWebServices;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					nfeWebServices = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		/// <summary>
		/// Separate from ConteudoCertificado, which holds bytes, and from gstrCaminhoCertificado
		/// near the end; setting one leaves the others unchanged.
		/// </summary>
		public virtual string NFE_CertificadoDigital
		{
			get
			{
				try {
					return nfeCertificadoDigital;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					nfeCertificadoDigital = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		/// <summary>
		/// Independent of AmbienteCTe near the end; the two ambient settings are separate strings.
		/// </summary>
		public virtual string NFE_Ambiente
		{
			get
			{
				try {
					return nfeAmbiente;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					nfeAmbiente = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual decimal PercentualCreditoSN
		{
			get
			{
				try {
					return percentualCreditoSN;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					percentualCreditoSN = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual string Licenca
		{
			get
			{
				try {
					return licenca;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					licenca = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		/// <summary>
		/// Returns null when no date has been stored. Reading .Value without first checking
		/// HasValue throws InvalidOperationException in that case.
		/// </summary>
		public virtual DateTime? DataBackup
		{
			get
			{
				try {
					return dataBackup;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					dataBackup = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual string DiretorioImagemLocal
		{
			get
			{
				try {
					return diretorioImagemLocal;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					diretorioImagemLocal = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual string DiretorioImagemRede
		{
			get
			{
				try {
					return diretorioImagemRede;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					diretorioImagemRede = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool TotalizarCaixaAutomatico
		{
			get
			{
				try {
					return totalizarCaixaAutomatico;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					totalizarCaixaAutomatico = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		/// <summary>
		/// FormatoMonetario builds "n" plus this count. For example, 2 gives "n2", so 1234.5m
		/// prints with two decimals and the current culture's group separator. No range check runs,
		/// so -1 would produce the string "n-1".
		/// </summary>
		public virtual int CasasDecimaisValor
		{
			get
			{
				try {
					return casasDecimaisValor;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					casasDecimaisValor = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		/// <summary>
		/// FormatoDecimal uses this count the same way: 3 gives "n3", three decimal places. The two
		/// formats change independently, so quantities and money can show different precision.
		/// </summary>
		public virtual int CasasDecimaisQuantidade
		{
			get
			{
				try {
					return casasDecimaisQuantidade;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					casasDecimaisQuantidade = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		/// <summary>
		/// Zero or a negative count is stored without complaint.
		/// </summary>
		public virtual int QuantidadeViasPedido
		{
			get
			{
				try {
					return quantidadeViasPedido;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					quantidadeViasPedido = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		/// <summary>
		/// Has no field of its own. The getter rebuilds an Image through holder calls, and the
		/// setter turns the assigned Image into stream data passed to a holder. Each read runs the
		/// conversion again; nothing is cached here.
		/// </summary>
		public virtual Image ImagemLogo
		{
			get
			{
				try {
					// When InstanceHolder03011 returns null, the getter returns null and skips the
					// conversion, so Holder0713 and Holder0216 never receive a null source from
					// here.
					if (InstanceHolder03011.Invoke (this) != null) {
						return Holder0216.Call (Holder0713.Call (InstanceHolder03011.Invoke (this)));
					}

					return null;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				// Declared before try and set to null so the catch can hand it to
				// LogErrorWithLocals. If DefaultHolder035 throws, the log receives null for the
				// stream.
				MemoryStream stream = default(MemoryStream);
				try {
					stream = DefaultHolder035.Call ();
					// Writes value into the new stream, with the second argument taken from
					// DefaultHolder135.Call(). This must happen before the position is moved, so
					// the seek below acts on data already written.
					StaticHolder1143.Invoke (value, stream, DefaultHolder135.Call ());
					long posicao;
					// Moves the stream position using a looked-up offset and a looked-up int cast
					// to SeekOrigin; posicao receives the position that call returns.
					posicao = SingletonHolder02917.Invoke (stream, IntConstants.GetIndex (281448), (SeekOrigin)IntConstants.GetIndex (281452));
					// Last step: passes this instance, together with what SingletonHolder00910
					// takes from the stream, to StaticHolder0872. A failure in any earlier step
					// means this call never runs.
					StaticHolder0872.Invoke (this, SingletonHolder00910.Invoke (stream));
				} catch (Exception e) {
					// Uses LogErrorWithLocals rather than LogSetterError so that the stream is
					// logged alongside value and the instance.
					ExceptionLogger.LogErrorWithLocals (e, this, value, stream);
					throw;
				}

			}
		}
		public virtual string DiretorioRelatorio
		{
			get
			{
				try {
					return diretorioRelatorio;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					diretorioRelatorio = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool HabilitarPDV
		{
			get
			{
				try {
					return habilitarPDV;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					habilitarPDV = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool HabilitarOS
		{
			get
			{
				try {
					return habilitarOS;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					habilitarOS = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual TipoPedidoEnum TipoPedidoPadrao
		{
			get
			{
				try {
					return tipoPedidoPadrao;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					tipoPedidoPadrao = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool HabilitarNFCe
		{
			get
			{
				try {
					return habilitarNFCe;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					habilitarNFCe = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual PrecoUnitarioProdutoCompostoEnum PrecoUnitarioProdutoComposto
		{
			get
			{
				try {
					return precoUnitarioProdutoComposto;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					precoUnitarioProdutoComposto = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual ContaCorrente ContaPadrao
		{
			get
			{
				try {
					return contaPadrao;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					contaPadrao = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool HabilitarCadastroBairro
		{
			get
			{
				try {
					return habilitarCadastroBairro;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					habilitarCadastroBairro = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		/// <summary>
		/// Stores a Correntista reference. The Correntista auto-property near the end is a separate
		/// reference, and setting one leaves the other as it was.
		/// </summary>
		public virtual Correntista ClientePadrao
		{
			get
			{
				try {
					return clientePadrao;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					clientePadrao = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		/// <summary>
		/// A decimal with no bounds; negative or very large values are stored as given.
		/// </summary>
		public virtual decimal PercentualJuros
		{
			get
			{
				try {
					return percentualJuros;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					percentualJuros = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual string NFE_IdCSC
		{
			get
			{
				try {
					return nfeIdCSC;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					nfeIdCSC = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual string NFE_CSC
		{
			get
			{
				try {
					return nfeCSC;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					nfeCSC = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool HabilitarPAFECF
		{
			get
			{
				try {
					return habilitarPAFECF;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					habilitarPAFECF = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual AcaoItemIBPTEnum AcaoPadraoIBPT
		{
			get
			{
				try {
					return acaoPadraoIBPT;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					acaoPadraoIBPT = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		/// <summary>
		/// An auto-property, unlike the wrapped ones: reads and writes go straight to compiler
		/// storage with no try/catch and no logging.
		/// </summary>
		public virtual string DistribuidoraPetroleo { get; set; }
		/// <summary>
		/// True only when PercentualPadraoIBPT is strictly positive: 0 gives false, 4.5 gives true,
		/// and -1 gives false. It reads through the virtual property, so an override of that
		/// property changes this result too. It does not look at UsaIBPT near the end.
		/// </summary>
		public virtual bool ValorIbpt() { return PercentualPadraoIBPT > 0; }
		public virtual decimal PercentualPadraoIBPT
		{
			get
			{
				try {
					return percentualPadraoIBPT;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					percentualPadraoIBPT = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual TipoRelatorioNFCeEnum RelatorioPadraoNFCe
		{
			get
			{
				try {
					return relatorioPadraoNFCe;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					relatorioPadraoNFCe = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual string ImpressoraPadrao
		{
			get
			{
				try {
					return impressoraPadrao;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					impressoraPadrao = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual decimal AliquotaPIS
		{
			get
			{
				try {
					return aliquotaPIS;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					aliquotaPIS = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual decimal AliquotaCOFINS
		{
			get
			{
				try {
					return aliquotaCOFINS;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					aliquotaCOFINS = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual string CFOPSaida
		{
			get
			{
				try {
					return cfopSaida;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					cfopSaida = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual string CFOPEntrada
		{
			get
			{
				try {
					return cfopEntrada;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					cfopEntrada = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual string VersaoIBPT
		{
			get
			{
				try {
					return versaoIBPT;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					versaoIBPT = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		/// <summary>
		/// Never null. DateTime.MinValue is returned when no setter or constructor holder has
		/// assigned it.
		/// </summary>
		public virtual DateTime DataAtualizacaoIBPT
		{
			get
			{
				try {
					return dataAtualizacaoIBPT;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					dataAtualizacaoIBPT = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual ModeloImpressoraEnum ModeloImpressora
		{
			get
			{
				try {
					return modeloImpressora;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					modeloImpressora = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual TipoComissaoEntregaEnum FormaComissaoEntrega
		{
			get
			{
				try {
					return formaComissaoEntrega;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					formaComissaoEntrega = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual decimal ValorFixoEntrega
		{
			get
			{
				try {
					return valorFixoEntrega;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					valorFixoEntrega = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool BloquearVendaSemEstoque
		{
			get
			{
				try {
					return bloquearVendaSemEstoque;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					bloquearVendaSemEstoque = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool ControlarLimiteCredito
		{
			get
			{
				try {
					return controlarLimiteCredito;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					controlarLimiteCredito = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual string NFe_CertificadoSenha
		{
			get
			{
				try {
					return nfeCertificadoSenha;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					nfeCertificadoSenha = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		/// <summary>
		/// Like PercentualJuros, this is an unchecked decimal; zero and negative values are kept.
		/// </summary>
		public virtual decimal PercentualMulta
		{
			get
			{
				try {
					return percentualMulta;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					percentualMulta = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual TipoCaixaEnum TipoCaixa
		{
			get
			{
				try {
					return tipoCaixa;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					tipoCaixa = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual Unidade UnidadePadrao
		{
			get
			{
				try {
					return unidadePadrao;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					unidadePadrao = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual Titulo TituloPadrao
		{
			get
			{
				try {
					return tituloPadrao;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					tituloPadrao = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		/// <summary>
		/// The getter does not read habilitarControleMesa. It casts InstanceHolder392.Invoke(this)
		/// to int and compares it with looked-up constants, so assigning this property only changes
		/// what is read back if that holder's result changes.
		/// </summary>
		public virtual bool HabilitarControleMesa
		{
			get
			{
				try {
					// If the value differs from the first constant, the answer is whether it
					// equals the second; any other value gives false.
					if ((int)InstanceHolder392.Invoke (this) != IntConstants.GetIndex (281456)) {
						return (int)InstanceHolder392.Invoke (this) == IntConstants.GetIndex (281460);
					}

					// When the value equals the first constant, a third looked-up int decides,
					// giving true for anything nonzero.
					return IntConstants.GetIndex (281464) != 0;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					habilitarControleMesa = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual TipoPrecoEnum TipoPrecoProduto
		{
			get
			{
				try {
					return tipoPrecoProduto;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					tipoPrecoProduto = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool HabilitarControleFaturamentoVenda
		{
			get
			{
				try {
					return habilitarControleFaturamentoVenda;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					habilitarControleFaturamentoVenda = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool ExigirSenhaVenda
		{
			get
			{
				try {
					return exigirSenhaVenda;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					exigirSenhaVenda = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool HabilitarVendaDireta
		{
			get
			{
				try {
					return habilitarVendaDireta;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					habilitarVendaDireta = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool HabilitarValidacoesSPED
		{
			get
			{
				try {
					return habilitarValidacoesSPED;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					habilitarValidacoesSPED = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool ImpressaoVendaAposFaturar
		{
			get
			{
				try {
					return impressaoVendaAposFaturar;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					impressaoVendaAposFaturar = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual NotaFiscalMensagem MensagemFiscalPadrao
		{
			get
			{
				try {
					return mensagemFiscalPadrao;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					mensagemFiscalPadrao = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		/// <summary>
		/// An int with no check, so zero and negative values are kept.
		/// </summary>
		public virtual int CarenciaMultaJuros
		{
			get
			{
				try {
					return carenciaMultaJuros;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					carenciaMultaJuros = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual TipoControlePedidoEnum TipoControlePedido
		{
			get
			{
				try {
					return tipoControlePedido;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					tipoControlePedido = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual decimal PercentualPartilhaICMS
		{
			get
			{
				try {
					return percentualPartilhaICMS;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					percentualPartilhaICMS = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual string DiretorioAtualizacao
		{
			get
			{
				try {
					return diretorioAtualizacao;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					diretorioAtualizacao = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual string MobileUsuario
		{
			get
			{
				try {
					return mobileUsuario;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					mobileUsuario = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual string MobileSenha
		{
			get
			{
				try {
					return mobileSenha;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					mobileSenha = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		/// <summary>
		/// Read-only and computed on every read from the strings returned by Marker001 and Slot135;
		/// no field or setter stands behind it.
		/// </summary>
		public virtual bool HabilitarMobile
		{
			get
			{
				try {
					// An empty Marker001 string skips the second check and returns a looked-up
					// constant, true when that constant is nonzero.
					if (!StringEmptyChecker.Call (Marker001.Invoke (this))) {
						// Turns the emptiness of the Slot135 string into 1 (empty) or 0 (not
						// empty) and compares that with a looked-up int, so the constant decides
						// which state counts as true.
						return (StringEmptyChecker.Call (Slot135.Invoke (this)) ? 1 : 0) == IntConstants.GetIndex (281468);
					}

					return IntConstants.GetIndex (281472) != 0;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
		}
		/// <summary>
		/// Has its own field. The auto-property CarregarRegistrosPesquisa near the end is a
		/// separate value, and setting one does not change the other.
		/// </summary>
		public virtual bool CarregarTodosRegistrosNaPesquisa
		{
			get
			{
				try {
					return carregarTodosRegistrosNaPesquisa;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					carregarTodosRegistrosNaPesquisa = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		/// <summary>
		/// Separate from ExibirSomenteColunasGrid near the end; each keeps its own value.
		/// </summary>
		public virtual bool CarregarSomenteColunasAtivas
		{
			get
			{
				try {
					return carregarSomenteColunasAtivas;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					carregarSomenteColunasAtivas = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool UtilizarTransformacaoAutomatica
		{
			get
			{
				try {
					return utilizarTransformacaoAutomatica;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					utilizarTransformacaoAutomatica = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool ExigirEstoqueMateriaPrima
		{
			get
			{
				try {
					return exigirEstoqueMateriaPrima;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					exigirEstoqueMateriaPrima = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool PermitirAlteracaoNumeroNFe
		{
			get
			{
				try {
					return permitirAlteracaoNumeroNFe;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					permitirAlteracaoNumeroNFe = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		/// <summary>
		/// Separate from BibliotecaDFe near the end; the two strings are set independently.
		/// </summary>
		public virtual string BibliotecaNFe
		{
			get
			{
				try {
					return bibliotecaNFe;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					bibliotecaNFe = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual string TipoRegraFiscal
		{
			get
			{
				try {
					return tipoRegraFiscal;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					tipoRegraFiscal = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		/// <summary>
		/// An auto-property with no logging wrapper; the reference stays null until assigned.
		/// </summary>
		public virtual NotaFiscalSerie SerieNotaFiscal { get; set; }
		public virtual TipoMovimentacao TipoMovimentacao
		{
			get
			{
				try {
					return tipoMovimentacao;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					tipoMovimentacao = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual int VersaoApp
		{
			get
			{
				try {
					return versaoApp;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					versaoApp = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		/// <summary>
		/// Only stored here. The logging wrappers in this class call ExceptionLogger whatever this
		/// flag holds.
		/// </summary>
		public virtual bool GravarLog
		{
			get
			{
				try {
					return gravarLog;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					gravarLog = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		/// <summary>
		/// Stores the Image reference as given, with no stream conversion as in ImagemLogo, so the
		/// caller and this object share the same Image.
		/// </summary>
		public virtual Image LogoRepresentante
		{
			get
			{
				try {
					return logoRepresentante;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					logoRepresentante = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual string ContatoRepresentante
		{
			get
			{
				try {
					return contatoRepresentante;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					contatoRepresentante = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool EmitirNFCeAposFaturarVenda
		{
			get
			{
				try {
					return emitirNFCeAposFaturarVenda;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					emitirNFCeAposFaturarVenda = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool PermitirPrecoDiferenciadoCliente
		{
			get
			{
				try {
					return permitirPrecoDiferenciadoCliente;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					permitirPrecoDiferenciadoCliente = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool HabilitarControlePromocao
		{
			get
			{
				try {
					return habilitarControlePromocao;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					habilitarControlePromocao = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		/// <summary>
		/// The array reference is stored and returned as is, so null is accepted and edits to
		/// returned bytes affect stored content.
		/// </summary>
		public virtual byte[] ConteudoCertificado
		{
			get
			{
				try {
					return conteudoCertificado;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					conteudoCertificado = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual string ReplicacaoUsuario
		{
			get
			{
				try {
					return replicacaoUsuario;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					replicacaoUsuario = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual string ReplicacaoSenha
		{
			get
			{
				try {
					return replicacaoSenha;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					replicacaoSenha = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual string CodigoEmpresaReplicacao
		{
			get
			{
				try {
					return codigoEmpresaReplicacao;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					codigoEmpresaReplicacao = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		/// <summary>
		/// Computed like HabilitarMobile, from the strings returned by SingletonHolder06424 and
		/// Holder0584 and from looked-up constants. It is read-only and recomputed on every read.
		/// </summary>
		public virtual bool HabilitarReplicacao
		{
			get
			{
				try {
					// An empty first string ends the check with a looked-up constant, true when
					// that constant is nonzero.
					if (!StringEmptyChecker.Call (SingletonHolder06424.Invoke (this))) {
						// The emptiness of the second string becomes 1 or 0 and is compared with a
						// looked-up int.
						return (StringEmptyChecker.Call (Holder0584.Invoke (this)) ? 1 : 0) == IntConstants.GetIndex (281476);
					}

					return IntConstants.GetIndex (281480) != 0;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
		}
		/// <summary>
		/// Read-only with no field; it combines two holder results, computed again on each read.
		/// </summary>
		public virtual bool IncrementarSequencial
		{
			get
			{
				try {
					// When InstanceHolder0212 returns false, the answer is whatever GentleHarbor
					// returns for this instance.
					if (!InstanceHolder0212.Invoke (this)) {
						return GentleHarbor.Invoke (this);
					}

					// When InstanceHolder0212 returns true, a looked-up int decides, true for
					// anything nonzero.
					return IntConstants.GetIndex (281484) != 0;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
		}
		/// <summary>
		/// Separate from the BloquearCliente auto-property near the end; the two flags do not
		/// affect each other here.
		/// </summary>
		public virtual bool BloquearClienteInadimplente
		{
			get
			{
				try {
					return bloquearClienteInadimplente;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					bloquearClienteInadimplente = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		/// <summary>
		/// An int with no check, so zero or negative day counts are stored.
		/// </summary>
		public virtual int DiasCarenciaInadimplencia
		{
			get
			{
				try {
					return diasCarenciaInadimplencia;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					diasCarenciaInadimplencia = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		/// <summary>
		/// Independent of HabilitarContingenciaOffline; each flag has its own field.
		/// </summary>
		public virtual bool HabilitarSincronizacaoOfflinePDV
		{
			get
			{
				try {
					return habilitarSincronizacaoOfflinePDV;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					habilitarSincronizacaoOfflinePDV = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual VersaoBibliotecaBoletoEnum VersaoBibliotecaBoleto
		{
			get
			{
				try {
					return versaoBibliotecaBoleto;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					versaoBibliotecaBoleto = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool ExigirConferenciaAoFinalizarCaixa
		{
			get
			{
				try {
					return exigirConferenciaAoFinalizarCaixa;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					exigirConferenciaAoFinalizarCaixa = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual string Suframa
		{
			get
			{
				try {
					return suframa;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					suframa = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool GerarSenhaPedido
		{
			get
			{
				try {
					return gerarSenhaPedido;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					gerarSenhaPedido = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual long NumeroMaximoSenha
		{
			get
			{
				try {
					return numeroMaximoSenha;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					numeroMaximoSenha = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		/// <summary>
		/// The setter does not compare the value with NumeroMaximoSenha, so any long, including one
		/// past that maximum, is stored.
		/// </summary>
		public virtual long UltimaSenha
		{
			get
			{
				try {
					return ultimaSenha;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					ultimaSenha = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		/// <summary>
		/// Only stored here; the CNPJ_CPF setter does not consult it.
		/// </summary>
		public virtual bool ValidarCNPJCPF
		{
			get
			{
				try {
					return validarCNPJCPF;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					validarCNPJCPF = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual string Seguradora_Usuario
		{
			get
			{
				try {
					return seguradoraUsuario;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					seguradoraUsuario = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual string Seguradora_Senha
		{
			get
			{
				try {
					return seguradoraSenha;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					seguradoraSenha = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual string NumeroApolice
		{
			get
			{
				try {
					return numeroApolice;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					numeroApolice = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool PedidoImprimirCopiaLocal
		{
			get
			{
				try {
					return pedidoImprimirCopiaLocal;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					pedidoImprimirCopiaLocal = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool ImpressaoVendaDireta
		{
			get
			{
				try {
					return impressaoVendaDireta;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					impressaoVendaDireta = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool ImpressaoVendaDuplicataDireta
		{
			get
			{
				try {
					return impressaoVendaDuplicataDireta;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					impressaoVendaDuplicataDireta = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool DescontoTotalItem
		{
			get
			{
				try {
					return descontoTotalItem;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					descontoTotalItem = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool MudarVendedorVenda
		{
			get
			{
				try {
					return mudarVendedorVenda;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					mudarVendedorVenda = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool ImpressaoTelaNFCE
		{
			get
			{
				try {
					return impressaoTelaNFCE;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					impressaoTelaNFCE = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool AgruparProdutos
		{
			get
			{
				try {
					return agruparProdutos;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					agruparProdutos = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool CalcularVolumeProdutosNFE
		{
			get
			{
				try {
					return calcularVolumeProdutosNFE;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					calcularVolumeProdutosNFE = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool ConfirmarPromocao
		{
			get
			{
				try {
					return confirmarPromocao;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					confirmarPromocao = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool ImprimirUmaViaPDVContingencia
		{
			get
			{
				try {
					return imprimirUmaViaPDVContingencia;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					imprimirUmaViaPDVContingencia = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool ImpressaoDiretaPDV
		{
			get
			{
				try {
					return impressaoDiretaPDV;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					impressaoDiretaPDV = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool AparecerEscolhaImprimirPDV
		{
			get
			{
				try {
					return aparecerEscolhaImprimirPDV;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					aparecerEscolhaImprimirPDV = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool HabilitarAlterarConsumidorFinal
		{
			get
			{
				try {
					return habilitarAlterarConsumidorFinal;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					habilitarAlterarConsumidorFinal = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool HabilitarMensagemValorCreditoICMS
		{
			get
			{
				try {
					return habilitarMensagemValorCreditoICMS;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					habilitarMensagemValorCreditoICMS = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool ConfirmarImprimirNFCePDV
		{
			get
			{
				try {
					return confirmarImprimirNFCePDV;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					confirmarImprimirNFCePDV = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool ConfirmarImprimirComprovanteVendaPDV
		{
			get
			{
				try {
					return confirmarImprimirComprovanteVendaPDV;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					confirmarImprimirComprovanteVendaPDV = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool ConfirmarImprimirDuplicataPDV
		{
			get
			{
				try {
					return confirmarImprimirDuplicataPDV;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					confirmarImprimirDuplicataPDV = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool BloquearDescontoFaturamento
		{
			get
			{
				try {
					return bloquearDescontoFaturamento;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					bloquearDescontoFaturamento = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool FiltrarMesasAposEnter
		{
			get
			{
				try {
					return filtrarMesasAposEnter;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					filtrarMesasAposEnter = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool PermitirAlterarNcmProdutoNf
		{
			get
			{
				try {
					return permitirAlterarNcmProdutoNf;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					permitirAlterarNcmProdutoNf = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		/// <summary>
		/// An auto-property with no try/catch or logging; false until set.
		/// </summary>
		public virtual bool VisualizarAntesImprimir { get; set; }

		public virtual bool VisualizarObservacoesClienteVenda
		{
			get
			{
				try {
					return visualizarObservacoesClienteVenda;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					visualizarObservacoesClienteVenda = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool PrecificacaoManterPrecoVenda
		{
			get
			{
				try {
					return precificacaoManterPrecoVenda;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					precificacaoManterPrecoVenda = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool ConfirmarPrecoPromocionalVenda
		{
			get
			{
				try {
					return confirmarPrecoPromocionalVenda;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					confirmarPrecoPromocionalVenda = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool BloquearEdicaoDescricaoProdutoVenda
		{
			get
			{
				try {
					return bloquearEdicaoDescricaoProdutoVenda;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					bloquearEdicaoDescricaoProdutoVenda = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool HabilitarIntegracaoMercos
		{
			get
			{
				try {
					return habilitarIntegracaoMercos;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					habilitarIntegracaoMercos = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual string URLIntegracaoMercos
		{
			get
			{
				try {
					return urlIntegracaoMercos;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					urlIntegracaoMercos = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual string AppTokenIntegracaoMercos
		{
			get
			{
				try {
					return appTokenIntegracaoMercos;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					appTokenIntegracaoMercos = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual string CompanyTokenIntegracaoMercos
		{
			get
			{
				try {
					return companyTokenIntegracaoMercos;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					companyTokenIntegracaoMercos = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool HabilitarEstornarCaixa
		{
			get
			{
				try {
					return habilitarEstornarCaixa;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					habilitarEstornarCaixa = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool HabilitarAtualizarDataVendaFaturamento
		{
			get
			{
				try {
					return habilitarAtualizarDataVendaFaturamento;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					habilitarAtualizarDataVendaFaturamento = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		/// <summary>
		/// Starts from a looked-up int that the constructor writes straight into the field; the
		/// setter replaces it with no range check.
		/// </summary>
		public virtual int VersaoLeiauteSped
		{
			get
			{
				try {
					return versaoLeiauteSped;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					versaoLeiauteSped = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		/// <summary>
		/// Seeded the same way as VersaoLeiauteSped, directly into the field by the constructor,
		/// and replaced here without checks.
		/// </summary>
		public virtual int VersaoLeiauteSpedContribuicoesPisCofins
		{
			get
			{
				try {
					return versaoLeiauteSpedContribuicoesPisCofins;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					versaoLeiauteSpedContribuicoesPisCofins = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		/// <summary>
		/// Text rather than a number; nothing here parses it, so a non-numeric value is stored as
		/// is. It is separate from DiasMostarParaVencimentoCertificadoNFSe near the end.
		/// </summary>
		public virtual string DiasExpiracaoCertificado
		{
			get
			{
				try {
					return diasExpiracaoCertificado;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					diasExpiracaoCertificado = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool HabilitarControleEstoqueVendaSemFinanceiro
		{
			get
			{
				try {
					return habilitarControleEstoqueVendaSemFinanceiro;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					habilitarControleEstoqueVendaSemFinanceiro = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool HabilitarEmissaoNFeAssincrona
		{
			get
			{
				try {
					return habilitarEmissaoNFeAssincrona;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					habilitarEmissaoNFeAssincrona = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		public virtual bool PermitirTrocaDevolucao
		{
			get
			{
				try {
					return permitirTrocaDevolucao;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					permitirTrocaDevolucao = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		/// <summary>
		/// Shares TipoPrecoEnum with TipoPrecoProduto but is stored in its own field.
		/// </summary>
		public virtual TipoPrecoEnum TipoJurosReceberPagar
		{
			get
			{
				try {
					return tipoJurosReceberPagar;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					tipoJurosReceberPagar = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}
		/// <summary>
		/// Separate from HabilitarSincronizacaoOfflinePDV; each flag is set on its own.
		/// </summary>
		public virtual bool HabilitarContingenciaOffline
		{
			get
			{
				try {
					return habilitarContingenciaOffline;
				} catch (Exception e) {
					ExceptionLogger.LogGetterError (e, this);
					throw;
				}

			}
			set
			{
				try {
					habilitarContingenciaOffline = value;
				} catch (Exception e) {
					ExceptionLogger.LogSetterError (e, this, value);
					throw;
				}

			}
		}

		/// <summary>
		/// Pasta da base de relatórios (SessionFactory.GetSessionRelatorios) e se os relatórios já foram atualizados na versão da base.
		/// </summary>
		public virtual string CaminhoRelatorios { get; set; }
		public virtual bool AtualizouRelatorios { get; set; }
		/// <summary>
		/// A empresa da configuração (AcessoSistema.EmpresaId, Produto, ManifestoEletronico, NFeUtil leem o registro).
		/// </summary>
		public virtual Empresa Empresa { get; set; }
		/// <summary>
		/// Com Sim, a transferência sem movimento aberto pergunta se cria um para o funcionário; senão o cria sem funcionário.
		/// </summary>
		public virtual TransfAutomaticoEnum TransfAutomaticoRealizadaFinalizado { get; set; }
		/// <summary>
		/// Like its neighbours here, an auto-property with no logging wrapper; false until set.
		/// </summary>
		public virtual bool GerarTituloTransferenciaRealizada { get; set; }
		/// <summary>
		/// Retaguarda quando a base não tem TipoBase (ModeloSincronizacao: vazio na retaguarda), senão terminal.
		/// </summary>
		public virtual TipoLocalEnum TipoInterno => Util.StringNuloOuVazio(TipoBase) ? TipoLocalEnum.Retaguarda : TipoLocalEnum.Terminal;

		/// <summary>
		/// An int rather than a flag, so values other than 0 and 1 are kept; nothing in this class
		/// interprets it.
		/// </summary>
		public virtual int EmissaoBoletoBase64 { get; set; }
		public virtual bool IntegracaoBancaria { get; set; }
		/// <summary>
		/// O CNPJ/CPF da empresa sob os nomes que SPED, NF-e e CT-e leem.
		/// </summary>
		public virtual string CNPJ => CNPJ_CPF;
		/// <summary>
		/// A read-only alias like CNPJ. Both return CNPJ_CPF at the moment they are read, so a
		/// later change to CNPJ_CPF shows up in them.
		/// </summary>
		public virtual string Cnpj => CNPJ_CPF;
		/// <summary>
		/// Perfil (IND_PERFIL) e atividade (IND_ATIV) do registro 0000 do SPED fiscal, e-mail da empresa (0005) e o
		/// correntista que é a própria empresa (cujo código de participante o SPED Contribuições deixa em branco).
		/// </summary>
		public virtual int CodigoPerfilSPED { get; set; }
		/// <summary>
		/// Plain ints with no range check. Nothing here links them to
		/// ContribuinteIndicadorAtividade, which is a separate string.
		/// </summary>
		public virtual int IndicadorAtividadeSPED { get; set; }
		/// <summary>
		/// An auto-property; null until assigned.
		/// </summary>
		public virtual string Email { get; set; }
		public virtual Correntista Correntista { get; set; }
		/// <summary>
		/// Logradouro, número e bairro da empresa, separados por vírgula (os vazios ficam de fora).
		/// </summary>
		public virtual string EnderecoCompleto => string.Join(", ", System.Linq.Enumerable.Where(new[] { Logradouro, Numero, Bairro }, x => !string.IsNullOrWhiteSpace(x)));
		/// <summary>
		/// Pastas dos arquivos SPED (fiscal, Reinf, PIS/COFINS) e os dados do contribuinte que SPEDFiscal passa ao componente EFD.
		/// </summary>
		public virtual string CaminhoSPED { get; set; }
		public virtual string CaminhoSpedReinf { get; set; }
		public virtual string CaminhoSpedPisCofins { get; set; }
		/// <summary>
		/// These contributor fields are unchecked strings. They do not read RegimeTributario or the
		/// SPED ints above, so each must be set on its own.
		/// </summary>
		public virtual string ContribuinteIndicadorAtividade { get; set; }
		public virtual string ContribuinteCodigoMunicipioGerador { get; set; }
		public virtual string ContribuinteCodigoSituacaoPessoaJuridica { get; set; }
		public virtual string ContribuinteRegimeTributario { get; set; }
		public virtual string ContribuinteCodigoIncidenciaTributaria { get; set; }
		public virtual string ContribuinteIndicadorNaturezaAtividade { get; set; }
		public virtual string ContribuinteIndicadorApropriacaoCredito { get; set; }
		/// <summary>
		/// Se o schema ainda deve ser adaptado (MigrationBootstrapper limpa a marca quando o usuário dispensa a adaptação).
		/// </summary>
		public virtual bool AtualizarSchema { get; set; }
		/// <summary>
		/// Campos que a janela principal lê: dias de aviso do vencimento do certificado (texto; vazio = 30), o modo de
		/// encerramento do caixa, a senha de venda no recebimento, a tela de restaurante e a venda por cliente.
		/// </summary>
		public virtual string DiasMostarParaVencimentoCertificadoNFSe { get; set; }
		public virtual TipoEncerramento AberturaFechamentoCaixa { get; set; }
		public virtual bool IsBloquearImportarNfePesquisaRapida { get; set; }
		public virtual TipoTelaRestauranteFastFoodEnum TipoTelaRestauranteFastFood { get; set; }
		public virtual bool AtivarVendaCliente { get; set; }
		public virtual bool ObrigarClienteFavoritoVendas { get; set; }
		/// <summary>
		/// Se a empresa usa a tabela de tributos do IBPT (frmTributo só grava o tributo com ela).
		/// </summary>
		public virtual bool UsaIBPT { get; set; }
		/// <summary>
		/// Se a promoção recupera o custo dos itens antes de gravar (frmPromocao.Salvar).
		/// </summary>
		public virtual bool VendaPrecificacaoRecuperacaoCustoGrade { get; set; }
		/// <summary>
		/// Se as janelas de pesquisa carregam os registros ao abrir e se buscam só as colunas visíveis da grade (JanelaPesquisa).
		/// </summary>
		public virtual bool CarregarRegistrosPesquisa { get; set; }
		/// <summary>
		/// Independent of CarregarSomenteColunasAtivas, which has its own field.
		/// </summary>
		public virtual bool ExibirSomenteColunasGrid { get; set; }
		/// <summary>
		/// O modelo da impressora Daruma (Utilitarios.InicializarImpressoraNF).
		/// </summary>
		public virtual string ModeloDaruma { get; set; }
		/// <summary>
		/// Se a exclusão do produto confere as atribuições de comissão e roda sp_atualizar_combo_kit
		/// (Produto.ExcluirRegistro). O código não diz a coluna: fica sem mapa, desligada.
		/// </summary>
		public virtual bool ComissaoKitProduto { get; set; }
		/// <summary>
		/// De onde o ajuste de estoque tira o CFOP dos itens da nota (MovimentacaoEstoque.GerarNFe), sem mapa.
		/// </summary>
		public virtual string OrigemCFOPAjusteEstoque { get; set; }
		/// <summary>
		/// O que o assistente de configuração (frmAssistenteConfiguracao.SalvarConfiguracao) guarda além dos dados da empresa:
		/// o usuário administrador que ele cria, se cria as séries da NFC-e e o administrador, o arquivo do certificado, a
		/// senha padrão, o servidor e o código de produtor rural do MDF-e; sem mapa (o código não diz as colunas).
		/// </summary>
		public virtual Correntista pckUsuario { get; set; }
		public virtual bool blnCriarSeriesNFCe { get; set; }
		public virtual bool blnCriarUsuarioAdmin { get; set; }
		public virtual string gstrCaminhoCertificado { get; set; }
		public virtual string gstrSenhaPadrao { get; set; }
		public virtual string gstrIPServidor { get; set; }
		public virtual string gstrCodProdutorRuralMDFe { get; set; }

		/// <summary>
		/// Controle de acesso por grupo de usuários (frmGrupoUsuario recarrega as permissões ao salvar um grupo); sem mapa.
		/// </summary>
		public virtual bool ControleAcessoPorGrupo { get; set; }

		/// <summary>
		/// Complemento do endereço e segundo telefone da empresa (frmEmpresa os copia para a Empresa); sem mapa.
		/// </summary>
		public virtual string Complemento { get; set; }
		/// <summary>
		/// Independent of Telefone and Celular; nothing in this class copies between them.
		/// </summary>
		public virtual string Telefone2 { get; set; }
		/// <summary>
		/// Ambiente do CT-e ("P" produção; outro valor, homologação) e a biblioteca DF-e ("x"/"9" ACBr) da inutilização do CT-e.
		/// </summary>
		public virtual string AmbienteCTe { get; set; }
		public virtual string BibliotecaDFe { get; set; }

		/// <summary>Formato das quantidades e valores decimais (casas de CasasDecimaisQuantidade).</summary>
		public virtual string FormatoDecimal { get { return "n" + CasasDecimaisQuantidade; } }
		/// <summary>Formato dos valores monetários (casas de CasasDecimaisValor).</summary>
		public virtual string FormatoMonetario { get { return "n" + CasasDecimaisValor; } }
		// Opções que as telas de venda (frmOrcamento, frmPesquisarMesasPedidos) leem e que o ConfiguracaoMap não grava.
		public virtual TipoVendaEnum TipoVenda { get; set; }
		/// <summary>
		/// Separate from UtilizarTransformacaoAutomatica; setting one leaves the other unchanged.
		/// </summary>
		public virtual bool TransformacaoRapida { get; set; }
		public virtual bool ParcelarTodosItens { get; set; }
		/// <summary>
		/// Separate from BloquearClienteInadimplente and DiasCarenciaInadimplencia; this
		/// auto-property is false until set.
		/// </summary>
		public virtual bool BloquearCliente { get; set; }
		public virtual bool PainelBarraDeStatus { get; set; }
		/// <summary>
		/// Chave (appAuth) com que frmMobileSincronizacao se identifica no serviço de sincronização mobile; sem mapa.
		/// </summary>
		public virtual string GuidAutenticacao { get; set; }

		// Forma de emissão que o frmGerenciamentoXML põe na nota que não tem uma (não mapeada).
		public virtual string formaDeEmissao { get; set; }

		// Endereço de suporte que o WidgetSuporte mostra; sem mapa (vazio: o rótulo fica com o texto do designer).
		public virtual string URLSuporte { get; set; }

		/// <summary>
		/// Os textos que o assistente de configuração mostra nas perguntas sobre os dados iniciais.
		/// </summary>
		public static class configTextos
		{
			/// <summary>
			/// Static expression-bodied properties that return fixed Portuguese literals. Each read
			/// returns the same text, and no Configuracao instance is needed to use them.
			/// </summary>
			public static string MensagemInformacao => "Informação";
			public static string DispensarDadosIniciais => "Os dados iniciais já estão no banco de dados. Deseja dispensar o carregamento?";
			public static string TemCertezaDispensarDadosBasicos => "Tem certeza que deseja dispensar os dados básicos?";
		}
	}
}
