/*
 * Builds the payment installments when a sale is closed, and reads a barcode to set a wallet value
 * and a discount on the current quote. CalcularParcelas checks the chosen título and payment plan.
 * It then builds either one wallet payment or the plan's installments, records the plan as the
 * quote's operation and adds the amount paid to totalPago. Finally it reselects a título and
 * refreshes through OnLoad and CalcularTroco. It runs from a button handler or the Down key on the
 * footer grid. Errors are caught in each entry point and shown in a message box instead of being
 * thrown further.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Controllers.Financeiro;
using Gestor.Controllers.Venda;
using Gestor.Enums;
using Gestor.Models.Financeiro;
using Gestor.Models.Venda;
using Gestor.Views.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Views.Venda
{
	public partial class frmFechamentoVenda : JanelaSemDados
	{
		/// <summary>
		/// Each failed check focuses the control at fault and throws, so the catch at the end shows
		/// the message. Nothing after a failed check runs.
		/// </summary>
		private void CalcularParcelas()
		{
			try
			{
				Titulo titulo = lkpTitulo.EditValue as Titulo;
				if (titulo == null)
				{
					lkpTitulo.Focus();
					throw new Exception(Resource.GetMessage(54505));
				}
				PlanoPagamento planoPagamento = lkpPlanoPagamento.EditValue as PlanoPagamento;
				if (planoPagamento == null)
				{
					lkpPlanoPagamento.Focus();
					throw new Exception(Resource.GetMessage(54570));
				}
				// Runs only after both lookups pass, so a missing título or plan leaves the
				// current installments as they are.
				LimparParcelas();
				decimal valorInformado = 0m;
				decimal valorPagar = 0m;
				if (titulo.IsTipoCarteira)
				{
					// Text that cannot be parsed leaves valorInformado at 0, which is rejected
					// just below in the same way as a typed zero.
					decimal.TryParse(txtValorInformado.Text, out valorInformado);
					if (valorInformado == 0m)
					{
						txtValorInformado.Focus();
						throw new Exception(Resource.GetMessage(54633));
					}
				}
				else
				{
					valorPagar = orcamentoAtual.FindTotal();
					if (valorPagar == 0m)
					{
						txtValorInformado.Focus();
						throw new Exception(Resource.GetMessage(54706));
					}
				}
				if (titulo.IsTipoCarteira)
				{
					// Pagar is capped at the quote total while Total keeps the amount typed: 150
					// typed on a total of 100 gives Pagar 100 and Total 150.
					if (valorInformado >= orcamentoAtual.FindTotal())
					{
						valorPagar = orcamentoAtual.FindTotal();
					}
					else
					{
						valorPagar = valorInformado;
					}
					OrcamentoPagamento orcamentoPagamento = new OrcamentoPagamento();
					orcamentoPagamento.Titulo = titulo.FindId();
					orcamentoPagamento.Carteira = titulo.FindCarteira();
					orcamentoPagamento.Orcamento = orcamentoAtual.FindId();
					orcamentoPagamento.DataInicio = DateTime.Today;
					orcamentoPagamento.Total = valorInformado;
					orcamentoPagamento.Pagar = valorPagar;
					orcamentoPagamento.IsCarteira = titulo.IsTipoCarteira;
					orcamentoPagamento.Loja = LojaConfiguration.Loja.FindId();
					cce0d8dd6264c2ce89f409b1a3c02d145.AdicionarParecelas(orcamentoAtual, orcamentoPagamento, null);
					c92f4ad43d28f4a91a3107024234215c7.Add(orcamentoPagamento);
				}
				else
				{
					IEnumerable<OrcamentoPagamento> parcelasCarteira = from p in orcamentoAtual.FindParcelas()
						where p.IsDataCarteira
						select p;
					int quantidadeParcelas = planoPagamento.FindQuantidadeParcelas();
					// With more than five wallet-dated installments already present, the plan's
					// count drops by two. A 6-installment plan then becomes 4, and a 2-installment
					// plan becomes 0 and is rejected below.
					if (parcelasCarteira.Count() > 5)
					{
						quantidadeParcelas -= 2;
					}
					if (quantidadeParcelas <= 0)
					{
						throw new Exception(Resource.GetMessage(54781));
					}
					// The sum of the existing wallet installments is passed on as the
					// totalCarteira argument when the plan installments are built.
					decimal totalCarteira = parcelasCarteira.Sum((OrcamentoPagamento p) => p.CalcularTotalParcela());
					IEnumerable<OrcamentoPagamento> orcamentoPagamentoParcelas = c481c2a42400c123fa9d62f4c2128cf0c.GetOrcamentoPagamentoParcelas(orcamentoAtual, titulo, planoPagamento, totalCarteira);
					cce0d8dd6264c2ce89f409b1a3c02d145.AdicionarParecelas(orcamentoAtual, orcamentoPagamentoParcelas, null);
					c92f4ad43d28f4a91a3107024234215c7.AddRange(orcamentoPagamentoParcelas);
				}
				int? idOperacao = orcamentoAtual.FindIdOperacao();
				// The quote is saved only when its operation id is missing or differs from the
				// plan's id, so applying the same plan again does not save it again.
				if (!idOperacao.HasValue || orcamentoAtual.FindIdOperacao().Value != planoPagamento.FindId())
				{
					orcamentoAtual.SetIdOperacao(planoPagamento.FindId());
					cce0d8dd6264c2ce89f409b1a3c02d145.Salvar(orcamentoAtual);
				}
				// totalPago grows with each run: by the capped amount in the wallet branch and by
				// the full quote total otherwise.
				totalPago += valorPagar;
				// The next título is preset to the first one whose tipo belongs to the chosen
				// plan's títulos.
				IEnumerable<int> tipos = c481c2a42400c123fa9d62f4c2128cf0c.GetAll<PlanoPagamentoTitulo>(planoPagamento).Select((PlanoPagamentoTitulo p) => p.Titulo);
				IEnumerable<Titulo> titulos = c481c2a42400c123fa9d62f4c2128cf0c.GetAll<Titulo>("T.tipo IN (:Tipos)", new
				{
					Tipos = tipos
				});
				lkpTitulo.EditValue = null;
				txtValorInformado.Text = "";
				lkpTitulo.Focus();
				lkpTitulo.EditValue = titulos.FirstOrDefault();
				OnLoad();
				CalcularTroco();
			}
			catch (Exception exception)
			{
				MessageBoxHelper.ShowMessage(Resource.GetMessage(54882), exception.Message);
			}
		}

		private void OnCalcularParcelas(object sender, EventArgs e)
		{
			CalcularParcelas();
		}

		private void ConfigurarTextEdit(BaseEdit editControl, string mensagemHelper)
		{
			TextEditHelper.SetEmpty(editControl, mensagemHelper);
			DevExpressHelper.ConfigureControl(editControl);
			DevExpressHelper.SetAnchor(editControl, AnchorStyles.Right);
			TextEditHelper.Disable(editControl);
		}

		private void onFooterCTotalPago()
		{
		}

		private bool ValidarCodigoDeBarra(string v_codigoBarra)
		{
			// Reads the 10 characters from index 9 of the barcode as a decimal and passes them,
			// with the quote total, to DecimalHelper.GetValue. A string shorter than 19 characters
			// throws.
			decimal v_valor = DecimalHelper.GetValue(Convert.ToDecimal(v_codigoBarra.Substring(9, 10)), orcamentoAtual.FindTotal());
			return ValidarCodigoDeBarra(v_valor);
		}

		private bool ValidarCodigoDeBarra(decimal v_valor)
		{
			new Action(delegate
			{
			}).IsInvokeRequired(this, "");
			return true;
		}

		private void OnValidarCodigoBarras(object sender, EventArgs e)
		{
			// Does nothing unless the user edited the field.
			if (!txtCodigoBarras.IsModified)
			{
				return;
			}
			try
			{
				if (!ValidarCodigoDeBarra(txtCodigoBarras.EditValue.ToString()))
				{
					return;
				}
				decimal valor = DecimalHelper.GetValue(Convert.ToDecimal(txtCodigoBarras.EditValue.ToString().Substring(9, 10)), orcamentoAtual.FindTotal());
				orcamentoAtual.SetValorCarteira(valor);
				// The discount comes from formatting valor into a resource message and passing
				// that text, with the quote total, to DecimalHelper.GetValue.
				orcamentoAtual.SetValorDesconto(DecimalHelper.GetValue(string.Format(Resource.GetMessage(54933), valor), orcamentoAtual.FindTotal()));
				cce0d8dd6264c2ce89f409b1a3c02d145.Modificar(orcamentoAtual);
				OnLoad();
			}
			catch (Exception exception)
			{
				// Clears the field on failure so the rejected code is not kept.
				txtCodigoBarras.ResetText();
				MessageBoxHelper.ShowMessage(Resource.GetMessage(54942), exception.Message);
			}
		}

		private void OnGridFooterCTotalPago(object sender, KeyEventArgs e)
		{
			// The Down arrow starts the same installment calculation as the button.
			if (e.KeyCode == Keys.Down)
			{
				CalcularParcelas();
			}
		}

		private void OnValueChagedPlanoPagamento(object sender, EventArgs e)
		{
			OnLoad();
			lkpPlanoPagamento.Select();
		}
	}
}
