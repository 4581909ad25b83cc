/*
 * Partial code of the budget form that fills address fields from a postal-code lookup result,
 * reads a value from a label printer, and adds an item to the current budget. The label printer
 * device is built from stored preferences, connected, queried once and disconnected. Adicionar
 * checks the current budget, reads the quantity and price from the form, adjusts the quantity for
 * the chosen sale unit, computes taxation when possible, and hands the item to
 * c8136ed2ab978861ff502d6c5bcec81fe. Any failure is logged, and null is returned in place of the
 * action.
 */
using DevExpress.XtraEditors;
using DFe.Utils;
using FastReport;
using FastReport.Export.Image;
using Gestor.Classes;
using Gestor.Controllers.Estoque;
using Gestor.Controllers.Fiscal;
using Gestor.Controllers.Venda;
using Gestor.Enums;
using Gestor.Models.Estoque;
using Gestor.Models.Fiscal;
using Gestor.Models.Outros;
using Gestor.Models.Venda;
using Gestor.Services;
using Gestor.Views.Core;
using Gestor.Views.Outros;
using Gestor.Views.Relatorios;
using Newtonsoft.Json;
using Rocket.Chat.Net.Models;
using SharpBal;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Views.Venda
{
	public partial class frmOrcamento : JanelaDados
	{
		// Método para preencher os dados de endereço com base em uma consulta de CEP
		void PreencherEndereco(RetornoConsultaCEP retorno)
		{
			// The lookup result is ignored when no budget record is current, so the fields stay
			// unchanged.
			if (RegistroAtual<Gestor.Models.Venda.Orcamento>() != null)
			{
				txtLogradouro.Text = retorno.Logradouro;
				txtBairro.Text = retorno.Bairro;
				txtCepEndereco.Text = retorno.CEP;
				txtComplemento.Text = retorno.Complemento;
				txtLocalidade.EditValue = retorno.Localidade;
			}
		}

		#region "Métodos do Venda do item"

		/// <summary>
		/// Both unidadeChange and filtrarProdutoPadrao run the same routine,
		/// c54cc1275883e35083d167e1756056237.
		/// </summary>
		void unidadeChange()
		{
			c54cc1275883e35083d167e1756056237();
		}

		void filtrarProdutoPadrao()
		{
			c54cc1275883e35083d167e1756056237();
		}

		bool referenciaIgualTexto(Gestor.Models.Estoque.ProdutoUnidadeReferencia referencia)
		{
			// Exact, case-sensitive comparison with the search box text, so "Cx" does not match
			// "CX ".
			return referencia.Nome == txtPesquisaProduto.Text;
		}

		/// <summary>
		/// Obtém o diametro do tambor da impressora de 4 polegadas
		/// </summary>
		/// <returns></returns>
		decimal carregarMilimetrosRestantes()
		{
			SharpBal.ModeloEnum modeloEnum;
			// If the stored name does not parse, TryParse leaves modeloEnum at its default value
			// and the call still goes on.
			Enum.TryParse(Gestor.Services.Prefer.GetValue(Gestor.Ids.EtiquetaImpressoraNome), out modeloEnum);

			SharpBal.BalancaDevice balanca = cc97e451873fd6d17e43425ad8c91d699(modeloEnum);
			// Port, baud rate and data bits come from preferences and are set before Conect is
			// called.
			balanca.PortCOM = Gestor.Services.Prefer.GetValue(Gestor.Ids.EtiquetaImpressoraPorta);
			balanca.BaudRate = Gestor.Services.Prefer.GetValue(Gestor.Ids.EtiquetaImpressoraVelocidade);
			balanca.DataBits = Gestor.Services.Prefer.GetValue(Gestor.Ids.EtiquetaImpressoraBit);
			balanca.Conect();

			decimal valor = balanca.Connect4Inc(Configuracao.diametroTermica4Polegadas);
			balanca.DisConect();

			return valor;
		}

		/// <summary>
		/// Returns cf4ba203ad558e0ee1219830568c59a4a on success and null on any failure; validation
		/// messages are only logged.
		/// </summary>
		Action Adicionar()
		{
			try
			{
				Gestor.Models.Venda.OrcamentoItem OrcamentoItem = new Gestor.Models.Venda.OrcamentoItem();
				Gestor.Models.Venda.Orcamento orcamento = RegistroAtual<Gestor.Models.Venda.Orcamento>();
				Gestor.Models.Venda.Orcamento registroWithId = RegistroAtual<Gestor.Models.Venda.Orcamento>();

				if (registroWithId == null) 
				{
					throw new Exception("Primeiro é necessário selecionar um código");
				}
				
				// Orçamento já gravado: confere a situação no banco de dados
				if (registroWithId.Codigo > 0)
				{
					// Codigo above zero means the budget is already stored, so its situation is
					// re-read from the database instead of taken from the form.
					Gestor.Models.Venda.Orcamento orcamentoContato = CRUDExtensions.Get<Gestor.Models.Venda.Orcamento>(registroWithId.Codigo);
					if (orcamentoContato == null)
					{
						throw new Exception("Esse orçamento não existe.");
					}

					if ((int)orcamentoContato.OrcamentoSituacao == (int)OrcamentoSituacaoEnum.Sinistro)
					{
						throw new Exception("Esse orçamento não pode receber alteração, deve ser mudado a situação");
					}
				}

				// Realiza a adição do item
				if (produtoCarregado != null)
				{
					Gestor.Models.Estoque.Produto produto = produtoCarregado;

					decimal quantidadeDigitada;
					// Invalid or empty text leaves quantidadeDigitada at 0.
					Decimal.TryParse(c1d03eec2c9a258c5512f6b70b667a5cd.Text, out quantidadeDigitada);

					// Valida a informação da unidade 
					if (produto.Fracionada)
					{
						OrcamentoItem.Fracionado = "S";
					}
					else if (quantidadeDigitada != produto.Minimo && produto.Minimo > decimal.Zero)
					{
						OrcamentoItem.Fracionado = "P";
					}
					else
					{
						OrcamentoItem.Fracionado = "N";
					}

					Gestor.Models.Outros.TipoMovimentacao tipoMovSave = cbxTipoMovimentacao.EditValue as Gestor.Models.Outros.TipoMovimentacao;
					if (tipoMovSave == null)
					{
						throw new Exception("Selecione o tipo de movimentação");
					}

					decimal quantidade = 0;
					bool tmpQuantidade = Decimal.TryParse(c1d03eec2c9a258c5512f6b70b667a5cd.Text, out quantidade);
					// setFolgaValor, not the typed quantity, drives the negative and zero checks
					// and the tax calculation below.
					decimal setFolgaValor = cdef495e99824fbdce9a107f0367363cf();

					decimal valor = 0;
					bool tmpValor = Decimal.TryParse(txtPrecoProduto.Text, out valor);

					if (setFolgaValor < 0)
					{
						throw new Exception("Não pode realizar venda de produto zero");
					}

					if ((setFolgaValor == 0) && !tipoMovSave.PermiteQuantidadeZero)
					{
						throw new Exception("Essa movimentação é obrigatória digitar a quantidade.");
					}

					// The first unit that matches the product's type, or null when none exists.
					Gestor.Models.Estoque.Unidade tipoMedida = c8136ed2ab978861ff502d6c5bcec81fe.GetAll<Gestor.Models.Estoque.Unidade>("WHERE(codigotipo = @tipo)", produto).FirstOrDefault();
					Gestor.Models.Estoque.Unidade UnidadeSel = lkpUnidadeVenda.EditValue as Gestor.Models.Estoque.Unidade;
					decimal acrescQ = decimal.One;
					Gestor.Enums.TipoCalculoProdutoUnidadeEnum tipoCalc = Gestor.Enums.TipoCalculoProdutoUnidadeEnum.Acrescimo;

					// A matching unit reference replaces the unit picked in the lookup;
					// SingleOrDefault throws when more than one matches, and the catch below
					// handles it.
					var refUnit = CRUDExtensions.GetAll<Gestor.Models.Estoque.ProdutoUnidadeReferencia>().Where(c2e212ed7ad33cb943f1f01ff7253ea20).SingleOrDefault();
					if (refUnit != null)
					{
						UnidadeSel = CRUDExtensions.Get<Gestor.Models.Estoque.Unidade>(refUnit.UnidadeId);
					}

					// UnidadeSel is dereferenced here, so a unit must either be selected or come
					// from the reference.
					if (UnidadeSel.Codigo != produto.UnidadeIdPadrao)
					{
						Gestor.Models.Estoque.ProdutoUnidade ppUnid = c03418f1d19454e32316f9622684b5fca.GetProdutoUnidades(produto.Codigo, UnidadeSel.Codigo).SingleOrDefault();

						if (ppUnid != null)
						{
							acrescQ = ppUnid.Acrescimo;
							// Only Subtracao changes tipoCalc; every other calculation type keeps
							// Acrescimo.
							if (ppUnid.TipoCalculoProdUnidEnum == TipoCalculoProdutoUnidadeEnum.Subtracao)
							{
								tipoCalc = ppUnid.TipoCalculoProdUnidEnum;
							}
						}
					}

					OrcamentoItem.ProdutoSubcategoriaNome = tipoMedida != null ? Convert.ToString(tipoMedida) : null;
					OrcamentoItem.ProdutoSubcategoriaId = tipoMedida != null ? tipoMedida.Codigo : 0;

					// Aplica o acréscimo ou a subtração da unidade na quantidade
					if (UnidadeSel.Codigo != produto.UnidadeIdPadrao)
					{
						// Example: 10 typed with an offset of 2 gives 8 for Subtracao and 12
						// otherwise; the default unit leaves 10 unchanged.
						if (tipoCalc == TipoCalculoProdutoUnidadeEnum.Subtracao)
						{
							quantidade = quantidade - acrescQ;
						}
						else
						{
							quantidade = quantidade + acrescQ;
						}
					}

					Gestor.Models.Outros.TipoMovimentacao tipoMovimentacao = cbxTipoMovimentacao.EditValue as Gestor.Models.Outros.TipoMovimentacao;
					if (tipoMovimentacao != null)
					{
						// Taxation is set only when the product has a tax group and the budget has
						// a client; a null UF is passed as an empty string.
						if (produto.GrupoTributacaoId.HasValue)
						{
							if (orcamento.Cliente != null)
							{
								string uf = orcamento.Cliente.UF;
								if (uf == null)
								{
									uf = string.Empty;
								}

								OrcamentoItem.Tributacao = c8136ed2ab978861ff502d6c5bcec81fe.CalcularTributacao(setFolgaValor, uf, produto.GrupoTributacaoId.Value, tipoMovimentacao.Codigo, produto.NCM, produto.Origem);
							}
						}
					}

					OrcamentoItem.Quantidade = quantidade;
					OrcamentoItem.ProdutoId = produto.Codigo;
					OrcamentoItem.ProdutoNome = produto.Nome;
					OrcamentoItem.Valor = valor;

					object observacao = cb87cb9c5be4c6ddd113efb2585ebf581.EditValue;
					string textoObservacao = observacao == null ? null : observacao.ToString();
					// The editor text goes before any observation the new item already has; a null
					// editor value adds nothing.
					OrcamentoItem.Observacao = string.Concat(textoObservacao, OrcamentoItem.Observacao);

					// The date keeps only the day, and the time comes from a second reading of the
					// clock, formatted as short time.
					OrcamentoItem.DataLancamento = DateTime.Now.Date;
					DateTime agora = DateTime.Now;
					OrcamentoItem.HoraLancamento = agora.ToShortTimeString();
					OrcamentoItem.UsuarioId = SessaoAtual.Credencial.Codigo;
					OrcamentoItem.UsuarioNome = SessaoAtual.Credencial.Nome;
					OrcamentoItem.SKU = true;
					OrcamentoItem.TipoMovimentacao = txtTipoMovimentacao.Text;

					// Unidade diferente da padrão: registra a unidade e a quantidade digitada
					if (lkpUnidadeVenda.EditValue != null)
					{
						// When the shown unit differs from the product's type unit, the unit and
						// the raw typed quantity are kept before the offset. Convert.ToDecimal
						// throws on invalid text, and the catch handles it.
						if (!string.Equals(lkpUnidadeVenda.Text, Convert.ToString(tipoMedida)))
						{
							OrcamentoItem.UnidadeVenda = Convert.ToString(lkpUnidadeVenda.EditValue);
							OrcamentoItem.QuantidadeVenda = Convert.ToDecimal(c1d03eec2c9a258c5512f6b70b667a5cd.Text);
						}
					}

					List<Gestor.Models.Estoque.ProdutoPerfilImpressao> perfilConsulta = CRUDExtensions.GetAll<Gestor.Models.Estoque.ProdutoPerfilImpressao>("where produtoid = @id", new
					{
						id = OrcamentoItem.ProdutoId
					}).ToList();

					foreach (var pp in perfilConsulta)
					{
						// Each print profile linked to the product is attached to the item.
						OrcamentoItem.ProdutoPerfilImpressaos.Add(pp.PerfilImpressao);
					}

					c8136ed2ab978861ff502d6c5bcec81fe.AddOrcamentoItem(this.RegistroAtual<Gestor.Models.Venda.Orcamento>(), OrcamentoItem);

					// The flag is cleared only after the item has been added.
					cbc8affb51cfc33163ed174db8eb1b897 = false;
					return cf4ba203ad558e0ee1219830568c59a4a;
				}

				throw new Exception("Carregue um produto");
			}
			catch (Exception ex)
			{
				// Only the exception message is logged, and the caller receives null.
				Gestor.Infra.ContextFactory.log("Erro: Erro no Adicionar de fpedido létas 3879", ex.Message);
				return null;
			}
		}
		#endregion
	}
}
