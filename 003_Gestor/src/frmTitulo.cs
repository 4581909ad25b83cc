/*
 * Edits one Titulo record bound through bsDados, which comes from the base window. On load it
 * reads two lookup lists from the NHibernate session: accounts whose TipoConta is Caixa or
 * CorrenteBanco, and every InstituicaoFinanceira. The destination-account group is enabled only
 * while the current record's TipoTitulo is Transferencia, and this is checked again whenever the
 * modality combo changes. Salvar refuses a record whose RemovidoEm matches another row, then
 * persists only when configuration allows it. Any exception in Salvar is shown in a message box
 * rather than propagated.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Gestor.Enums;
using Gestor.Modelos;
using NHibernate;
using NHibernate.Criterion;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Gestor
{
    public class frmTitulo : Gestor.Padrao.JanelaPadrao
    {
        /// <summary>
        /// Owns both lookup binding sources, so Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private System.Windows.Forms.Label lblDescricao;
        private System.Windows.Forms.Label lblModalidade;
        private DevExpress.XtraEditors.ComboBoxEdit cmbModalidadeTitulo;
        private DevExpress.XtraEditors.CheckEdit chkEstornado;
        private DevExpress.XtraEditors.TextEdit txtRemovidoEm;
        private System.Windows.Forms.Label lblRemovidoEm;
        private DevExpress.XtraEditors.TextEdit txtMotivoEstorno;
        private System.Windows.Forms.Label lblMotivoEstorno;
        private DevExpress.XtraEditors.GroupControl gcEstorno;
        private DevExpress.XtraEditors.GroupControl gcMotivoEstorno;
        private DevExpress.XtraEditors.GroupControl gcFormaPagamento;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFormaPagamento;
        private DevExpress.XtraEditors.LabelControl lblOid;
        private DevExpress.XtraEditors.LabelControl lblCodigo;
        private DevExpress.XtraEditors.GroupControl gcNumeroTransferencia;
        private DevExpress.XtraEditors.LookUpEdit ccbbContaCorrente;
        private System.Windows.Forms.BindingSource bsContaCorrente;
        private DevExpress.XtraEditors.GroupControl gcConciliacao;
        private DevExpress.XtraEditors.CheckEdit chkConciliado;
        private System.Windows.Forms.BindingSource bsInstituicaoFinanceira;
        private DevExpress.XtraEditors.GroupControl gcInstituicaoFinanceira;
        private System.Windows.Forms.Label lblInstituicaoFinanceira;
        private DevExpress.XtraEditors.LookUpEdit ccbbInstituicaoFinanceira;
        private System.Windows.Forms.Label lblInstituicaoFinanceiraDestino;
        private DevExpress.XtraEditors.LookUpEdit ccbbInstituicaoFinanceiraDestino;

        public frmTitulo()
        {
            InitializeComponent();

            // Must run after InitializeComponent, because that call creates the combo whose
            // EditValue is bound to TipoTitulo.
            cmbModalidadeTitulo.PopularEnum<Gestor.Enums.TipoTituloEnum>();

        }

        public override void Salvar()
        {
            Titulo titulo = null;

            try
            {
                // Null when the binding source is empty or its item is not a Titulo; the duplicate
                // check is then skipped.
                titulo = bsDados.Current as Titulo;

                if (titulo != null && !string.IsNullOrEmpty(Convert.ToString(titulo.RemovidoEm)))
                {
                    var criterio = Repositorio.Session.CreateCriteria<Gestor.Modelos.Titulo>()
                                         .Add(Restrictions.Eq(Gestor.Modelos.Titulo.PROP_REMOVIDO_EM, titulo.RemovidoEm));

                    // Excludes the record itself. Without this, re-saving row Oid 7 with its own
                    // RemovidoEm would count 1 and always be blocked.
                    criterio.Add(Restrictions.Not(Restrictions.Eq(Gestor.Modelos.Titulo.PROP_OID, titulo.Oid)));

                    // Salvar is blocked when any other Titulo row already has the same RemovidoEm.
                    // The check is skipped when RemovidoEm is null or empty, so entries without a
                    // removal value never count as a match.
                    if (criterio.SetProjection(Projections.Count(Gestor.Modelos.Titulo.PROP_OID)).FutureValue<int>().Value > 0)
                        throw new Exception("Lançamento Estornado Anteriormente!");
                }

                Validate();

                // When PermiteSalvar is false, nothing is persisted and no message appears.
                if (AppInfo.Configuracao.PermiteSalvar)
                    Repositorio.Salvar(bsDados.Current as Gestor.Modelos.Titulo);
            }
            catch (Exception ex)
            {
                // Errors from the query, Validate or Repositorio.Salvar end here under the form's
                // Title, so Salvar returns normally and the caller cannot tell the save failed.
                MessageBox.Show(
                                ex.Message,
                                Title,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        private void frmTitulo_Load(object sender, EventArgs e)
        {
            // Replaces the design-time typeof DataSource with the queried list, so only cash and
            // bank-current accounts can be picked as destination.
            bsContaCorrente.DataSource = Repositorio.Session.CreateCriteria<ContaCorrente>()
                                                            .Add(
                                                                Restrictions.Or(
                                                                    Restrictions.Eq("TipoConta", TipoContaCorrenteEnum.Caixa),
                                                                    Restrictions.Eq("TipoConta", TipoContaCorrenteEnum.CorrenteBanco))
                                                            ).List<ContaCorrente>();

            // One list serves both the origin and destination lookups, because both bind to
            // bsInstituicaoFinanceira.
            bsInstituicaoFinanceira.DataSource = Repositorio.Session.QueryOver<InstituicaoFinanceira>().List<InstituicaoFinanceira>();

            // Runs after the lists are loaded to set the initial enabled state for the record
            // shown.
            ajustaLabelEnabled();
        }

        private void ajustaLabelEnabled()
        {
            var titulo = bsDados.Current as Titulo;

            // With no current record the group stays disabled.
            gcNumeroTransferencia.Enabled = (titulo != null && titulo.TipoTitulo == TipoTituloEnum.Transferencia);
        }

        private void cmbModalidadeTitulo_SelectedIndexChanged(object sender, EventArgs e)
        {
            ajustaLabelEnabled();
        }

        /// <summary>
        /// Releases the container's components before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this binds txtRemovidoEm and txtMotivoEstorno's Enabled to Estornado, so
        /// they can be edited only while the record is marked reversed. The lookups write their
        /// Self or Proprio member into the bound record properties.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.lblModalidade = new System.Windows.Forms.Label();
            this.cmbModalidadeTitulo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkEstornado = new DevExpress.XtraEditors.CheckEdit();
            this.txtRemovidoEm = new DevExpress.XtraEditors.TextEdit();
            this.lblRemovidoEm = new System.Windows.Forms.Label();
            this.txtMotivoEstorno = new DevExpress.XtraEditors.TextEdit();
            this.lblMotivoEstorno = new System.Windows.Forms.Label();
            this.gcEstorno = new DevExpress.XtraEditors.GroupControl();
            this.gcMotivoEstorno = new DevExpress.XtraEditors.GroupControl();
            this.gcFormaPagamento = new DevExpress.XtraEditors.GroupControl();
            this.cmbFormaPagamento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblOid = new DevExpress.XtraEditors.LabelControl();
            this.lblCodigo = new DevExpress.XtraEditors.LabelControl();
            this.gcNumeroTransferencia = new DevExpress.XtraEditors.GroupControl();
            this.ccbbContaCorrente = new DevExpress.XtraEditors.LookUpEdit();
            this.bsContaCorrente = new System.Windows.Forms.BindingSource(this.components);
            this.gcConciliacao = new DevExpress.XtraEditors.GroupControl();
            this.chkConciliado = new DevExpress.XtraEditors.CheckEdit();
            this.bsInstituicaoFinanceira = new System.Windows.Forms.BindingSource(this.components);
            this.gcInstituicaoFinanceira = new DevExpress.XtraEditors.GroupControl();
            this.lblInstituicaoFinanceira = new System.Windows.Forms.Label();
            this.ccbbInstituicaoFinanceira = new DevExpress.XtraEditors.LookUpEdit();
            this.lblInstituicaoFinanceiraDestino = new System.Windows.Forms.Label();
            this.ccbbInstituicaoFinanceiraDestino = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModalidadeTitulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEstornado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemovidoEm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMotivoEstorno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEstorno)).BeginInit();
            this.gcEstorno.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMotivoEstorno)).BeginInit();
            this.gcMotivoEstorno.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcFormaPagamento)).BeginInit();
            this.gcFormaPagamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFormaPagamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumeroTransferencia)).BeginInit();
            this.gcNumeroTransferencia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ccbbContaCorrente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsContaCorrente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcConciliacao)).BeginInit();
            this.gcConciliacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkConciliado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInstituicaoFinanceira)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcInstituicaoFinanceira)).BeginInit();
            this.gcInstituicaoFinanceira.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ccbbInstituicaoFinanceira.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbbInstituicaoFinanceiraDestino.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bsDados
            // 
            this.bsDados.DataSource = typeof(Gestor.Modelos.Titulo);
            // 
            // txtDescricao
            // 
            this.txtDescricao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDescricao.EnterMoveNextControl = true;
            this.txtDescricao.Location = new System.Drawing.Point(90, 65);
            this.txtDescricao.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.Size = new System.Drawing.Size(372, 20);
            this.txtDescricao.TabIndex = 1;
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(12, 68);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(58, 13);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Descrição:";
            // 
            // lblModalidade
            // 
            this.lblModalidade.AutoSize = true;
            this.lblModalidade.Location = new System.Drawing.Point(12, 94);
            this.lblModalidade.Name = "lblModalidade";
            this.lblModalidade.Size = new System.Drawing.Size(65, 13);
            this.lblModalidade.TabIndex = 2;
            this.lblModalidade.Text = "Modalidade:";
            // 
            // cmbModalidadeTitulo
            // 
            this.cmbModalidadeTitulo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "TipoTitulo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbModalidadeTitulo.EnterMoveNextControl = true;
            this.cmbModalidadeTitulo.Location = new System.Drawing.Point(90, 91);
            this.cmbModalidadeTitulo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.cmbModalidadeTitulo.MenuManager = this.barra;
            this.cmbModalidadeTitulo.Name = "cmbModalidadeTitulo";
            this.cmbModalidadeTitulo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbModalidadeTitulo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbModalidadeTitulo.Size = new System.Drawing.Size(200, 20);
            this.cmbModalidadeTitulo.TabIndex = 3;
            this.cmbModalidadeTitulo.SelectedIndexChanged += new System.EventHandler(this.cmbModalidadeTitulo_SelectedIndexChanged);
            // 
            // chkEstornado
            // 
            this.chkEstornado.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Estornado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkEstornado.EnterMoveNextControl = true;
            this.chkEstornado.Location = new System.Drawing.Point(5, 27);
            this.chkEstornado.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.chkEstornado.MenuManager = this.barra;
            this.chkEstornado.Name = "chkEstornado";
            this.chkEstornado.Properties.Caption = "Lançamento estornado";
            this.chkEstornado.Size = new System.Drawing.Size(200, 19);
            this.chkEstornado.TabIndex = 0;
            // 
            // txtRemovidoEm
            // 
            this.txtRemovidoEm.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "RemovidoEm", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtRemovidoEm.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bsDados, "Estornado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtRemovidoEm.EnterMoveNextControl = true;
            this.txtRemovidoEm.Location = new System.Drawing.Point(90, 53);
            this.txtRemovidoEm.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.txtRemovidoEm.Name = "txtRemovidoEm";
            this.txtRemovidoEm.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemovidoEm.Size = new System.Drawing.Size(355, 20);
            this.txtRemovidoEm.TabIndex = 2;
            // 
            // lblRemovidoEm
            // 
            this.lblRemovidoEm.AutoSize = true;
            this.lblRemovidoEm.Location = new System.Drawing.Point(8, 56);
            this.lblRemovidoEm.Name = "lblRemovidoEm";
            this.lblRemovidoEm.Size = new System.Drawing.Size(70, 13);
            this.lblRemovidoEm.TabIndex = 1;
            this.lblRemovidoEm.Text = "Removido em:";
            // 
            // txtMotivoEstorno
            // 
            this.txtMotivoEstorno.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "MotivoEstorno", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtMotivoEstorno.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bsDados, "Estornado", true));
            this.txtMotivoEstorno.EnterMoveNextControl = true;
            this.txtMotivoEstorno.Location = new System.Drawing.Point(60, 27);
            this.txtMotivoEstorno.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.txtMotivoEstorno.Name = "txtMotivoEstorno";
            this.txtMotivoEstorno.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMotivoEstorno.Size = new System.Drawing.Size(385, 20);
            this.txtMotivoEstorno.TabIndex = 1;
            // 
            // lblMotivoEstorno
            // 
            this.lblMotivoEstorno.AutoSize = true;
            this.lblMotivoEstorno.Location = new System.Drawing.Point(8, 30);
            this.lblMotivoEstorno.Name = "lblMotivoEstorno";
            this.lblMotivoEstorno.Size = new System.Drawing.Size(42, 13);
            this.lblMotivoEstorno.TabIndex = 0;
            this.lblMotivoEstorno.Text = "Motivo:";
            // 
            // gcEstorno
            // 
            this.gcEstorno.Controls.Add(this.txtRemovidoEm);
            this.gcEstorno.Controls.Add(this.chkEstornado);
            this.gcEstorno.Controls.Add(this.lblRemovidoEm);
            this.gcEstorno.Location = new System.Drawing.Point(12, 388);
            this.gcEstorno.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.gcEstorno.Name = "gcEstorno";
            this.gcEstorno.Size = new System.Drawing.Size(450, 82);
            this.gcEstorno.TabIndex = 9;
            this.gcEstorno.Text = "Estorno";
            // 
            // gcMotivoEstorno
            // 
            this.gcMotivoEstorno.Controls.Add(this.txtMotivoEstorno);
            this.gcMotivoEstorno.Controls.Add(this.lblMotivoEstorno);
            this.gcMotivoEstorno.Location = new System.Drawing.Point(12, 476);
            this.gcMotivoEstorno.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.gcMotivoEstorno.Name = "gcMotivoEstorno";
            this.gcMotivoEstorno.Size = new System.Drawing.Size(450, 55);
            this.gcMotivoEstorno.TabIndex = 10;
            this.gcMotivoEstorno.Text = "Motivo do Estorno";
            // 
            // gcFormaPagamento
            // 
            this.gcFormaPagamento.Controls.Add(this.cmbFormaPagamento);
            this.gcFormaPagamento.Location = new System.Drawing.Point(12, 117);
            this.gcFormaPagamento.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.gcFormaPagamento.Name = "gcFormaPagamento";
            this.gcFormaPagamento.Size = new System.Drawing.Size(450, 55);
            this.gcFormaPagamento.TabIndex = 4;
            this.gcFormaPagamento.Text = "Forma de Pagamento";
            // 
            // cmbFormaPagamento
            // 
            this.cmbFormaPagamento.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "FormaPagamento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbFormaPagamento.EnterMoveNextControl = true;
            this.cmbFormaPagamento.Location = new System.Drawing.Point(5, 26);
            this.cmbFormaPagamento.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.cmbFormaPagamento.MenuManager = this.barra;
            this.cmbFormaPagamento.Name = "cmbFormaPagamento";
            this.cmbFormaPagamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFormaPagamento.Properties.Items.AddRange(new object[] {
            "Dinheiro",
            "Cheque",
            "Cartão de Crédito",
            "Cartão de Débito",
            "Crédito Loja",
            "Vale Alimentação",
            "Vale Refeição",
            "Vale Presente",
            "Vale Combustível",
            "Boleto Bancário",
            "Depósito Bancário",
            "PIX",
            "Transferência Bancária",
            "Programa de Fidelidade",
            "Sem Pagamento",
            "Outros"});
            this.cmbFormaPagamento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbFormaPagamento.Size = new System.Drawing.Size(440, 20);
            this.cmbFormaPagamento.TabIndex = 0;
            // 
            // lblOid
            // 
            this.lblOid.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOid.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOid.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblOid.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOid.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "Oid", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblOid.Location = new System.Drawing.Point(70, 40);
            this.lblOid.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.lblOid.Name = "lblOid";
            this.lblOid.Size = new System.Drawing.Size(120, 16);
            this.lblOid.TabIndex = 12;
            this.lblOid.Text = "0";
            // 
            // lblCodigo
            // 
            this.lblCodigo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodigo.Location = new System.Drawing.Point(12, 40);
            this.lblCodigo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(52, 16);
            this.lblCodigo.TabIndex = 11;
            this.lblCodigo.Text = "Código:";
            // 
            // gcNumeroTransferencia
            // 
            this.gcNumeroTransferencia.Controls.Add(this.ccbbContaCorrente);
            this.gcNumeroTransferencia.Location = new System.Drawing.Point(12, 178);
            this.gcNumeroTransferencia.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.gcNumeroTransferencia.Name = "gcNumeroTransferencia";
            this.gcNumeroTransferencia.Size = new System.Drawing.Size(450, 55);
            this.gcNumeroTransferencia.TabIndex = 5;
            this.gcNumeroTransferencia.Text = "Conta de Destino";
            // 
            // ccbbContaCorrente
            // 
            this.ccbbContaCorrente.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "ContaCorrenteDestino", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ccbbContaCorrente.Location = new System.Drawing.Point(5, 26);
            this.ccbbContaCorrente.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.ccbbContaCorrente.MenuManager = this.barra;
            this.ccbbContaCorrente.Name = "ccbbContaCorrente";
            this.ccbbContaCorrente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbbContaCorrente.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Agencia", "Agência"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NumeroConta", "Conta")});
            this.ccbbContaCorrente.Properties.DataSource = this.bsContaCorrente;
            this.ccbbContaCorrente.Properties.DisplayMember = "Descricao";
            this.ccbbContaCorrente.Properties.ValueMember = "Self";
            this.ccbbContaCorrente.Size = new System.Drawing.Size(440, 20);
            this.ccbbContaCorrente.TabIndex = 0;
            // 
            // bsContaCorrente
            // 
            this.bsContaCorrente.DataSource = typeof(Gestor.Modelos.ContaCorrente);
            // 
            // gcConciliacao
            // 
            this.gcConciliacao.Controls.Add(this.chkConciliado);
            this.gcConciliacao.Location = new System.Drawing.Point(12, 327);
            this.gcConciliacao.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.gcConciliacao.Name = "gcConciliacao";
            this.gcConciliacao.Size = new System.Drawing.Size(450, 55);
            this.gcConciliacao.TabIndex = 7;
            this.gcConciliacao.Text = "Conciliação";
            // 
            // chkConciliado
            // 
            this.chkConciliado.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Conciliado", true));
            this.chkConciliado.Location = new System.Drawing.Point(5, 27);
            this.chkConciliado.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.chkConciliado.MenuManager = this.barra;
            this.chkConciliado.Name = "chkConciliado";
            this.chkConciliado.Properties.Caption = "Lançamento conciliado";
            this.chkConciliado.Size = new System.Drawing.Size(200, 19);
            this.chkConciliado.TabIndex = 0;
            // 
            // bsInstituicaoFinanceira
            // 
            this.bsInstituicaoFinanceira.DataSource = typeof(Gestor.Modelos.InstituicaoFinanceira);
            // 
            // gcInstituicaoFinanceira
            // 
            this.gcInstituicaoFinanceira.Controls.Add(this.lblInstituicaoFinanceira);
            this.gcInstituicaoFinanceira.Controls.Add(this.ccbbInstituicaoFinanceira);
            this.gcInstituicaoFinanceira.Controls.Add(this.lblInstituicaoFinanceiraDestino);
            this.gcInstituicaoFinanceira.Controls.Add(this.ccbbInstituicaoFinanceiraDestino);
            this.gcInstituicaoFinanceira.Location = new System.Drawing.Point(12, 239);
            this.gcInstituicaoFinanceira.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.gcInstituicaoFinanceira.Name = "gcInstituicaoFinanceira";
            this.gcInstituicaoFinanceira.Size = new System.Drawing.Size(450, 82);
            this.gcInstituicaoFinanceira.TabIndex = 6;
            this.gcInstituicaoFinanceira.Text = "Instituições Financeiras";
            // 
            // lblInstituicaoFinanceira
            // 
            this.lblInstituicaoFinanceira.AutoSize = true;
            this.lblInstituicaoFinanceira.Location = new System.Drawing.Point(8, 30);
            this.lblInstituicaoFinanceira.Name = "InstituicaoFinanceira";
            this.lblInstituicaoFinanceira.Size = new System.Drawing.Size(44, 13);
            this.lblInstituicaoFinanceira.TabIndex = 0;
            this.lblInstituicaoFinanceira.Text = "Origem:";
            // 
            // ccbbInstituicaoFinanceira
            // 
            this.ccbbInstituicaoFinanceira.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "InstituicaoFinanceira", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ccbbInstituicaoFinanceira.Location = new System.Drawing.Point(70, 27);
            this.ccbbInstituicaoFinanceira.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.ccbbInstituicaoFinanceira.MenuManager = this.barra;
            this.ccbbInstituicaoFinanceira.Name = "ccbbInstituicaoFinanceira";
            this.ccbbInstituicaoFinanceira.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbbInstituicaoFinanceira.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Oid", "Oid", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Nome", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Sigla", "Sigla", 40, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default)});
            this.ccbbInstituicaoFinanceira.Properties.DataSource = this.bsInstituicaoFinanceira;
            this.ccbbInstituicaoFinanceira.Properties.DisplayMember = "Nome";
            this.ccbbInstituicaoFinanceira.Properties.ValueMember = "Proprio";
            this.ccbbInstituicaoFinanceira.Size = new System.Drawing.Size(375, 20);
            this.ccbbInstituicaoFinanceira.TabIndex = 1;
            // 
            // lblInstituicaoFinanceiraDestino
            // 
            this.lblInstituicaoFinanceiraDestino.AutoSize = true;
            this.lblInstituicaoFinanceiraDestino.Location = new System.Drawing.Point(8, 56);
            this.lblInstituicaoFinanceiraDestino.Name = "InstituicaoFinanceiraDestino";
            this.lblInstituicaoFinanceiraDestino.Size = new System.Drawing.Size(46, 13);
            this.lblInstituicaoFinanceiraDestino.TabIndex = 2;
            this.lblInstituicaoFinanceiraDestino.Text = "Destino:";
            // 
            // ccbbInstituicaoFinanceiraDestino
            // 
            this.ccbbInstituicaoFinanceiraDestino.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "InstituicaoFinanceiraDestino", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ccbbInstituicaoFinanceiraDestino.Location = new System.Drawing.Point(70, 53);
            this.ccbbInstituicaoFinanceiraDestino.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.ccbbInstituicaoFinanceiraDestino.MenuManager = this.barra;
            this.ccbbInstituicaoFinanceiraDestino.Name = "ccbbInstituicaoFinanceiraDestino";
            this.ccbbInstituicaoFinanceiraDestino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbbInstituicaoFinanceiraDestino.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Oid", "Oid", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Nome", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Sigla", "Sigla", 40, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default)});
            this.ccbbInstituicaoFinanceiraDestino.Properties.DataSource = this.bsInstituicaoFinanceira;
            this.ccbbInstituicaoFinanceiraDestino.Properties.DisplayMember = "Nome";
            this.ccbbInstituicaoFinanceiraDestino.Properties.ValueMember = "Proprio";
            this.ccbbInstituicaoFinanceiraDestino.Size = new System.Drawing.Size(375, 20);
            this.ccbbInstituicaoFinanceiraDestino.TabIndex = 3;
            // 
            // frmTitulo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(474, 543);
            this.Controls.Add(this.gcInstituicaoFinanceira);
            this.Controls.Add(this.gcConciliacao);
            this.Controls.Add(this.gcNumeroTransferencia);
            this.Controls.Add(this.lblOid);
            this.Controls.Add(this.lblCodigo);
            this.Controls.Add(this.gcFormaPagamento);
            this.Controls.Add(this.gcMotivoEstorno);
            this.Controls.Add(this.gcEstorno);
            this.Controls.Add(this.cmbModalidadeTitulo);
            this.Controls.Add(this.lblModalidade);
            this.Controls.Add(this.txtDescricao);
            this.Controls.Add(this.lblDescricao);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.Name = "frmTitulo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Título";
            this.Load += new System.EventHandler(this.frmTitulo_Load);
            this.Controls.SetChildIndex(this.lblDescricao, 0);
            this.Controls.SetChildIndex(this.txtDescricao, 0);
            this.Controls.SetChildIndex(this.lblModalidade, 0);
            this.Controls.SetChildIndex(this.cmbModalidadeTitulo, 0);
            this.Controls.SetChildIndex(this.gcEstorno, 0);
            this.Controls.SetChildIndex(this.gcMotivoEstorno, 0);
            this.Controls.SetChildIndex(this.gcFormaPagamento, 0);
            this.Controls.SetChildIndex(this.lblCodigo, 0);
            this.Controls.SetChildIndex(this.lblOid, 0);
            this.Controls.SetChildIndex(this.gcNumeroTransferencia, 0);
            this.Controls.SetChildIndex(this.gcConciliacao, 0);
            this.Controls.SetChildIndex(this.gcInstituicaoFinanceira, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModalidadeTitulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEstornado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemovidoEm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMotivoEstorno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEstorno)).EndInit();
            this.gcEstorno.ResumeLayout(false);
            this.gcEstorno.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMotivoEstorno)).EndInit();
            this.gcMotivoEstorno.ResumeLayout(false);
            this.gcMotivoEstorno.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcFormaPagamento)).EndInit();
            this.gcFormaPagamento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbFormaPagamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNumeroTransferencia)).EndInit();
            this.gcNumeroTransferencia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ccbbContaCorrente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsContaCorrente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcConciliacao)).EndInit();
            this.gcConciliacao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkConciliado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInstituicaoFinanceira)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcInstituicaoFinanceira)).EndInit();
            this.gcInstituicaoFinanceira.ResumeLayout(false);
            this.gcInstituicaoFinanceira.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ccbbInstituicaoFinanceira.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbbInstituicaoFinanceiraDestino.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
