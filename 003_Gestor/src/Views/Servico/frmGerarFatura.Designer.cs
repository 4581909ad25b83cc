using Gestor.Controles;
using Gestor.Enums;
using Gestor.Models.Financeiro;
using Gestor.Models.Servico;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Gestor.Views.Servico
{
    public class frmGerarFatura : Core.JanelaSemDados
    {
        public frmGerarFatura()
        {
            InitializeComponent();

            cbTitulo.AsLookup<Titulo>(Lookup.Titulo);
            cbCentroCusto.AsLookup<Gestor.Modelos.CentroCusto>(Lookup.CentroCusto);
            cbPlanoCusto.AsLookup<PlanoConta>(Lookup.PlanoConta);
            txtValor.AplicarMascara(TipoMascaraEnum.Moeda);
        }

        /// <summary>
        /// A janela aberta sobre uma fatura do contrato (duplo clique na grade de faturas): os campos começam
        /// com o valor, o vencimento e a observação dela.
        /// </summary>
        public frmGerarFatura(ContratoFatura fatura) : this()
        {
            txtValor.EditValue = fatura.Valor;
            dtPrimeiroVencimento.EditValue = fatura.DataVencimento;
            txtObservacao.EditValue = fatura.Obs;
        }

        private List<ContratoFatura> _faturas = new List<ContratoFatura>();
        public List<ContratoFatura> ListaFaturas
        {
            get => _faturas;
            set => _faturas = value;
        }

        private void GerarFatura()
        {
            try
            {

                if (cbFrequenciaCobrancaMeses.SelectedIndex < 0)
                    throw new Exception("Por favor, informe a frequência de fatura maior ou igual a 1");  

                if (txtQtdFatura.Text.ToInt() <= 1)
                    throw new Exception("Por favor, informe a quantidade de faturas maior que 1");  

                if (txtQtdDiasVencimento.Text.ToInt() <= 1)
                    throw new Exception("Por favor, informe os dias para o vencimento maior que 1");

                if (cbTitulo.EditValue == null)
                    throw new Exception("Por favor, informe o título para gerar as faturas");

                if (txtValor.Text.ToDecimal() == 0)
                    throw new Exception("Por favor, o valor não pode ser 0");

                if (string.IsNullOrEmpty(dtPrimeiroVencimento.Text))
                    throw new Exception("Por favor, informe a data de vencimento");

                if (cbFrequenciaCobrancaMeses.SelectedIndex == 0)
                {
                    for (int i = 0; i <= (txtQtdFatura.Text.ToInt() - 1); i += 1)
                    {
                        DateTime vencimento = DateTime.Today;

                        if (i == 0)
                        {
                            vencimento = dtPrimeiroVencimento.DateTime;
                        }
                        else
                        {
                            var data = dtPrimeiroVencimento.DateTime;
                            var year = data.Year;
                            var month = data.Month;

                            data = new DateTime(year, month, 1).AddMonths(i);

                            vencimento = new DateTime(data.Year, data.Month, Math.Min(txtQtdDiasVencimento.Text.ToInt(), DateTime.DaysInMonth(data.Year, data.Month)));
                        }

                        var contratoFatura = new ContratoFatura
                        {
                            ContratoId = i + 1,
                            Valor = txtValor.Text.ToDecimal(),
                            DataVencimento = vencimento,
                            TituloId = (cbTitulo.EditValue as Titulo).Id,
                            Obs = txtObservacao.Text
                        };

                        if (cbCentroCusto.EditValue != null)
                        {
                            contratoFatura.CentroCustoId = (cbCentroCusto.EditValue as Gestor.Modelos.CentroCusto).Id;
                        }

                        if (cbPlanoCusto.EditValue != null)
                        {
                            contratoFatura.PlanoContaId = (cbPlanoCusto.EditValue as PlanoConta).Id;
                        }

                        ListaFaturas.Add(contratoFatura);
                    }
                }
                else if (cbFrequenciaCobrancaMeses.SelectedIndex == 1)
                {
                    for (int i = 0; i <= (txtQtdFatura.Text.ToInt() - 1); i += 1)
                    {
                        var meses = txtQtdDiasVencimento.Text.ToInt();
                        DateTime vencimento = DateTime.Today;

                        if (i == 0)
                        {
                            vencimento = dtPrimeiroVencimento.DateTime;
                        }
                        else
                        {
                            var data = dtPrimeiroVencimento.DateTime;
                            var year = data.Year;
                            var month = data.Month;
                            var day = data.Day;

                            data = new DateTime(year, month, day);
                            vencimento = data.AddMonths(meses * i);
                        }

                        var contratoFatura = new ContratoFatura
                        {
                            ContratoId = i + 1,
                            Valor = txtValor.Text.ToDecimal(),
                            DataVencimento = vencimento,
                            TituloId = (cbTitulo.EditValue as Titulo).Id,
                            Obs = txtObservacao.Text
                        };

                        if (cbCentroCusto.EditValue != null)
                        {
                            contratoFatura.CentroCustoId = (cbCentroCusto.EditValue as Gestor.Modelos.CentroCusto).Id;
                        }

                        if (cbPlanoCusto.EditValue != null)
                        {
                            contratoFatura.PlanoContaId = (cbPlanoCusto.EditValue as PlanoConta).Id;
                        }

                        ListaFaturas.Add(contratoFatura);
                    }
                }

                DialogResult = DialogResult.Yes;
            }
            catch (Exception e)
            {
                Gestor.Utils.Mensagem.Alerta("Erro ao gerar as faturas", e.Message);
            }
        }


        private void btnGerarFatura_Click(object sender, EventArgs e)
        {
            GerarFatura();
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGerarFatura));
            this.lblObservacao = new System.Windows.Forms.Label();
            this.txtObservacao = new DevExpress.XtraEditors.MemoEdit();
            this.lblCentroCusto = new System.Windows.Forms.Label();
            this.cbCentroCusto = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gvCentroCusto = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCentroCustoId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCentroCustoDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblPlanoConta = new System.Windows.Forms.Label();
            this.cbPlanoCusto = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gvPlanoConta = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPlanoContaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlanoContaDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblPrimeiroVencimento = new System.Windows.Forms.Label();
            this.dtPrimeiroVencimento = new DevExpress.XtraEditors.DateEdit();
            this.lblValor = new System.Windows.Forms.Label();
            this.txtValor = new DevExpress.XtraEditors.TextEdit();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.cbTitulo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gvTitulo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTituloId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTituloNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtQtdDiasVencimento = new DevExpress.XtraEditors.TextEdit();
            this.cbFrequenciaCobrancaMeses = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFrequencia = new System.Windows.Forms.Label();
            this.lblDiasVencimento = new System.Windows.Forms.Label();
            this.btnGerarFatura = new DevExpress.XtraEditors.SimpleButton();
            this.btnVoltar = new DevExpress.XtraEditors.SimpleButton();
            this.lblQtdFatura = new System.Windows.Forms.Label();
            this.txtQtdFatura = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCentroCusto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCentroCusto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPlanoCusto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPlanoConta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPrimeiroVencimento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPrimeiroVencimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTitulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTitulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtdDiasVencimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFrequenciaCobrancaMeses.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtdFatura.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblObservacao
            // 
            this.lblObservacao.AutoSize = true;
            this.lblObservacao.Location = new System.Drawing.Point(12, 223);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(65, 13);
            this.lblObservacao.TabIndex = 16;
            this.lblObservacao.Text = "Observação";
            // 
            // txtObservacao
            // 
            this.txtObservacao.Location = new System.Drawing.Point(150, 220);
            this.txtObservacao.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtObservacao.Size = new System.Drawing.Size(330, 80);
            this.txtObservacao.TabIndex = 17;
            // 
            // lblCentroCusto
            // 
            this.lblCentroCusto.AutoSize = true;
            this.lblCentroCusto.Location = new System.Drawing.Point(12, 41);
            this.lblCentroCusto.Name = "lblCentroCusto";
            this.lblCentroCusto.Size = new System.Drawing.Size(83, 13);
            this.lblCentroCusto.TabIndex = 2;
            this.lblCentroCusto.Text = "Centro de custo";
            // 
            // cbCentroCusto
            // 
            this.cbCentroCusto.EnterMoveNextControl = true;
            this.cbCentroCusto.Location = new System.Drawing.Point(150, 38);
            this.cbCentroCusto.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.cbCentroCusto.Name = "cbCentroCusto";
            this.cbCentroCusto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCentroCusto.Properties.NullText = "";
            this.cbCentroCusto.Properties.PopupView = this.gvCentroCusto;
            this.cbCentroCusto.Size = new System.Drawing.Size(330, 20);
            this.cbCentroCusto.TabIndex = 3;
            // 
            // gvCentroCusto
            // 
            this.gvCentroCusto.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCentroCustoId,
            this.colCentroCustoDescricao});
            this.gvCentroCusto.DetailHeight = 284;
            this.gvCentroCusto.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvCentroCusto.Name = "gvCentroCusto";
            this.gvCentroCusto.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCentroCusto.OptionsView.ShowGroupPanel = false;
            // 
            // colCentroCustoId
            // 
            this.colCentroCustoId.Caption = "Código";
            this.colCentroCustoId.FieldName = "Id";
            this.colCentroCustoId.MinWidth = 17;
            this.colCentroCustoId.Name = "colCentroCustoId";
            this.colCentroCustoId.Visible = true;
            this.colCentroCustoId.VisibleIndex = 0;
            this.colCentroCustoId.Width = 60;
            // 
            // colCentroCustoDescricao
            // 
            this.colCentroCustoDescricao.Caption = "Descrição";
            this.colCentroCustoDescricao.FieldName = "Descricao";
            this.colCentroCustoDescricao.MinWidth = 17;
            this.colCentroCustoDescricao.Name = "colCentroCustoDescricao";
            this.colCentroCustoDescricao.Visible = true;
            this.colCentroCustoDescricao.VisibleIndex = 1;
            this.colCentroCustoDescricao.Width = 300;
            // 
            // lblPlanoConta
            // 
            this.lblPlanoConta.AutoSize = true;
            this.lblPlanoConta.Location = new System.Drawing.Point(12, 67);
            this.lblPlanoConta.Name = "lblPlanoConta";
            this.lblPlanoConta.Size = new System.Drawing.Size(80, 13);
            this.lblPlanoConta.TabIndex = 4;
            this.lblPlanoConta.Text = "Plano de conta";
            // 
            // cbPlanoCusto
            // 
            this.cbPlanoCusto.EnterMoveNextControl = true;
            this.cbPlanoCusto.Location = new System.Drawing.Point(150, 64);
            this.cbPlanoCusto.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.cbPlanoCusto.Name = "cbPlanoCusto";
            this.cbPlanoCusto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPlanoCusto.Properties.NullText = "";
            this.cbPlanoCusto.Properties.PopupView = this.gvPlanoConta;
            this.cbPlanoCusto.Size = new System.Drawing.Size(330, 20);
            this.cbPlanoCusto.TabIndex = 5;
            // 
            // gvPlanoConta
            // 
            this.gvPlanoConta.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPlanoContaId,
            this.colPlanoContaDescricao});
            this.gvPlanoConta.DetailHeight = 284;
            this.gvPlanoConta.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvPlanoConta.Name = "gvPlanoConta";
            this.gvPlanoConta.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPlanoConta.OptionsView.ShowGroupPanel = false;
            // 
            // colPlanoContaId
            // 
            this.colPlanoContaId.Caption = "Código";
            this.colPlanoContaId.FieldName = "Id";
            this.colPlanoContaId.MinWidth = 17;
            this.colPlanoContaId.Name = "colPlanoContaId";
            this.colPlanoContaId.Visible = true;
            this.colPlanoContaId.VisibleIndex = 0;
            this.colPlanoContaId.Width = 60;
            // 
            // colPlanoContaDescricao
            // 
            this.colPlanoContaDescricao.Caption = "Descrição";
            this.colPlanoContaDescricao.FieldName = "Descricao";
            this.colPlanoContaDescricao.MinWidth = 17;
            this.colPlanoContaDescricao.Name = "colPlanoContaDescricao";
            this.colPlanoContaDescricao.Visible = true;
            this.colPlanoContaDescricao.VisibleIndex = 1;
            this.colPlanoContaDescricao.Width = 300;
            // 
            // lblPrimeiroVencimento
            // 
            this.lblPrimeiroVencimento.AutoSize = true;
            this.lblPrimeiroVencimento.Location = new System.Drawing.Point(12, 119);
            this.lblPrimeiroVencimento.Name = "lblPrimeiroVencimento";
            this.lblPrimeiroVencimento.Size = new System.Drawing.Size(104, 13);
            this.lblPrimeiroVencimento.TabIndex = 8;
            this.lblPrimeiroVencimento.Text = "Primeiro vencimento";
            // 
            // dtPrimeiroVencimento
            // 
            this.dtPrimeiroVencimento.EditValue = null;
            this.dtPrimeiroVencimento.EnterMoveNextControl = true;
            this.dtPrimeiroVencimento.Location = new System.Drawing.Point(150, 116);
            this.dtPrimeiroVencimento.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.dtPrimeiroVencimento.Name = "dtPrimeiroVencimento";
            this.dtPrimeiroVencimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPrimeiroVencimento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPrimeiroVencimento.Size = new System.Drawing.Size(120, 20);
            this.dtPrimeiroVencimento.TabIndex = 9;
            // 
            // lblValor
            // 
            this.lblValor.AutoSize = true;
            this.lblValor.Location = new System.Drawing.Point(12, 93);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(31, 13);
            this.lblValor.TabIndex = 6;
            this.lblValor.Text = "Valor";
            // 
            // txtValor
            // 
            this.txtValor.EnterMoveNextControl = true;
            this.txtValor.Location = new System.Drawing.Point(150, 90);
            this.txtValor.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(120, 20);
            this.txtValor.TabIndex = 7;
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Location = new System.Drawing.Point(12, 15);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(33, 13);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "Título";
            // 
            // cbTitulo
            // 
            this.cbTitulo.EnterMoveNextControl = true;
            this.cbTitulo.Location = new System.Drawing.Point(150, 12);
            this.cbTitulo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.cbTitulo.Name = "cbTitulo";
            this.cbTitulo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTitulo.Properties.NullText = "";
            this.cbTitulo.Properties.PopupView = this.gvTitulo;
            this.cbTitulo.Size = new System.Drawing.Size(330, 20);
            this.cbTitulo.TabIndex = 1;
            // 
            // gvTitulo
            // 
            this.gvTitulo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTituloId,
            this.colTituloNome});
            this.gvTitulo.DetailHeight = 284;
            this.gvTitulo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvTitulo.Name = "gvTitulo";
            this.gvTitulo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvTitulo.OptionsView.ShowGroupPanel = false;
            // 
            // colTituloId
            // 
            this.colTituloId.Caption = "Código";
            this.colTituloId.FieldName = "Id";
            this.colTituloId.MinWidth = 17;
            this.colTituloId.Name = "colTituloId";
            this.colTituloId.Visible = true;
            this.colTituloId.VisibleIndex = 0;
            this.colTituloId.Width = 60;
            // 
            // colTituloNome
            // 
            this.colTituloNome.Caption = "Nome";
            this.colTituloNome.FieldName = "Nome";
            this.colTituloNome.MinWidth = 17;
            this.colTituloNome.Name = "colTituloNome";
            this.colTituloNome.Visible = true;
            this.colTituloNome.VisibleIndex = 1;
            this.colTituloNome.Width = 300;
            // 
            // txtQtdDiasVencimento
            // 
            this.txtQtdDiasVencimento.EnterMoveNextControl = true;
            this.txtQtdDiasVencimento.Location = new System.Drawing.Point(150, 194);
            this.txtQtdDiasVencimento.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.txtQtdDiasVencimento.Name = "txtQtdDiasVencimento";
            this.txtQtdDiasVencimento.Properties.Appearance.Options.UseTextOptions = true;
            this.txtQtdDiasVencimento.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtQtdDiasVencimento.Properties.Mask.EditMask = "n0";
            this.txtQtdDiasVencimento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtQtdDiasVencimento.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtQtdDiasVencimento.Size = new System.Drawing.Size(120, 20);
            this.txtQtdDiasVencimento.TabIndex = 15;
            // 
            // cbFrequenciaCobrancaMeses
            // 
            this.cbFrequenciaCobrancaMeses.EditValue = "Mensal";
            this.cbFrequenciaCobrancaMeses.EnterMoveNextControl = true;
            this.cbFrequenciaCobrancaMeses.Location = new System.Drawing.Point(150, 168);
            this.cbFrequenciaCobrancaMeses.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.cbFrequenciaCobrancaMeses.Name = "cbFrequenciaCobrancaMeses";
            this.cbFrequenciaCobrancaMeses.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbFrequenciaCobrancaMeses.Properties.Items.AddRange(new object[] {
            "Mensal",
            "Personalizada"});
            this.cbFrequenciaCobrancaMeses.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbFrequenciaCobrancaMeses.Size = new System.Drawing.Size(120, 20);
            this.cbFrequenciaCobrancaMeses.TabIndex = 13;
            // 
            // lblFrequencia
            // 
            this.lblFrequencia.AutoSize = true;
            this.lblFrequencia.Location = new System.Drawing.Point(12, 171);
            this.lblFrequencia.Name = "lblFrequencia";
            this.lblFrequencia.Size = new System.Drawing.Size(60, 13);
            this.lblFrequencia.TabIndex = 12;
            this.lblFrequencia.Text = "Frequência";
            // 
            // lblDiasVencimento
            // 
            this.lblDiasVencimento.AutoSize = true;
            this.lblDiasVencimento.Location = new System.Drawing.Point(12, 197);
            this.lblDiasVencimento.Name = "lblDiasVencimento";
            this.lblDiasVencimento.Size = new System.Drawing.Size(130, 13);
            this.lblDiasVencimento.TabIndex = 14;
            this.lblDiasVencimento.Text = "Dia / meses p/ vencimento";
            // 
            // btnGerarFatura
            // 
            this.btnGerarFatura.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnGerarFatura.ImageOptions.SvgImage")));
            this.btnGerarFatura.Location = new System.Drawing.Point(274, 315);
            this.btnGerarFatura.Name = "btnGerarFatura";
            this.btnGerarFatura.Size = new System.Drawing.Size(100, 30);
            this.btnGerarFatura.TabIndex = 18;
            this.btnGerarFatura.Text = "Gerar Faturas";
            this.btnGerarFatura.Click += new System.EventHandler(this.btnGerarFatura_Click);
            // 
            // btnVoltar
            // 
            this.btnVoltar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnVoltar.ImageOptions.SvgImage")));
            this.btnVoltar.Location = new System.Drawing.Point(380, 315);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new System.Drawing.Size(100, 30);
            this.btnVoltar.TabIndex = 19;
            this.btnVoltar.Text = "Voltar";
            this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
            // 
            // lblQtdFatura
            // 
            this.lblQtdFatura.AutoSize = true;
            this.lblQtdFatura.Location = new System.Drawing.Point(12, 145);
            this.lblQtdFatura.Name = "lblQtdFatura";
            this.lblQtdFatura.Size = new System.Drawing.Size(68, 13);
            this.lblQtdFatura.TabIndex = 10;
            this.lblQtdFatura.Text = "Qtd. faturas";
            // 
            // txtQtdFatura
            // 
            this.txtQtdFatura.EditValue = "12";
            this.txtQtdFatura.EnterMoveNextControl = true;
            this.txtQtdFatura.Location = new System.Drawing.Point(150, 142);
            this.txtQtdFatura.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.txtQtdFatura.Name = "txtQtdFatura";
            this.txtQtdFatura.Properties.Appearance.Options.UseTextOptions = true;
            this.txtQtdFatura.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtQtdFatura.Properties.Mask.EditMask = "n0";
            this.txtQtdFatura.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtQtdFatura.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtQtdFatura.Size = new System.Drawing.Size(120, 20);
            this.txtQtdFatura.TabIndex = 11;
            // 
            // frmGerarFatura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(494, 357);
            this.Controls.Add(this.lblQtdFatura);
            this.Controls.Add(this.txtQtdFatura);
            this.Controls.Add(this.btnGerarFatura);
            this.Controls.Add(this.btnVoltar);
            this.Controls.Add(this.lblDiasVencimento);
            this.Controls.Add(this.lblFrequencia);
            this.Controls.Add(this.txtQtdDiasVencimento);
            this.Controls.Add(this.cbFrequenciaCobrancaMeses);
            this.Controls.Add(this.lblObservacao);
            this.Controls.Add(this.txtObservacao);
            this.Controls.Add(this.lblCentroCusto);
            this.Controls.Add(this.cbCentroCusto);
            this.Controls.Add(this.lblPlanoConta);
            this.Controls.Add(this.cbPlanoCusto);
            this.Controls.Add(this.lblPrimeiroVencimento);
            this.Controls.Add(this.dtPrimeiroVencimento);
            this.Controls.Add(this.lblValor);
            this.Controls.Add(this.txtValor);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.cbTitulo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmGerarFatura";
            this.Text = "Gerar Faturas";
            this.Controls.SetChildIndex(this.cbTitulo, 0);
            this.Controls.SetChildIndex(this.lblTitulo, 0);
            this.Controls.SetChildIndex(this.txtValor, 0);
            this.Controls.SetChildIndex(this.lblValor, 0);
            this.Controls.SetChildIndex(this.dtPrimeiroVencimento, 0);
            this.Controls.SetChildIndex(this.lblPrimeiroVencimento, 0);
            this.Controls.SetChildIndex(this.cbPlanoCusto, 0);
            this.Controls.SetChildIndex(this.lblPlanoConta, 0);
            this.Controls.SetChildIndex(this.cbCentroCusto, 0);
            this.Controls.SetChildIndex(this.lblCentroCusto, 0);
            this.Controls.SetChildIndex(this.txtObservacao, 0);
            this.Controls.SetChildIndex(this.lblObservacao, 0);
            this.Controls.SetChildIndex(this.cbFrequenciaCobrancaMeses, 0);
            this.Controls.SetChildIndex(this.txtQtdDiasVencimento, 0);
            this.Controls.SetChildIndex(this.lblFrequencia, 0);
            this.Controls.SetChildIndex(this.lblDiasVencimento, 0);
            this.Controls.SetChildIndex(this.btnVoltar, 0);
            this.Controls.SetChildIndex(this.btnGerarFatura, 0);
            this.Controls.SetChildIndex(this.txtQtdFatura, 0);
            this.Controls.SetChildIndex(this.lblQtdFatura, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCentroCusto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCentroCusto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPlanoCusto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPlanoConta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPrimeiroVencimento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPrimeiroVencimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTitulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTitulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtdDiasVencimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFrequenciaCobrancaMeses.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtdFatura.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblObservacao;
        private DevExpress.XtraEditors.MemoEdit txtObservacao;
        private System.Windows.Forms.Label lblCentroCusto;
        private DevExpress.XtraEditors.SearchLookUpEdit cbCentroCusto;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCentroCusto;
        private DevExpress.XtraGrid.Columns.GridColumn colCentroCustoId;
        private DevExpress.XtraGrid.Columns.GridColumn colCentroCustoDescricao;
        private System.Windows.Forms.Label lblPlanoConta;
        private DevExpress.XtraEditors.SearchLookUpEdit cbPlanoCusto;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPlanoConta;
        private DevExpress.XtraGrid.Columns.GridColumn colPlanoContaId;
        private DevExpress.XtraGrid.Columns.GridColumn colPlanoContaDescricao;
        private System.Windows.Forms.Label lblPrimeiroVencimento;
        private DevExpress.XtraEditors.DateEdit dtPrimeiroVencimento;
        private System.Windows.Forms.Label lblValor;
        private DevExpress.XtraEditors.TextEdit txtValor;
        private System.Windows.Forms.Label lblTitulo;
        private DevExpress.XtraEditors.SearchLookUpEdit cbTitulo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTitulo;
        private DevExpress.XtraGrid.Columns.GridColumn colTituloId;
        private DevExpress.XtraGrid.Columns.GridColumn colTituloNome;
        private DevExpress.XtraEditors.TextEdit txtQtdDiasVencimento;
        private DevExpress.XtraEditors.ComboBoxEdit cbFrequenciaCobrancaMeses;
        private System.Windows.Forms.Label lblFrequencia;
        private System.Windows.Forms.Label lblDiasVencimento;
        private DevExpress.XtraEditors.SimpleButton btnGerarFatura;
        private DevExpress.XtraEditors.SimpleButton btnVoltar;
        private System.Windows.Forms.Label lblQtdFatura;
        private DevExpress.XtraEditors.TextEdit txtQtdFatura;
    }
}
