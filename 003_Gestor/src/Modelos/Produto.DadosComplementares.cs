/*
 * Adds extra product data to the Produto partial class as virtual read/write properties, each
 * passing straight through to one private field, plus one read-only flag derived from
 * TipoMercadoria. Property names and field names do not always match, so the field named inside
 * each accessor is what actually gets read and written. Every accessor wraps its one statement in
 * try/catch. It hands the exception to ExceptionLogger with this instance (and, in setters, the
 * incoming value), then rethrows with throw; so the caller still gets the original exception. No
 * setter validates or converts its input, and no call order is required.
 */
using System;
using System.Collections.Generic;
using Gestor.Interfaces;
using Singletons;

namespace Gestor.Modelos {
	public partial class Produto : ModeloSincronizacao, IRegistroExclusao, ISelecaoRegistro {

		#region Propriedades

		/// <summary>
		/// Reads and writes the aliquotaIpi field. The setter has no range check, so any decimal,
		/// including zero or a negative, is stored unchanged.
		/// </summary>
		public virtual decimal PercentualOutrasDespesasVenda {
			get {
				try {
					return this.aliquotaIpi;
				} catch( Exception ex ) {
					// Logs with this instance before rethrowing. The bare throw; keeps the
					// original stack trace, whereas throw ex; would restart the trace at this
					// line.
					ExceptionLogger.LogGetterError( ex, this );
					throw;
				}
			}
			set {
				try {
					this.aliquotaIpi = value;
				} catch( Exception ex ) {
					// The setter log also receives value, the decimal being assigned, so a failed
					// write can be traced back to its input.
					ExceptionLogger.LogSetterError( ex, this, value );
					throw;
				}
			}
		}

		/// <summary>
		/// Backed by the aliquotaIss field. Like every decimal property here, it keeps full decimal
		/// precision with no rounding on read or write.
		/// </summary>
		public virtual decimal ValorOutrasDespesasVenda {
			get {
				try {
					return this.aliquotaIss;
				} catch( Exception ex ) {
					ExceptionLogger.LogGetterError( ex, this );
					throw;
				}
			}
			set {
				try {
					this.aliquotaIss = value;
				} catch( Exception ex ) {
					ExceptionLogger.LogSetterError( ex, this, value );
					throw;
				}
			}
		}

		/// <summary>
		/// Backed by taxaFrete. It is a plain stored value, not computed from the cost or price
		/// properties at read time.
		/// </summary>
		public virtual decimal ValorLucro {
			get {
				try {
					return this.taxaFrete;
				} catch( Exception ex ) {
					ExceptionLogger.LogGetterError( ex, this );
					throw;
				}
			}
			set {
				try {
					this.taxaFrete = value;
				} catch( Exception ex ) {
					ExceptionLogger.LogSetterError( ex, this, value );
					throw;
				}
			}
		}

		/// <summary>
		/// Backed by percentualDesconto and stored exactly as given.
		/// </summary>
		public virtual decimal ValorCustoCompra {
			get {
				try {
					return this.percentualDesconto;
				} catch( Exception ex ) {
					ExceptionLogger.LogGetterError( ex, this );
					throw;
				}
			}
			set {
				try {
					this.percentualDesconto = value;
				} catch( Exception ex ) {
					ExceptionLogger.LogSetterError( ex, this, value );
					throw;
				}
			}
		}

		/// <summary>
		/// Backed by percentualAcrescimo, with no relation enforced to ValorCustoCompra or
		/// PercentualCustoVenda.
		/// </summary>
		public virtual decimal ValorCustoVenda {
			get {
				try {
					return this.percentualAcrescimo;
				} catch( Exception ex ) {
					ExceptionLogger.LogGetterError( ex, this );
					throw;
				}
			}
			set {
				try {
					this.percentualAcrescimo = value;
				} catch( Exception ex ) {
					ExceptionLogger.LogSetterError( ex, this, value );
					throw;
				}
			}
		}

