/*
 * Edits a TerminalPDV record through controls bound to bsDados: a description, a fiscal mode
 * picked from the NFe and NFCe descriptions, and two NFC-e fields. The NFC-e fields are enabled
 * from the combo's selection, which is refreshed at construction and on each selection change.
 * Salvar writes the current record in a transaction after the base save.
 */
using Gestor.Modelos;
using Gestor.Padrao;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Gestor
{
    public class frmTerminalPDV : JanelaPadrao
    {
        private IContainer components;

        #region Componentes

        private Label label1;
        private DevExpress.XtraEditors.TextEdit txtNome;
        private DevExpress.XtraEditors.ComboBoxEdit cbxNfe;
        private Label label2;
        private Label label3;
        private DevExpress.XtraEditors.TextEdit txtNroSeriePDV;
        private Label label8;
        private DevExpress.XtraEditors.TextEdit txtNroTerminalPdv;

        #endregion Componentes

        public frmTerminalPDV()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates cbxNfe and the text boxes.
            AtualizarCampos();
        }

        private void AtualizarCampos()
        {
            // Index 1 is the NFCe entry, the second item added in InitializeComponent. Index 0, or
            // -1 when nothing is selected, disables both fields.
            txtNroSeriePDV.Enabled = cbxNfe.SelectedIndex == 1;
            txtNroTerminalPdv.Enabled = cbxNfe.SelectedIndex == 1;
        }

        private void cbxSerie_SelectedIndexChanged(object sender, EventArgs e)
        {
            AtualizarCampos();
        }

        public override void Salvar()
        {
            // The base save runs first; the record is written only when AppInfo.Configuracao is
            // loaded.
            base.Salvar();
            if (AppInfo.Configuracao != null)
                SessionFactory.ExecutarEmTransacao(sessao => sessao.SaveOrUpdate(bsDados.Current as TerminalPDV));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            label1 = new System.Windows.Forms.Label();
            txtNome = new DevExpress.XtraEditors.TextEdit();
            cbxNfe = new DevExpress.XtraEditors.ComboBoxEdit();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            txtNroSeriePDV = new DevExpress.XtraEditors.TextEdit();
            label8 = new System.Windows.Forms.Label();
            txtNroTerminalPdv = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(bsDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(barra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbxNfe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtNroSeriePDV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtNroTerminalPdv.Properties)).BeginInit();
            SuspendLayout();

            bsDados.DataSource = typeof(Gestor.Modelos.TerminalPDV);

            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(11, 21);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(39, 13);
            label1.TabIndex = 2;
            label1.Text = "LabelControl1";

            txtNome.DataBindings.Add("EditValue", bsDados, nameof(TerminalPDV.Descricao), false, System.Windows.Forms.DataSourceUpdateMode.OnValidation);
            txtNome.EnterMoveNextControl = true;
            txtNome.Location = new System.Drawing.Point(86, 18);
            txtNome.Name = "txtNome";
            txtNome.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtNome.Size = new System.Drawing.Size(203, 20);
            txtNome.TabIndex = 3;

            cbxNfe.DataBindings.Add("EditValue", bsDados, nameof(TerminalPDV.ModoTrabalhoFiscal), false, System.Windows.Forms.DataSourceUpdateMode.OnValidation);
            cbxNfe.Location = new System.Drawing.Point(86, 51);
            cbxNfe.MenuManager = barra;
            cbxNfe.Name = "cbxNfe";
            cbxNfe.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cbxNfe.Properties.Items.AddRange(new object[] {
            AppEnum.GetDescription(AppEnum.NotaFiscal.NFe),
            AppEnum.GetDescription(AppEnum.NotaFiscal.NFCe)});
            cbxNfe.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbxNfe.Size = new System.Drawing.Size(203, 20);
            cbxNfe.TabIndex = 5;
            cbxNfe.SelectedIndexChanged += new System.EventHandler(cbxSerie_SelectedIndexChanged);

            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(11, 55);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(39, 13);
            label2.TabIndex = 4;
            label2.Text = "Nota Fiscal";

            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(11, 88);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(75, 13);
            label3.TabIndex = 6;
            label3.Text = "Nro. Série PDV";

            txtNroSeriePDV.DataBindings.Add("EditValue", bsDados, nameof(TerminalPDV.NFCeSerie), false, System.Windows.Forms.DataSourceUpdateMode.OnValidation);
            txtNroSeriePDV.Enabled = false;
            txtNroSeriePDV.EnterMoveNextControl = true;
            txtNroSeriePDV.Location = new System.Drawing.Point(86, 85);
            txtNroSeriePDV.Name = "txtNroSeriePDV";
            txtNroSeriePDV.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtNroSeriePDV.Size = new System.Drawing.Size(85, 20);
            txtNroSeriePDV.TabIndex = 7;

            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(11, 120);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(69, 13);
            label8.TabIndex = 8;
            label8.Text = "Nro. Terminal 1";

            txtNroTerminalPdv.DataBindings.Add("EditValue", bsDados, nameof(TerminalPDV.NFCeUltimoNumero), false, System.Windows.Forms.DataSourceUpdateMode.OnValidation);
            txtNroTerminalPdv.Enabled = false;
            txtNroTerminalPdv.EnterMoveNextControl = true;
            txtNroTerminalPdv.Location = new System.Drawing.Point(86, 117);
            txtNroTerminalPdv.Name = "txtNroTerminalPdv";
            txtNroTerminalPdv.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtNroTerminalPdv.Size = new System.Drawing.Size(85, 20);
            txtNroTerminalPdv.TabIndex = 9;

            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(384, 216);
            Controls.Add(label8);
            Controls.Add(txtNroTerminalPdv);
            Controls.Add(label3);
            Controls.Add(txtNroSeriePDV);
            Controls.Add(cbxNfe);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(txtNome);

            Name = "frmTerminalPDV";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Terminal PDV";
            Controls.SetChildIndex(txtNome, 0);
            Controls.SetChildIndex(label1, 0);
            Controls.SetChildIndex(label2, 0);
            Controls.SetChildIndex(cbxNfe, 0);
            Controls.SetChildIndex(txtNroSeriePDV, 0);
            Controls.SetChildIndex(label3, 0);
            Controls.SetChildIndex(txtNroTerminalPdv, 0);
            Controls.SetChildIndex(label8, 0);
            ((System.ComponentModel.ISupportInitialize)(bsDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(barra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbxNfe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtNroSeriePDV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtNroTerminalPdv.Properties)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

    }
}
