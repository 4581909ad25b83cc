/*
 * Handles the invoice grid and the buttons that open a purchase's invoices, finalize the purchase
 * and reverse it, all working on the record returned by RegistroAtual and persisted through
 * compraController. A purchase with Id 0 is stored first, so its invoices and the invoice window
 * have a purchase to refer to. Finalizing and reversing ask for confirmation first, then change
 * the navigator state and notify the user, and report failures through ExibirErro.
 */
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using Gestor.Controllers.Estoque;
using Gestor.Enums;
using Gestor.Models.Estoque;
using System;

namespace Gestor.Views.Estoque
{
	public partial class frmCompra:Gestor.Views.Core.JanelaDados
	{
		private void gvFaturas_RowUpdated(System.Object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
		{
			try
			{
				// If no record is current, reading compra.Id throws, and the catch passes the
				// exception to TratarExcecao.
				Gestor.Models.Estoque.Compra compra = base.RegistroAtual<Gestor.Models.Estoque.Compra>();
				Gestor.Models.Estoque.CompraFatura compraFatura = e.Row as Gestor.Models.Estoque.CompraFatura;
				// compra.Id is read again after this save, so the invoice is linked to whatever Id
				// the save leaves on the purchase.
				if (compra.Id == 0)
				{
					compraController.Salvar(compra, null, ValorProtegido(125176) != 0);
				}
				compraFatura.CompraId = compra.Id;
				compraController.Salvar(compraFatura, null, ValorProtegido(125180) != 0);
			}
			catch (System.Exception ex)
			{
				TratarExcecao(ex, ValorProtegido(125184) != 0);
			}
		}

		private void btnFaturas_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				Gestor.Models.Estoque.Compra compra = base.RegistroAtual<Gestor.Models.Estoque.Compra>();
				if (compra != null)
				{
					if (compra.Id == 0)
					{
						// An unsaved purchase is given to Adicionar before AbrirFaturas runs, so
						// the invoice window opens on a purchase the controller already holds.
						compraController.Adicionar(compra);
					}
					ExecutarComEspera(new System.Action(() => AbrirFaturas(compra)), "");
				}
			}
			catch (System.Exception ex)
			{
				TratarExcecao(ex, ValorProtegido(125188) != 0);
			}
		}

		private void bbiFinalizar_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Only the dialog result equal to ValorProtegido(125200) goes on; any other answer
			// leaves the purchase unchanged.
			if ((int)System.Windows.Forms.MessageBox.Show(TextoProtegido(215266), TextoProtegido(215333), (System.Windows.Forms.MessageBoxButtons)ValorProtegido(125192), (System.Windows.Forms.MessageBoxIcon)ValorProtegido(125196)) == ValorProtegido(125200))
			{
				try
				{
					Gestor.Models.Estoque.Compra compra = base.RegistroAtual<Gestor.Models.Estoque.Compra>();
					if (compra != null)
					{
						// A purchase with no invoices is rejected before Finalizar is called, and
						// this exception's message reaches the user through the catch below.
						if (compra.Faturas.Count == 0)
						{
							throw new System.Exception(TextoProtegido(213434));
						}
						compraController.Finalizar(compra);
						// The state change and notification happen only if Finalizar returns
						// without throwing.
						AlterarSituacao((Gestor.Enums.SituacaoNavegadorEnum)ValorProtegido(125204));
						ExibirNotificacao(TextoProtegido(215364), null, null);
					}
				}
				catch (System.Exception ex)
				{
					ExibirErro(TextoProtegido(215425), ex.Message);
				}
			}
		}

		private void bbiEstornar_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if ((int)System.Windows.Forms.MessageBox.Show(TextoProtegido(215476), TextoProtegido(215333), (System.Windows.Forms.MessageBoxButtons)ValorProtegido(125208), (System.Windows.Forms.MessageBoxIcon)ValorProtegido(125212)) == ValorProtegido(125216))
			{
				try
				{
					Gestor.Models.Estoque.Compra compra = base.RegistroAtual<Gestor.Models.Estoque.Compra>();
					if (compra != null)
					{
						// Same flow as finalizing, but with no invoice-count check before
						// Estornar.
						compraController.Estornar(compra);
						AlterarSituacao((Gestor.Enums.SituacaoNavegadorEnum)ValorProtegido(125220));
						ExibirNotificacao(TextoProtegido(215509), null, null);
					}
				}
				catch (System.Exception ex)
				{
					ExibirErro(TextoProtegido(215568), ex.Message);
				}
			}
		}

		/// <summary>
		/// Release the native windowing system resources and 
		/// optionally release the managed code resources.
		/// </summary>
		/// <param name="disposing">True to release both managed code resourcesand unmanaged resources</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// components is checked because it can be null when the form holds no designer
				// components.
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

	}
}