		/// <summary>
		/// Backed by percentualComissao, so writing it changes only that field.
		/// </summary>
		public virtual decimal PercentualCustoVenda {
			get {
				try {
					return this.percentualComissao;
				} catch( Exception ex ) {
					ExceptionLogger.LogGetterError( ex, this );
					throw;
				}
			}
			set {
				try {
					this.percentualComissao = value;
				} catch( Exception ex ) {
					ExceptionLogger.LogSetterError( ex, this, value );
					throw;
				}
			}
		}

		/// <summary>
		/// Backed by cest2. Null and empty strings are stored and returned as given, with no
		/// trimming or format check.
		/// </summary>
		public virtual string CEST {
			get {
				try {
					return this.cest2;
				} catch( Exception ex ) {
					ExceptionLogger.LogGetterError( ex, this );
					throw;
				}
			}
			set {
				try {
					this.cest2 = value;
				} catch( Exception ex ) {
					ExceptionLogger.LogSetterError( ex, this, value );
					throw;
				}
			}
		}

		/// <summary>
		/// Read-only and derived on each read, never stored, from the SPED item type kept in
		/// TipoMercadoria.
		/// </summary>
		public virtual bool Servico {
			// A null TipoMercadoria makes the == comparison yield false rather than throw, so this
			// catch only sees exceptions raised inside the TipoMercadoria getter itself.
			get {
				try {
					// True only for SPED item type "09" (services).
					return this.TipoMercadoria == "09";
				} catch( Exception ex ) {
					ExceptionLogger.LogGetterError( ex, this );
					throw;
				}
			}
		}

		/// <summary>
		/// Uses a field of the same name. The setter does not tie it to AtacadoPreco, so a quantity
		/// can be set without a price, and the reverse.
		/// </summary>
		public virtual decimal AtacadoQuantidade {
			get {
				try {
					return this.atacadoQuantidade;
				} catch( Exception ex ) {
					ExceptionLogger.LogGetterError( ex, this );
					throw;
				}
			}
			set {
				try {
					this.atacadoQuantidade = value;
				} catch( Exception ex ) {
					ExceptionLogger.LogSetterError( ex, this, value );
					throw;
				}
			}
		}

		/// <summary>
		/// Stored independently of AtacadoQuantidade, with no check that the two are set together.
		/// </summary>
		public virtual decimal AtacadoPreco {
			get {
				try {
					return this.atacadoPreco;
				} catch( Exception ex ) {
					ExceptionLogger.LogGetterError( ex, this );
					throw;
				}
			}
			set {
				try {
					this.atacadoPreco = value;
				} catch( Exception ex ) {
					ExceptionLogger.LogSetterError( ex, this, value );
					throw;
				}
			}
		}

		/// <summary>
		/// Backed by percentualMva as a plain decimal, with no bounds applied.
		/// </summary>
		public virtual decimal PercentualMVA {
			get {
				try {
					return this.percentualMva;
				} catch( Exception ex ) {
					ExceptionLogger.LogGetterError( ex, this );
					throw;
				}
			}
			set {
				try {
					this.percentualMva = value;
				} catch( Exception ex ) {
					ExceptionLogger.LogSetterError( ex, this, value );
					throw;
				}
			}
		}

		/// <summary>
		/// Backed by balancaCapturaAutomatica. Both accessors only copy the bool.
		/// </summary>
		public virtual bool BalancaCapturaAutomatica {
			get {
				try {
					return this.balancaCapturaAutomatica;
				} catch( Exception ex ) {
					ExceptionLogger.LogGetterError( ex, this );
					throw;
				}
			}
			set {
				try {
					this.balancaCapturaAutomatica = value;
				} catch( Exception ex ) {
					ExceptionLogger.LogSetterError( ex, this, value );
					throw;
				}
			}
		}

