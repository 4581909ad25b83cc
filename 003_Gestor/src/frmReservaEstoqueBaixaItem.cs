/*
 * A dialog that shows a reservation item's product code, stock and used quantity, and lets the
 * user set the quantity written off on that item. The constructor stores the item, Load copies its
 * values into the display fields, and saving goes through Gravar from the save button or the Enter
 * key. Gravar asks for confirmation, checks the new quantity against PcUtilizado, writes it to
 * PcBaixado on the same item object and closes with OK. Cancel or Escape closes with Cancel and
 * leaves the item unchanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Singletons;

namespace Gestor
{
    public class frmReservaEstoqueBaixaItem : Gestor.Padrao.JanelaSemDados
    {
        private IContainer components;
        private Label label1;
        private TextEdit txtCodigo_Produto;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextEdit txtEstoque;
        private TextEdit txtPcUtilizado;
        private SimpleButton btnCancelar;
        private SimpleButton btnGravar;
        private SpinEdit txtNovaQtde;

        private Modelos.OrcamentoReservaItem reservaItem { get; set; }

        /// <summary>
        /// Only keeps the reference; the fields are filled when Load fires, so the item must not be
        /// null by then.
        /// </summary>
        public frmReservaEstoqueBaixaItem(Modelos.OrcamentoReservaItem item)
    {
            InitializeComponent();
            reservaItem = item;
        }

        /// <summary>
        /// Wired to the form's own KeyDown, so it sees keys that reach the form, which depends on
        /// KeyPreview.
        /// </summary>
        private void txtQtdeBaixada_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Gravar();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Gravar();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Answering No does nothing, and the dialog stays open. Any exception, including the range
        /// check, is shown in a message box and focus returns to the quantity editor.
        /// </summary>
        private void Gravar()
        {
            try
            {
                if (MessageBox.Show(StringTable.GetString(39792), StringTable.GetString(39855), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The spin editor sets no upper bound, so this check is the only limit: with 5
                    // used, entering 6 throws and 5 is accepted. A negative value is rejected the
                    // same way.
                    if (Convert.ToDecimal(txtNovaQtde.Value) > reservaItem.PcUtilizado || Convert.ToDecimal(txtNovaQtde.Value) < 0)
                    {
                        throw new Exception(StringTable.GetString(39910));
                    }

                    // Reached only after the check passes, so PcBaixado gets a value from 0 to
                    // PcUtilizado inclusive.
                    reservaItem.PcBaixado = Convert.ToDecimal(txtNovaQtde.Value);
                    // Setting DialogResult on a modal form closes it.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, StringTable.GetString(39855), MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtNovaQtde.Focus();
            }
        }

        private void frmPedidoEntregaItem_Load(object sender, EventArgs e)
        {
            txtCodigo_Produto.Text = reservaItem.ProdutoTamanho.Codigo_Produto;
            txtEstoque.Text = reservaItem.ProdutoTamanho.Estoque.ToString();
            txtPcUtilizado.Text = reservaItem.PcUtilizado.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each position, size and flag is read from IntConstants and each text from StringTable.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.txtCodigo_Produto = new TextEdit();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.txtEstoque = new TextEdit();
            this.txtPcUtilizado = new TextEdit();
            this.btnCancelar = new SimpleButton();
            this.btnGravar = new SimpleButton();
            this.txtNovaQtde = new SpinEdit();
            ((ISupportInitialize)(this.imgLogo)).BeginInit();
            ((ISupportInitialize)(this.txtCodigo_Produto.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtEstoque.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtPcUtilizado.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtNovaQtde.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imgLogo
            // 
            this.imgLogo.Size = new Size(IntConstants.GetIndex(17716), IntConstants.GetIndex(17720));
            // 
            // label1
            // 
            this.label1.AutoSize = IntConstants.GetIndex(17724) != 0;
            this.label1.Location = new Point(IntConstants.GetIndex(17728), IntConstants.GetIndex(17732));
            this.label1.Name = StringTable.GetString(4643);
            this.label1.Size = new Size(IntConstants.GetIndex(17736), IntConstants.GetIndex(17740));
            this.label1.TabIndex = IntConstants.GetIndex(17744);
            this.label1.Text = StringTable.GetString(12023);
            // 
            // txtCodigo_Produto
            // 
            this.txtCodigo_Produto.EditValue = "";
            this.txtCodigo_Produto.Location = new Point(IntConstants.GetIndex(17748), IntConstants.GetIndex(17752));
            this.txtCodigo_Produto.Name = StringTable.GetString(40052);
            this.txtCodigo_Produto.Properties.Appearance.Font = new Font(StringTable.GetString(3596), IntConstants.GetSingle(17756), (FontStyle)IntConstants.GetIndex(17760), (GraphicsUnit)IntConstants.GetIndex(17764), (byte)IntConstants.GetIndex(17768));
            this.txtCodigo_Produto.Properties.Appearance.Options.UseFont = IntConstants.GetIndex(17772) != 0;
            this.txtCodigo_Produto.Properties.ReadOnly = IntConstants.GetIndex(17776) != 0;
            this.txtCodigo_Produto.Size = new Size(IntConstants.GetIndex(17780), IntConstants.GetIndex(17784));
            this.txtCodigo_Produto.TabIndex = IntConstants.GetIndex(17788);
            // 
            // label2
            // 
            this.label2.AutoSize = IntConstants.GetIndex(17792) != 0;
            this.label2.Location = new Point(IntConstants.GetIndex(17796), IntConstants.GetIndex(17800));
            this.label2.Name = StringTable.GetString(10122);
            this.label2.Size = new Size(IntConstants.GetIndex(17804), IntConstants.GetIndex(17808));
            this.label2.TabIndex = IntConstants.GetIndex(17812);
            this.label2.Text = StringTable.GetString(40073);
            // 
            // label3
            // 
            this.label3.AutoSize = IntConstants.GetIndex(17816) != 0;
            this.label3.Location = new Point(IntConstants.GetIndex(17820), IntConstants.GetIndex(17824));
            this.label3.Name = StringTable.GetString(6376);
            this.label3.Size = new Size(IntConstants.GetIndex(17828), IntConstants.GetIndex(17832));
            this.label3.TabIndex = IntConstants.GetIndex(17836);
            this.label3.Text = StringTable.GetString(40098);
            // 
            // label4
            // 
            this.label4.AutoSize = IntConstants.GetIndex(17840) != 0;
            this.label4.Location = new Point(IntConstants.GetIndex(17844), IntConstants.GetIndex(17848));
            this.label4.Name = StringTable.GetString(10245);
            this.label4.Size = new Size(IntConstants.GetIndex(17852), IntConstants.GetIndex(17856));
            this.label4.TabIndex = IntConstants.GetIndex(17860);
            this.label4.Text = StringTable.GetString(40127);
            // 
            // txtEstoque
            // 
            this.txtEstoque.Location = new Point(IntConstants.GetIndex(17864), IntConstants.GetIndex(17868));
            this.txtEstoque.Name = StringTable.GetString(40154);
            this.txtEstoque.Properties.Appearance.Font = new Font(StringTable.GetString(3596), IntConstants.GetSingle(17872), (FontStyle)IntConstants.GetIndex(17876), (GraphicsUnit)IntConstants.GetIndex(17880), (byte)IntConstants.GetIndex(17884));
            this.txtEstoque.Properties.Appearance.Options.UseFont = IntConstants.GetIndex(17888) != 0;
            this.txtEstoque.Properties.ReadOnly = IntConstants.GetIndex(17892) != 0;
            this.txtEstoque.Size = new Size(IntConstants.GetIndex(17896), IntConstants.GetIndex(17900));
            this.txtEstoque.TabIndex = IntConstants.GetIndex(17904);
            // 
            // txtPcUtilizado
            // 
            this.txtPcUtilizado.Location = new Point(IntConstants.GetIndex(17908), IntConstants.GetIndex(17912));
            this.txtPcUtilizado.Name = StringTable.GetString(40179);
            this.txtPcUtilizado.Properties.Appearance.Font = new Font(StringTable.GetString(3596), IntConstants.GetSingle(17916), (FontStyle)IntConstants.GetIndex(17920), (GraphicsUnit)IntConstants.GetIndex(17924), (byte)IntConstants.GetIndex(17928));
            this.txtPcUtilizado.Properties.Appearance.Options.UseFont = IntConstants.GetIndex(17932) != 0;
            this.txtPcUtilizado.Properties.ReadOnly = IntConstants.GetIndex(17936) != 0;
            this.txtPcUtilizado.Size = new Size(IntConstants.GetIndex(17940), IntConstants.GetIndex(17944));
            this.txtPcUtilizado.TabIndex = IntConstants.GetIndex(17948);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Image = DefaultHolder073.GetImage();
            this.btnCancelar.Location = new Point(IntConstants.GetIndex(17952), IntConstants.GetIndex(17956));
            this.btnCancelar.Name = StringTable.GetString(6462);
            this.btnCancelar.Size = new Size(IntConstants.GetIndex(17960), IntConstants.GetIndex(17964));
            this.btnCancelar.TabIndex = IntConstants.GetIndex(17968);
            this.btnCancelar.Text = StringTable.GetString(6485);
            this.btnCancelar.Click += new EventHandler(this.btnCancelar_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.Image = InstanceHolder051.GetImage();
            this.btnGravar.Location = new Point(IntConstants.GetIndex(17972), IntConstants.GetIndex(17976));
            this.btnGravar.Name = StringTable.GetString(40208);
            this.btnGravar.Size = new Size(IntConstants.GetIndex(17980), IntConstants.GetIndex(17984));
            this.btnGravar.TabIndex = IntConstants.GetIndex(17988);
            this.btnGravar.Text = StringTable.GetString(6433);
            this.btnGravar.Click += new EventHandler(this.button1_Click);
            // 
            // txtNovaQtde
            // 
            this.txtNovaQtde.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtNovaQtde.Location = new Point(IntConstants.GetIndex(17996), IntConstants.GetIndex(18000));
            this.txtNovaQtde.Name = StringTable.GetString(40235);
            this.txtNovaQtde.Properties.Appearance.Font = new Font(StringTable.GetString(3596), IntConstants.GetSingle(18004), (FontStyle)IntConstants.GetIndex(18008), (GraphicsUnit)IntConstants.GetIndex(18012), (byte)IntConstants.GetIndex(18016));
            this.txtNovaQtde.Properties.Appearance.Options.UseFont = IntConstants.GetIndex(18020) != 0;
            this.txtNovaQtde.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)IntConstants.GetIndex(18032))});
            this.txtNovaQtde.Size = new Size(IntConstants.GetIndex(18036), IntConstants.GetIndex(18040));
            this.txtNovaQtde.TabIndex = IntConstants.GetIndex(18044);
            // 
            // frmReservaEstoqueBaixaItem
            // 
            this.AutoScaleDimensions = new SizeF(IntConstants.GetSingle(18048), IntConstants.GetSingle(18052));
            this.ClientSize = new Size(IntConstants.GetIndex(18056), IntConstants.GetIndex(18060));
            this.Controls.Add(this.txtNovaQtde);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnGravar);
            this.Controls.Add(this.txtPcUtilizado);
            this.Controls.Add(this.txtEstoque);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtCodigo_Produto);
            this.Controls.Add(this.label1);
            this.Font = new Font(StringTable.GetString(3596), IntConstants.GetSingle(18064), (FontStyle)IntConstants.GetIndex(18068), (GraphicsUnit)IntConstants.GetIndex(18072), (byte)IntConstants.GetIndex(18076));
            this.KeyPreview = IntConstants.GetIndex(18080) != 0;
            this.Name = StringTable.GetString(40266);
            this.Text = StringTable.GetString(40319);
            this.Load += new EventHandler(this.frmPedidoEntregaItem_Load);
            this.KeyDown += new KeyEventHandler(this.txtQtdeBaixada_KeyDown);
            this.Controls.SetChildIndex(this.imgLogo, IntConstants.GetIndex(18084));
            this.Controls.SetChildIndex(this.label1, IntConstants.GetIndex(18088));
            this.Controls.SetChildIndex(this.txtCodigo_Produto, IntConstants.GetIndex(18092));
            this.Controls.SetChildIndex(this.label2, IntConstants.GetIndex(18096));
            this.Controls.SetChildIndex(this.label3, IntConstants.GetIndex(18100));
            this.Controls.SetChildIndex(this.label4, IntConstants.GetIndex(18104));
            this.Controls.SetChildIndex(this.txtEstoque, IntConstants.GetIndex(18108));
            this.Controls.SetChildIndex(this.txtPcUtilizado, IntConstants.GetIndex(18112));
            this.Controls.SetChildIndex(this.btnGravar, IntConstants.GetIndex(18116));
            this.Controls.SetChildIndex(this.btnCancelar, IntConstants.GetIndex(18120));
            this.Controls.SetChildIndex(this.txtNovaQtde, IntConstants.GetIndex(18124));
            ((ISupportInitialize)(this.imgLogo)).EndInit();
            ((ISupportInitialize)(this.txtCodigo_Produto.Properties)).EndInit();
            ((ISupportInitialize)(this.txtEstoque.Properties)).EndInit();
            ((ISupportInitialize)(this.txtPcUtilizado.Properties)).EndInit();
            ((ISupportInitialize)(this.txtNovaQtde.Properties)).EndInit();
            this.ResumeLayout(IntConstants.GetIndex(18128) != 0);
            this.PerformLayout();
        }
    }
}
