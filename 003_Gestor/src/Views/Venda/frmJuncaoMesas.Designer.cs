using System;
using System.Collections.Generic;
using System.Linq;
using Gestor.Controllers.Venda;
using Gestor.Utilitarios;

using System.Windows.Forms;

namespace Gestor.Views.Venda
{
    public class frmJuncaoMesas : Gestor.Views.Core.JanelaSemDados
    {
        private int mesaId;

        private System.ComponentModel.IContainer components = null;

        private Label lblOrigem;
        private Label lblDestino;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.TextEdit txbBuscarMesa;
        private DevExpress.XtraEditors.SimpleButton btnDesmarcarTodos;
        private DevExpress.XtraEditors.SimpleButton btnMarcarTodos;
        private DevExpress.XtraEditors.ButtonEdit txbBuscarMesaDestino;

        private List<int> mesasMarcadas = new List<int>();
        OrcamentoController orcamentoController = new OrcamentoController();

        public frmJuncaoMesas()
        {
            InitializeComponent();
        }

        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                var grid = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                if (grid != null)
                {
                    var id = grid.GetFocusedRow() as int?;
                    if (id != null)
                    {
                        var removeu = mesasMarcadas.Remove((int)id);
                        gridControl1.DataSource = mesasMarcadas;
                        gridControl1.RefreshDataSource();
                    }
                }
            }
        }

        private void txbBuscarMesaDestino_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string buscar = txbBuscarMesaDestino.Text;
                if (buscar == "" && mesasMarcadas.Count > 0)
                {
                    JuncaoMesas();
                }
                else
                {
                    BuscarMesa();
                }
            }
        }

        private void BuscarMesa()
        {
            int id = 0;
            int.TryParse(this.txbBuscarMesaDestino.Text, out id);

            if (id == mesaId)
            {
                var result1 = MessageBox.Show("A mesa de destino não pode ser a mesma que a mesa de origem");
                return;
            }

            if (id > 0 && !mesasMarcadas.Contains(id))
            {
                this.mesasMarcadas.Add(id);
                gridControl1.DataSource = this.mesasMarcadas;
                gridControl1.RefreshDataSource();
            }

            txbBuscarMesaDestino.Text = "";
        }

        private void txbBuscarMesa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                bool consegiu = int.TryParse(this.txbBuscarMesa.Text, out this.mesaId);
                if (this.mesaId > 0)
                {
                    txbBuscarMesaDestino.Focus();
                }
            }
        }

        private void btnMarcarTodos_Click(object sender, EventArgs e)
        {
            JuncaoMesas();
        }

        private void JuncaoMesas()
        {
            var result = MessageBox.Show("Confirmar junção das mesas?", "Junção de mesas", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                this.Do(() =>
                {
                    try
                    {
                        int.TryParse(this.txbBuscarMesa.Text, out mesaId);
                        if (mesaId == 0)
                        {
                            throw new Exception("Informar a mesa de origem");
                        }
                        if (mesasMarcadas.Count <= 0)
                        {
                            throw new Exception("Informar a mesa de destino");
                        }
                        if (mesasMarcadas.Contains(mesaId))
                        {
                            throw new Exception("A mesa de destino não pode ser a mesma que a mesa de origem");
                        }
                        orcamentoController.JuntarMesas(mesaId, mesasMarcadas);
                        cMensagem.Show("Juntado com sucesso.");
                        DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    catch (Exception err)
                    {
                        ShowErro("Ocorreu um erro ao carregar as mesas", err.Message);
                    }
                }, "");
            }
        }

        private void frmJuncaoMesas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                JuncaoMesas();
            }
        }

        private void btnDesmarcarTodos_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txbBuscarMesaDestino_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
            {
                BuscarMesa();
            }
        }

        private void frmJuncaoMesas_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmJuncaoMesas));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lblDestino = new System.Windows.Forms.Label();
            this.lblOrigem = new System.Windows.Forms.Label();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txbBuscarMesa = new DevExpress.XtraEditors.TextEdit();
            this.btnDesmarcarTodos = new DevExpress.XtraEditors.SimpleButton();
            this.btnMarcarTodos = new DevExpress.XtraEditors.SimpleButton();
            this.txbBuscarMesaDestino = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbBuscarMesa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbBuscarMesaDestino.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDestino
            // 
            this.lblDestino.AutoSize = true;
            this.lblDestino.Location = new System.Drawing.Point(12, 69);
            this.lblDestino.Name = "lblDestino";
            this.lblDestino.Size = new System.Drawing.Size(109, 13);
            this.lblDestino.TabIndex = 1;
            this.lblDestino.Text = "Digite a mesa destino";
            // 
            // lblOrigem
            // 
            this.lblOrigem.AutoSize = true;
            this.lblOrigem.Location = new System.Drawing.Point(12, 16);
            this.lblOrigem.Name = "lblOrigem";
            this.lblOrigem.Size = new System.Drawing.Size(97, 13);
            this.lblOrigem.TabIndex = 0;
            this.lblOrigem.Text = "Digite a mesa origem";
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(12, 123);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(320, 163);
            this.gridControl1.TabIndex = 16;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.OptionsView.ShowViewCaption = true;
            this.gridView1.ViewCaption = "Mesas para junção";
            this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            // 
            // txbBuscarMesa
            // 
            this.txbBuscarMesa.Location = new System.Drawing.Point(15, 32);
            this.txbBuscarMesa.Name = "txbBuscarMesa";
            this.txbBuscarMesa.Properties.AdvancedModeOptions.AllowCaretAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.txbBuscarMesa.Properties.AdvancedModeOptions.AllowSelectionAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.txbBuscarMesa.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txbBuscarMesa.Properties.Appearance.Options.UseFont = true;
            this.txbBuscarMesa.Properties.AutoHeight = false;
            this.txbBuscarMesa.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txbBuscarMesa.Properties.MaskSettings.Set("mask", "\\d+");
            this.txbBuscarMesa.Properties.MaxLength = 10;
            this.txbBuscarMesa.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.txbBuscarMesa.Properties.UseMaskAsDisplayFormat = true;
            this.txbBuscarMesa.Properties.ValidateOnEnterKey = true;
            this.txbBuscarMesa.Size = new System.Drawing.Size(139, 20);
            this.txbBuscarMesa.TabIndex = 12;
            this.txbBuscarMesa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbBuscarMesa_KeyDown);
            // 
            // btnDesmarcarTodos
            // 
            this.btnDesmarcarTodos.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDesmarcarTodos.ImageOptions.SvgImage")));
            this.btnDesmarcarTodos.Location = new System.Drawing.Point(35, 292);
            this.btnDesmarcarTodos.Name = "btnDesmarcarTodos";
            this.btnDesmarcarTodos.Size = new System.Drawing.Size(111, 23);
            this.btnDesmarcarTodos.TabIndex = 18;
            this.btnDesmarcarTodos.Text = "Voltar";
            this.btnDesmarcarTodos.Click += new System.EventHandler(this.btnDesmarcarTodos_Click);
            // 
            // btnMarcarTodos
            // 
            this.btnMarcarTodos.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnMarcarTodos.ImageOptions.SvgImage")));
            this.btnMarcarTodos.Location = new System.Drawing.Point(168, 292);
            this.btnMarcarTodos.Name = "btnMarcarTodos";
            this.btnMarcarTodos.Size = new System.Drawing.Size(111, 23);
            this.btnMarcarTodos.TabIndex = 17;
            this.btnMarcarTodos.Text = "Confirmar";
            this.btnMarcarTodos.Click += new System.EventHandler(this.btnMarcarTodos_Click);
            // 
            // txbBuscarMesaDestino
            // 
            this.txbBuscarMesaDestino.Location = new System.Drawing.Point(15, 85);
            this.txbBuscarMesaDestino.Name = "txbBuscarMesaDestino";
            this.txbBuscarMesaDestino.Properties.AdvancedModeOptions.AllowCaretAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.txbBuscarMesaDestino.Properties.AdvancedModeOptions.AllowSelectionAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.txbBuscarMesaDestino.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txbBuscarMesaDestino.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txbBuscarMesaDestino.Properties.Appearance.Options.UseFont = true;
            this.txbBuscarMesaDestino.Properties.AutoHeight = false;
            editorButtonImageOptions1.SvgImage = global::Gestor.Properties.Resources.printer;
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.txbBuscarMesaDestino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txbBuscarMesaDestino.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txbBuscarMesaDestino.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txbBuscarMesaDestino.Properties.MaskSettings.Set("mask", "d");
            this.txbBuscarMesaDestino.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.txbBuscarMesaDestino.Size = new System.Drawing.Size(139, 20);
            this.txbBuscarMesaDestino.TabIndex = 13;
            this.txbBuscarMesaDestino.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txbBuscarMesaDestino_ButtonClick);
            this.txbBuscarMesaDestino.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbBuscarMesaDestino_KeyDown);
            // 
            // frmJuncaoMesas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(358, 331);
            this.Controls.Add(this.txbBuscarMesaDestino);
            this.Controls.Add(this.btnDesmarcarTodos);
            this.Controls.Add(this.btnMarcarTodos);
            this.Controls.Add(this.txbBuscarMesa);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.lblOrigem);
            this.Controls.Add(this.lblDestino);
            this.Name = "frmJuncaoMesas";
            this.Text = "Junção de mesas";
            this.Load += new System.EventHandler(this.frmJuncaoMesas_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmJuncaoMesas_KeyDown);
            this.Controls.SetChildIndex(this.txbBuscarMesaDestino, 0);
            this.Controls.SetChildIndex(this.btnDesmarcarTodos, 0);
            this.Controls.SetChildIndex(this.btnMarcarTodos, 0);
            this.Controls.SetChildIndex(this.txbBuscarMesa, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            this.Controls.SetChildIndex(this.lblOrigem, 0);
            this.Controls.SetChildIndex(this.lblDestino, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbBuscarMesa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbBuscarMesaDestino.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }
}