		/// <summary>
		/// Backed by estoqueReservado, which is not the field that the EstoqueReservado property
		/// further down uses.
		/// </summary>
		public virtual decimal PesoBruto {
			get {
				try {
					return this.estoqueReservado;
				} catch( Exception ex ) {
					ExceptionLogger.LogGetterError( ex, this );
					throw;
				}
			}
			set {
				try {
					this.estoqueReservado = value;
				} catch( Exception ex ) {
					ExceptionLogger.LogSetterError( ex, this, value );
					throw;
				}
			}
		}

		/// <summary>
		/// Backed by estoqueTransito. Any decimal is accepted, including a value larger than
		/// PesoBruto.
		/// </summary>
		public virtual decimal PesoLiquido {
			get {
				try {
					return this.estoqueTransito;
				} catch( Exception ex ) {
					ExceptionLogger.LogGetterError( ex, this );
					throw;
				}
			}
			set {
				try {
					this.estoqueTransito = value;
				} catch( Exception ex ) {
					ExceptionLogger.LogSetterError( ex, this, value );
					throw;
				}
			}
		}

		/// <summary>
		/// The getter returns the stored list reference, not a copy, so items added or removed
		/// through it change this product's collection directly.
		/// </summary>
		public virtual IList<ProdutoReferencia> Referencias {
			get {
				try {
					return this.referencias;
				} catch( Exception ex ) {
					ExceptionLogger.LogGetterError( ex, this );
					throw;
				}
			}
			// The setter swaps in the given list reference, null included, without copying it or
			// merging the old items.
			set {
				try {
					this.referencias = value;
				} catch( Exception ex ) {
					ExceptionLogger.LogSetterError( ex, this, value );
					throw;
				}
			}
		}

		/// <summary>
		/// Backed by aplicacao, a free-text string stored as given.
		/// </summary>
		public virtual string Aplicacao {
			get {
				try {
					return this.aplicacao;
				} catch( Exception ex ) {
					ExceptionLogger.LogGetterError( ex, this );
					throw;
				}
			}
			set {
				try {
					this.aplicacao = value;
				} catch( Exception ex ) {
					ExceptionLogger.LogSetterError( ex, this, value );
					throw;
				}
			}
		}

		/// <summary>
		/// Backed by aliquotaInterna, kept apart from AliquotaICMS, which uses aliquotaIcms.
		/// </summary>
		public virtual decimal AliquotaInterna {
			get {
				try {
					return this.aliquotaInterna;
				} catch( Exception ex ) {
					ExceptionLogger.LogGetterError( ex, this );
					throw;
				}
			}
			set {
				try {
					this.aliquotaInterna = value;
				} catch( Exception ex ) {
					ExceptionLogger.LogSetterError( ex, this, value );
					throw;
				}
			}
		}

		/// <summary>
		/// Backed by codigoEan, with no length or content check on the value.
		/// </summary>
		public virtual string SiglaUnidade {
			get {
				try {
					return this.codigoEan;
				} catch( Exception ex ) {
					ExceptionLogger.LogGetterError( ex, this );
					throw;
				}
			}
			set {
				try {
					this.codigoEan = value;
				} catch( Exception ex ) {
					ExceptionLogger.LogSetterError( ex, this, value );
					throw;
				}
			}
		}

		/// <summary>
		/// Backed by codigoFornecedor. The string is stored without any formatting or digit check.
		/// </summary>
		public virtual string CodigoNCM {
			get {
				try {
					return this.codigoFornecedor;
				} catch( Exception ex ) {
					ExceptionLogger.LogGetterError( ex, this );
					throw;
				}
			}
			set {
				try {
					this.codigoFornecedor = value;
				} catch( Exception ex ) {
					ExceptionLogger.LogSetterError( ex, this, value );
					throw;
				}
			}
		}

		/// <summary>
		/// Backed by aliquotaIcms. Writing it does not change AliquotaInterna or PercentualMVA.
		/// </summary>
		public virtual decimal AliquotaICMS {
			get {
				try {
					return this.aliquotaIcms;
				} catch( Exception ex ) {
					ExceptionLogger.LogGetterError( ex, this );
					throw;
				}
			}
			set {
				try {
					this.aliquotaIcms = value;
				} catch( Exception ex ) {
					ExceptionLogger.LogSetterError( ex, this, value );
					throw;
				}
			}
		}

