/*
 * Windows form that lists the MDF-e documents still open for a company chosen in a lookup, and
 * lets the user pick one to close. Load fills the company lookup; the refresh button checks the
 * chosen company, runs the query through helper calls and binds the returned items to the grid.
 * Double-clicking a row opens a modal closing dialog for that row, and when that dialog returns OK
 * the query runs again. Every failure is reported in a warning box, not thrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using MDFe.Classes.Retorno.MDFeConsultaNaoEncerrado;


namespace Gestor.Forms.Transporte
{
    public class frmMDFeNaoEncerrados : Padrao.JanelaSemDados
    {
        private IContainer components;
        private Label labelControl1;
        private LookUpEdit cboEmpresa;
        private GridControl grdMDFeNaoEncerrado;
        private GridView grdViewMDFeNaoEncerrado;
        private GridColumn colunaChave;
        private GridColumn colunaStatusDescricao;
        private SimpleButton btnAtualizarLista;
        private SimpleButton btnFechar;
        /// <summary>
        /// Starts typed to Empresa at design time; Load replaces its data source with the company
        /// list, and cboEmpresa reads from it.
        /// </summary>
        private BindingSource empresaBindingSource;

        public frmMDFeNaoEncerrados()
        {
            InitializeComponent();
        }

        private void frmMDFeNaoEncerrados_Load(object sender, EventArgs e)
        {
            // Loads every Empresa row with an unfiltered criteria query.
            IList<Gestor.Modelos.Empresa> value = Singletons.InternalHolder010.OpenSession().CreateCriteria<Gestor.Modelos.Empresa>().List<Gestor.Modelos.Empresa>();
            empresaBindingSource.DataSource = value;
            // Only when exactly two companies come back is one preselected, and it is the one at
            // index 1; with any other count the lookup starts empty.
            if (value.Count == 2)
            {
                cboEmpresa.EditValue = value[1];
            }
        }

        private void AtualizarLista()
        {
            // Declared outside the try so that the catch and finally blocks can run without them.
            Gestor.Modelos.Empresa empresa = null;
            MDFeRetConsMDFeNao mDFeRetConsMDFeNao = null;
            try
            {
                // "as" gives null both when nothing is chosen and when EditValue is not an
                // Empresa, so both cases reach the same exception.
                empresa = cboEmpresa.EditValue as Gestor.Modelos.Empresa;
                if (empresa == null)
                {
                    throw new Exception("Empresa não informada!");
                }
                if (string.IsNullOrEmpty(empresa.PathMDFe))
                {
                    throw new Exception("Defina a pasta onde os arquivos MDFe serão salvos");
                }
                Singletons.Holder123.c579af201a053d118931ef6c56b60d873(empresa);
                // The grid is cleared before the query, so a failed query leaves no stale rows on
                // screen.
                grdMDFeNaoEncerrado.UseWaitCursor = true;
                grdMDFeNaoEncerrado.DataSource = null;
                Singletons.SingletonHolder802.c579af201a053d118931ef6c56b60d873(this, "Consultando MDF-e não encerrados");
                mDFeRetConsMDFeNao = Singletons.SingletonHolder0567.c093289eb3e7cb49de9f810e3c8fb32ca(Singletons.SingletonHolder1118.c579af201a053d118931ef6c56b60d873(), Singletons.StaticHolder50.c579af201a053d118931ef6c56b60d873(Singletons.SingletonHolder1155.c093289eb3e7cb49de9f810e3c8fb32ca(empresa)), Modulos.ConfiguracaoMDFe);
                // The same call is repeated in the catch block, so it also runs when validation or
                // the query throws.
                Singletons.Holder0446.c579af201a053d118931ef6c56b60d873();
                // A null response is turned into an exception, so it reaches the same warning box
                // as a rejected status.
                if (mDFeRetConsMDFeNao != null)
                {
                    // Only a status of 111 is treated as success and binds the returned items; any
                    // other status is turned into an exception carrying the text taken from the
                    // response, so the user sees it in the warning box.
                    if (Singletons.Newel.c093289eb3e7cb49de9f810e3c8fb32ca(mDFeRetConsMDFeNao) == 111)
                    {
                        grdMDFeNaoEncerrado.DataSource = Singletons.ServiceHolder096.c093289eb3e7cb49de9f810e3c8fb32ca(mDFeRetConsMDFeNao);
                    }
                    else
                    {
                        throw new Exception(Singletons.SharedHolder111.c093289eb3e7cb49de9f810e3c8fb32ca(mDFeRetConsMDFeNao));
                    }
                }
                else
                {
                    throw new Exception("Consulta não retornou dados!");
                }
            }
            catch (Exception ex)
            {
                Singletons.Holder0446.c579af201a053d118931ef6c56b60d873();
                // Every exception in this method ends here: missing company, missing folder, null
                // response or a status other than 111.
                MessageBox.Show(ex.Message, Singletons.StringTable.GetString(656022), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Runs after both success and failure, so the grid never keeps the wait cursor.
                grdMDFeNaoEncerrado.UseWaitCursor = false;
            }
        }

        private void btnAtualizarLista_Click(object sender, EventArgs e)
        {
            AtualizarLista();
        }

        private void grdViewMDFeNaoEncerrado_DoubleClick(object sender, EventArgs e)
        {
            MDFeNaoEncerradaInfMDFe mDFeNaoEncerradaInfMDFe;
            frmEncerrarMDFe frmEncerrarMDFe;
            // MultiSelect is on, but only the focused row is used, and only while at least one row
            // is selected.
            if (grdViewMDFeNaoEncerrado.SelectedRowsCount > 0)
            {
                mDFeNaoEncerradaInfMDFe = (grdViewMDFeNaoEncerrado.GetFocusedRow() as MDFeNaoEncerradaInfMDFe);
                if (mDFeNaoEncerradaInfMDFe != null)
                {
                    // The dialog receives two values taken from the row and the company currently
                    // chosen in the lookup before it is shown.
                    frmEncerrarMDFe = new frmEncerrarMDFe();
                    try
                    {
                        Singletons.SingletonHolder14524.c093289eb3e7cb49de9f810e3c8fb32ca(frmEncerrarMDFe, Singletons.SingletonHolder83.c093289eb3e7cb49de9f810e3c8fb32ca(mDFeNaoEncerradaInfMDFe));
                        Singletons.SingletonHolder0222.c093289eb3e7cb49de9f810e3c8fb32ca(frmEncerrarMDFe, Singletons.Holder0372.c093289eb3e7cb49de9f810e3c8fb32ca(mDFeNaoEncerradaInfMDFe));
                        Singletons.Wharf.c093289eb3e7cb49de9f810e3c8fb32ca(frmEncerrarMDFe, cboEmpresa.EditValue as Gestor.Modelos.Empresa);
                        // The list is refreshed only when the dialog returns OK; any other result
                        // leaves the grid unchanged.
                        if (frmEncerrarMDFe.ShowDialog() == DialogResult.OK)
                        {
                            AtualizarLista();
                        }
                    }
                    finally
                    {
                        // Disposing in finally releases the dialog even if the setup calls or
                        // ShowDialog throw.
                        if (frmEncerrarMDFe != null)
                        {
                            frmEncerrarMDFe.Dispose();
                        }
                    }
                }
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown modally.
            DialogResult = DialogResult.Cancel;
        }

        private void frmMDFeNaoEncerrados_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so Escape reaches the form even while a
            // child control has focus.
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid columns bind to the "Chave" and "StatusDescricao" properties of the bound
        /// items, and the lookup shows the Cnpj of the chosen company. imgLogo belongs to the base
        /// form. Each SetChildIndex(…, 0) moves its control to the front, so btnFechar, set last,
        /// ends on top.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            labelControl1 = new Label();
            cboEmpresa = new LookUpEdit();
            empresaBindingSource = new BindingSource(components);
            grdMDFeNaoEncerrado = new GridControl();
            grdViewMDFeNaoEncerrado = new GridView();
            colunaChave = new GridColumn();
            colunaStatusDescricao = new GridColumn();
            btnAtualizarLista = new SimpleButton();
            btnFechar = new SimpleButton();
            ((ISupportInitialize)imgLogo).BeginInit();
            ((ISupportInitialize)cboEmpresa.Properties).BeginInit();
            ((ISupportInitialize)empresaBindingSource).BeginInit();
            ((ISupportInitialize)grdMDFeNaoEncerrado).BeginInit();
            ((ISupportInitialize)grdViewMDFeNaoEncerrado).BeginInit();
            SuspendLayout();
            imgLogo.Size = new System.Drawing.Size(108, 45);
            labelControl1.AutoSize = true;
            labelControl1.Location = new System.Drawing.Point(11, 428);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(41, 13);
            labelControl1.TabIndex = 57;
            labelControl1.Text = "Empresa";
            cboEmpresa.Location = new System.Drawing.Point(424, 428);
            cboEmpresa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            cboEmpresa.Name = "cboEmpresa";
            cboEmpresa.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            cboEmpresa.Properties.Columns.AddRange(new LookUpColumnInfo[]
            {
                new LookUpColumnInfo("RazaoSocial", "Razão Social"),
                new LookUpColumnInfo("Cnpj", "CNPJ"),
                new LookUpColumnInfo("Cidade", "Cidade")
            });
            cboEmpresa.Properties.DataSource = empresaBindingSource;
            cboEmpresa.Properties.DisplayMember = "Cnpj";
            cboEmpresa.Properties.NullText = Singletons.StringTable.GetString(63656);
            cboEmpresa.Size = new System.Drawing.Size(302, 20);
            cboEmpresa.TabIndex = 58;
            empresaBindingSource.DataSource = typeof(Gestor.Modelos.Empresa);
            Singletons.InstanceHolder0663.c093289eb3e7cb49de9f810e3c8fb32ca(grdMDFeNaoEncerrado, Singletons.StringTable.GetString(139341));
            grdMDFeNaoEncerrado.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            grdMDFeNaoEncerrado.Location = new System.Drawing.Point(10, 64);
            grdMDFeNaoEncerrado.MainView = grdViewMDFeNaoEncerrado;
            grdMDFeNaoEncerrado.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            grdMDFeNaoEncerrado.Name = "grdMDFeNaoEncerrado";
            grdMDFeNaoEncerrado.Size = new System.Drawing.Size(716, 357);
            grdMDFeNaoEncerrado.TabIndex = 59;
            grdMDFeNaoEncerrado.ViewCollection.AddRange(new BaseView[]
            {
                grdViewMDFeNaoEncerrado
            });
            grdViewMDFeNaoEncerrado.Columns.AddRange(new GridColumn[]
            {
                colunaChave,
                colunaStatusDescricao
            });
            grdViewMDFeNaoEncerrado.GridControl = grdMDFeNaoEncerrado;
            grdViewMDFeNaoEncerrado.Name = "grdViewMDFeNaoEncerrado";
            grdViewMDFeNaoEncerrado.OptionsSelection.EnableAppearanceFocusedCell = false;
            grdViewMDFeNaoEncerrado.OptionsSelection.MultiSelect = true;
            grdViewMDFeNaoEncerrado.OptionsView.ShowGroupPanel = false;
            grdViewMDFeNaoEncerrado.DoubleClick += new EventHandler(grdViewMDFeNaoEncerrado_DoubleClick);

            var col = colunaChave;
            col.Caption = Singletons.StringTable.GetString(26475);
            col.FieldName = "Chave";
            col.Name = "colunaChave";
            col.Visible = true;
            col.VisibleIndex = 0;

            col = colunaStatusDescricao;
            col.Caption = Singletons.StringTable.GetString(20831);
            col.FieldName = "StatusDescricao";
            col.Name = "colunaStatusDescricao";
            col.Visible = true;
            col.VisibleIndex = 1;

            btnAtualizarLista.Image = Singletons.SingletonHolder324.c579af201a053d118931ef6c56b60d873();
            btnAtualizarLista.ImageLocation = ImageLocation.MiddleLeft;
            btnAtualizarLista.Location = new System.Drawing.Point(567, 470);
            btnAtualizarLista.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnAtualizarLista.Name = "btnAtualizarLista";
            btnAtualizarLista.Size = new System.Drawing.Size(77, 30);
            btnAtualizarLista.TabIndex = 61;
            btnAtualizarLista.Text = "&Atualizar";
            btnAtualizarLista.Click += new EventHandler(btnAtualizarLista_Click);
            btnFechar.Image = Singletons.DefaultHolder073.c579af201a053d118931ef6c56b60d873();
            btnFechar.ImageLocation = ImageLocation.MiddleLeft;
            btnFechar.Location = new System.Drawing.Point(650, 470);
            btnFechar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnFechar.Name = "btnFechar";
            btnFechar.Size = new System.Drawing.Size(76, 30);
            btnFechar.TabIndex = 60;
            btnFechar.Text = "&Fechar";
            btnFechar.Click += new EventHandler(btnFechar_Click);
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            ClientSize = new System.Drawing.Size(734, 510);
            Controls.Add(btnFechar);
            Controls.Add(btnAtualizarLista);
            Controls.Add(grdMDFeNaoEncerrado);
            Controls.Add(labelControl1);
            Controls.Add(cboEmpresa);
            KeyPreview = true;
            Name = "frmMDFeNaoEncerrados";
            Text = "MDF-e não encerrados";
            Load += new EventHandler(frmMDFeNaoEncerrados_Load);
            KeyDown += new KeyEventHandler(frmMDFeNaoEncerrados_KeyDown);
            Controls.SetChildIndex(imgLogo, 0);
            Controls.SetChildIndex(cboEmpresa, 0);
            Controls.SetChildIndex(labelControl1, 0);
            Controls.SetChildIndex(grdMDFeNaoEncerrado, 0);
            Controls.SetChildIndex(btnAtualizarLista, 0);
            Controls.SetChildIndex(btnFechar, 0);
            ((ISupportInitialize)imgLogo).EndInit();
            ((ISupportInitialize)cboEmpresa.Properties).EndInit();
            ((ISupportInitialize)empresaBindingSource).EndInit();
            ((ISupportInitialize)grdMDFeNaoEncerrado).EndInit();
            ((ISupportInitialize)grdViewMDFeNaoEncerrado).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
