/*
 * Validates and applies the boleto item entry on the purchase form. The numeric editors feed one
 * another through small recalculations, and colour cues compare entered prices with the selected
 * product's stored prices. On confirmation, the add handler reads every field and checks product,
 * unit, quantity and price. It converts the unit price when the chosen unit differs from the
 * product's base unit, builds a CompraItem, and passes it to AdicionarItemBoleto through
 * Controles.Executar. Any exception raised along the way, including the ExcecaoRestrito
 * validations, is routed to Excecoes.Handle instead of escaping the click.
 */
#nullable enable
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

using Gestor.Models;
using Gestor.Models.Core;
using Gestor.Models.Estoque;

using Gestor.Controllers.Core;
using Gestor.Controllers.Estoque;

using Gestor.Enums;
using Gestor.Views.Core;

using SharpBal;
using Bunifu.UI.WinForms;
using DevExpress.XtraBars.ViewInfo;
using Gestor.Classes;

namespace Gestor.Views.Estoque
{
	public partial class frmCompra : JanelaDados
	{
		#region [Eventos de edição da tela]

		private void BtnAdicionarBoleto_Clique(object? sender, EventArgs e)
		{
			try
			{
				decimal quantidade;
				// The quantity comes from the control's Text through the out overload, while the
				// other fields use EditValue.
				Cast.ToDecimal(c443d3c141d0bf25685c9bcf2b5e6dae2.Text, out quantidade);
				decimal quantidadeBoleto = Cast.ToDecimal(cb87cb9c5be4c6ddd113efb2585ebf581.EditValue, false);
				decimal valorUnitario = Cast.ToDecimal(c1d03eec2c9a258c5512f6b70b667a5cd.EditValue, false);
				decimal ipi = Cast.ToDecimal(c5e3dcd3179722d0bead53086f6f21d90.EditValue, false);
				decimal baseST = Cast.ToDecimal(ccd7175d921164abde8904a6cfb6afa2c.EditValue, false);
				decimal valorFatura = Cast.ToDecimal(cb949432be678a84609d1bacb4e50f2cb.EditValue, false);
				decimal aliquotaComIpi = Cast.ToDecimal(c101ea3d5a3f1958af3eefe756ba89ac6.EditValue, false);
				Produto produto = lkpProduto.EditValue as Produto;
				Unidade unidade = c7771e687bc4219252648207379d4b328.EditValue as Unidade;
				if (produto == null)
					throw new ExcecaoRestrito("Nenhum produto selecionado!");
				if (unidade == null)
					throw new ExcecaoRestrito("Nenhuma unidade de medida selecionada!");
				if (quantidade == decimal.Zero)
					throw new ExcecaoRestrito("A quantidade não pode ser zero!");
				if (valorUnitario == decimal.Zero)
					throw new ExcecaoRestrito("O preço não pode ser zero!");
				// The boleto quantity may equal the total quantity but not exceed it.
				if (quantidadeBoleto > quantidade)
					throw new ExcecaoRestrito("A quantidade mínima de entrada/saída do usuário restrito é 1!");
				// Defaults of multiplier 1 and Divisao mean that a missing ProdutoUnidade row
				// leaves num2 equal to valorUnitario.
				decimal multiplicador = decimal.One;
				TipoCalculoProdutoUnidadeEnum tipoCalculoProdutoUnidadeEnum = TipoCalculoProdutoUnidadeEnum.Divisao;
				decimal num2;

				//Se as unidades são diferentes, calcular multiplicador
				if (unidade.Id != produto.UnidadeMedida)
				{
					// SingleOrDefault returns null when no conversion row exists for this product
					// and unit, and throws if more than one exists; that exception is caught
					// below.
					ProdutoUnidade produtoUnidadeAnterior = c03418f1d19454e32316f9622684b5fca.Buscar(produto.Id, unidade.Id).SingleOrDefault();
					if (produtoUnidadeAnterior != null)
					{
						multiplicador = produtoUnidadeAnterior.Multiplicador;
						// Only Multiplicacao overrides the default, so any other stored
						// TipoCalculo is treated as Divisao.
						if (produtoUnidadeAnterior.TipoCalculo == TipoCalculoProdutoUnidadeEnum.Multiplicacao)
							tipoCalculoProdutoUnidadeEnum = produtoUnidadeAnterior.TipoCalculo;
					}
				}
				// Example: valorUnitario 120 and multiplier 12 give 10 under Multiplicacao and
				// 1440 under Divisao.
				num2 = tipoCalculoProdutoUnidadeEnum == TipoCalculoProdutoUnidadeEnum.Multiplicacao ? valorUnitario / multiplicador : (valorUnitario * multiplicador);

				var compra = RegistroAtual<Gestor.Models.Estoque.Compra>();

				var baseitem = new CompraItem();
				baseitem.Produto = produto.Id;
				baseitem.UnidadeVenda = unidade.Id;
				baseitem.ValorTotal = valorUnitario;
				baseitem.Qtd = quantidade;
				baseitem.QtdBoleto = quantidadeBoleto;
				baseitem.Descricao = string.Format("{0} - {1}", (object)produto.Id, produto.Descricao);
				baseitem.SiglaUnidade = unidade.Sigla;
				baseitem.ValorTotalBoleto = ipi;
				baseitem.Excedente = baseST;
				baseitem.Preco = valorFatura;
				baseitem.AliquotaComIpi = aliquotaComIpi;
				baseitem.ConfirmaBoleto = c247e64d9e79e9806fd90bb4f54db80c9.Checked;

				// The converted price is used only when the units differ; otherwise num2 is
				// ignored.
				if (unidade.Id != produto.UnidadeMedida)
				{
					baseitem.PrecoUnitario = num2;
				}
				else
				{
					baseitem.PrecoUnitario = valorUnitario;
				}

				Controles.Executar(this, new Action(() => AdicionarItemBoleto(compra, baseitem)), "");
			}
			catch (Exception ex)
			{
				Excecoes.Handle(this, ex, false);
			}
		}