		/// <summary>
		/// Backed by ativoPdv, a plain bool copy in both directions.
		/// </summary>
		public virtual bool UtilizarValorPromocionalProduto {
			get {
				try {
					return this.ativoPdv;
				} catch( Exception ex ) {
					ExceptionLogger.LogGetterError( ex, this );
					throw;
				}
			}
			set {
				try {
					this.ativoPdv = value;
				} catch( Exception ex ) {
					ExceptionLogger.LogSetterError( ex, this, value );
					throw;
				}
			}
		}

		/// <summary>
		/// Backed by exibirCatalogo. Setting it does not touch UtilizarValorPromocionalProduto, so
		/// the two flags can disagree.
		/// </summary>
		public virtual bool ValidouValorPromocional {
			get {
				try {
					return this.exibirCatalogo;
				} catch( Exception ex ) {
					ExceptionLogger.LogGetterError( ex, this );
					throw;
				}
			}
			set {
				try {
					this.exibirCatalogo = value;
				} catch( Exception ex ) {
					ExceptionLogger.LogSetterError( ex, this, value );
					throw;
				}
			}
		}

		/// <summary>
		/// Backed by comissaoVendedor, while PesoBruto above uses estoqueReservado.
		/// </summary>
		public virtual decimal EstoqueReservado {
			get {
				try {
					return this.comissaoVendedor;
				} catch( Exception ex ) {
					ExceptionLogger.LogGetterError( ex, this );
					throw;
				}
			}
			set {
				try {
					this.comissaoVendedor = value;
				} catch( Exception ex ) {
					ExceptionLogger.LogSetterError( ex, this, value );
					throw;
				}
			}
		}

		/// <summary>
		/// Backed by a field of the same name, copied as is.
		/// </summary>
		public virtual bool ExigirSelecaoTecnico {
			get {
				try {
					return this.exigirSelecaoTecnico;
				} catch( Exception ex ) {
					ExceptionLogger.LogGetterError( ex, this );
					throw;
				}
			}
			set {
				try {
					this.exigirSelecaoTecnico = value;
				} catch( Exception ex ) {
					ExceptionLogger.LogSetterError( ex, this, value );
					throw;
				}
			}
		}

		/// <summary>
		/// Backed by codigoAnp. DescricaoANP is kept in its own field and is not looked up from
		/// this code.
		/// </summary>
		public virtual string CodigoANP {
			get {
				try {
					return this.codigoAnp;
				} catch( Exception ex ) {
					ExceptionLogger.LogGetterError( ex, this );
					throw;
				}
			}
			set {
				try {
					this.codigoAnp = value;
				} catch( Exception ex ) {
					ExceptionLogger.LogSetterError( ex, this, value );
					throw;
				}
			}
		}

		/// <summary>
		/// Backed by codigoGeral, stored as given.
		/// </summary>
		public virtual string CodigoGeral {
			get {
				try {
					return this.codigoGeral;
				} catch( Exception ex ) {
					ExceptionLogger.LogGetterError( ex, this );
					throw;
				}
			}
			set {
				try {
					this.codigoGeral = value;
				} catch( Exception ex ) {
					ExceptionLogger.LogSetterError( ex, this, value );
					throw;
				}
			}
		}

		/// <summary>
		/// Backed by descricaoAnp. It is set separately from CodigoANP, so the two can hold
		/// unrelated values.
		/// </summary>
		public virtual string DescricaoANP {
			get {
				try {
					return this.descricaoAnp;
				} catch( Exception ex ) {
					ExceptionLogger.LogGetterError( ex, this );
					throw;
				}
			}
			set {
				try {
					this.descricaoAnp = value;
				} catch( Exception ex ) {
					ExceptionLogger.LogSetterError( ex, this, value );
					throw;
				}
			}
		}

