using Gestor.Controllers.Financeiro;
using Gestor.Models.Financeiro;
using System;
using System.Linq;
using Gestor.Views.Core;
using Gestor.Controles;
using Gestor.Models.Pessoas;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Gestor.Classes;
using Gestor.Controllers.Sistema;

namespace Gestor.Views.Financeiro
{
    public class frmPagamentoRapido : JanelaSemDados
    {
        private FinanceiroController controller;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblIdInterno;
        private DevExpress.XtraEditors.TextEdit txtIdInterno;
        private DevExpress.XtraGrid.Views.Grid.GridView grdMain;
        private DevExpress.XtraEditors.SearchLookUpEdit lkpFornecedor;
        private System.Windows.Forms.Label lblFornecedor;
        private DevExpress.XtraEditors.LookUpEdit lkpTitulo;
        private System.Windows.Forms.Label lblTitulo;
        private DevExpress.XtraEditors.DateEdit dtData;
        private System.Windows.Forms.Label lblValor;
        private DevExpress.XtraEditors.TextEdit txtValor;
        private DevExpress.XtraEditors.LookUpEdit lkpContaCorrente;
        private System.Windows.Forms.Label lblContaCorrente;
        private System.Windows.Forms.Label lblPlanoConta;
        private DevExpress.XtraEditors.LookUpEdit lkpPlanoConta;
        private DevExpress.XtraEditors.GroupControl grpResumo;
        private System.Windows.Forms.Label lblCentroCusto;
        private DevExpress.XtraEditors.LookUpEdit lkpCentroCusto;
        private DevExpress.XtraEditors.SimpleButton btnPagar;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraGrid.Columns.GridColumn grdcID;
        private DevExpress.XtraGrid.Columns.GridColumn grdcDESCRICAO;
        private DevExpress.XtraEditors.MemoEdit memObservacao;
        private System.Windows.Forms.Label lblObservacao;

        public frmPagamentoRapido()
        {
            controller = new FinanceiroController();
            InitializeComponent();

            this.AutoValidate = AutoValidate.Disable;

            lkpFornecedor.AsLookup(Lookup.Fornecedor, typeof(Views.Pessoas.frmPessoa));
            lkpContaCorrente.AsLookup(Lookup.GetLookupPadrao<ContaCorrente>("Nome", "Nome"));
            lkpTitulo.AsLookup(Lookup.Titulo);
            lkpPlanoConta.AsLookup(Lookup.PlanoConta);
            lkpCentroCusto.AsLookup(Lookup.CentroCusto);
        }

        private void frmPagamentoRapido_Load(object sender, EventArgs e)
        {
            dtData.DateTime = DateTime.Today;

            txtIdInterno.Text = DateTime.Now.ToString();

            PessoaContaCorrente @cta = this.controller.Get<PessoaContaCorrente>("MAIN", new { IDPESSOA = Sessao.Usuario.ID });
            if (@cta != null)
                lkpContaCorrente.EditValue = cta.IDCONTACORRENTE;

            int? id_fornecedor = Sessao.Configuracao.IDFORNECEDOR;
            if (id_fornecedor.HasValue)
                lkpFornecedor.EditValue = Sessao.Configuracao.IDFORNECEDOR;
        }

