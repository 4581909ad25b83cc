/*
 * Event handlers and overrides for a receivables and payables form. They reload customers when the
 * form loads and when fields unlock, fill lookup sources from the database, show a status label,
 * pick a report by account type, open or create a bank slip, enable the date and description
 * editors only with permission, clear the current-account lookup, and delete the current record
 * after confirmation. Handlers read the current record from bsDados and share the modelo,
 * accountType and banco fields. Unexpected exceptions go to MostrarTelaErro and are rethrown,
 * while errors the user should see in the slip and delete flows appear in a message box.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Gestor;
using Gestor.Enums;
using Gestor.Modelos;
using Gestor.Padrao;
using NFe.Servicos;
using NHibernate.Criterion;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using NHibernate.Linq;
using Gestor.MultiCalendario;
using DevExpress.XtraEditors.Repository;
using System.Linq;
using DFe.Classes.Assinatura;

namespace Gestor
{
	public partial class frmReceberPagar : JanelaPadrao
	{
		private void OnFormLoad(object sender, EventArgs e)
		{
			try
			{
				AtualizarClientes();
			}
			catch (Exception erro)
			{
				erro.MostrarTelaErro(this, sender, e);
				throw;
			}
		}

		public override void TravarDestravarCampos(bool travar)
		{
			try
			{
				// Unlocking only reloads customers and returns without calling the locking
				// overload; locking passes the form itself to TravarDestravarCampos(control,
				// bool).
				if (travar == false)
				{
					AtualizarClientes();

					return;
				}

				this.TravarDestravarCampos(this, travar);
			}
			catch (Exception erro)
			{
				erro.MostrarTelaErro(this, travar);
				throw;
			}
		}

		private void CarregarDadosIniciais(object sender, EventArgs e)
		{
			ReceberPagar receberPagar = default;
			Receber receber = default;

			try
			{
				// Passes clientLookUp, the frmCorrentista form type and a callback that reloads
				// customers; the meaning of the three true flags is defined inside Buffer.
				Buffer.AtualizarCorrentistas(this, clientLookUp, typeof(frmCorrentista), () => AtualizarClientes(), new object[] { true, true, true }, null);

				receberPagar = bsDados.Current as ReceberPagar;

				// The lookup's first button is enabled only when there is no current record or its
				// Id is 0.
				clientLookUp.Properties.Buttons[0].Enabled = receberPagar == null || receberPagar.Id == 0;

				// Plan accounts, cost centres and titles are loaded in full, with no filter, on
				// each call.
				bankBindingSource.DataSource = banco.QueryOver<PlanoConta>().List<PlanoConta>();
				bsCentrosCusto.DataSource = banco.QueryOver<CentroCusto>().List<CentroCusto>();
				bsTitulos.DataSource = banco.QueryOver<Titulo>().List<Titulo>();

				receber = modelo as Receber;

				// Only a Receber model sets dataReferencia and balance; for any other model both
				// fields keep their previous values.
				if (receber != null)
				{
					dataReferencia = receber.DataInicioCobranca;
					balance = receber.ValorIniciarCobranca;
				}
			}
			catch (Exception erro)
			{
				erro.MostrarTelaErro(this, sender, e, receberPagar, receber);
				throw;
			}
		}

		private void AtualizarStatus(object sender, EventArgs e)
		{
			Receber receberPagar = default;

			try
			{
				receberPagar = bsDados.Current as Receber;

				// A payable entry, or no selection, also gives null here and leaves the label
				// untouched.
				if (receberPagar == null)
					return;

				// Statuses other than these three, such as Remessa, leave the previous label text
				// in place.
				if (receberPagar.Status == StatusReceberPagarEnum.Ok)
					lblStatus.Text = "data base";
				else if (receberPagar.Status == StatusReceberPagarEnum.Ignorada)
					lblStatus.Text = "data ignorado";
				else if (receberPagar.Status == StatusReceberPagarEnum.OkIgnorada)
					lblStatus.Text = "data ajustada";
			}
			catch (Exception erro)
			{
				erro.MostrarTelaErro(this, sender, e, receberPagar);
				throw;
			}
		}

		public override void ImprimirRelatorio()
		{
			try
			{
				// Both branches open the same menu and differ only in the report parameter, the
				// enum's integer value; any other accountType goes straight to the base report.
				if (accountType == TipoReceberPagarEnum.Receber)
				{
					Principal.ExibirMenu(this, Constantes.RelReceberPagar);
					Principal.TrocarParametroMenu(this, $"{(int)RelatorioReceberPagarEnum.Contas_a_Receber}");
				}
				else if (accountType == TipoReceberPagarEnum.Pagar)
				{
					Principal.ExibirMenu(this, Constantes.RelReceberPagar);
					Principal.TrocarParametroMenu(this, $"{(int)RelatorioReceberPagarEnum.Contas_a_Pagar}");
				}

				base.ImprimirRelatorio();
			}
			catch (Exception erro)
			{
				erro.MostrarTelaErro(this);
				throw;
			}
		}

		private void ValidarTeclaMemo(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Delete)
				{
					// Delete only moves focus to historyMemo; e.Handled is not set, so the key is
					// still processed.
					var r = historyMemo.Focus();
				}
			}
			catch (Exception erro)
			{
				erro.MostrarTelaErro(this, sender, e);
				throw;
			}
		}

		public override void Incluir()
		{
			try
			{
				base.Incluir();

				// After the base creates the new record, focus goes to the customer lookup so it
				// is filled first.
				clientLookUp.Focus();
			}
			catch (Exception erro)
			{
				erro.MostrarTelaErro(this);
				throw;
			}
		}

		private void OnBarItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{

			}
			catch (Exception erro)
			{
				erro.MostrarTelaErro(this, sender, e);
				throw;
			}
		}

		private void GerarBoleto(object sender, ItemClickEventArgs e)
		{
			Boleto boleto = default;

			try
			{
				// This inner catch shows a warning and returns, so slip errors, including the
				// Remessa exception below, never reach MostrarTelaErro.
				try
				{
					TravarDestravarCampos(false);

					// Fetches at most one Boleto linked to the current Receber; an existing slip
					// is only viewed, otherwise a new frmViewBoleto is built from the record.
					boleto = banco.CreateCriteria<Boleto>().Add(Restrictions.Eq(nameof(Boleto.Receber), bsDados.Current as Receber)).SetMaxResults(1).UniqueResult<Boleto>();

					if (boleto != null)
						frmViewBoleto.Visualizar(new[] { boleto }.ToList());
					else
					{
						// With status Remessa and no stored slip, the user is told to check the
						// remittance instead of getting the generation form.
						if ((bsDados.Current as Receber).Status == StatusReceberPagarEnum.Remessa)
							throw new Exception("Não existe boleto gerado, verifique o status da remessa no portal do banco ou gere o boleto manualmente.");

						new frmViewBoleto(bsDados.Current as Receber).Show();
					}

				}
				catch (Exception erro)
				{
					MessageBox.Show(manipulacaoErro.RetornarMenssagemErro(erro), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
			}
			catch (Exception erro)
			{
				erro.MostrarTelaErro(this, sender, e, boleto);
				throw;
			}
		}

		private void ToggleEdicaoData(object sender, ButtonPressedEventArgs e)
		{
			try
			{
				if (e.Button == editorDatas.Properties.Buttons[0])
				{
					// Requires Alterar permission on "Clientes" for receivables and "Fornecedores"
					// otherwise; if permission is denied, Enabled stays as it was.
					var permissao = accountType == TipoReceberPagarEnum.Receber ? "Clientes" : "Fornecedores";

					if (new Permissao(permissao, null, TipoPermissaoEnum.Alterar, "", false).Verificar())
						editorDatas.Enabled = true;
				}
			}
			catch (Exception erro)
			{
				erro.MostrarTelaErro(this, sender, e);
				throw;
			}
		}

		private void ToggleEdicaoDescricao(object sender, ButtonPressedEventArgs e)
		{
			try
			{
				if (e.Button == accountButtonEdit.Properties.Buttons[0])
				{
					// featureEnabled is cleared before the permission check, so it goes false even
					// when permission is denied.
					featureEnabled = false;

					var permissao = accountType == TipoReceberPagarEnum.Receber ? "Contas a Receber" : "Contas a Pagar";

					if (new Permissao(permissao, null, TipoPermissaoEnum.Alterar, "", false).Verificar())
						accountButtonEdit.Enabled = true;
				}
			}
			catch (Exception erro)
			{
				erro.MostrarTelaErro(this, sender, e);
				throw;
			}
		}

		private void LimparContaCorrente(object sender, ButtonPressedEventArgs e)
		{
			try
			{
				object valor = e.Button.Tag;
				string controle = valor == null ? null : valor.ToString();

				// Only a button tagged "titulo" clears the lookup; a null Tag becomes null and
				// matches nothing.
				if (string.Equals(controle, "titulo"))
				{
					lookupContaCorrente.EditValue = null;
				}
			}
			catch (Exception erro)
			{
				erro.MostrarTelaErro(this, sender, e);
				throw;
			}
		}

		private void OnBarItemClickOutro(object sender, ItemClickEventArgs e)
		{
			try
			{

			}
			catch (Exception erro)
			{
				erro.MostrarTelaErro(this, sender, e);
				throw;
			}
		}

		private void ConfirmarSalvar(object sender, ItemClickEventArgs e)
		{
			ReceberPagar receber = default;

			try
			{
				if (MessageBox.Show("Confirma a exclusão do registro?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					try
					{
						receber = bsDados.Current as ReceberPagar;

						if (receber != null)
						{
							try
							{
								// In Modo 0 a Receber cannot be deleted while more than one
								// non-Pront parcel exists: three parcels with one Pront count 2
								// and block the delete, while two parcels with one Pront count 1
								// and allow it.
								if ((int)AppInfo.Configuracao.Modo == 0 && receber is Receber)
								{
									if ((receber as Receber).Parcelas.Count(f => f.TipoDoc != TipoDocRecPagEnum.Pront) > 1)
										throw new Exception("Não é possível excluir, existe mais que uma parcela, por favor exclua as demais parcelas.");
								}

								// Order matters: if Excluir throws, the row stays in bsDados and
								// the message box explains why.
								receber.Excluir();
								bsDados.RemoveCurrent();
								manipulacao.FinalizarIncluirEditar(this);
							}
							catch (Exception erro)
							{
								MessageBox.Show(manipulacaoErro.RetornarMenssagemErro(erro), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							}
						}
					}
					catch (Exception erro)
					{
						MessageBox.Show(manipulacaoErro.RetornarMenssagemErro(erro), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
			}
			catch (Exception erro)
			{
				// The record is included on the error screen; it is null if the failure came
				// before it was read.
				erro.MostrarTelaErro(this, sender, e, receber);
				throw;
			}
		}

		private void OnClickVazio(object sender, EventArgs e)
		{
			try
			{

			}
			catch (Exception erro)
			{
				erro.MostrarTelaErro(this, sender, e);
				throw;
			}
		}

		private void OnClosingVazio(object sender, CancelEventArgs e)
		{
			try
			{

			}
			catch (Exception erro)
			{
				erro.MostrarTelaErro(this, sender, e);
				throw;
			}
		}
	}
}