		/// <summary>
		/// Backed by densidade as a plain decimal.
		/// </summary>
		public virtual decimal PrecoPautaProduto {
			get {
				try {
					return this.densidade;
				} catch( Exception ex ) {
					ExceptionLogger.LogGetterError( ex, this );
					throw;
				}
			}
			set {
				try {
					this.densidade = value;
				} catch( Exception ex ) {
					ExceptionLogger.LogSetterError( ex, this, value );
					throw;
				}
			}
		}

		/// <summary>
		/// BaseLegalEstadual and BaseLegalFederal are two independent free-text fields, each using
		/// a field of its own name.
		/// </summary>
		public virtual string BaseLegalEstadual {
			get {
				try {
					return this.baseLegalEstadual;
				} catch( Exception ex ) {
					ExceptionLogger.LogGetterError( ex, this );
					throw;
				}
			}
			set {
				try {
					this.baseLegalEstadual = value;
				} catch( Exception ex ) {
					ExceptionLogger.LogSetterError( ex, this, value );
					throw;
				}
			}
		}

		public virtual string BaseLegalFederal {
			get {
				try {
					return this.baseLegalFederal;
				} catch( Exception ex ) {
					ExceptionLogger.LogGetterError( ex, this );
					throw;
				}
			}
			set {
				try {
					this.baseLegalFederal = value;
				} catch( Exception ex ) {
					ExceptionLogger.LogSetterError( ex, this, value );
					throw;
				}
			}
		}

		/// <summary>
		/// Backed by dataCadastro. Because the property is nullable, null means no date is stored,
		/// and it passes through both accessors unchanged.
		/// </summary>
		public virtual DateTime? DataValidade {
			get {
				try {
					return this.dataCadastro;
				} catch( Exception ex ) {
					ExceptionLogger.LogGetterError( ex, this );
					throw;
				}
			}
			set {
				try {
					this.dataCadastro = value;
				} catch( Exception ex ) {
					ExceptionLogger.LogSetterError( ex, this, value );
					throw;
				}
			}
		}

		/// <summary>
		/// Backed by ativoEcommerce, a plain bool copy.
		/// </summary>
		public virtual bool UtilizarTransformacaoAutomatica {
			get {
				try {
					return this.ativoEcommerce;
				} catch( Exception ex ) {
					ExceptionLogger.LogGetterError( ex, this );
					throw;
				}
			}
			set {
				try {
					this.ativoEcommerce = value;
				} catch( Exception ex ) {
					ExceptionLogger.LogSetterError( ex, this, value );
					throw;
				}
			}
		}

		/// <summary>
		/// Backed by codigoGrupoExterno. It is a string, not a reference to another Produto, and is
		/// not resolved here.
		/// </summary>
		public virtual string Similar {
			get {
				try {
					return this.codigoGrupoExterno;
				} catch( Exception ex ) {
					ExceptionLogger.LogGetterError( ex, this );
					throw;
				}
			}
			set {
				try {
					this.codigoGrupoExterno = value;
				} catch( Exception ex ) {
					ExceptionLogger.LogSetterError( ex, this, value );
					throw;
				}
			}
		}

		/// <summary>
		/// Backed by idMercos as an int, with no check for zero or negatives.
		/// </summary>
		public virtual int IdMercos {
			get {
				try {
					return this.idMercos;
				} catch( Exception ex ) {
					ExceptionLogger.LogGetterError( ex, this );
					throw;
				}
			}
			set {
				try {
					this.idMercos = value;
				} catch( Exception ex ) {
					ExceptionLogger.LogSetterError( ex, this, value );
					throw;
				}
			}
		}

		/// <summary>
		/// Backed by descontoFunrural, stored with no bounds.
		/// </summary>
		public virtual decimal DescontoFunrural {
			get {
				try {
					return this.descontoFunrural;
				} catch( Exception ex ) {
					ExceptionLogger.LogGetterError( ex, this );
					throw;
				}
			}
			set {
				try {
					this.descontoFunrural = value;
				} catch( Exception ex ) {
					ExceptionLogger.LogSetterError( ex, this, value );
					throw;
				}
			}
		}