		/// <summary>
		/// Returns the product and unit lookups to null, every numeric field (txtTotalItem
		/// included) to zero, and the checkbox to unchecked.
		/// </summary>
		private void LimparFormularioBoleto()
		{
			Controles.SetValue((Control)lkpProduto, null);
			Controles.SetValue((Control)c7771e687bc4219252648207379d4b328, null);
			Controles.SetValue((Control)c443d3c141d0bf25685c9bcf2b5e6dae2, (object)decimal.Zero);
			Controles.SetValue((Control)cb87cb9c5be4c6ddd113efb2585ebf581, (object)decimal.Zero);
			Controles.SetValue((Control)c1d03eec2c9a258c5512f6b70b667a5cd, (object)decimal.Zero);
			Controles.SetValue((Control)txtTotalItem, (object)decimal.Zero);
			Controles.SetValue((Control)c5e3dcd3179722d0bead53086f6f21d90, (object)decimal.Zero);
			Controles.SetValue((Control)ccd7175d921164abde8904a6cfb6afa2c, (object)decimal.Zero);
			Controles.SetValue((Control)cb949432be678a84609d1bacb4e50f2cb, (object)decimal.Zero);
			Controles.SetValue((Control)c101ea3d5a3f1958af3eefe756ba89ac6, (object)decimal.Zero);
			Controles.SetValue(c247e64d9e79e9806fd90bb4f54db80c9, false);
		}

		/// <summary>
		/// Writes the field read as ipi in the add handler, as quantity minus the field read as
		/// baseST, passing 4 as the third argument to Decimals.Subtract.
		/// </summary>
		private void CalcularCampoTotal()
		{
			if (lkpProduto.EditValue is Produto)
			{
				decimal num1;
				Cast.ToDecimal(ccd7175d921164abde8904a6cfb6afa2c.Text, out num1);
				decimal num2;
				Cast.ToDecimal(c443d3c141d0bf25685c9bcf2b5e6dae2.Text, out num2);
				Controles.SetValue((Control)c5e3dcd3179722d0bead53086f6f21d90, (object)Decimals.Subtract(num2, num1, 4));
			}
		}

		/// <summary>
		/// Writes the field read as valorFatura from quantity, baseST and aliquotaComIpi combined
		/// by Decimals.Multiply.
		/// </summary>
		private void CalcularCampoFatura()
		{
			if (lkpProduto.EditValue is Produto)
			{
				decimal num1;
				Cast.ToDecimal(ccd7175d921164abde8904a6cfb6afa2c.Text, out num1);
				decimal num2;
				Cast.ToDecimal(c101ea3d5a3f1958af3eefe756ba89ac6.Text, out num2);
				decimal num3;
				Cast.ToDecimal(c443d3c141d0bf25685c9bcf2b5e6dae2.Text, out num3);
				Controles.SetValue((Control)cb949432be678a84609d1bacb4e50f2cb, (object)Decimals.Multiply(num3, num1, num2));
			}
		}

		/// <summary>
		/// Writes the field read as aliquotaComIpi as baseST plus valorFatura, so it depends on the
		/// result of CalcularCampoFatura.
		/// </summary>
		private void CalcularCampoAliquota()
		{
			if (lkpProduto.EditValue is Produto)
			{
				decimal num1;
				Cast.ToDecimal(ccd7175d921164abde8904a6cfb6afa2c.Text, out num1);
				decimal num2;
				Cast.ToDecimal(cb949432be678a84609d1bacb4e50f2cb.Text, out num2);
				Controles.SetValue((Control)c101ea3d5a3f1958af3eefe756ba89ac6, (object)Decimals.Add(num1, num2));
			}
		}