        private void Pagar()
        {
            try
            {
                var pagamento = new PagamentoRapido
                {
                    Fornecedor = Convert.ToInt32(lkpFornecedor.EditValue),
                    DATA = dtData.DateTime,
                    IDINTERNO = txtIdInterno.Text,
                    VALOR = Ext.ToDecimal(txtValor.Text, true),
                    CONTACORRENTE = Convert.ToInt32(lkpContaCorrente.EditValue),
                    PLANOCONTA = Ext.ToNullableInt(lkpPlanoConta.EditValue),
                    CENTROCUSTO = Ext.ToNullableInt(lkpCentroCusto.EditValue),
                    TITULO = Convert.ToInt32(lkpTitulo.EditValue),
                    OBSERVACAO = memObservacao.Text,
                    IDUSUARIO = Sessao.Usuario.ID
                };

                Models.Financeiro.Pagar request = controller.PagarRapido(pagamento);
                MessageBox2.ShowSucesso("Pagar más foi cadastrado", null, null);

                if (MessageBox2.ShowPergunta("Deseja imprimir o comprovante?", "Comprovante") == DialogResult.Yes)
                {
                    try
                    {
                        ParamRel rel_filtro = new ParamRel();

                        rel_filtro.campo = "APAGAR.ID";
                        rel_filtro.valor = request.Id;

                        var rel_controller = Controllers.Sistema.RelatorioController.GetInstance();

                        string rel_codigo = "COMPROVANTE_PAGAR_RAPIDO";

                        GerarRelatorioArgs rel_args = new GerarRelatorioArgs();
                        rel_args.loja_exibicao_rel = "Loja Exemplo";
                        rel_args.parametros = new[] { rel_filtro }.ToList();

                        rel_controller.Imprimir(rel_codigo, rel_args);
                    }
                    catch (Exception e)
                    {
                        MessageBox2.ShowErro("COMPROVANTE_PAGAR_RAPIDO", e.Message);
                        this.DialogResult = DialogResult.OK;
                    }
                }

                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                this.controller.TratarExcecao(ex);
            }
        }

        private void btnPagar_Click(object sender, EventArgs e)
        {
            Pagar();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void frmPagamentoRapido_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                Pagar();
            }
        }

