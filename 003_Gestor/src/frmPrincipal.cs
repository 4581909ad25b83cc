/*
 * Main ribbon window that hosts MDI child windows: it opens search windows for a given window
 * type, and brings forward an already open one instead of opening a duplicate. It shows the logo
 * only while no child window is open, handles two navigation bar links, and picks the server name
 * to display. Each method passes any exception to Util.TrataErro and then rethrows it.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using NFe.Servicos;
using Singletons;
using Stimulsoft.Report;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Gestor
{
	public partial class frmPrincipal : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		#region Métodos Públicos

		public void AbrirJanelaPesquisa(Type tipoJanela, Type modelo, String textoJanela, bool permitirInclusao = true, bool permitirEdicao = true, bool permitirExclusao = true)
		{
			try
			{
				// The logo is hidden before the duplicate check, so it stays hidden even when an
				// existing window is only focused.
				LogoPictureBox.Visible = false;

				// A search window counts as a match when its TipoJanela equals tipoJanela. Any
				// other form counts when its own type is tipoJanela. The first match found wins.
				foreach (Form _tela in Application.OpenForms)
				{
					if (_tela.GetType().Equals(typeof(frmPesquisar)))
					{
						if ((_tela as frmPesquisar).TipoJanela.Equals(tipoJanela))
						{
							_tela.Focus();
							return;
						}
					}
					else
					{
						if (_tela.GetType().Equals(tipoJanela))
						{
							_tela.Focus();
							return;
						}
					}
				}

				// The search lists modelo's records (its static ListarTodos) and opens tipoJanela,
				// a JanelaPadrao, to edit them.
				var pesquisa = new frmPesquisar(tipoJanela, modelo);

				pesquisa.PermitirInclusao = permitirInclusao;
				pesquisa.PermitirEdicao = permitirEdicao;
				pesquisa.PermitirExclusao = permitirExclusao;

				pesquisa.MdiParent = this;
				// The title is looked up by the text key and by the hash code of the current
				// Idioma value.
				pesquisa.Text = Util.BuscarTraducao(Idioma.GetHashCode(), textoJanela);

				pesquisa.FormClosed += HandleFormClosedAlternate;
				pesquisa.Show();
			}
			catch (Exception ex)
			{
				Util.TrataErro(ex, this);
				throw;
			}
		}

		public void AbrirJanelaPesquisa(Type tipoJanela, String nomeTabela, String textoJanela, bool permitirInclusao = true, bool permitirEdicao = true, bool permitirExclusao = true)
		{
			try
			{
				LogoPictureBox.Visible = false;

				foreach (Form _tela in Application.OpenForms)
				{
					if (_tela.GetType().Equals(typeof(frmPesquisar)))
					{
						if ((_tela as frmPesquisar).TipoJanela.Equals(tipoJanela))
						{
							_tela.Focus();
							return;
						}
					}
					else
					{
						if (_tela.GetType().Equals(tipoJanela))
						{
							_tela.Focus();
							return;
						}
					}
				}

				// Same as the other overload, but the records come from the entity nomeTabela.
				var pesquisa = new frmPesquisar(tipoJanela, nomeTabela);

				pesquisa.PermitirInclusao = permitirInclusao;
				pesquisa.PermitirEdicao = permitirEdicao;
				pesquisa.PermitirExclusao = permitirExclusao;

				pesquisa.MdiParent = this;
				pesquisa.Text = Util.BuscarTraducao(Idioma.GetHashCode(), textoJanela);

				pesquisa.FormClosed += HandleFormClosedFinal;
				pesquisa.Show();
			}
			catch (Exception ex)
			{
				// Every argument goes along to the error handler, so the report shows which window
				// failed to open.
				Util.TrataErro(ex, this, tipoJanela, nomeTabela, textoJanela, permitirInclusao, permitirEdicao, permitirExclusao);
				throw;
			}
		}

		public void VerificarImagemFundo()
		{
			try
			{
				// When called from a thread other than the UI thread, the update is queued with
				// BeginInvoke and runs later, so this call returns before the logo changes.
				if (LogoPictureBox.InvokeRequired)
				{
					LogoPictureBox.BeginInvoke(new Action(UpdateLogoVisibility));
					return;
				}

				// The logo shows only when the form has no MDI children.
				LogoPictureBox.Visible = this.MdiChildren.Count() <= 0;
			}
			catch (Exception ex)
			{
				Util.TrataErro(ex, this);
				throw;
			}
		}

		#endregion Métodos Públicos

		#region Métodos Privados

		private void OnFirstNavLinkClicked(object sender, NavBarLinkEventArgs e)
		{
			try
			{
				CarregarClientes();
			}
			catch (Exception ex)
			{
				Util.TrataErro(ex, this, sender, e);
				throw;
			}
		}

		private void OnSecondNavLinkClicked(object sender, NavBarLinkEventArgs e)
		{
			try
			{
				Close();
			}
			catch (Exception ex)
			{
				Util.TrataErro(ex, this, sender, e);
				throw;
			}
		}

		private string GetServerName()
		{
			try
			{
				// Only the first comparison lowercases the server name; the second compares it
				// exactly. Either match returns the fixed table string instead of the raw name.
				if (SessionFactory.Servidor.ToLower() == StringTable.GetString(160623) || SessionFactory.Servidor == StringTable.GetString(157382))
				{
					return StringTable.GetString(340437);
				}

				return SessionFactory.Servidor;
			}
			catch (Exception ex)
			{
				Util.TrataErro(ex, this);
				throw;
			}
		}

		#endregion Métodos Privados
	}
}