		/// <summary>
		/// Backed by inicioPromocao. Like UltimaAtualizacaoPreco, its setter does not compare it
		/// with other dates, so any order of dates is accepted.
		/// </summary>
		public virtual DateTime? UltimaCompra {
			get {
				try {
					return this.inicioPromocao;
				} catch( Exception ex ) {
					ExceptionLogger.LogGetterError( ex, this );
					throw;
				}
			}
			set {
				try {
					this.inicioPromocao = value;
				} catch( Exception ex ) {
					ExceptionLogger.LogSetterError( ex, this, value );
					throw;
				}
			}
		}

		/// <summary>
		/// Backed by fimPromocao. It is nullable, and null is stored as given.
		/// </summary>
		public virtual DateTime? UltimaAtualizacaoPreco {
			get {
				try {
					return this.fimPromocao;
				} catch( Exception ex ) {
					ExceptionLogger.LogGetterError( ex, this );
					throw;
				}
			}
			set {
				try {
					this.fimPromocao = value;
				} catch( Exception ex ) {
					ExceptionLogger.LogSetterError( ex, this, value );
					throw;
				}
			}
		}

		/// <summary>
		/// Backed by aliquotaAdRemIcmsRet as a plain decimal.
		/// </summary>
		public virtual decimal AliquotaAdRemICMSRet {
			get {
				try {
					return this.aliquotaAdRemIcmsRet;
				} catch( Exception ex ) {
					ExceptionLogger.LogGetterError( ex, this );
					throw;
				}
			}
			set {
				try {
					this.aliquotaAdRemIcmsRet = value;
				} catch( Exception ex ) {
					ExceptionLogger.LogSetterError( ex, this, value );
					throw;
				}
			}
		}

		/// <summary>
		/// PercentualGlp and PercentualGnn use fields of their own names, while PercentualGni below
		/// does not.
		/// </summary>
		public virtual decimal PercentualGlp {
			get {
				try {
					return this.percentualGlp;
				} catch( Exception ex ) {
					ExceptionLogger.LogGetterError( ex, this );
					throw;
				}
			}
			set {
				try {
					this.percentualGlp = value;
				} catch( Exception ex ) {
					ExceptionLogger.LogSetterError( ex, this, value );
					throw;
				}
			}
		}

		public virtual decimal PercentualGnn {
			get {
				try {
					return this.percentualGnn;
				} catch( Exception ex ) {
					ExceptionLogger.LogGetterError( ex, this );
					throw;
				}
			}
			set {
				try {
					this.percentualGnn = value;
				} catch( Exception ex ) {
					ExceptionLogger.LogSetterError( ex, this, value );
					throw;
				}
			}
		}

		/// <summary>
		/// Backed by custoOperacional, so writes to PercentualGni land in that field.
		/// </summary>
		public virtual decimal PercentualGni {
			get {
				try {
					return this.custoOperacional;
				} catch( Exception ex ) {
					ExceptionLogger.LogGetterError( ex, this );
					throw;
				}
			}
			set {
				try {
					this.custoOperacional = value;
				} catch( Exception ex ) {
					ExceptionLogger.LogSetterError( ex, this, value );
					throw;
				}
			}
		}

		/// <summary>
		/// Backed by custoFinanceiro and stored as given. This is the last property in this part of
		/// Produto.
		/// </summary>
		public virtual decimal ValorPartida {
			get {
				try {
					return this.custoFinanceiro;
				} catch( Exception ex ) {
					ExceptionLogger.LogGetterError( ex, this );
					throw;
				}
			}
			set {
				try {
					this.custoFinanceiro = value;
				} catch( Exception ex ) {
					ExceptionLogger.LogSetterError( ex, this, value );
					throw;
				}
			}
		}
		#endregion
	}
}
