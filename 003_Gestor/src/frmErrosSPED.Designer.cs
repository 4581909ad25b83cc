namespace Gestor
{
	public class frmErrosSPED : global::Gestor.Padrao.JanelaSemDados
	{
		private global::System.ComponentModel.IContainer components;
		private global::DevExpress.XtraGrid.GridControl gridControlErros;
		private global::DevExpress.XtraGrid.Views.Grid.GridView gridViewErros;
		private global::DevExpress.XtraGrid.Columns.GridColumn colCodigo;
		private global::DevExpress.XtraGrid.Columns.GridColumn colNomeCampo;
		private global::DevExpress.XtraGrid.Columns.GridColumn colMensagem;
		private global::DevExpress.XtraEditors.SimpleButton btnOK;

		public frmErrosSPED(global::System.Collections.Generic.List<global::Gestor.Classes.RegistroValidacaoSPED> listaErros)
		{
			InitializeComponent();
			gridControlErros.DataSource = listaErros;
		}

		private void btnOK_Click(object sender, global::System.EventArgs e)
		{
			this.DialogResult = global::System.Windows.Forms.DialogResult.OK;
		}

		private global::Gestor.Padrao.JanelaPadrao BuscarTelaPeloMovimento(string movimento)
		{
			global::Gestor.Padrao.JanelaPadrao janela = null;
			if (global::Auxiliares.StringUtil.IsIn(movimento, "A,B,C,D,I"))
			{
				janela = new global::Gestor.frmNaturezaOperacao();
			}
			else if (global::Auxiliares.StringUtil.IsIn(movimento, "0,1,9"))
			{
				janela = new global::Gestor.TelaConfiguracoesSPED();
			}
			return janela;
		}

		private void gridViewErros_DoubleClick(object sender, global::System.EventArgs e)
		{
			global::Gestor.Classes.RegistroValidacaoSPED erro = gridViewErros.GetFocusedRow() as global::Gestor.Classes.RegistroValidacaoSPED;
			if (erro != null)
			{
				if (global::Auxiliares.StringUtil.IsIn(erro.Origem, "ECD.X400,ECD_Retificada.X400,ECD_EntidadesRelacionadas.X400"))
				{
					using (global::Gestor.frmConfiguracao frmConfig = new global::Gestor.frmConfiguracao())
					{
						frmConfig.ShowDialog();
					}
				}
				else if (erro.Linha > 0)
				{
					using (var sessao = global::Singletons.InternalHolder010.OpenSession())
					{
					object registro = sessao
						.CreateCriteria(erro.Origem)
						.Add(global::NHibernate.Criterion.Restrictions.IdEq((object) erro.Linha))
						.SetMaxResults(1)
						.UniqueResult();
					if (registro != null)
					{
						global::Gestor.Padrao.JanelaPadrao tela = BuscarTelaPeloMovimento(erro.Origem.Substring(erro.Origem.LastIndexOf('.') + 1, 1));
						if (tela != null)
						{
							tela.Listar(registro, true);
						}
					}
					}
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					((global::System.IDisposable) (components)).Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			gridControlErros = new global::DevExpress.XtraGrid.GridControl();
			gridViewErros = new global::DevExpress.XtraGrid.Views.Grid.GridView();
			colCodigo = new global::DevExpress.XtraGrid.Columns.GridColumn();
			colNomeCampo = new global::DevExpress.XtraGrid.Columns.GridColumn();
			colMensagem = new global::DevExpress.XtraGrid.Columns.GridColumn();
			btnOK = new global::DevExpress.XtraEditors.SimpleButton();
			((global::System.ComponentModel.ISupportInitialize) (imgLogo)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize) (gridControlErros)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize) (gridViewErros)).BeginInit();
			SuspendLayout();
			imgLogo.Size = new global::System.Drawing.Size(32, 32);
			gridControlErros.Location = new global::System.Drawing.Point(76, 12);
			gridControlErros.MainView = gridViewErros;
			gridControlErros.Name = "gridControlErros";
			gridControlErros.Size = new global::System.Drawing.Size(600, 260);
			gridControlErros.TabIndex = 0;
			gridControlErros.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewErros });
			gridViewErros.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[] { colCodigo, colNomeCampo, colMensagem });
			gridViewErros.GridControl = gridControlErros;
			gridViewErros.Name = "gridViewErros";
			gridViewErros.OptionsBehavior.Editable = false;
			gridViewErros.OptionsBehavior.ReadOnly = true;
			gridViewErros.OptionsView.ShowGroupPanel = false;
			gridViewErros.DoubleClick += new global::System.EventHandler(gridViewErros_DoubleClick);
			colCodigo.Caption = "Código";
			colCodigo.FieldName = "Codigo";
			colCodigo.Name = "colCodigo";
			colCodigo.Visible = true;
			colCodigo.VisibleIndex = 0;
			colCodigo.Width = 80;
			colNomeCampo.Caption = "Origem";
			colNomeCampo.FieldName = "Origem";
			colNomeCampo.Name = "colNomeCampo";
			colNomeCampo.Visible = true;
			colNomeCampo.VisibleIndex = 1;
			colNomeCampo.Width = 120;
			colMensagem.Caption = "Mensagem";
			colMensagem.FieldName = "Mensagem";
			colMensagem.Name = "colMensagem";
			colMensagem.Visible = true;
			colMensagem.VisibleIndex = 2;
			colMensagem.Width = 400;
			btnOK.Image = ((global::System.Drawing.Image) (global::Gestor.Properties.Resources.Validado));
			btnOK.Location = new global::System.Drawing.Point(556, 284);
			btnOK.Name = "btnOK";
			btnOK.Size = new global::System.Drawing.Size(120, 40);
			btnOK.TabIndex = 1;
			btnOK.Text = "OK";
			btnOK.Click += new global::System.EventHandler(btnOK_Click);
			AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
			ClientSize = new global::System.Drawing.Size(688, 336);
			Controls.Add(btnOK);
			Controls.Add(gridControlErros);
			Name = "frmErrosSPED";
			Text = "Erros de validação do SPED";
			Controls.SetChildIndex(imgLogo, 0);
			Controls.SetChildIndex(gridControlErros, 0);
			Controls.SetChildIndex(btnOK, 0);
			((global::System.ComponentModel.ISupportInitialize) (imgLogo)).EndInit();
			((global::System.ComponentModel.ISupportInitialize) (gridControlErros)).EndInit();
			((global::System.ComponentModel.ISupportInitialize) (gridViewErros)).EndInit();
			ResumeLayout(false);
		}
	}
}