        #region Codigo gerado pelo Designer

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

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPagamentoRapido));
            lblIdInterno = new System.Windows.Forms.Label();
            txtIdInterno = new DevExpress.XtraEditors.TextEdit();
            grdMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            grdcID = new DevExpress.XtraGrid.Columns.GridColumn();
            grdcDESCRICAO = new DevExpress.XtraGrid.Columns.GridColumn();
            lkpFornecedor = new DevExpress.XtraEditors.SearchLookUpEdit();
            lblFornecedor = new System.Windows.Forms.Label();
            lkpTitulo = new DevExpress.XtraEditors.LookUpEdit();
            lblTitulo = new System.Windows.Forms.Label();
            dtData = new DevExpress.XtraEditors.DateEdit();
            lblValor = new System.Windows.Forms.Label();
            txtValor = new DevExpress.XtraEditors.TextEdit();
            lkpContaCorrente = new DevExpress.XtraEditors.LookUpEdit();
            lblContaCorrente = new System.Windows.Forms.Label();
            lblPlanoConta = new System.Windows.Forms.Label();
            lkpPlanoConta = new DevExpress.XtraEditors.LookUpEdit();
            grpResumo = new DevExpress.XtraEditors.GroupControl();
            lblCentroCusto = new System.Windows.Forms.Label();
            lkpCentroCusto = new DevExpress.XtraEditors.LookUpEdit();
            btnPagar = new DevExpress.XtraEditors.SimpleButton();
            btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            memObservacao = new DevExpress.XtraEditors.MemoEdit();
            lblObservacao = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)txtIdInterno.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lkpFornecedor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lkpTitulo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtData.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtData.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtValor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lkpContaCorrente.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lkpPlanoConta.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grpResumo).BeginInit();
            grpResumo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lkpCentroCusto.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)memObservacao.Properties).BeginInit();
            base.SuspendLayout();
            // 
            // lblIdInterno
            // 
            lblIdInterno.AutoSize = true;
            lblIdInterno.Location = new System.Drawing.Point(16, 15);
            lblIdInterno.Name = "lblIdInterno";
            lblIdInterno.Size = new System.Drawing.Size(118, 13);
            lblIdInterno.TabIndex = 1;
            lblIdInterno.Text = "ID Interno para Inclusão";
            // 
            // txtIdInterno
            // 
            txtIdInterno.Location = new System.Drawing.Point(11, 61);
            txtIdInterno.Padding = new System.Windows.Forms.Padding(10, 6, 20, 6);
            txtIdInterno.Name = "txtIdInterno";
            txtIdInterno.Size = new System.Drawing.Size(284, 25);
            txtIdInterno.TabIndex = 2;
            // 
            // grdMain
            // 
            grdMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { grdcID, grdcDESCRICAO });
            grdMain.DetailHeight = 450;
            grdMain.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            grdMain.Name = "grdMain";
            grdMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            grdMain.OptionsView.ShowGroupPanel = false;
            // 
            // grdcID
            // 
            grdcID.Caption = "PK";
            grdcID.FieldName = "ID";
            grdcID.MinWidth = 100;
            grdcID.Name = "grdcID";
            grdcID.Visible = true;
            grdcID.VisibleIndex = 0;
            grdcID.Width = 100;
            // 
            // grdcDESCRICAO
            // 
            grdcDESCRICAO.Caption = "DESCRICAO";
            grdcDESCRICAO.FieldName = "DESCRICAO";
            grdcDESCRICAO.MinWidth = 25;
            grdcDESCRICAO.Name = "grdcDESCRICAO";
            grdcDESCRICAO.Visible = true;
            grdcDESCRICAO.VisibleIndex = 1;
            grdcDESCRICAO.Width = 1448;
            // 
            // lkpFornecedor
            // 
            lkpFornecedor.Location = new System.Drawing.Point(11, 111);
            lkpFornecedor.Padding = new System.Windows.Forms.Padding(10, 6, 20, 6);
            lkpFornecedor.Name = "lkpFornecedor";
            lkpFornecedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lkpFornecedor.Properties.DisplayMember = "DESCRICAO";
            lkpFornecedor.Properties.NullText = "Selecione o fornecedor";
            lkpFornecedor.Properties.PopupView = grdMain;
            lkpFornecedor.Properties.ValueMember = "ID";
            lkpFornecedor.Size = new System.Drawing.Size(284, 25);
            lkpFornecedor.TabIndex = 4;
            // 
            // lblFornecedor
            // 
            lblFornecedor.AutoSize = true;
            lblFornecedor.Location = new System.Drawing.Point(15, 95);
            lblFornecedor.Name = "lblFornecedor";
            lblFornecedor.Size = new System.Drawing.Size(51, 13);
            lblFornecedor.TabIndex = 10;
            lblFornecedor.Text = "Fornecedor";
            // 
            // lkpTitulo
            // 
            lkpTitulo.Location = new System.Drawing.Point(11, 161);
            lkpTitulo.Padding = new System.Windows.Forms.Padding(10, 6, 20, 6);
            lkpTitulo.Name = "lkpTitulo";
            lkpTitulo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lkpTitulo.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DESCRICAO", "Descrição") });
            lkpTitulo.Properties.DisplayMember = "DESCRICAO";
            lkpTitulo.Properties.NullText = "Selecione o título";
            lkpTitulo.Properties.ValueMember = "ID";
            lkpTitulo.Size = new System.Drawing.Size(284, 25);
            lkpTitulo.TabIndex = 6;
            // 
            // lblTitulo
            // 
            lblTitulo.AutoSize = true;
            lblTitulo.Location = new System.Drawing.Point(15, 145);
            lblTitulo.Name = "lblTitulo";
            lblTitulo.Size = new System.Drawing.Size(26, 13);
            lblTitulo.TabIndex = 11;
            lblTitulo.Text = "Título";
            // 
            // dtData
            // 
            dtData.EditValue = null;
            dtData.Location = new System.Drawing.Point(11, 211);
            dtData.Padding = new System.Windows.Forms.Padding(10, 6, 20, 6);
            dtData.Name = "dtData";
            dtData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtData.Size = new System.Drawing.Size(284, 25);
            dtData.TabIndex = 7;
            // 
            // lblValor
            // 
            lblValor.AutoSize = true;
            lblValor.Location = new System.Drawing.Point(15, 195);
            lblValor.Name = "lblValor";
            lblValor.Size = new System.Drawing.Size(30, 13);
            lblValor.TabIndex = 12;
            lblValor.Text = "Valor";
            // 
            // txtValor
            // 
            txtValor.EditValue = 0;
            txtValor.Location = new System.Drawing.Point(303, 61);
            txtValor.Padding = new System.Windows.Forms.Padding(10, 6, 20, 6);
            txtValor.Name = "txtValor";
            txtValor.Properties.DisplayFormat.FormatString = "n2";
            txtValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtValor.Properties.EditFormat.FormatString = "n2";
            txtValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtValor.Properties.Mask.EditMask = "c2";
            txtValor.Properties.Mask.IgnoreMaskBlank = false;
            txtValor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtValor.Properties.Mask.PlaceHolder = '0';
            txtValor.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtValor.Size = new System.Drawing.Size(265, 25);
            txtValor.TabIndex = 3;
            // 
            // lkpContaCorrente
            // 
            lkpContaCorrente.Location = new System.Drawing.Point(303, 111);
            lkpContaCorrente.Padding = new System.Windows.Forms.Padding(10, 6, 20, 6);
            lkpContaCorrente.Name = "lkpContaCorrente";
            lkpContaCorrente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lkpContaCorrente.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DESCRICAO", "Descrição") });
            lkpContaCorrente.Properties.DisplayMember = "DESCRICAO";
            lkpContaCorrente.Properties.NullText = "Selecione";
            lkpContaCorrente.Properties.ValueMember = "ID";
            lkpContaCorrente.Size = new System.Drawing.Size(265, 25);
            lkpContaCorrente.TabIndex = 5;
            // 
            // lblContaCorrente
            // 
            lblContaCorrente.AutoSize = true;
            lblContaCorrente.Location = new System.Drawing.Point(307, 95);
            lblContaCorrente.Name = "lblContaCorrente";
            lblContaCorrente.Size = new System.Drawing.Size(90, 13);
            lblContaCorrente.TabIndex = 13;
            lblContaCorrente.Text = "CONTA CORRENTE";
            // 
            // lblPlanoConta
            // 
            lblPlanoConta.AutoSize = true;
            lblPlanoConta.Location = new System.Drawing.Point(307, 145);
            lblPlanoConta.Name = "lblPlanoConta";
            lblPlanoConta.Size = new System.Drawing.Size(82, 13);
            lblPlanoConta.TabIndex = 14;
            lblPlanoConta.Text = "PLANO CONTA";
            // 
            // lkpPlanoConta
            // 
            lkpPlanoConta.Location = new System.Drawing.Point(303, 161);
            lkpPlanoConta.Padding = new System.Windows.Forms.Padding(10, 6, 20, 6);
            lkpPlanoConta.Name = "lkpPlanoConta";
            lkpPlanoConta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lkpPlanoConta.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CODIGO", "Código"), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DESCRICAO", "DESCRICAO") });
            lkpPlanoConta.Properties.DisplayMember = "DESCRICAO";
            lkpPlanoConta.Properties.NullText = "Selecione";
            lkpPlanoConta.Properties.ValueMember = "ID";
            lkpPlanoConta.Size = new System.Drawing.Size(265, 25);
            lkpPlanoConta.TabIndex = 7;
            // 
            // grpResumo
            // 
            grpResumo.Controls.Add(lblCentroCusto);
            grpResumo.Controls.Add(lkpCentroCusto);
            grpResumo.Controls.Add(lkpContaCorrente);
            grpResumo.Controls.Add(lblPlanoConta);
            grpResumo.Controls.Add(lblContaCorrente);
            grpResumo.Controls.Add(lkpPlanoConta);
            grpResumo.Location = new System.Drawing.Point(590, 15);
            grpResumo.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            grpResumo.Name = "grpResumo";
            grpResumo.Size = new System.Drawing.Size(406, 225);
            grpResumo.TabIndex = 17;
            grpResumo.Text = "Resumo";
            // 
            // lblCentroCusto
            // 
            lblCentroCusto.AutoSize = true;
            lblCentroCusto.Location = new System.Drawing.Point(307, 45);
            lblCentroCusto.Name = "lblCentroCusto";
            lblCentroCusto.Size = new System.Drawing.Size(30, 13);
            lblCentroCusto.TabIndex = 15;
            lblCentroCusto.Text = "Centro de Custo";
            // 
            // lkpCentroCusto
            // 
            lkpCentroCusto.Location = new System.Drawing.Point(11, 214);
            lkpCentroCusto.Padding = new System.Windows.Forms.Padding(10, 6, 20, 6);
            lkpCentroCusto.Name = "lkpCentroCusto";
            lkpCentroCusto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lkpCentroCusto.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CODIGO", "Código"), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DESCRICAO", "DESCRICAO") });
            lkpCentroCusto.Properties.DisplayMember = "DESCRICAO";
            lkpCentroCusto.Properties.NullText = "Selecione";
            lkpCentroCusto.Properties.ValueMember = "ID";
            lkpCentroCusto.Size = new System.Drawing.Size(557, 25);
            lkpCentroCusto.TabIndex = 8;
            // 
            // btnPagar
            // 
            btnPagar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPagar.ImageOptions.SvgImage")));
            btnPagar.Location = new System.Drawing.Point(872, 249);
            btnPagar.Name = "btnPagar";
            btnPagar.Size = new System.Drawing.Size(124, 57);
            btnPagar.TabIndex = 9;
            btnPagar.Text = "Pagar";
            btnPagar.Click += new System.EventHandler(btnPagar_Click);
            // 
            // btnCancelar
            // 
            btnCancelar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCancelar.ImageOptions.SvgImage")));
            btnCancelar.Location = new System.Drawing.Point(16, 249);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new System.Drawing.Size(124, 57);
            btnCancelar.TabIndex = 9;
            btnCancelar.Text = "Cancelar";
            btnCancelar.Click += new System.EventHandler(btnCancelar_Click);
            // 
            // memObservacao
            // 
            memObservacao.Location = new System.Drawing.Point(12, 265);
            memObservacao.Padding = new System.Windows.Forms.Padding(10, 6, 20, 6);
            memObservacao.Name = "memObservacao";
            memObservacao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            memObservacao.Size = new System.Drawing.Size(556, 77);
            memObservacao.TabIndex = 9;
            // 
            // lblObservacao
            // 
            lblObservacao.AutoSize = true;
            lblObservacao.Location = new System.Drawing.Point(16, 196);
            lblObservacao.Name = "lblObservacao";
            lblObservacao.Size = new System.Drawing.Size(72, 16);
            lblObservacao.TabIndex = 16;
            lblObservacao.Text = "OBSERVAÇÃO";
            // 
            // frmPagamentoRapido
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            ClientSize = new System.Drawing.Size(1012, 311);
            Controls.Add(lblObservacao);
            Controls.Add(memObservacao);
            Controls.Add(btnPagar);
            Controls.Add(btnCancelar);
            Controls.Add(grpResumo);
            Controls.Add(lblValor);
            Controls.Add(txtValor);
            Controls.Add(dtData);
            Controls.Add(lblTitulo);
            Controls.Add(lkpTitulo);
            Controls.Add(lblFornecedor);
            Controls.Add(lkpFornecedor);
            Controls.Add(txtIdInterno);
            Controls.Add(lblIdInterno);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = true;
            MinimizeBox = true;
            Name = "frmPagamentoRapido";
            Text = "Pagamentos Rapido";
            Load += new System.EventHandler(frmPagamentoRapido_Load);
            KeyDown += new System.Windows.Forms.KeyEventHandler(frmPagamentoRapido_KeyDown);
            Controls.SetChildIndex(lblIdInterno, 0);
            Controls.SetChildIndex(txtIdInterno, 0);
            Controls.SetChildIndex(lkpFornecedor, 0);
            Controls.SetChildIndex(lblFornecedor, 0);
            Controls.SetChildIndex(lkpTitulo, 0);
            Controls.SetChildIndex(lblTitulo, 0);
            Controls.SetChildIndex(dtData, 0);
            Controls.SetChildIndex(txtValor, 0);
            Controls.SetChildIndex(lblValor, 0);
            Controls.SetChildIndex(grpResumo, 0);
            Controls.SetChildIndex(btnCancelar, 0);
            Controls.SetChildIndex(btnPagar, 0);
            Controls.SetChildIndex(memObservacao, 0);
            Controls.SetChildIndex(lblObservacao, 0);
            ((System.ComponentModel.ISupportInitialize)txtIdInterno.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)lkpFornecedor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lkpTitulo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtData.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtData.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtValor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lkpContaCorrente.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lkpPlanoConta.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)grpResumo).EndInit();
            grpResumo.ResumeLayout(false);
            grpResumo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)lkpCentroCusto.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)memObservacao.Properties).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        #endregion

        #endregion
    }
}
