/*
 * Models one receivable or payable entry. Persisted fields are mapped to columns through Column
 * attributes, and each of their setters raises OnPropertyChanged. Computed properties derive days
 * overdue, interest, fine and corrected value from those fields. They also use totals that are set
 * from outside: the settlement sums, DataUltimoCalculo and ValorMultaCalculado. The private fields
 * _JurosAtualizado and _MultaAtualizado start at -1, meaning no override, so their getters
 * calculate until a value is assigned. Deletion is refused for settled entries through PreExcluir.
 */
using MySql.Data.MySqlClient;
using Gestor.Models.Core;
using Gestor.Models.Pessoas;
using Gestor.Controllers.Core;
using Gestor.Models.Cadastros;
using Gestor.Controllers.Cadastros;
using System;
using Gestor.Atributos;
using Gestor.Interfaces;
using Gestor.Models.Fiscal;
using Serilog;
using System.Security.Principal;
using Gestor.Enums;
using Gestor.Enums.Situacao;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Financeiro
{
	public partial class ReceberPagarBase : ModeloBase
	{
		private decimal valor_baixado;
		private DateTime? ultima_baixa;
		private SituacaoReceberPagarEnum situacao;
		private string historico;
		private DateTime? data_competencia;
		private DateTime data_emissao;
		private DateTime? data_vencimento;
		private decimal valor_documento;
		private decimal valor_desconto;
		private OrigemReceberPagarEnum origem;
		private int? pessoa_id;
		private int? funcionario_id;
		private string observacoes;
		private int? plano_conta_id;
		private int? centro_custo_id;
		private string documento;
		private int tipo_juros;
		private decimal percentual_juros;
		private decimal percentual_multa;
		private decimal valor_juros_corrigido;
		private decimal valor_juros_final;
		private decimal valor_multa;
		private int? titulo_id;
		private Pessoa __pessoa;
		private string nomeFantasia;
		private string razaoSocial;
		private bool selecionar;
		/// <summary>
		/// A negative value means no override has been assigned and the getter calculates; any
		/// value set through the setter, including 0, replaces the calculation for non-Pagar
		/// entries.
		/// </summary>
		private decimal _JurosAtualizado = -1;
		private decimal _MultaAtualizado = -1;
		private DateTime previsaoPagamento = DateTime.MinValue;

		[Column("valor_baixado")]
		public decimal ValorBaixado {
			set {
				valor_baixado = value;
				OnPropertyChanged();
			}
			get => valor_baixado;
		}

		[Column("ultima_baixa")]
		public DateTime? UltimaBaixa {
			set {
				ultima_baixa = value;
				OnPropertyChanged();
			}
			get => ultima_baixa;
		}

		[Column("situacao")]
		public SituacaoReceberPagarEnum Situacao {
			set {
				situacao = value;
				OnPropertyChanged();
			}
			get => situacao;
		}

		[Column("historico")]
		public string Historico {
			set {
				historico = value;
				OnPropertyChanged();
			}
			get => historico;
		}

		[Column("data_competencia")]
		public DateTime? DataCompetencia {
			set {
				data_competencia = value;
				OnPropertyChanged();
			}
			get => data_competencia;
		}

		[Column("data_emissao")]
		public DateTime DataEmissao {
			set {
				data_emissao = value;
				OnPropertyChanged();
			}
			get => data_emissao;
		}

		[Column("data_vencimento")]
		public DateTime? DataVencimento {
			set {
				data_vencimento = value;
				OnPropertyChanged();
			}
			get => data_vencimento;
		}

		[Column("valor_documento")]
		public decimal ValorDocumento {
			set {
				valor_documento = value;
				OnPropertyChanged();
			}
			get => valor_documento;
		}

		[Column("valor_desconto")]
		public decimal ValorDesconto {
			set {
				valor_desconto = value;
				OnPropertyChanged();
			}
			get => valor_desconto;
		}

		[Column("origem")]
		public OrigemReceberPagarEnum Origem {
			set {
				origem = value;
				OnPropertyChanged();
			}
			get => origem;
		}

		[Column("pessoa_id")]
		public int? PessoaId {
			set {
				pessoa_id = value;
				OnPropertyChanged();
			}
			get => pessoa_id;
		}

		[Column("funcionario_id")]
		public int? FuncionarioId {
			set {
				funcionario_id = value;
				OnPropertyChanged();
			}
			get => funcionario_id;
		}

		[Column("observacoes")]
		public string Observacoes {
			set {
				observacoes = value;
				OnPropertyChanged();
			}
			get => observacoes;
		}

		[Column("plano_conta_id")]
		public int? PlanoContaId {
			set {
				plano_conta_id = value;
				OnPropertyChanged();
			}
			get => plano_conta_id;
		}

		[Column("centro_custo_id")]
		public int? CentroCustoId {
			set {
				centro_custo_id = value;
				OnPropertyChanged();
			}
			get => centro_custo_id;
		}

		[Column("documento")]
		public string Documento {
			set {
				documento = value;
				OnPropertyChanged();
			}
			get => documento;
		}

		[Column("tipo_juros")]
		public int TipoJuros {
			set {
				tipo_juros = value;
				OnPropertyChanged();
			}
			get => tipo_juros;
		}

		[Column("percentual_juros")]
		public decimal PercentualJuros {
			set {
				// The percentage passes through ValidarDecimal before it is stored;
				// PercentualMulta below does the same.
				percentual_juros = value.ValidarDecimal();
				OnPropertyChanged();
			}
			get => percentual_juros;
		}

		[Column("percentual_multa")]
		public decimal PercentualMulta {
			set {
				percentual_multa = value.ValidarDecimal();
				OnPropertyChanged();
			}
			get => percentual_multa;
		}

		/// <summary>
		/// Zero unless overdue; a Baixado entry reports the stored valor_juros, any other state
		/// reports the database-computed ValorJurosCorrigido.
		/// </summary>
		public decimal ValorJuros {
			get {
				if (DiasAtraso > 0) {
					if (Situacao == SituacaoReceberPagarEnum.Baixado) {
						return ValorJurosFinal;
					}
					else {
						return ValorJurosCorrigido;
					}
				}
				else {
					return 0;
				}
			}
		}

		/// <summary>
		/// The mapped column text is the SQL call fn_juros over the remaining value, rate, due
		/// date, CURDATE() and interest type, so this value follows the database date and is kept
		/// out of inserts and updates.
		/// </summary>
		[NotInsert]
		[Column("fn_juros(valor_restante, percentual_juros, data_vencimento, CURDATE(), tipo_juros)")]
		[IsFunction]
		[NotUpdate]
		public decimal ValorJurosCorrigido {
			set {
				valor_juros_corrigido = value;
				OnPropertyChanged();
			}
			get => valor_juros_corrigido;
		}

		[Column("valor_juros")]
		public decimal ValorJurosFinal {
			set {
				valor_juros_final = value;
				OnPropertyChanged();
			}
			get => valor_juros_final;
		}

		[Column("valor_multa")]
		public decimal ValorMulta {
			set {
				valor_multa = value;
				OnPropertyChanged();
			}
			get => valor_multa;
		}

		/// <summary>
		/// Mirrors ValorJuros: zero unless overdue, the stored valor_multa when Baixado, otherwise
		/// ValorMultaCalculado from the loading query.
		/// </summary>
		public decimal ValorMultaCorrigido {
			get {
				if (DiasAtraso > 0) {
					if (Situacao == SituacaoReceberPagarEnum.Baixado) {
						return ValorMulta;
					}
					else {
						return ValorMultaCalculado;
					}
				}
				else {
					return 0;
				}
			}
		}

		[Column("titulo_id")]
		public int? TituloId {
			set {
				titulo_id = value;
				OnPropertyChanged();
			}
			get => titulo_id;
		}

		/// <summary>
		/// Truncates the elapsed time toward zero, so a due time of day 10 at 18:00 checked on day
		/// 12 at 09:00 gives 1.625 days, which becomes 1. A future due date gives zero or a
		/// negative number and a null due date gives 0, so callers test for greater than zero.
		/// </summary>
		public int DiasAtraso {
			get {
				var hoje = ContextoAplicacao.DataHoraAtualSincronizada;
				var val = DataVencimento;
				return val.HasValue ? (int)(hoje - val.Value).TotalDays : 0;
			}
		}

		public string DiasAtrasoStr {
			get {
				if (DiasAtraso > 0) {
					return DiasAtraso.ToString();
				}
				else {
					return "Sem atraso";
				}
			}
		}

		/// <summary>
		/// Pagar entries never calculate: they return the assigned value if positive, otherwise 0.
		/// Other entries return any assigned non-negative value; while unassigned, they charge
		/// simple daily interest only when not Baixado, overdue and the rate is positive. For
		/// example, 1000 remaining at 3% for 10 days gives 1000 × 3 / 100 / 30 × 10 = 10.00.
		/// </summary>
		public decimal JurosAtualizado {
			get {
				if (this is Pagar) {
					if (_JurosAtualizado > 0) {
						return _JurosAtualizado;
					}
					else {
						return 0;
					}
				}
				if (_JurosAtualizado < 0) {
					if (Situacao != SituacaoReceberPagarEnum.Baixado && DiasAtraso > 0) {
						if (PercentualJuros > 0) {
							// Interest runs up to DataUltimoCalculo when one was recorded,
							// otherwise up to the synchronized current time, counting fractional
							// days from the due date.
							var foundingDate = DataUltimoCalculo != DateTime.MinValue ? DataUltimoCalculo : ContextoAplicacao.DataHoraAtualSincronizada;
							if (this is Receber _rec && ((int?)_rec.TipoJuros).HasValue) {
								return (ValorRestante * PercentualJuros / 100 / 30 * (decimal)(foundingDate - DataVencimento.Value).TotalDays).ArredondarDecimais();
							}
							return (ValorRestante * (PercentualJuros / 100) / 30 * (decimal)(foundingDate - DataVencimento.Value).TotalDays).ArredondarDecimais();
						}
					}
				}
				else {
					return _JurosAtualizado;
				}
				return 0;
			}
			set {
				_JurosAtualizado = value;
			}
		}
		/// <summary>
		/// Pagar entries behave as in JurosAtualizado. For other entries, an assigned non-negative
		/// value wins; otherwise the fine is a flat percentage of the remaining value, charged once
		/// when not Baixado and at least one whole day late. For example, 500 remaining with a 2%
		/// fine gives 10.00.
		/// </summary>
		public decimal MultaAtualizado {
			get {
				if (this is Pagar) {
					if (_MultaAtualizado > 0) {
						return _MultaAtualizado;
					}
					else {
						return 0;
					}
				}
				if (_MultaAtualizado >= 0) {
					return _MultaAtualizado;
				}
				// Lateness is counted in whole days from the due date to DataUltimoCalculo when
				// set, otherwise taken from DiasAtraso.
				var dias = DateTime.MinValue != DataUltimoCalculo ? (DataUltimoCalculo - DataVencimento.Value).Days : DiasAtraso;
				if (_MultaAtualizado < 0 && Situacao != SituacaoReceberPagarEnum.Baixado && dias > 0) {
					if (Multa > 0) {
						return (ValorRestante * Multa / 100).ArredondarDecimais();
					}
				}
				return 0;
			}
			set {
				_MultaAtualizado = value;
			}
		}

		public decimal ValorCorrigido {
			get {
				// A settled entry is valued from what was actually settled plus settled interest
				// and fine, minus settled discount and the ValorBaixosBaixa amount; open entries
				// add the locally computed interest and fine.
				if (Situacao == SituacaoReceberPagarEnum.Baixado) {
					return (ValorBaixado + JurosBaixa + MultaBaixa - ValorDescontoBaixa - ValorBaixosBaixa).ArredondarDecimais();
				}
				else {
					// For example, 1000 remaining plus 10.00 interest plus 20.00 fine gives
					// 1030.00.
					return (ValorRestante + JurosAtualizado + MultaAtualizado).ArredondarDecimais();
				}
			}
		}

		/// <summary>
		/// Get-only: the document value minus what was settled, so 1000 with 400 settled leaves
		/// 600.
		/// </summary>
		[Column("valor_restante")]
		public decimal ValorRestanteCorrigido
		{
			get => ValorDocumento - ValorBaixado;
		}
		/// <summary>
		/// Pads the Id with zeros to seven characters, so 42 becomes "0000042"; longer Ids are not
		/// cut.
		/// </summary>
		public string Numero
		{
			get => Id.ToString().PadLeft(7, '0');
		}


		/// <summary>
		/// When no Pessoa has been assigned, the getter builds one from PessoaId and the cached
		/// names, or returns null without a PessoaId. Setting a Pessoa copies its Id and names.
		/// Setting null clears only the cached object, so the next get rebuilds it from the old
		/// PessoaId.
		/// </summary>
		public Pessoa Pessoa {
			get {
				if (__pessoa == null) {
					if (PessoaId.HasValue) {
						__pessoa = new Pessoa {
							Id = PessoaId.Value,
							NomeFantasia = NomeFantasia,
							RazaoSocial = RazaoSocial,
						};
					}
				}
				return __pessoa;
			}
			set {
				__pessoa = value;
				if (value != null) {
					PessoaId = value.Id;
					NomeFantasia = value.NomeFantasia;
					RazaoSocial = value.RazaoSocial;
				}
			}
		}
		/// <summary>
		/// Unlike the mapped properties, the two name setters raise no change notification.
		/// </summary>
		public string NomeFantasia {
			get {
				return nomeFantasia;
			}
			set {
				nomeFantasia = value;
			}
		}
		public string RazaoSocial {
			get {
				return razaoSocial;
			}
			set {
				razaoSocial = value;
			}
		}
		/// <summary>
		/// The label is padded to ten characters, giving for example "Pessoa    : 15-" followed by
		/// RazaoSocial; the result is empty without a PessoaId.
		/// </summary>
		public string DadosCliente {
			get {
				if (PessoaId.HasValue) {
					return $"{"Pessoa".PadRight(10, ' ')}: {PessoaId}-{RazaoSocial}";
				}
				return string.Empty;
			}
		}

        /// <summary>
        /// Counts three settled states, whereas the interest, fine and ValorCorrigido calculations
        /// check only Baixado.
        /// </summary>
        public bool IsBaixado
        {
            get => Situacao == SituacaoReceberPagarEnum.Baixado || Situacao == SituacaoReceberPagarEnum.BaixadoNegociacao || Situacao == SituacaoReceberPagarEnum.BaixadoNegociado;
        }
        public bool Selecionar {
			set => selecionar = value;
			get => selecionar;
		}

		public DateTime PrevisaoPagamento {
			set => previsaoPagamento = value;
			get => previsaoPagamento;
		}

		/// <summary>
		/// Defaults a new entry to emission and competence dates of now, a due date 30 days ahead,
		/// Manual origin and AReceber. Each setter raises OnPropertyChanged during construction.
		/// </summary>
		public ReceberPagarBase() {
			DataEmissao = ContextoAplicacao.DataHoraAtualSincronizada;
			DataCompetencia =  ContextoAplicacao.DataHoraAtualSincronizada;
			DataVencimento = ContextoAplicacao.DataHoraAtualSincronizada.AddDays(30);
			Origem = OrigemReceberPagarEnum.Manual;
			Situacao = SituacaoReceberPagarEnum.AReceber;
		}

        /// <summary>
        /// Throws for any of the three settled states, so a caller that runs this before deleting
        /// stops there; the controller argument is not used.
        /// </summary>
        public override void PreExcluir(CRUDController controller = null)
        {
            if (this.Situacao == SituacaoReceberPagarEnum.Baixado || this.Situacao == SituacaoReceberPagarEnum.BaixadoNegociado || this.Situacao == SituacaoReceberPagarEnum.BaixadoNegociacao)
            {
                throw new Exception("Não é possivel excluir um Titulo já baixado!");
            }
        }
    
		/// <summary>
		/// Multa calculada do título em aberto; vem da consulta que carrega o título.
		/// </summary>
		public decimal ValorMultaCalculado { get; set; }

		/// <summary>
		/// Data até a qual juros e multa já foram calculados; DateTime.MinValue quando não houve cálculo.
		/// </summary>
		public DateTime DataUltimoCalculo { get; set; }

		/// <summary>
		/// Alias of ValorRestanteCorrigido, read by the interest, fine and corrected-value
		/// calculations.
		/// </summary>
		public decimal ValorRestante => ValorRestanteCorrigido;

		/// <summary>
		/// Alias of PercentualMulta, read by MultaAtualizado.
		/// </summary>
		public decimal Multa => PercentualMulta;

		/// <summary>
		/// Totais das baixas do título (juros, multa, desconto e abatimentos); vêm da consulta das baixas.
		/// </summary>
		public decimal JurosBaixa { get; set; }
		public decimal MultaBaixa { get; set; }
		public decimal ValorDescontoBaixa { get; set; }
		public decimal ValorBaixosBaixa { get; set; }
	}

}
