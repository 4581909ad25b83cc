/*
 * Lists report configurations in a read-only grid and opens an editor dialog to create or edit
 * one. HelperAtualizaGrid rebuilds the grid source from the default configurations, followed by
 * those loaded through the CRUD controller. Every path that closes the editor dialog calls it
 * again, so the grid shows the current records. The Delete key removes the focused row through the
 * controller, with handling chosen by its Tipo.
 */
using DevExpress.Utils.Svg;
using Gestor.Controllers.Core;
using Gestor.Models.Financeiro;
using Gestor.Models.Relatorios;
using Gestor.Models.Sistema;
using Gestor.Views.Financeiro;
using Gestor.Views.Sistema;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Gestor.Views.Relatorios
{
    public class frmListaConfiguracaoRelatorio : Core.JanelaSemDados
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl listagemDados;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private Panel panel1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        /// <summary>
        /// One controller instance is shared by the grid refresh and the deletion paths.
        /// </summary>
        private CRUDController DB = new CRUDController();

        public frmListaConfiguracaoRelatorio()
        {
            InitializeComponent();
        }

        //Helpers

        private void HelperAtualizaGrid()
        {
            // Defaults are added first, so they appear above stored records. A new list is built
            // on each call and assigned as the new DataSource.
            List<ConfiguracaoRelatorio> listaConfiguracaoRelatorioTotal = new List<ConfiguracaoRelatorio>();

            listaConfiguracaoRelatorioTotal.AddRange(Relatorio.GetConfiguracaoPadrao());
            listaConfiguracaoRelatorioTotal.AddRange(DB.GetAll<ConfiguracaoRelatorio>());

            listagemDados.DataSource = listaConfiguracaoRelatorioTotal;
        }

        /// <summary>
        /// With no argument, a blank configuration is edited. Otherwise the passed instance is
        /// handed to the editor dialog.
        /// </summary>
        private void HelperNovoRegistro(ConfiguracaoRelatorio configuracaoClonada = null)
        {
            if (configuracaoClonada == null)
                configuracaoClonada = new ConfiguracaoRelatorio();

            // The overlay covers this form while the modal editor is open and is closed only after
            // the grid reloads.
            var _splashHandle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            using (var f = new frmConfiguracaoRelatorio(configuracaoClonada))
            {
                f.ShowDialog();
                // The dialog result is not checked, so the grid reloads even when the editor is
                // cancelled.
                HelperAtualizaGrid();
            }
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(_splashHandle);
        }

        //Eventos

        private void frmListaClientes_Load(object sender, EventArgs e)
        {
            HelperAtualizaGrid();
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            using (var f = new frmConfiguracaoRelatorio(new ConfiguracaoRelatorio()))
            {
                f.ShowDialog();
                HelperAtualizaGrid();
            }
        }

        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete is the key that starts removal here. The RowCount check keeps the
            // confirmation prompt from appearing over an empty grid.
            if ((e.KeyCode == Keys.Delete) && (gridView1.RowCount > 0))
            {
                if (MessageBox.Show("Deseja realmente remover o registro selecionado?", "A T E N Ç Ã O", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // The cast yields null when the focused row is not a ConfiguracaoRelatorio,
                    // and then nothing is deleted or refreshed.
                    ConfiguracaoRelatorio menuRow = gridView1.GetRow(gridView1.FocusedRowHandle) as ConfiguracaoRelatorio;
                    if (menuRow != null)
                    {
                        // Only Cliente and Personalizado rows are deleted. A row of any other Tipo
                        // is left in place, though the grid is still reloaded.
                        if (menuRow.Tipo == TipoConfiguracaoRelatorio.Cliente)
                        {
                            bool excluiu = DB.Delete(ConnectionStore.StrConexao, menuRow);
                            // The log entry names the removed configuration. When the form's Tag
                            // is set, it is read as a Comando and its Nome is added; otherwise an
                            // empty string is passed.
                            LogService.New(ConnectionStore.StrConexao, this.Name, LogService.Operacao.REMOVER_REGISTRO + ": " + menuRow.Nome, this.Tag != null ? "Chamado pelo MENU: " + ((Models.Sistema.Comando)this.Tag).Nome : "");
                        }
                        else if (menuRow.Tipo == TipoConfiguracaoRelatorio.Personalizado)
                        {
                            // Personalizado rows go through a Delete overload with four extra
                            // boolean flags and are not logged here.
                            DB.Delete(ConnectionStore.StrConexao, menuRow, false, true, false, true);
                        }
                        HelperAtualizaGrid();
                    }
                }
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // The row object itself is handed to the editor, not a copy made here.
            ConfiguracaoRelatorio configuracaoRelatorio = gridView1.GetRow(gridView1.FocusedRowHandle) as ConfiguracaoRelatorio;
            if (configuracaoRelatorio != null)
            {
                using (frmConfiguracaoRelatorio f = new frmConfiguracaoRelatorio(configuracaoRelatorio))
                {
                    f.ShowDialog();
                    HelperAtualizaGrid();
                }
            }
        }

        /// <summary>
        /// Releases the designer components before the base form disposes. components stays null
        /// because InitializeComponent never assigns it, so the null check skips that step.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager _Icone = new System.ComponentModel.ComponentResourceManager(typeof(frmListaConfiguracaoRelatorio));
            this.listagemDados = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)this.listagemDados).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView1).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listagemDados
            // 
            this.listagemDados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listagemDados.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.listagemDados.Location = new System.Drawing.Point(12, 66);
            this.listagemDados.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.listagemDados.MainView = this.gridView1;
            this.listagemDados.Name = "listagemDados";
            this.listagemDados.Size = new System.Drawing.Size(648, 456);
            this.listagemDados.TabIndex = 34;
            this.listagemDados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gridView1.DetailHeight = 450;
            this.gridView1.GridControl = this.listagemDados;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.KeyDown += new KeyEventHandler(this.gridView1_KeyDown);
            this.gridView1.DoubleClick += new EventHandler(this.gridView1_DoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Nome";
            this.gridColumn1.FieldName = "Nome";
            this.gridColumn1.MinWidth = 25;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 94;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Categoria";
            this.gridColumn2.FieldName = "Categorias";
            this.gridColumn2.MinWidth = 25;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 94;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.simpleButton2);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(12, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(648, 66);
            this.panel1.TabIndex = 35;
            // 
            // simpleButton2
            // 
            this.simpleButton2.ImageOptions.SvgImage = (SvgImage)_Icone.GetObject("simpleButton2.Image");
            this.simpleButton2.Location = new System.Drawing.Point(9, 2);
            this.simpleButton2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(200, 60);
            this.simpleButton2.TabIndex = 11;
            this.simpleButton2.Text = "Novo";
            this.simpleButton2.Click += new EventHandler(this.btnNovo_Click);
            // 
            // frmListaConfiguracaoRelatorio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.ClientSize = new System.Drawing.Size(672, 534);
            this.Controls.Add(this.listagemDados);
            this.Controls.Add(this.panel1);
            this.Name = "frmListaConfiguracaoRelatorio";
            this.Text = "Configuração de Relatórios";
            this.Load += new EventHandler(this.frmListaClientes_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.listagemDados, 0);
            ((System.ComponentModel.ISupportInitialize)this.listagemDados).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView1).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
