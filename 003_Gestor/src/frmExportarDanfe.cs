/*
 * Exports fiscal document PDFs for a chosen period into per-type folders, zips each folder and can
 * email the archives. The Load handler fills the sender lookup and restores the last destination
 * path. The Exportar button or F5 runs PrintDanfeDANFE, which reads the period and destination
 * from the form, queries each ticked document type through NHibernate, writes one PDF per
 * document, then zips and mails the results. The accounting and control DANFE exports use the same
 * NotaFiscal query and differ only in the Finalidade value and the target folder. The destination
 * text box is shared by the export, the folder picker and the open-folder button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Ionic.Utils.Zip;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Gestor.Classes;
using Gestor.Enums;
using Gestor.Modelos;
using System.IO;
using System.Diagnostics;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;

namespace Gestor
{
	/// <summary>
	/// Modal dialog whose checkboxes choose which document kinds go into one export run.
	/// </summary>
	public class frmExportarDanfe : XtraForm
	{
		private IContainer components = null;
		private GroupControl gcDocumentos;
		private CheckEdit chx_ExportarDanfeMDFe;
		private CheckEdit chx_ExportarDanfeCTe;
		private CheckEdit chx_ExportarDanfeControle;
		private CheckEdit chx_ExportarDanfeContabil;
		private GroupControl gcLocalDestino;
		private ButtonEdit edtLocalDestino;
		private Label lblLocalDestino;
		private CheckEdit chxLocalPersonalizado;
		private SimpleButton hlAbrirEnderecoDeExportacao;
		private Gestor.Controles.FiltroPeriodo cgrPeriodo;
		private GroupControl gcEmail;
		private LookUpEdit cbFiltroRemetente;
		private CheckEdit chxFiltroEnviarSomenteEmailDeclarado;
		private Label lblRemetente;
		private SimpleButton btnCancelar;
		private SimpleButton btnExportar;
		/// <summary>
		/// Holds every Contador loaded on form load; it is the data source of cbFiltroRemetente, so
		/// the selected row can be read back as a Contador when emailing.
		/// </summary>
		private BindingSource bsContador;

		public frmExportarDanfe()
		{
			InitializeComponent();
		}

		private void frmExportarDanfe_Load(object sender, EventArgs e)
		{
			// Loads all Contador rows with no filter, so every registered contact can be picked as
			// the email recipient.
			bsContador.DataSource = NHibernateHelper.CarregarSession().QueryOver<Contador>().List<Contador>();
			// Restores the destination saved by the previous export run.
			edtLocalDestino.Text = Registro.Ler("ExportacaoDanfe", "LocalDestino");
		}

		private void btnExportar_Click(object sender, EventArgs e)
		{
			PrintDanfeDANFE();
		}

		private void btnCancelar_Click(object sender, EventArgs e)
		{
			// Setting DialogResult on a modally shown form closes it and returns Cancel to the
			// caller.
			DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// KeyPreview is set in InitializeComponent, so these keys reach the form even while a
		/// child control has focus.
		/// </summary>
		private void frmExportarDanfe_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F12)
			{
				DialogResult = DialogResult.OK;
				return;
			}
			if (e.KeyCode == Keys.F5)
			{
				PrintDanfeDANFE();
			}
		}

		/// <summary>
		/// Runs the whole export synchronously on the UI thread, between Aguarde.Mostrar and
		/// Aguarde.Fechar. Any exception thrown before the email block leaves this method at once,
		/// so the later zip, email and Aguarde.Fechar steps do not run.
		/// </summary>
		private void PrintDanfeDANFE()
		{
			Aguarde.Mostrar(null, "Exportando arquivos!");
			ISession sessao = NHibernateHelper.CarregarSession();
			DateTime dataInicial = cgrPeriodo.DataInicial;
			DateTime dataFinalPeriodo = cgrPeriodo.DataFinal;
			// Moves the end of the period to 23:59:59 so that the inclusive Between filters below
			// take in notes created during the whole last day, not only up to midnight at its
			// start.
			DateTime dataFinal = new DateTime(dataFinalPeriodo.Year, dataFinalPeriodo.Month, dataFinalPeriodo.Day, 23, 59, 59);

			ICriteria pendentes = sessao.CreateCriteria<NotaFiscal>()
				.Add(Restrictions.Eq("Status", StatusNotaFiscalEnum.Pendente))
				.Add(Restrictions.Between("CriadoEm", dataInicial, dataFinal));
			// Pending notes are only counted, to warn the user. The export queries below ask only
			// for Liberada and Transmitida, so these notes are left out.
			int quantidadePendente = pendentes.SetProjection(Projections.ProjectionList().Add(Projections.Count("Id"))).FutureValue<int>().Value;

			if (quantidadePendente > 0)
			{
				const string Frase = "Existem {0} nota(s) fiscal(is) pendente(s) no período informado, elas não serão exportadas!";
				XtraMessageBox.Show(string.Format(Frase, quantidadePendente), "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}

			string localDestino = "";

			// With the custom location ticked but left blank, the default Exportacao folder under
			// the application path is written into the text box and then used.
			if (chxLocalPersonalizado.Checked)
			{
				if (string.IsNullOrEmpty(edtLocalDestino.Text))
				{
					edtLocalDestino.Text = Path.Combine(AppInfo.AppPath, "Exportacao");
				}

				localDestino = edtLocalDestino.Text;
			}
			else
			{
				localDestino = Path.Combine(AppInfo.AppPath, "Exportacao");
			}

			// Saves the text box value even when the default folder was used, so the next Load
			// shows what the box held.
			Registro.Gravar("ExportacaoDanfe", edtLocalDestino.Text, "LocalDestino");

			// Month and year come from the start date only, so a period that spans several months
			// is filed under its first month.
			string mes = Datas.NomeMes(dataInicial.Month);
			string ano = dataInicial.Year.ToString();

			string localEmailNF = Diretorios.PastaDocumentoFiscal(localDestino, mes, ano, TipoDocumentoFiscalEletronicoEnum.NFe);
			string localEmailCTe = Diretorios.PastaDocumentoFiscal(localDestino, mes, ano, TipoDocumentoFiscalEletronicoEnum.CTe);
			string localEmailMDFe = Diretorios.PastaDocumentoFiscal(localDestino, mes, ano, TipoDocumentoFiscalEletronicoEnum.MDFe);

			// The control export gets a folder of its own, named with month, year and the current
			// time (dd-MM-yyyy HH-mm-ss), so repeated runs do not mix files. It falls back to My
			// Documents only when localDestino is empty.
			string localControle = !string.IsNullOrEmpty(localDestino) ? Path.Combine(localDestino, "Controle") : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Controle");
			localControle = Path.Combine(localControle, string.Concat(mes, " - ", ano, " - ", DateTime.Now.ToString("dd-MM-yyyy HH-mm-ss")));

			int intQuantidadeContabil = 0;
			int intQuantidadeControle = 0;
			int xNQC = 0, xNQD = 0;
			int xNQCC = 0, xNQDC = 0;
			int xCTeA = 0, xCTeC = 0, xMDFeA = 0, xMDFeC = 0, xMDFeE = 0;

			// These lists start empty so the Count checks in the zip and email steps work for
			// document types that were not ticked.
			IList<NotaFiscal> nSaida = new List<NotaFiscal>();
			IList<ConhecimentoTransporte> nSaidaCTe = new List<ConhecimentoTransporte>();
			IList<ManifestoEletronico> nSaidaMDFe = new List<ManifestoEletronico>();

			//gera danfe contabil
			if (chx_ExportarDanfeContabil.Checked == true)
			{
				xNQC = 0;
				xNQD = 0;
				NHibernate.ICriteria danfe = NHibernateHelper.CarregarSession().CreateCriteria<NotaFiscal>();
				danfe.Add(Restrictions.Between("CriadoEm", dataInicial, dataFinal));
				danfe.Add(Restrictions.Or(Restrictions.Eq("Status", StatusNotaFiscalEnum.Liberada), Restrictions.Eq("Status", StatusNotaFiscalEnum.Transmitida)));
				danfe.Add(Restrictions.Eq("Finalidade", "Contabil"));

				// Projection plus AliasToBean fills lightweight NotaFiscal objects with only these
				// columns. The loop below loads each full entity by Id before asking it for its
				// DANFE.
				danfe.SetProjection(Projections.ProjectionList()
					  .Add(Projections.Id(), "Id")
					  .Add(Projections.Property("Status"), "Status")
					  .Add(Projections.Property("Numero"), "Numero")
					  .Add(Projections.Property("ChaveAcesso"), "ChaveAcesso")
					  .Add(Projections.Property("Tipo"), "Tipo")
					  .Add(Projections.Property("XML"), "XML")
					  .Add(Projections.Property("DataEmissao"), "DataEmissao"));

				nSaida = danfe.SetResultTransformer(Transformers.AliasToBean<NotaFiscal>()).List<NotaFiscal>();


				// The folder is created only when something will be written, so empty types leave
				// no folder behind.
				if (nSaida.Count > 0)
				{
					if (!Directory.Exists(localEmailNF))
					{
						Directory.CreateDirectory(localEmailNF);
					}
				}


				foreach (var item in nSaida)
				{
					// Repeats the status filter from the query on the projected objects.
					if ((item.Status == StatusNotaFiscalEnum.Liberada) || (item.Status == StatusNotaFiscalEnum.Transmitida))
					{
						// Each PDF is named by its access key, so a second run in the same month
						// overwrites the earlier file instead of adding another.
						string nLocalDestinoNF = Path.Combine(localEmailNF, item.ChaveAcesso + ".pdf");
						NotaFiscal d = NHibernateHelper.CarregarSession().Get<NotaFiscal>(item.Id);
						if (d != null)
						{
							d.PegarDanfe(nLocalDestinoNF, true, "");
							if (!string.IsNullOrWhiteSpace(nLocalDestinoNF))
							{
								// A result of 15 bytes or less counts as a failed DANFE generation
								// and aborts the whole run with the message below.
								if (Tamanho.BytesDaPasta(new DirectoryInfo(nLocalDestinoNF)) <= 15)
								{
									throw new Exception(@"Não foi possivel pegar a DANFE no caminho informado, por favor verifique os parametros e tente novamente");
								}
							}
							// Only entities actually loaded count toward intQuantidadeContabil,
							// which later decides whether the accounting folder is zipped and
							// mailed.
							intQuantidadeContabil++;
						}
						if (d.Status == (StatusNotaFiscalEnum.Liberada))
						{
							xNQC += 1;
						}
						if (d.Status == (StatusNotaFiscalEnum.Transmitida))
						{
							xNQD += 1;
						}

					}

				}
			}
			//gera danfe de controle
			if (chx_ExportarDanfeControle.Checked == true)
			{
				xNQCC = 0;
				xNQDC = 0;
				NHibernate.ICriteria danfe = NHibernateHelper.CarregarSession().CreateCriteria<NotaFiscal>();
				danfe.Add(Restrictions.Between("CriadoEm", dataInicial, dataFinal));
				danfe.Add(Restrictions.Or(Restrictions.Eq("Status", StatusNotaFiscalEnum.Liberada), Restrictions.Eq("Status", StatusNotaFiscalEnum.Transmitida)));
				// Same query as the accounting export except Finalidade is "Controle".
				danfe.Add(Restrictions.Eq("Finalidade", "Controle"));

				danfe.SetProjection(Projections.ProjectionList()
					  .Add(Projections.Id(), "Id")
					  .Add(Projections.Property("Status"), "Status")
					  .Add(Projections.Property("Numero"), "Numero")
					  .Add(Projections.Property("ChaveAcesso"), "ChaveAcesso")
					  .Add(Projections.Property("Tipo"), "Tipo")
					  .Add(Projections.Property("XML"), "XML")
					  .Add(Projections.Property("DataEmissao"), "DataEmissao"));

				IList<NotaFiscal> nSaidaControle = danfe.SetResultTransformer(Transformers.AliasToBean<NotaFiscal>()).List<NotaFiscal>();


				if (nSaidaControle.Count > 0)
				{
					if (!Directory.Exists(localControle))
					{
						Directory.CreateDirectory(localControle);
					}
				}

				foreach (var item in nSaidaControle)
				{
					if ((item.Status == StatusNotaFiscalEnum.Liberada) || (item.Status == StatusNotaFiscalEnum.Transmitida))
					{
						string nLocalDestinoNF = Path.Combine(localControle, item.ChaveAcesso + ".pdf");
						NotaFiscal d = NHibernateHelper.CarregarSession().Get<NotaFiscal>(item.Id);
						if (d != null)
						{
							d.PegarDanfe(nLocalDestinoNF, true, "");
							if (!string.IsNullOrWhiteSpace(nLocalDestinoNF))
							{
								if (Tamanho.BytesDaPasta(new DirectoryInfo(nLocalDestinoNF)) <= 15)
								{
									throw new Exception(@"Não foi possivel pegar a DANFE no caminho informado, por favor verifique os parametros e tente novamente");
								}
							}
							// This counter, not nSaidaControle.Count, gates the zip and email of
							// the control folder.
							intQuantidadeControle++;
						}
						if (d.Status == (StatusNotaFiscalEnum.Liberada))
						{
							xNQCC += 1;
						}
						if (d.Status == (StatusNotaFiscalEnum.Transmitida))
						{
							xNQDC += 1;
						}

					}

				}


			}

			//pegar cte
			if (chx_ExportarDanfeCTe.Checked == true)
			{
				xCTeA = 0;
				xCTeC = 0;
				NHibernate.ICriteria danfe = NHibernateHelper.CarregarSession().CreateCriteria<ConhecimentoTransporte>();
				danfe.Add(Restrictions.Between("CriadoEm", dataInicial, dataFinal));
				danfe.Add(Restrictions.Or(Restrictions.Eq("Status", StatusNotaFiscalEnum.Liberada), Restrictions.Eq("Status", StatusNotaFiscalEnum.Transmitida)));

				// Loads full ConhecimentoTransporte entities without projection, so each can
				// produce its DACTE directly.
				nSaidaCTe = danfe.List<ConhecimentoTransporte>();

				if (nSaidaCTe.Count > 0)
				{
					if (!Directory.Exists(localEmailCTe))
					{
						Directory.CreateDirectory(localEmailCTe);
					}
				}

				foreach (var item in nSaidaCTe)
				{
					// Both statuses write the same DACTE into localEmailCTe and differ only in
					// which counter is incremented.
					if (item.Status == StatusNotaFiscalEnum.Liberada)
					{
						item.PegarDacte(true, localEmailCTe);
						xCTeA += 1;
					}
					else if (item.Status == StatusNotaFiscalEnum.Transmitida)
					{
						item.PegarDacte(true, localEmailCTe);
						xCTeC += 1;
					}

				}
			}
			//pegar mdfe
			if (chx_ExportarDanfeMDFe.Checked == true)
			{
				xMDFeA = 0;
				xMDFeC = 0;
				xMDFeE = 0;
				NHibernate.ICriteria danfe = NHibernateHelper.CarregarSession().CreateCriteria<ManifestoEletronico>();
				danfe.Add(Restrictions.Between("CriadoEm", dataInicial, dataFinal));
				// Unlike the NF-e and CT-e queries, MDF-e also accepts status Enviado.
				danfe.Add(Restrictions.In("Status", new object[] { StatusNotaFiscalEnum.Liberada, StatusNotaFiscalEnum.Transmitida, StatusNotaFiscalEnum.Enviado }));

				nSaidaMDFe = danfe.List<ManifestoEletronico>();

				if (nSaidaMDFe.Count > 0 && !Directory.Exists(localEmailMDFe))
				{
					Directory.CreateDirectory(localEmailMDFe);
				}


				foreach (var item in nSaidaMDFe)
				{
					// Each manifest is loaded again by Id, and the fresh entity decides which
					// status branch runs and which counter grows.
					ManifestoEletronico manifesto = NHibernateHelper.CarregarSession().Get<ManifestoEletronico>(item.Id);
					if (manifesto.Status == StatusNotaFiscalEnum.Liberada)
					{
						// The access key is passed as the file name, so each manifest gets its own
						// DAMDFE in the MDF-e folder.
						new MdfeDacte(manifesto).PegarDamdfe(localEmailMDFe, manifesto.ChaveAcesso);
						xMDFeA += 1;
					}
					else if (manifesto.Status == StatusNotaFiscalEnum.Transmitida)
					{
						new MdfeDacte(manifesto).PegarDamdfe(localEmailMDFe, manifesto.ChaveAcesso);
						xMDFeC += 1;
					}
					else if (manifesto.Status == StatusNotaFiscalEnum.Enviado)
					{
						new MdfeDacte(manifesto).PegarDamdfe(localEmailMDFe, manifesto.ChaveAcesso);
						xMDFeE += 1;
					}

				}
			}


			// Zipping only starts when at least one type produced something. Each archive below is
			// still checked against its own checkbox and count.
			if (nSaida.Count > 0 || intQuantidadeControle > 0 || nSaidaCTe.Count > 0 || nSaidaMDFe.Count > 0)
			{
				if (nSaida.Count > 0 || intQuantidadeControle > 0)
				{
					if (intQuantidadeContabil > 0)
					{
						if (chx_ExportarDanfeContabil.Checked == true)
						{
							// AddDirectory with an empty path puts the PDFs at the root of the
							// archive. Save writes it next to the folder, named after the folder
							// with ".zip" added.
							using (ZipFile zip = new ZipFile())
							{
								// adiciona todos os arquivos
								zip.AddDirectory(localEmailNF, "");

								//salva
								zip.Save(localEmailNF + ".zip");
							}
						}
					}
					if (intQuantidadeControle > 0 && chx_ExportarDanfeControle.Checked == true)
					{
						using (ZipFile zip = new ZipFile())
						{
							// adiciona todos os arquivos
							zip.AddDirectory(localControle, "");

							//salva
							zip.Save(localControle + ".zip");
						}
					}
				}

				if (nSaidaCTe.Count > 0 && chx_ExportarDanfeCTe.Checked == true)
				{
					using (ZipFile zip = new ZipFile())
					{
						// adiciona todos os arquivos
						zip.AddDirectory(localEmailCTe, "");

						//salva
						zip.Save(localEmailCTe + ".zip");
					}
				}

				if (nSaidaMDFe.Count > 0)
				{
					if (chx_ExportarDanfeMDFe.Checked == true)
					{
						using (ZipFile zip = new ZipFile())
						{
							// adiciona todos os arquivos
							zip.AddDirectory(localEmailMDFe, "");

							//salva
							zip.Save(localEmailMDFe + ".zip");
						}
					}
				}
			}

			// Sends one message per archive built above, all with the same subject and body, to
			// the selected Contador address.
			if (chxFiltroEnviarSomenteEmailDeclarado.Checked)
			{
				try
				{
					// Only the first ConfiguracaoEmail row is used. Without one, or without a
					// chosen recipient or a recipient address, an exception is thrown and shown by
					// the catch below, and nothing is sent.
					var configuracao = NHibernateHelper.CarregarSession().QueryOver<ConfiguracaoEmail>().Take(1).SingleOrDefault<ConfiguracaoEmail>();
					if (configuracao == null)
						throw new Exception("Não foi encontrada a configuração de e-mail do sistema!");
					var contador = cbFiltroRemetente.GetSelectedDataRow() as Contador;
					if (contador == null)
						throw new Exception("O remtente do e-mail é necessário para essa opção.");
					if (string.IsNullOrEmpty(contador.Email))
						throw new Exception("O email do remtente do email não pode ser vazio para essa opção.");
					string assunto = string.Format("Emails do periodo {0} ate {1}", dataInicial.ToShortDateString(), dataFinal.ToShortDateString());
					// Body text combines the period, the company name from AppInfo.Configuracao
					// and the application product name.
					string mensagem = string.Format("Segue os Emails do periodo {0} produzidos pela {1}, sistema {2}!", string.Concat(dataInicial.ToShortDateString(), " ate ", dataFinal.ToShortDateString()), AppInfo.Configuracao.RazaoSocial, Application.ProductName);

					if (intQuantidadeContabil > 0)
					{
						if (chx_ExportarDanfeContabil.Checked == true)
						{
							Mail.Send(configuracao, contador.Email, assunto, mensagem, new string[] { localEmailNF + ".zip" }, "");
						}
					}
					if (intQuantidadeControle > 0 && chx_ExportarDanfeControle.Checked == true)
					{
						Mail.Send(configuracao, contador.Email, assunto, mensagem, new string[] { localControle + ".zip" }, "");
					}

					if (nSaidaCTe.Count > 0 && chx_ExportarDanfeCTe.Checked == true)
					{
						Mail.Send(configuracao, contador.Email, assunto, mensagem, new string[] { localEmailCTe + ".zip" }, "");
					}

					if (nSaidaMDFe.Count > 0)
					{
						if (chx_ExportarDanfeMDFe.Checked == true)
						{
							Mail.Send(configuracao, contador.Email, assunto, mensagem, new string[] { localEmailMDFe + ".zip" }, "");
						}
					}
				}
				catch (Exception exe)
				{
					var frase = "Falha ao enviar o e-mail, por favor entre em contato com o suporte técnico ou cancele e envie manualmente!" + Environment.NewLine + "{0}";
					// Shows the inner exception message when one exists, since it usually carries
					// the underlying cause; otherwise the outer message. The export files stay on
					// disk either way.
					XtraMessageBox.Show(string.Format(frase, exe.InnerException != null ? exe.InnerException.Message : exe.Message), "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			Aguarde.Fechar(null);
			// Shown even when email sending failed, because that failure is handled above without
			// stopping the method.
			XtraMessageBox.Show("A operação de cópia das DANFE's e disponibilização do envio de E-mail foi finalizada!", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}


		/// <summary>
		/// Keeps the recipient lookup usable only while emailing is ticked; it starts disabled in
		/// InitializeComponent.
		/// </summary>
		private void chxFiltroEnviarSomenteEmailDeclarado_CheckedChanged(object sender, EventArgs e)
		{
			if (chxFiltroEnviarSomenteEmailDeclarado.Checked)
			{
				cbFiltroRemetente.Enabled = true;
				return;
			}
			cbFiltroRemetente.Enabled = false;
		}

		private void edtLocalDestino_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			FolderBrowserDialog folder = null;
			FolderBrowserDialog Esc = new FolderBrowserDialog();
			Esc.Description = "Selecione uma pasta onde salvar os Emails:";
			// The picker opens at the application's Arquivos folder. The text box changes only
			// when the user confirms with OK.
			Esc.SelectedPath = Path.Combine(AppInfo.AppPath, "Arquivos");
			folder = Esc;
			if (folder.ShowDialog() == DialogResult.OK)
			{
				edtLocalDestino.Text = folder.SelectedPath;
			}
		}

		private void hlAbrirEnderecoDeExportacao_Click(object sender, EventArgs e)
		{
			// Does nothing when the box is blank or the folder does not exist yet, for example
			// before the first export creates it.
			if (!string.IsNullOrEmpty(edtLocalDestino.Text))
			{
				if (Directory.Exists(edtLocalDestino.Text))
				{
					Process.Start("explorer.exe", edtLocalDestino.Text);
				}
			}
		}

		/// <summary>
		/// Disposes the designer container, which owns bsContador, then lets the base form dispose
		/// its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the dialog: document checkboxes, destination group (custom location starts
		/// ticked), email group with the recipient lookup bound to bsContador showing Nome and
		/// starting disabled, and KeyPreview on so F5 and F12 work anywhere in the form.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.gcDocumentos = new DevExpress.XtraEditors.GroupControl();
			this.chx_ExportarDanfeMDFe = new DevExpress.XtraEditors.CheckEdit();
			this.chx_ExportarDanfeCTe = new DevExpress.XtraEditors.CheckEdit();
			this.chx_ExportarDanfeControle = new DevExpress.XtraEditors.CheckEdit();
			this.chx_ExportarDanfeContabil = new DevExpress.XtraEditors.CheckEdit();
			this.gcLocalDestino = new DevExpress.XtraEditors.GroupControl();
			this.hlAbrirEnderecoDeExportacao = new DevExpress.XtraEditors.SimpleButton();
			this.edtLocalDestino = new DevExpress.XtraEditors.ButtonEdit();
			this.lblLocalDestino = new System.Windows.Forms.Label();
			this.chxLocalPersonalizado = new DevExpress.XtraEditors.CheckEdit();
			this.gcEmail = new DevExpress.XtraEditors.GroupControl();
			this.cbFiltroRemetente = new DevExpress.XtraEditors.LookUpEdit();
			this.bsContador = new System.Windows.Forms.BindingSource(this.components);
			this.chxFiltroEnviarSomenteEmailDeclarado = new DevExpress.XtraEditors.CheckEdit();
			this.lblRemetente = new System.Windows.Forms.Label();
			this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
			this.btnExportar = new DevExpress.XtraEditors.SimpleButton();
			this.cgrPeriodo = new Gestor.Controles.FiltroPeriodo();
			((System.ComponentModel.ISupportInitialize)(this.gcDocumentos)).BeginInit();
			this.gcDocumentos.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chx_ExportarDanfeMDFe.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chx_ExportarDanfeCTe.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chx_ExportarDanfeControle.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chx_ExportarDanfeContabil.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcLocalDestino)).BeginInit();
			this.gcLocalDestino.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtLocalDestino.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxLocalPersonalizado.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcEmail)).BeginInit();
			this.gcEmail.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbFiltroRemetente.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsContador)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxFiltroEnviarSomenteEmailDeclarado.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// gcDocumentos
			// 
			this.gcDocumentos.Controls.Add(this.chx_ExportarDanfeMDFe);
			this.gcDocumentos.Controls.Add(this.chx_ExportarDanfeCTe);
			this.gcDocumentos.Controls.Add(this.chx_ExportarDanfeControle);
			this.gcDocumentos.Controls.Add(this.chx_ExportarDanfeContabil);
			this.gcDocumentos.Location = new System.Drawing.Point(12, 68);
			this.gcDocumentos.Name = "gcDocumentos";
			this.gcDocumentos.Size = new System.Drawing.Size(410, 80);
			this.gcDocumentos.TabIndex = 1;
			this.gcDocumentos.Text = "Documentos";
			// 
			// chx_ExportarDanfeMDFe
			// 
			this.chx_ExportarDanfeMDFe.Location = new System.Drawing.Point(200, 53);
			this.chx_ExportarDanfeMDFe.Name = "chx_ExportarDanfeMDFe";
			this.chx_ExportarDanfeMDFe.Properties.Caption = "DAMDFE (MDF-e)";
			this.chx_ExportarDanfeMDFe.Size = new System.Drawing.Size(180, 19);
			this.chx_ExportarDanfeMDFe.TabIndex = 3;
			// 
			// chx_ExportarDanfeCTe
			// 
			this.chx_ExportarDanfeCTe.Location = new System.Drawing.Point(10, 53);
			this.chx_ExportarDanfeCTe.Name = "chx_ExportarDanfeCTe";
			this.chx_ExportarDanfeCTe.Properties.Caption = "DACTE (CT-e)";
			this.chx_ExportarDanfeCTe.Size = new System.Drawing.Size(180, 19);
			this.chx_ExportarDanfeCTe.TabIndex = 2;
			// 
			// chx_ExportarDanfeControle
			// 
			this.chx_ExportarDanfeControle.Location = new System.Drawing.Point(200, 28);
			this.chx_ExportarDanfeControle.Name = "chx_ExportarDanfeControle";
			this.chx_ExportarDanfeControle.Properties.Caption = "DANFE de Controle";
			this.chx_ExportarDanfeControle.Size = new System.Drawing.Size(180, 19);
			this.chx_ExportarDanfeControle.TabIndex = 1;
			// 
			// chx_ExportarDanfeContabil
			// 
			this.chx_ExportarDanfeContabil.Location = new System.Drawing.Point(10, 28);
			this.chx_ExportarDanfeContabil.Name = "chx_ExportarDanfeContabil";
			this.chx_ExportarDanfeContabil.Properties.Caption = "DANFE Contábil";
			this.chx_ExportarDanfeContabil.Size = new System.Drawing.Size(180, 19);
			this.chx_ExportarDanfeContabil.TabIndex = 0;
			// 
			// gcLocalDestino
			// 
			this.gcLocalDestino.Controls.Add(this.hlAbrirEnderecoDeExportacao);
			this.gcLocalDestino.Controls.Add(this.edtLocalDestino);
			this.gcLocalDestino.Controls.Add(this.lblLocalDestino);
			this.gcLocalDestino.Controls.Add(this.chxLocalPersonalizado);
			this.gcLocalDestino.Location = new System.Drawing.Point(12, 154);
			this.gcLocalDestino.Name = "gcLocalDestino";
			this.gcLocalDestino.Size = new System.Drawing.Size(410, 100);
			this.gcLocalDestino.TabIndex = 2;
			this.gcLocalDestino.Text = "Local de destino";
			// 
			// hlAbrirEnderecoDeExportacao
			// 
			this.hlAbrirEnderecoDeExportacao.Image = Gestor.Properties.Resources.pasta_16x16;
			this.hlAbrirEnderecoDeExportacao.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.hlAbrirEnderecoDeExportacao.Location = new System.Drawing.Point(366, 70);
			this.hlAbrirEnderecoDeExportacao.Name = "hlAbrirEnderecoDeExportacao";
			this.hlAbrirEnderecoDeExportacao.Size = new System.Drawing.Size(32, 24);
			this.hlAbrirEnderecoDeExportacao.TabIndex = 3;
			this.hlAbrirEnderecoDeExportacao.Click += new System.EventHandler(this.hlAbrirEnderecoDeExportacao_Click);
			// 
			// edtLocalDestino
			// 
			this.edtLocalDestino.Location = new System.Drawing.Point(10, 72);
			this.edtLocalDestino.Name = "edtLocalDestino";
			this.edtLocalDestino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.edtLocalDestino.Size = new System.Drawing.Size(350, 20);
			this.edtLocalDestino.TabIndex = 2;
			this.edtLocalDestino.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtLocalDestino_ButtonClick);
			// 
			// lblLocalDestino
			// 
			this.lblLocalDestino.AutoSize = true;
			this.lblLocalDestino.Location = new System.Drawing.Point(10, 56);
			this.lblLocalDestino.Name = "lblLocalDestino";
			this.lblLocalDestino.Size = new System.Drawing.Size(92, 13);
			this.lblLocalDestino.TabIndex = 1;
			this.lblLocalDestino.Text = "Local de destino:";
			// 
			// chxLocalPersonalizado
			// 
			this.chxLocalPersonalizado.EditValue = true;
			this.chxLocalPersonalizado.Location = new System.Drawing.Point(10, 28);
			this.chxLocalPersonalizado.Name = "chxLocalPersonalizado";
			this.chxLocalPersonalizado.Properties.Caption = "Usar local de destino personalizado";
			this.chxLocalPersonalizado.Size = new System.Drawing.Size(250, 19);
			this.chxLocalPersonalizado.TabIndex = 0;
			// 
			// gcEmail
			// 
			this.gcEmail.Controls.Add(this.cbFiltroRemetente);
			this.gcEmail.Controls.Add(this.chxFiltroEnviarSomenteEmailDeclarado);
			this.gcEmail.Controls.Add(this.lblRemetente);
			this.gcEmail.Location = new System.Drawing.Point(12, 260);
			this.gcEmail.Name = "gcEmail";
			this.gcEmail.Size = new System.Drawing.Size(410, 90);
			this.gcEmail.TabIndex = 3;
			this.gcEmail.Text = "Enviar por e-mail";
			// 
			// cbFiltroRemetente
			// 
			this.cbFiltroRemetente.Enabled = false;
			this.cbFiltroRemetente.Location = new System.Drawing.Point(80, 53);
			this.cbFiltroRemetente.Name = "cbFiltroRemetente";
			this.cbFiltroRemetente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbFiltroRemetente.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Nome")});
			this.cbFiltroRemetente.Properties.DataSource = this.bsContador;
			this.cbFiltroRemetente.Properties.DisplayMember = "Nome";
			this.cbFiltroRemetente.Properties.NullText = "Selecione...";
			this.cbFiltroRemetente.Size = new System.Drawing.Size(318, 20);
			this.cbFiltroRemetente.TabIndex = 2;
			// 
			// chxFiltroEnviarSomenteEmailDeclarado
			// 
			this.chxFiltroEnviarSomenteEmailDeclarado.Location = new System.Drawing.Point(10, 28);
			this.chxFiltroEnviarSomenteEmailDeclarado.Name = "chxFiltroEnviarSomenteEmailDeclarado";
			this.chxFiltroEnviarSomenteEmailDeclarado.Properties.Caption = "Enviar por e-mail";
			this.chxFiltroEnviarSomenteEmailDeclarado.Size = new System.Drawing.Size(300, 19);
			this.chxFiltroEnviarSomenteEmailDeclarado.TabIndex = 0;
			this.chxFiltroEnviarSomenteEmailDeclarado.CheckedChanged += new System.EventHandler(this.chxFiltroEnviarSomenteEmailDeclarado_CheckedChanged);
			// 
			// lblRemetente
			// 
			this.lblRemetente.AutoSize = true;
			this.lblRemetente.Location = new System.Drawing.Point(10, 56);
			this.lblRemetente.Name = "lblRemetente";
			this.lblRemetente.Size = new System.Drawing.Size(60, 13);
			this.lblRemetente.TabIndex = 1;
			this.lblRemetente.Text = "Remetente:";
			// 
			// btnCancelar
			// 
			this.btnCancelar.Image = Gestor.Properties.Resources.cancelar_16x16;
			this.btnCancelar.Location = new System.Drawing.Point(332, 356);
			this.btnCancelar.Name = "btnCancelar";
			this.btnCancelar.Size = new System.Drawing.Size(90, 26);
			this.btnCancelar.TabIndex = 5;
			this.btnCancelar.Text = "Cancelar";
			this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
			// 
			// btnExportar
			// 
			this.btnExportar.Image = Gestor.Properties.Resources.exportar_16x16;
			this.btnExportar.Location = new System.Drawing.Point(236, 356);
			this.btnExportar.Name = "btnExportar";
			this.btnExportar.Size = new System.Drawing.Size(90, 26);
			this.btnExportar.TabIndex = 4;
			this.btnExportar.Text = "Exportar";
			this.btnExportar.Click += new System.EventHandler(this.btnExportar_Click);
			// 
			// cgrPeriodo
			// 
			this.cgrPeriodo.TipoPeriodo = 2;
			this.cgrPeriodo.Location = new System.Drawing.Point(12, 12);
			this.cgrPeriodo.Name = "cgrPeriodo";
			this.cgrPeriodo.Size = new System.Drawing.Size(410, 50);
			this.cgrPeriodo.TabIndex = 0;
			// 
			// frmExportarDanfe
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(434, 394);
			this.Controls.Add(this.btnCancelar);
			this.Controls.Add(this.btnExportar);
			this.Controls.Add(this.gcEmail);
			this.Controls.Add(this.cgrPeriodo);
			this.Controls.Add(this.gcLocalDestino);
			this.Controls.Add(this.gcDocumentos);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmExportarDanfe";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Exportar DANFE";
			this.Load += new System.EventHandler(this.frmExportarDanfe_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmExportarDanfe_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.gcDocumentos)).EndInit();
			this.gcDocumentos.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chx_ExportarDanfeMDFe.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chx_ExportarDanfeCTe.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chx_ExportarDanfeControle.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chx_ExportarDanfeContabil.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcLocalDestino)).EndInit();
			this.gcLocalDestino.ResumeLayout(false);
			this.gcLocalDestino.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtLocalDestino.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxLocalPersonalizado.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcEmail)).EndInit();
			this.gcEmail.ResumeLayout(false);
			this.gcEmail.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbFiltroRemetente.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsContador)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxFiltroEnviarSomenteEmailDeclarado.Properties)).EndInit();
			this.ResumeLayout(false);
		}
	}

}
