/*
 * Dialog that edits one transport unit: its type, code, apportioned quantity, seal list and
 * load-unit list. The caller may assign UnidadeTransporte before showing the form. Load then
 * copies the unit's fields into the editors and binds both grids to its lists. Confirming with the
 * Ok button or F2 runs AtualizaUnidadeTransporte, which writes the editors back and creates a unit
 * if none was given. The caller reads the result from the same property after the dialog closes.
 * Cancel or F4 closes without that write-back.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Enums;
using Gestor.Modelos;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Gestor
{
    public class frmConhecimentoTransporteInfUnidTransporteCarga : Gestor.Padrao.JanelaSemDados
    {
        /// <summary>
        /// Unit being edited, shared by Load and AtualizaUnidadeTransporte;
        /// AtualizaUnidadeTransporte replaces it with a new instance when it is still null.
        /// </summary>
        private ConhecimentoTransporteUnidadeTransporte _unidadeTransporte;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTipoUnidade;
        private System.Windows.Forms.Label lblTipoUnidade;
        private System.Windows.Forms.Label lblCodigo;
        private DevExpress.XtraEditors.TextEdit txtCodigo;
        private System.Windows.Forms.Label lblQuantidadeRateio;
        private DevExpress.XtraEditors.TextEdit txtQuantidadeRateio;
        private DevExpress.XtraEditors.GroupControl grpLacre;
        private DevExpress.XtraGrid.GridControl gridLacre;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLacre;
        private DevExpress.XtraGrid.Columns.GridColumn colLacre;
        private DevExpress.XtraEditors.GroupControl grpUnidadeCarga;
        private DevExpress.XtraGrid.GridControl gridUnidadeCarga;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUnidadeCarga;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidadeCarga;
        private DevExpress.XtraEditors.SimpleButton bIncluir;
        private DevExpress.XtraEditors.SimpleButton bOk;
        private DevExpress.XtraEditors.SimpleButton bCancelar;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;

        public frmConhecimentoTransporteInfUnidTransporteCarga()
        {
            
                InitializeComponent();

        }

        public ConhecimentoTransporteUnidadeTransporte UnidadeTransporte
        {
            get
            {
                
                    return _unidadeTransporte;
                
            }
            set
            {
                
                    _unidadeTransporte = value;
                
            }
        }

        /// <summary>
        /// Runs because KeyPreview is set in InitializeComponent, so the form sees these keys
        /// before the focused control does. F2 closes with OK only when the write-back returns
        /// true; F4 closes with Cancel and writes nothing back.
        /// </summary>
        private void frmConhecimentoTransporteInfUnidTransporteCarga_KeyDown(object sender, KeyEventArgs e)
        {
            
                if (e.KeyCode == Keys.F2)
                {
                    if (AtualizaUnidadeTransporte())
                    {
                        DialogResultOk(DialogResult.OK);
                    }
                }
                if (e.KeyCode == Keys.F4)
                {
                    DialogResultOk(DialogResult.Cancel);
                }
            
        }

        /// <summary>
        /// Handles the combo's delete button by setting the selection back to index 0, the first
        /// entry. Through the index-to-enum cast, that becomes enum value 0 on write-back.
        /// </summary>
        private void cmbTipoUnidade_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            
                if ((string)e.Button.Tag == "Excluir")
                {
                    cmbTipoUnidade.SelectedIndex = 0;
                }
            
        }

        private void bIncluir_Click(object sender, EventArgs e)
        {
            
                var frm = new frmConhecimentoTransporteLacre();

                frm.ShowDialog();
            
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            // The button's own DialogResult closes the dialog; the fields are written back first.
            AtualizaUnidadeTransporte();
        }

        /// <summary>
        /// Fills the editors only when a unit was supplied; otherwise they keep their designer
        /// defaults and both grids stay unbound.
        /// </summary>
        private void frmConhecimentoTransporteInfUnidTransporteCarga_Load(object sender, EventArgs e)
        {
            cmbTipoUnidade.Focus();

            if (UnidadeTransporte != null)
            {
                // The combo index and the enum value are the same number, so value 2 selects the
                // third entry, "Navio". This holds only while the item order in
                // InitializeComponent matches the enum order.
                cmbTipoUnidade.SelectedIndex = (int)UnidadeTransporte.TpUnidadeTransp;
                txtCodigo.Text = UnidadeTransporte.IdUnidadeTransporte;
                // Formats with two decimals to match the n2 numeric mask on this editor, so 3.5
                // shows as 3.50 in the current culture.
                txtQuantidadeRateio.Text = UnidadeTransporte.QtdeRateada.ToString("N2");
                gridLacre.DataSource = UnidadeTransporte.ListaLacre;
                gridUnidadeCarga.DataSource = UnidadeTransporte.ListaUnidadeCarga;
            }
        }

        /// <summary>
        /// Copies the editors into UnidadeTransporte, creating the unit first when none was given,
        /// and returns true. Both F2 and the Ok button call it before the dialog closes.
        /// </summary>
        private bool AtualizaUnidadeTransporte()
        {
            
                if (UnidadeTransporte == null)
                {
                    UnidadeTransporte = new ConhecimentoTransporteUnidadeTransporte();
                }

                UnidadeTransporte.TpUnidadeTransp = (CTeTipoUnidadeTransporteEnum)cmbTipoUnidade.SelectedIndex;
                UnidadeTransporte.IdUnidadeTransporte = txtCodigo.Text;
                // Parses with the current culture, the same culture that produced the N2 text in
                // Load; text that is not a number makes decimal.Parse throw.
                UnidadeTransporte.QtdeRateada = decimal.Parse(txtQuantidadeRateio.Text);

                // The grids show the unit's own lists (see Load), so a row already in the list is
                // not added again.
                for (var t = 0; t < gridViewLacre.RowCount; t++)
                {
                    var lacre = gridViewLacre.GetRow(t) as Gestor.Modelos.ConhecimentoTransporteUnidadeTransporteLacre;
                    if (!UnidadeTransporte.ListaLacre.Contains(lacre))
                        UnidadeTransporte.ListaLacre.Add(lacre);
                }

                for (var t = 0; t < gvUnidadeCarga.RowCount; t++)
                {
                    var unidadeCarga = gvUnidadeCarga.GetRow(t) as Gestor.Modelos.ConhecimentoTransporteUnidadeTransporteUnidadeCarga;
                    if (!UnidadeTransporte.ListaUnidadeCarga.Contains(unidadeCarga))
                        UnidadeTransporte.ListaUnidadeCarga.Add(unidadeCarga);
                }

                return true;
            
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
        /// Designer layout. The order of the cmbTipoUnidade items fixes the index-to-enum mapping
        /// used in Load and AtualizaUnidadeTransporte. bOk and bCancelar carry DialogResult values,
        /// so clicking either one closes the form after its Click handler runs.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConhecimentoTransporteInfUnidTransporteCarga));
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            this.cmbTipoUnidade = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoUnidade = new System.Windows.Forms.Label();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.txtCodigo = new DevExpress.XtraEditors.TextEdit();
            this.lblQuantidadeRateio = new System.Windows.Forms.Label();
            this.txtQuantidadeRateio = new DevExpress.XtraEditors.TextEdit();
            this.grpLacre = new DevExpress.XtraEditors.GroupControl();
            this.gridLacre = new DevExpress.XtraGrid.GridControl();
            this.gridViewLacre = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLacre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.grpUnidadeCarga = new DevExpress.XtraEditors.GroupControl();
            this.bIncluir = new DevExpress.XtraEditors.SimpleButton();
            this.gridUnidadeCarga = new DevExpress.XtraGrid.GridControl();
            this.gvUnidadeCarga = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUnidadeCarga = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bOk = new DevExpress.XtraEditors.SimpleButton();
            this.bCancelar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoUnidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidadeRateio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpLacre)).BeginInit();
            this.grpLacre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLacre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLacre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpUnidadeCarga)).BeginInit();
            this.grpUnidadeCarga.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridUnidadeCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUnidadeCarga)).BeginInit();
            this.SuspendLayout();
            // 
            // imgLogo
            // 
            this.imgLogo.Size = new System.Drawing.Size(400, 50);
            // 
            // cmbTipoUnidade
            // 
            this.cmbTipoUnidade.EnterMoveNextControl = true;
            this.cmbTipoUnidade.Location = new System.Drawing.Point(12, 78);
            this.cmbTipoUnidade.Name = "cmbTipoUnidade";
            toolTipTitleItem1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("toolTipTitleItem1.Appearance.Image")));
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolTipTitleItem1.Image")));
            toolTipTitleItem1.Text = "Excluir";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.cmbTipoUnidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", "Excluir", superToolTip1, true)});
            this.cmbTipoUnidade.Properties.Items.AddRange(new object[] {
            "Rodoviário Tração",
            "Rodoviário Reboque",
            "Navio",
            "Balsa",
            "Aeronave",
            "Vagão",
            "Outros"});
            this.cmbTipoUnidade.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTipoUnidade.Size = new System.Drawing.Size(200, 20);
            this.cmbTipoUnidade.TabIndex = 1;
            this.cmbTipoUnidade.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbTipoUnidade_ButtonPressed);
            // 
            // lblTipoUnidade
            // 
            this.lblTipoUnidade.AutoSize = true;
            this.lblTipoUnidade.Location = new System.Drawing.Point(12, 62);
            this.lblTipoUnidade.Name = "lblTipoUnidade";
            this.lblTipoUnidade.Size = new System.Drawing.Size(84, 13);
            this.lblTipoUnidade.TabIndex = 0;
            this.lblTipoUnidade.Text = "Tipo Unidade";
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Location = new System.Drawing.Point(218, 62);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(40, 13);
            this.lblCodigo.TabIndex = 2;
            this.lblCodigo.Text = "Código";
            // 
            // txtCodigo
            // 
            this.txtCodigo.EditValue = "";
            this.txtCodigo.EnterMoveNextControl = true;
            this.txtCodigo.Location = new System.Drawing.Point(218, 78);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodigo.Properties.MaxLength = 20;
            this.txtCodigo.Size = new System.Drawing.Size(170, 20);
            this.txtCodigo.TabIndex = 3;
            // 
            // lblQuantidadeRateio
            // 
            this.lblQuantidadeRateio.AutoSize = true;
            this.lblQuantidadeRateio.Location = new System.Drawing.Point(12, 104);
            this.lblQuantidadeRateio.Name = "lblQuantidadeRateio";
            this.lblQuantidadeRateio.Size = new System.Drawing.Size(104, 13);
            this.lblQuantidadeRateio.TabIndex = 4;
            this.lblQuantidadeRateio.Text = "Quantidade Rateada";
            // 
            // txtQuantidadeRateio
            // 
            this.txtQuantidadeRateio.EditValue = "";
            this.txtQuantidadeRateio.EnterMoveNextControl = true;
            this.txtQuantidadeRateio.Location = new System.Drawing.Point(12, 120);
            this.txtQuantidadeRateio.Name = "txtQuantidadeRateio";
            this.txtQuantidadeRateio.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtQuantidadeRateio.Properties.Mask.EditMask = "n2";
            this.txtQuantidadeRateio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtQuantidadeRateio.Properties.Mask.ShowPlaceHolders = false;
            this.txtQuantidadeRateio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtQuantidadeRateio.Size = new System.Drawing.Size(120, 20);
            this.txtQuantidadeRateio.TabIndex = 5;
            // 
            // grpLacre
            // 
            this.grpLacre.Controls.Add(this.gridLacre);
            this.grpLacre.Location = new System.Drawing.Point(12, 146);
            this.grpLacre.Name = "grpLacre";
            this.grpLacre.Size = new System.Drawing.Size(376, 110);
            this.grpLacre.TabIndex = 6;
            this.grpLacre.Text = "Lacres";
            // 
            // gridLacre
            // 
            this.gridLacre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLacre.Location = new System.Drawing.Point(2, 21);
            this.gridLacre.MainView = this.gridViewLacre;
            this.gridLacre.Name = "gridLacre";
            this.gridLacre.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.gridLacre.Size = new System.Drawing.Size(372, 87);
            this.gridLacre.TabIndex = 0;
            this.gridLacre.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLacre});
            // 
            // gridViewLacre
            // 
            this.gridViewLacre.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLacre});
            this.gridViewLacre.GridControl = this.gridLacre;
            this.gridViewLacre.Name = "gridViewLacre";
            this.gridViewLacre.OptionsSelection.MultiSelect = true;
            this.gridViewLacre.OptionsView.ShowGroupPanel = false;
            // 
            // colLacre
            // 
            this.colLacre.Caption = "Lacres";
            this.colLacre.ColumnEdit = this.repositoryItemTextEdit1;
            this.colLacre.Name = "colLacre";
            this.colLacre.OptionsColumn.AllowMove = false;
            this.colLacre.Visible = true;
            this.colLacre.VisibleIndex = 0;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.repositoryItemTextEdit1.MaxLength = 20;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // grpUnidadeCarga
            // 
            this.grpUnidadeCarga.Controls.Add(this.bIncluir);
            this.grpUnidadeCarga.Controls.Add(this.gridUnidadeCarga);
            this.grpUnidadeCarga.Location = new System.Drawing.Point(12, 262);
            this.grpUnidadeCarga.Name = "grpUnidadeCarga";
            this.grpUnidadeCarga.Size = new System.Drawing.Size(376, 120);
            this.grpUnidadeCarga.TabIndex = 7;
            this.grpUnidadeCarga.Text = "Unidades de Carga";
            // 
            // bIncluir
            // 
            this.bIncluir.Image = global::Gestor.Properties.Resources.incluir;
            this.bIncluir.Location = new System.Drawing.Point(5, 24);
            this.bIncluir.Name = "bIncluir";
            this.bIncluir.Size = new System.Drawing.Size(75, 23);
            toolTipTitleItem2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("toolTipTitleItem2.Appearance.Image")));
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolTipTitleItem2.Image")));
            toolTipTitleItem2.Text = "Incluir";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.bIncluir.SuperTip = superToolTip2;
            this.bIncluir.TabIndex = 0;
            this.bIncluir.Text = "Incluir";
            this.bIncluir.Click += new System.EventHandler(this.bIncluir_Click);
            // 
            // gridUnidadeCarga
            // 
            this.gridUnidadeCarga.Location = new System.Drawing.Point(5, 53);
            this.gridUnidadeCarga.MainView = this.gvUnidadeCarga;
            this.gridUnidadeCarga.Name = "gridUnidadeCarga";
            this.gridUnidadeCarga.Size = new System.Drawing.Size(366, 62);
            this.gridUnidadeCarga.TabIndex = 1;
            this.gridUnidadeCarga.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUnidadeCarga});
            // 
            // gvUnidadeCarga
            // 
            this.gvUnidadeCarga.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUnidadeCarga});
            this.gvUnidadeCarga.GridControl = this.gridUnidadeCarga;
            this.gvUnidadeCarga.Name = "gvUnidadeCarga";
            this.gvUnidadeCarga.OptionsSelection.MultiSelect = true;
            this.gvUnidadeCarga.OptionsView.ShowGroupPanel = false;
            // 
            // colUnidadeCarga
            // 
            this.colUnidadeCarga.Caption = "Unidade de Carga";
            this.colUnidadeCarga.Name = "colUnidadeCarga";
            this.colUnidadeCarga.OptionsColumn.AllowMove = false;
            this.colUnidadeCarga.Visible = true;
            this.colUnidadeCarga.VisibleIndex = 0;
            // 
            // bOk
            // 
            this.bOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bOk.Image = global::Gestor.Properties.Resources.ok;
            this.bOk.Location = new System.Drawing.Point(232, 388);
            this.bOk.Name = "bOk";
            this.bOk.Size = new System.Drawing.Size(75, 23);
            this.bOk.TabIndex = 8;
            this.bOk.Text = "Ok";
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // bCancelar
            // 
            this.bCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancelar.Image = global::Gestor.Properties.Resources.cancelar;
            this.bCancelar.Location = new System.Drawing.Point(313, 388);
            this.bCancelar.Name = "bCancelar";
            this.bCancelar.Size = new System.Drawing.Size(75, 23);
            this.bCancelar.TabIndex = 9;
            this.bCancelar.Text = "Cancelar";
            // 
            // frmConhecimentoTransporteInfUnidTransporteCarga
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 420);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.bCancelar);
            this.Controls.Add(this.grpUnidadeCarga);
            this.Controls.Add(this.grpLacre);
            this.Controls.Add(this.lblQuantidadeRateio);
            this.Controls.Add(this.txtQuantidadeRateio);
            this.Controls.Add(this.lblCodigo);
            this.Controls.Add(this.txtCodigo);
            this.Controls.Add(this.cmbTipoUnidade);
            this.Controls.Add(this.lblTipoUnidade);
            this.KeyPreview = true;
            this.Name = "frmConhecimentoTransporteInfUnidTransporteCarga";
            this.Text = "Unidade de Transporte";
            this.Load += new System.EventHandler(this.frmConhecimentoTransporteInfUnidTransporteCarga_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmConhecimentoTransporteInfUnidTransporteCarga_KeyDown);
            this.Controls.SetChildIndex(this.imgLogo, 0);
            this.Controls.SetChildIndex(this.lblTipoUnidade, 0);
            this.Controls.SetChildIndex(this.cmbTipoUnidade, 0);
            this.Controls.SetChildIndex(this.txtCodigo, 0);
            this.Controls.SetChildIndex(this.lblCodigo, 0);
            this.Controls.SetChildIndex(this.txtQuantidadeRateio, 0);
            this.Controls.SetChildIndex(this.lblQuantidadeRateio, 0);
            this.Controls.SetChildIndex(this.grpLacre, 0);
            this.Controls.SetChildIndex(this.grpUnidadeCarga, 0);
            this.Controls.SetChildIndex(this.bCancelar, 0);
            this.Controls.SetChildIndex(this.bOk, 0);
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoUnidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidadeRateio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpLacre)).EndInit();
            this.grpLacre.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLacre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLacre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpUnidadeCarga)).EndInit();
            this.grpUnidadeCarga.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridUnidadeCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUnidadeCarga)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