		/// <summary>
		/// Writes the field read as baseST as quantity divided by the field read as ipi.
		/// </summary>
		private void CalcularCampoUnitario()
		{
			if (lkpProduto.EditValue is Produto)
			{
				decimal num1;
				Cast.ToDecimal(c443d3c141d0bf25685c9bcf2b5e6dae2.Text, out num1);
				decimal num2;
				Cast.ToDecimal(c5e3dcd3179722d0bead53086f6f21d90.Text, out num2);
				Controles.SetValue((Control)ccd7175d921164abde8904a6cfb6afa2c, (object)Decimals.Divide(num1, num2));
			}
		}

		private void TxQuantidade_EditValueChanged(object? sender, EventArgs e)
		{
			cd7ebef31580c6bc5b268985d9f9bf4b3();
			// Recalculating only while this control has focus means that values written into other
			// fields by the Calcular methods do not start further rounds of recalculation.
			if (Controles.GetFocus((Control)c443d3c141d0bf25685c9bcf2b5e6dae2))
			{
				// The order matters, because CalcularCampoAliquota reads the baseST value that
				// CalcularCampoUnitario has just written.
				CalcularCampoUnitario();
				CalcularCampoAliquota();
			}
		}

		private void TxValor_EditValueChanged(object? sender, EventArgs e) => cd7ebef31580c6bc5b268985d9f9bf4b3();

		private void TxQuantidadeBoleto_EditValueChanged(object? sender, EventArgs e) => cd7ebef31580c6bc5b268985d9f9bf4b3();

		private void TxPrecoMedio_EditValueChanged(object? sender, EventArgs e)
		{
			TextEdit txt = sender as TextEdit;
			Produto produto = lkpProduto.EditValue as Produto;
			if (produto != null)
			{
				decimal num = Cast.ToDecimal(txt.EditValue, false);
				// A value above the product's PrecoMedio gets one colour, a value below gets
				// corValorMenor, and an equal value or no selected product gets the default text
				// colour.
				if (num > produto.PrecoMedio)
					txt.ForeColor = cc6b5a2e722f70b41105741bcd5f90b5d;
				else if (num < produto.PrecoMedio)
					txt.ForeColor = corValorMenor;
				else
					txt.ForeColor = SystemColors.WindowText;
			}
			else
				txt.ForeColor = SystemColors.WindowText;
			// The colour is updated on every change, but recalculation happens only for the user's
			// own edit.
			if (!Controles.GetFocus((Control)txt))
				return;
			CalcularCampoFatura();
		}

		private void TxPrecoCusto_EditValueChanged(object? sender, EventArgs e)
		{
			TextEdit txt = sender as TextEdit;
			Produto produto = lkpProduto.EditValue as Produto;
			if (produto != null)
			{
				decimal num = Cast.ToDecimal(txt.EditValue, false);
				// Same colour rule as the average-price handler, compared against ValorCusto.
				if (num > produto.ValorCusto)
					txt.ForeColor = cc6b5a2e722f70b41105741bcd5f90b5d;
				else if (num < produto.ValorCusto)
					txt.ForeColor = corValorMenor;
				else
					txt.ForeColor = SystemColors.WindowText;
			}
			else
				txt.ForeColor = SystemColors.WindowText;
			// Focus guard as above; the unit value is recomputed before the aliquota that depends
			// on it.
			if (!Controles.GetFocus((Control)txt))
				return;
			CalcularCampoUnitario();
			CalcularCampoAliquota();
		}

		private void TxPrecoAPrazo_EditValueChanged(object? sender, EventArgs e)
		{
			TextEdit txt = sender as TextEdit;
			Produto produto = lkpProduto.EditValue as Produto;
			if (produto != null)
			{
				decimal num = Cast.ToDecimal(txt.EditValue, false);
				// Same colour rule, compared against PrecoAPrazo.
				if (num > produto.PrecoAPrazo)
					txt.ForeColor = cc6b5a2e722f70b41105741bcd5f90b5d;
				else if (num < produto.PrecoAPrazo)
					txt.ForeColor = corValorMenor;
				else
					txt.ForeColor = SystemColors.WindowText;
			}
			else
				txt.ForeColor = SystemColors.WindowText;
			// CalcularCampoTotal runs before CalcularCampoAliquota, which reads baseST and
			// valorFatura but not the field CalcularCampoTotal writes.
			if (!Controles.GetFocus((Control)txt))
				return;
			CalcularCampoTotal();
			CalcularCampoAliquota();
		}
		#endregion
	}
}
