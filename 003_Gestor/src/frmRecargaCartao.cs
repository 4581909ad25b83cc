/*
 * Runs a card-recharge window. The user types a card and a recharge amount, then adds payments,
 * each pairing a Titulo picked from a lookup with an amount. Payments are held in an in-memory
 * list that the grid displays. AtualizarValores rebuilds the summary labels from the amount field
 * and that list. It runs at construction, on every edit of the amount field and after each added
 * payment. Titles are loaded into the lookup's binding source when the form loads.
 */
using Gestor.Controllers;
using Gestor.Modelos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Gestor
{
    public class frmRecargaCartao : Padrao.JanelaSemDados
    {
        private System.ComponentModel.IContainer components;
        private Label lblCabecalho;
        private DevExpress.XtraEditors.TextEdit txtCartao;
        private DevExpress.XtraEditors.TextEdit txtValor;
        private Label lblValor;
        private DevExpress.XtraEditors.SimpleButton btnConfirmar;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraGrid.GridControl gridPagamentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPagamentos;
        private DevExpress.XtraGrid.Columns.GridColumn colTitulo;
        private DevExpress.XtraGrid.Columns.GridColumn colValor;
        private DevExpress.XtraEditors.LookUpEdit lupTitulo;
        private DevExpress.XtraEditors.GroupControl grpPagamento;
        private DevExpress.XtraEditors.TextEdit txtValorPagamento;
        private Label lblValorPagamento;
        private Label lblTituloPagamento;
        private DevExpress.XtraEditors.GroupControl grpResumo;
        private Label lblSaldoDescricao;
        private Label lblValorPagoDescricao;
        private Label lblValorRecargaDescricao;
        private Label lblSaldo;
        private Label lblValorPago;
        private Label lblValorRecarga;
        private BindingSource Lup_Titulo;
        private DevExpress.XtraEditors.SimpleButton btnAdicionar;

        /// <summary>
        /// The only store of added payments. The grid is bound to this same list, and no member
        /// here removes entries, so the paid total only grows.
        /// </summary>
        private List<OrcamentoPagamento> _orcamentoPagamentos = new List<OrcamentoPagamento>();
        
        public frmRecargaCartao()
        {
            InitializeComponent();
            // Runs before any input exists, so TryParse on the empty amount fails, valor is 0 and
            // every summary label shows zero.
            AtualizarValores();
            // Preselects the configured default title. LimparCampos sets it back to null after
            // each payment, so later payments need an explicit pick.
            lupTitulo.EditValue = AppInfo.Configuracao.TituloPadrao;
        }

        private void SimpleButton2_Click(object sender, EventArgs e)
        {
            // Wired to the Confirmar button in InitializeComponent. The caption and question text
            // come from Texto by id.
            var result = MessageBox.Show(Texto.get(1180), Texto.get(1181), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        private void txtCartao_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
            {
                if (!string.IsNullOrEmpty(txtCartao.Text))
                {
                    txtValor.Focus();
                }
            }
        }

        private void txtValor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {                    
                if (!string.IsNullOrEmpty(txtValor.Text))
                {
                    // A failed parse leaves valor at 0, so non-numeric or non-positive text keeps
                    // focus here.
                    Decimal.TryParse(txtValor.Text, out var valor);
                    if (valor > 0)
                    {
                        lupTitulo.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Example: recharge 50 with payments 20 and 40 gives paid 60 and saldo -10, so the label
        /// becomes "Troco:" and shows -10 formatted with N2. With payments of only 20, it shows
        /// "Restante:" 30.
        /// </summary>
        private void AtualizarValores()
        {
            Decimal.TryParse(txtValor.Text, out var valor);
            decimal TotalOrcamentoPagamento = _orcamentoPagamentos.Sum(x => x.ValorPago);
            decimal saldo = valor - TotalOrcamentoPagamento;

            lblValorRecarga.Text = valor.ToString("N2");
            lblValorPago.Text = TotalOrcamentoPagamento.ToString("N2");

            if (saldo < 0)
            {
                lblSaldoDescricao.Text = "Troco:";
                decimal troco = saldo * 1;
                lblSaldo.Text = troco.ToString("N2");
                return;
            }

            lblSaldoDescricao.Text = "Restante:";
            lblSaldo.Text = saldo.ToString("N2");
        }

        private void frmRecargaCartao_Load(object sender, EventArgs e)
        {
            // Loads every Titulo with no filter. The lookup shows Descricao through Lup_Titulo.
            var dataSource = SessionFactory.GetSession().QueryOver<Titulo>().List();

            Lup_Titulo.DataSource = dataSource;
        }

        private void lupTitulo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter only moves on when a row is actually selected. A null EditValue yields no
                // row.
                if(lupTitulo.GetSelectedDataRow() is Titulo)
                {
                    txtValorPagamento.Focus();
                }

            }
        }

        private void txtValor_EditValueChanged(object sender, EventArgs e)
        {
            AtualizarValores();
        }

        private void LimparCampos()
        {
            lupTitulo.EditValue = null;
            txtValorPagamento.Clear();
        }

        /// <summary>
        /// Checks run in order: payment &gt; 0, recharge &gt; 0, remaining &gt; 0. Each failure
        /// throws, and the catch shows the message as a warning. Example: recharge 50 already paid
        /// 30 still accepts a payment of 40, and the 20 overshoot then appears as change. Paying
        /// exactly 50 blocks further additions.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            try
            {
                Decimal.TryParse(txtValorPagamento.Text, out var valorPagamento);
                if (valorPagamento <= 0)
                {
                    txtValorPagamento.Focus();
                    throw new Exception(Texto.get(23230));
                }

                Decimal.TryParse(txtValor.Text, out var valor);
                if (valor <= 0)
                {
                    txtValor.Focus();
                    throw new Exception(Texto.get(23230));
                }

                decimal TotalOrcamentoPagamento = _orcamentoPagamentos.Sum(x => x.ValorPago);

                if ((valor - TotalOrcamentoPagamento) <= 0)
                {
                    throw new Exception(Texto.get(23251));
                }

                OrcamentoPagamento orcamentoPagamento = new OrcamentoPagamento();

                // The as cast gives null when no title is selected, and the payment is still
                // added.
                orcamentoPagamento.Titulo = lupTitulo.GetSelectedDataRow() as Titulo;
                orcamentoPagamento.ValorPago = valorPagamento;

                this._orcamentoPagamentos.Add(orcamentoPagamento);
                // List<T> raises no change events, so RefreshDataSource makes the grid re-read the
                // list after each Add.
                gridPagamentos.DataSource = this._orcamentoPagamentos;
                gridPagamentos.RefreshDataSource();
                AtualizarValores();

                LimparCampos();
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Disposing components also releases the Lup_Titulo binding source created with that
        /// container.
        /// </summary>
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
        /// Grid columns bind by field name to Titulo and ValorPago of OrcamentoPagamento. Renaming
        /// those properties leaves the columns empty rather than failing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblCabecalho = new Label();
            this.txtCartao = new DevExpress.XtraEditors.TextEdit();
            this.txtValor = new DevExpress.XtraEditors.TextEdit();
            this.lblValor = new Label();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.gridPagamentos = new DevExpress.XtraGrid.GridControl();
            this.gridViewPagamentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTitulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lupTitulo = new DevExpress.XtraEditors.LookUpEdit();
            this.Lup_Titulo = new BindingSource(this.components);
            this.grpPagamento = new DevExpress.XtraEditors.GroupControl();
            this.btnAdicionar = new DevExpress.XtraEditors.SimpleButton();
            this.txtValorPagamento = new DevExpress.XtraEditors.TextEdit();
            this.lblValorPagamento = new Label();
            this.lblTituloPagamento = new Label();
            this.grpResumo = new DevExpress.XtraEditors.GroupControl();
            this.lblSaldo = new Label();
            this.lblValorPago = new Label();
            this.lblValorRecarga = new Label();
            this.lblSaldoDescricao = new Label();
            this.lblValorPagoDescricao = new Label();
            this.lblValorRecargaDescricao = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCartao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPagamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPagamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupTitulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lup_Titulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPagamento)).BeginInit();
            this.grpPagamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorPagamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpResumo)).BeginInit();
            this.grpResumo.SuspendLayout();
            this.SuspendLayout();
            // 
            // imgLogo
            // 
            this.imgLogo.Size = new Size(48, 48);
            // 
            // lblCabecalho
            // 
            this.lblCabecalho.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblCabecalho.Location = new Point(66, 12);
            this.lblCabecalho.Name = "lblCabecalho";
            this.lblCabecalho.Size = new Size(430, 25);
            this.lblCabecalho.TabIndex = 0;
            this.lblCabecalho.Text = "Recarga de Cartão";
            this.lblCabecalho.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtCartao
            // 
            this.txtCartao.Location = new Point(66, 44);
            this.txtCartao.Name = "txtCartao";
            this.txtCartao.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtCartao.Properties.Appearance.Options.UseFont = true;
            this.txtCartao.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCartao.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtCartao.Size = new Size(210, 22);
            this.txtCartao.TabIndex = 1;
            this.txtCartao.KeyDown += new KeyEventHandler(this.txtCartao_KeyDown);
            // 
            // txtValor
            // 
            this.txtValor.Location = new Point(356, 44);
            this.txtValor.Name = "txtValor";
            this.txtValor.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtValor.Properties.Appearance.Options.UseFont = true;
            this.txtValor.Properties.Appearance.Options.UseTextOptions = true;
            this.txtValor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtValor.Size = new Size(140, 22);
            this.txtValor.TabIndex = 3;
            this.txtValor.EditValueChanged += new EventHandler(this.txtValor_EditValueChanged);
            this.txtValor.KeyDown += new KeyEventHandler(this.txtValor_KeyDown);
            // 
            // lblValor
            // 
            this.lblValor.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblValor.Location = new Point(290, 46);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new Size(60, 17);
            this.lblValor.TabIndex = 2;
            this.lblValor.Text = "Valor";
            this.lblValor.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Image = Properties.Resources.apply_16x16;
            this.btnConfirmar.Location = new Point(320, 440);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new Size(85, 28);
            this.btnConfirmar.TabIndex = 6;
            this.btnConfirmar.Text = "Confirmar";
            this.btnConfirmar.Click += new EventHandler(this.SimpleButton2_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Image = Properties.Resources.cancel_16x16;
            this.btnCancelar.Location = new Point(411, 440);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(85, 28);
            this.btnCancelar.TabIndex = 7;
            this.btnCancelar.Text = "Cancelar";
            // 
            // gridPagamentos
            // 
            this.gridPagamentos.Location = new Point(5, 25);
            this.gridPagamentos.MainView = this.gridViewPagamentos;
            this.gridPagamentos.Name = "gridPagamentos";
            this.gridPagamentos.Size = new Size(474, 170);
            this.gridPagamentos.TabIndex = 0;
            this.gridPagamentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPagamentos});
            // 
            // gridViewPagamentos
            // 
            this.gridViewPagamentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTitulo,
            this.colValor});
            this.gridViewPagamentos.GridControl = this.gridPagamentos;
            this.gridViewPagamentos.Name = "gridViewPagamentos";
            this.gridViewPagamentos.OptionsView.ShowGroupPanel = false;
            // 
            // colTitulo
            // 
            this.colTitulo.Caption = "Título";
            this.colTitulo.FieldName = "Titulo";
            this.colTitulo.Visible = true;
            this.colTitulo.VisibleIndex = 0;
            this.colTitulo.Width = 320;
            // 
            // colValor
            // 
            this.colValor.Caption = "Valor";
            this.colValor.FieldName = "ValorPago";
            this.colValor.Visible = true;
            this.colValor.VisibleIndex = 1;
            this.colValor.Width = 130;
            // 
            // lupTitulo
            // 
            this.lupTitulo.Location = new Point(60, 30);
            this.lupTitulo.Name = "lupTitulo";
            this.lupTitulo.Properties.Appearance.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lupTitulo.Properties.Appearance.Options.UseFont = true;
            this.lupTitulo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lupTitulo.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Título")});
            this.lupTitulo.Properties.DataSource = this.Lup_Titulo;
            this.lupTitulo.Properties.DisplayMember = "Descricao";
            this.lupTitulo.Properties.NullText = "";
            this.lupTitulo.Size = new Size(220, 24);
            this.lupTitulo.TabIndex = 1;
            this.lupTitulo.KeyDown += new KeyEventHandler(this.lupTitulo_KeyDown);
            // 
            // Lup_Titulo
            // 
            this.Lup_Titulo.DataSource = typeof(Titulo);
            // 
            // grpPagamento
            // 
            this.grpPagamento.Controls.Add(this.btnAdicionar);
            this.grpPagamento.Controls.Add(this.txtValorPagamento);
            this.grpPagamento.Controls.Add(this.lblValorPagamento);
            this.grpPagamento.Controls.Add(this.lblTituloPagamento);
            this.grpPagamento.Controls.Add(this.lupTitulo);
            this.grpPagamento.Location = new Point(12, 80);
            this.grpPagamento.Name = "grpPagamento";
            this.grpPagamento.Size = new Size(484, 65);
            this.grpPagamento.TabIndex = 4;
            this.grpPagamento.Text = "Pagamento";
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Image = Properties.Resources.apply_16x16;
            this.btnAdicionar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAdicionar.Location = new Point(444, 29);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new Size(30, 25);
            this.btnAdicionar.TabIndex = 4;
            this.btnAdicionar.Click += new EventHandler(this.btnAdicionar_Click);
            // 
            // txtValorPagamento
            // 
            this.txtValorPagamento.Location = new Point(340, 30);
            this.txtValorPagamento.Name = "txtValorPagamento";
            this.txtValorPagamento.Properties.Appearance.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtValorPagamento.Properties.Appearance.Options.UseFont = true;
            this.txtValorPagamento.Size = new Size(98, 24);
            this.txtValorPagamento.TabIndex = 3;
            // 
            // lblValorPagamento
            // 
            this.lblValorPagamento.AutoSize = true;
            this.lblValorPagamento.Location = new Point(296, 34);
            this.lblValorPagamento.Name = "lblValorPagamento";
            this.lblValorPagamento.Size = new Size(33, 13);
            this.lblValorPagamento.TabIndex = 2;
            this.lblValorPagamento.Text = "Valor";
            // 
            // lblTituloPagamento
            // 
            this.lblTituloPagamento.AutoSize = true;
            this.lblTituloPagamento.Location = new Point(10, 34);
            this.lblTituloPagamento.Name = "lblTituloPagamento";
            this.lblTituloPagamento.Size = new Size(36, 13);
            this.lblTituloPagamento.TabIndex = 0;
            this.lblTituloPagamento.Text = "Título";
            // 
            // grpResumo
            // 
            this.grpResumo.Controls.Add(this.lblSaldo);
            this.grpResumo.Controls.Add(this.lblValorPago);
            this.grpResumo.Controls.Add(this.lblValorRecarga);
            this.grpResumo.Controls.Add(this.lblSaldoDescricao);
            this.grpResumo.Controls.Add(this.lblValorPagoDescricao);
            this.grpResumo.Controls.Add(this.lblValorRecargaDescricao);
            this.grpResumo.Controls.Add(this.gridPagamentos);
            this.grpResumo.Location = new Point(12, 151);
            this.grpResumo.Name = "grpResumo";
            this.grpResumo.Size = new Size(484, 280);
            this.grpResumo.TabIndex = 5;
            this.grpResumo.Text = "Resumo";
            // 
            // lblSaldo
            // 
            this.lblSaldo.AutoSize = true;
            this.lblSaldo.Location = new Point(400, 255);
            this.lblSaldo.Name = "lblSaldo";
            this.lblSaldo.Size = new Size(28, 13);
            this.lblSaldo.TabIndex = 6;
            this.lblSaldo.Text = "0,00";
            // 
            // lblValorPago
            // 
            this.lblValorPago.AutoSize = true;
            this.lblValorPago.Location = new Point(400, 230);
            this.lblValorPago.Name = "lblValorPago";
            this.lblValorPago.Size = new Size(28, 13);
            this.lblValorPago.TabIndex = 4;
            this.lblValorPago.Text = "0,00";
            // 
            // lblValorRecarga
            // 
            this.lblValorRecarga.AutoSize = true;
            this.lblValorRecarga.Location = new Point(400, 205);
            this.lblValorRecarga.Name = "lblValorRecarga";
            this.lblValorRecarga.Size = new Size(28, 13);
            this.lblValorRecarga.TabIndex = 2;
            this.lblValorRecarga.Text = "0,00";
            // 
            // lblSaldoDescricao
            // 
            this.lblSaldoDescricao.AutoSize = true;
            this.lblSaldoDescricao.Location = new Point(300, 255);
            this.lblSaldoDescricao.Name = "lblSaldoDescricao";
            this.lblSaldoDescricao.Size = new Size(53, 13);
            this.lblSaldoDescricao.TabIndex = 5;
            this.lblSaldoDescricao.Text = "Restante:";
            // 
            // lblValorPagoDescricao
            // 
            this.lblValorPagoDescricao.AutoSize = true;
            this.lblValorPagoDescricao.Location = new Point(300, 230);
            this.lblValorPagoDescricao.Name = "lblValorPagoDescricao";
            this.lblValorPagoDescricao.Size = new Size(62, 13);
            this.lblValorPagoDescricao.TabIndex = 3;
            this.lblValorPagoDescricao.Text = "Valor pago:";
            // 
            // lblValorRecargaDescricao
            // 
            this.lblValorRecargaDescricao.AutoSize = true;
            this.lblValorRecargaDescricao.Location = new Point(300, 205);
            this.lblValorRecargaDescricao.Name = "lblValorRecargaDescricao";
            this.lblValorRecargaDescricao.Size = new Size(80, 13);
            this.lblValorRecargaDescricao.TabIndex = 1;
            this.lblValorRecargaDescricao.Text = "Valor recarga:";
            // 
            // frmRecargaCartao
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(508, 480);
            this.Controls.Add(this.grpResumo);
            this.Controls.Add(this.grpPagamento);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnConfirmar);
            this.Controls.Add(this.txtValor);
            this.Controls.Add(this.lblValor);
            this.Controls.Add(this.txtCartao);
            this.Controls.Add(this.lblCabecalho);
            this.Name = "frmRecargaCartao";
            this.Text = "Recarga de Cartão";
            this.Load += new EventHandler(this.frmRecargaCartao_Load);
            this.Controls.SetChildIndex(this.imgLogo, 0);
            this.Controls.SetChildIndex(this.lblCabecalho, 0);
            this.Controls.SetChildIndex(this.txtCartao, 0);
            this.Controls.SetChildIndex(this.lblValor, 0);
            this.Controls.SetChildIndex(this.txtValor, 0);
            this.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.grpPagamento, 0);
            this.Controls.SetChildIndex(this.grpResumo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCartao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPagamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPagamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupTitulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lup_Titulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPagamento)).EndInit();
            this.grpPagamento.ResumeLayout(false);
            this.grpPagamento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorPagamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpResumo)).EndInit();
            this.grpResumo.ResumeLayout(false);
            this.grpResumo.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
