/*
 * Edits one renegotiation record, the current item of bsDados, whose editors write straight back
 * to its properties, and manages the receivables attached to it as documents. Load fills the
 * lookup lists from session queries. The add button opens a receivable picker for the chosen
 * client and saves each pick as a document in one transaction. Pressing Delete in the grid removes
 * the focused document and then saves the recomputed totals in a second transaction. Both paths
 * end with bsDados.ResetCurrentItem, so the grid and the total labels redraw from the record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Gestor.Modelos;
using Gestor.Padrao;
using NHibernate.Criterion;
using DevExpress.XtraEditors;

namespace Gestor {
    /// <summary>
    /// bsDados, barra, Session and Sessao are used here but declared in the JanelaPadrao base.
    /// </summary>
    public class frmReparcelamentoRenegociacao : JanelaPadrao {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl grpDados;
        private DevExpress.XtraEditors.LabelControl lblEmpresa;
        private DevExpress.XtraEditors.LookUpEdit lkpEmpresa;
        private DevExpress.XtraEditors.LabelControl lblCliente;
        private DevExpress.XtraEditors.SearchLookUpEdit cslcCliente;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCliente;
        private DevExpress.XtraEditors.LabelControl lblData;
        private DevExpress.XtraEditors.DateEdit dteData;
        private DevExpress.XtraEditors.LabelControl lblObservacao;
        private DevExpress.XtraEditors.MemoEdit memObservacao;
        private DevExpress.XtraEditors.SearchLookUpEdit cslcCentroCusto;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCentroCusto;
        private DevExpress.XtraEditors.LabelControl lblPlanoConta;
        private DevExpress.XtraEditors.SearchLookUpEdit cslcPlanoConta;
        private DevExpress.XtraGrid.Views.Grid.GridView grvPlanoConta;
        private DevExpress.XtraEditors.LabelControl lblCentroCusto;
        private DevExpress.XtraEditors.SimpleButton btnAdicionarReceber;
        private DevExpress.XtraGrid.GridControl grdReceber;
        private DevExpress.XtraGrid.Views.Grid.GridView grwReceber;
        private DevExpress.XtraGrid.Columns.GridColumn colReceber;
        private System.Windows.Forms.Label lblValorDocumentos;
        private System.Windows.Forms.Label lblTituloValorDocumentos;
        private System.Windows.Forms.Label lblTituloValorTotal;
        private System.Windows.Forms.Label lblValorTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteNome;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteCpfCnpj;
        private DevExpress.XtraGrid.Columns.GridColumn colCentroCustoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCentroCustoDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colPlanoContaCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colPlanoContaDescricao;
        private DevExpress.XtraEditors.LabelControl lblCodigo;
        private DevExpress.XtraEditors.LabelControl lblTituloCodigo;

        public frmReparcelamentoRenegociacao() {
            InitializeComponent();
            // Sets the inherited NomeModelo to "ReparcelamentoRenegociacao", the short name of the
            // model type. It runs after InitializeComponent has bound the controls.
            GerenciaObjControle(this, typeof(ReparcelamentoRenegociacao));
        }

        /// <summary>
        /// Dá à janela o modelo que ela gerencia: CarregarRegistros consulta "From NomeModelo".
        /// </summary>
        private static void GerenciaObjControle(JanelaPadrao janela, Type tipoModelo) {
            janela.NomeModelo = tipoModelo.Name;
        }

        private void frmReparcelamentoRenegociacao_Load(object sender, EventArgs e) {
            IList<Modelos.Empresa> empresas;
            var criCliente = cslcCliente.Properties;
            // The client list is limited to correntistas that are flagged as clients and are not
            // inactive. Plano de conta, centro de custo and empresa are loaded without a filter.
            criCliente.DataSource = Sessao.QueryOver<Correntista>()
            .Where(cliente => cliente.Cliente && !cliente.Inativo).List();
            
            cslcPlanoConta.Properties.DataSource = Sessao.QueryOver<PlanoConta>().List();
            cslcCentroCusto.Properties.DataSource = Sessao.QueryOver<CentroCusto>().List();
            empresas = Sessao.QueryOver<Empresa>().List();
            lkpEmpresa.Properties.DataSource = empresas;
            // With exactly one empresa it is preselected, and the OnPropertyChanged binding copies
            // it into the record. With none or several, the field stays empty for the user to
            // pick.
            if (empresas != null && empresas.Count == 1) {
                lkpEmpresa.EditValue = empresas.FirstOrDefault();
            }
        }

        private void gerarReparcelamento_Click(object sender, EventArgs e) {
            AtualziarReparcelamento();
        }

        /// <summary>
        /// Does nothing when bsDados has no current record. A cancelled dialog, or a null or empty
        /// selection, returns before any transaction is opened and leaves the record untouched.
        /// </summary>
        private void AtualziarReparcelamento() {
            Modelos.ReparcelamentoRenegociacao resultado;
            NHibernate.ITransaction transacao = null;
            frmSelecionarReceber form;
            resultado = bsDados.Current as Modelos.ReparcelamentoRenegociacao;
            if (resultado != null) {
                form = new frmSelecionarReceber();
                try {
                    // The picker gets the client chosen in the editor, which is null when none is
                    // chosen yet.
                    form.Cliente = cslcCliente.EditValue as Modelos.Correntista;
                    if (form.ShowDialog() == DialogResult.OK) {
                        if (form.RegistrosSelecionados != null) {
                            if (form.RegistrosSelecionados.Any()) {
                                transacao = Session.BeginTransaction();
                                try {
                                    // Adding is refused if any picked receivable is already on
                                    // a document of this renegotiation. The exception rolls back
                                    // the whole transaction before anything is saved, so the
                                    // documents list is unchanged.
                                    if (resultado.Documentos.Any(d => form.RegistrosSelecionados.Any(r => r.Id == d.Receber.Id)))
                                        throw new Exception("Cliente com venda a receber já consta em outro documento");
                                    // Each picked receivable becomes a new document that points
                                    // back to the record, is added to its Documentos list and is
                                    // saved in the open transaction.
                                    foreach (Modelos.Receber receber in form.RegistrosSelecionados) {
                                        Modelos.ReparcelamentoRenegociacaoDocumento nd 
                                            = new Modelos.ReparcelamentoRenegociacaoDocumento();
                                        nd.ReparcelamentoRenegociacao = resultado;
                                        nd.Receber = receber;
                                        Modelos.ReparcelamentoRenegociacaoDocumento documento = nd;
                                        resultado.Documentos.Add(documento);
                                        Session.Save(documento);
                                    }

                                    // Totals are recomputed only after every picked receivable has
                                    // been attached, so ValorBruto and ValorLiquido cover the
                                    // whole batch.
                                    resultado.RecalcularValores();
                                    Session.Save(resultado);
                                    transacao.Commit();
                                } catch (Exception exp) {
                                    // Any failure, including the duplicate check, is rolled back
                                    // unless the commit already went through. The message is then
                                    // shown and the form stays open.
                                    if (!transacao.WasCommitted)
                                        transacao.Rollback();
                                    DialogResult msg = MessageBox.Show(exp.Message, "Atencao!");
                                }
                                // Runs after a commit and after a failure alike, so the grid and
                                // totals always redraw from the record in memory.
                                bsDados.ResetCurrentItem();
                            }
                        }
                    }
                } finally {
                    // Disposes the picker even when ShowDialog or the save throws.
                    if (form != null)
                        form.Dispose();
                }
            }
        }

        /// <summary>
        /// Wired to the grid's KeyDown, not to a button. It acts only on the Delete key, only when
        /// the focused row is a document, and only after the user answers Yes.
        /// </summary>
        private void btnRemoverReceber_Click(object sender, KeyEventArgs e) {
            Modelos.ReparcelamentoRenegociacaoDocumento documentoReceber;
            if (e.KeyCode == Keys.Delete) {
                documentoReceber = grwReceber.GetFocusedRow() as ReparcelamentoRenegociacaoDocumento;
                if (documentoReceber != null) {
                    if (XtraMessageBox.Show("Deseja remover o venda do reparcelamento?", "Removendo venda",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                        Modelos.ReparcelamentoRenegociacao reparcelamento = bsDados.Current as Modelos.ReparcelamentoRenegociacao;
                        // Detaches the record from the session before the delete. Session.Update
                        // below attaches it again.
                        Session.Evict(reparcelamento);
                        NHibernate.ITransaction transacao = null;
                        transacao = Session.BeginTransaction();
                        try {
                            // The delete is committed on its own. On failure the method returns,
                            // so the list, the totals and the grid stay as they were.
                            Session.Delete(documentoReceber);
                            transacao.Commit();
                        } catch (Exception exp) {
                            if (!transacao.WasCommitted)
                                transacao.Rollback();
                            DialogResult msg = MessageBox.Show(exp.Message, "Atencao!");
                            return;
                        }                  
                        // The second transaction runs only after the delete above has committed.
                        // The document is then taken out of the in-memory list, and totals are
                        // recomputed without it.
                        transacao = Session.BeginTransaction();
                        try {
                            // Remove returns false when the document is not in the list, but the
                            // totals are recomputed and saved either way.
                            bool fCancelar = reparcelamento.Documentos.Remove(documentoReceber);
                            reparcelamento.RecalcularValores();
                            Session.Update(reparcelamento);
                            transacao.Commit();
                        } catch (Exception exp) {
                            if (!transacao.WasCommitted)
                                transacao.Rollback();
                            DialogResult msg = MessageBox.Show(exp.Message, "Atencao!");
                        }
                        
                        // Refreshes after the second transaction whether it committed or was
                        // rolled back.
                        bsDados.ResetCurrentItem();
                    }

                }
            }
        }

        /// <summary>
        /// Disposes the component container when disposing is true, then lets the base class
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Each editor is bound to a property of the current record with
        /// OnPropertyChanged, so edits reach the model at once. The grid lists the record's
        /// Documentos. The two total labels show ValorBruto and ValorLiquido formatted as N2, and
        /// lblCodigo shows Id. The add button's Click, the grid's KeyDown and the form's Load are
        /// wired to the handlers above.
        /// </summary>
        private void InitializeComponent() {
            this.grpDados = new DevExpress.XtraEditors.GroupControl();
            this.lblObservacao = new DevExpress.XtraEditors.LabelControl();
            this.memObservacao = new DevExpress.XtraEditors.MemoEdit();
            this.cslcCentroCusto = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.grvCentroCusto = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCentroCustoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCentroCustoDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblPlanoConta = new DevExpress.XtraEditors.LabelControl();
            this.cslcPlanoConta = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.grvPlanoConta = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPlanoContaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlanoContaDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblCentroCusto = new DevExpress.XtraEditors.LabelControl();
            this.lblCliente = new DevExpress.XtraEditors.LabelControl();
            this.cslcCliente = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.grvCliente = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colClienteCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteCpfCnpj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.lblEmpresa = new DevExpress.XtraEditors.LabelControl();
            this.lkpEmpresa = new DevExpress.XtraEditors.LookUpEdit();
            this.dteData = new DevExpress.XtraEditors.DateEdit();
            this.btnAdicionarReceber = new DevExpress.XtraEditors.SimpleButton();
            this.grdReceber = new DevExpress.XtraGrid.GridControl();
            this.grwReceber = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReceber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblValorDocumentos = new System.Windows.Forms.Label();
            this.lblTituloValorDocumentos = new System.Windows.Forms.Label();
            this.lblTituloValorTotal = new System.Windows.Forms.Label();
            this.lblValorTotal = new System.Windows.Forms.Label();
            this.lblCodigo = new DevExpress.XtraEditors.LabelControl();
            this.lblTituloCodigo = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDados)).BeginInit();
            this.grpDados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memObservacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cslcCentroCusto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCentroCusto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cslcPlanoConta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPlanoConta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cslcCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdReceber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grwReceber)).BeginInit();
            this.SuspendLayout();
            // 
            // bsDados
            // 
            this.bsDados.DataSource = typeof(Gestor.Modelos.ReparcelamentoRenegociacao);
            // 
            // barSecundaria
            // 
            this.barSecundaria.FloatLocation = new System.Drawing.Point(100, 100);
            this.barSecundaria.Offset = 0;
            // 
            // grpDados
            // 
            this.grpDados.Controls.Add(this.lblObservacao);
            this.grpDados.Controls.Add(this.memObservacao);
            this.grpDados.Controls.Add(this.cslcCentroCusto);
            this.grpDados.Controls.Add(this.lblPlanoConta);
            this.grpDados.Controls.Add(this.cslcPlanoConta);
            this.grpDados.Controls.Add(this.lblCentroCusto);
            this.grpDados.Controls.Add(this.lblCliente);
            this.grpDados.Controls.Add(this.cslcCliente);
            this.grpDados.Controls.Add(this.lblData);
            this.grpDados.Controls.Add(this.lblEmpresa);
            this.grpDados.Controls.Add(this.lkpEmpresa);
            this.grpDados.Controls.Add(this.dteData);
            this.grpDados.Location = new System.Drawing.Point(12, 60);
            this.grpDados.Name = "grpDados";
            this.grpDados.Size = new System.Drawing.Size(760, 170);
            this.grpDados.TabIndex = 0;
            this.grpDados.Text = "Dados do reparcelamento";
            // 
            // lblObservacao
            // 
            this.lblObservacao.Location = new System.Drawing.Point(10, 108);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(62, 13);
            this.lblObservacao.TabIndex = 10;
            this.lblObservacao.Text = "Observação:";
            // 
            // memObservacao
            // 
            this.memObservacao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Observacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.memObservacao.Location = new System.Drawing.Point(80, 105);
            this.memObservacao.MenuManager = this.barra;
            this.memObservacao.Name = "memObservacao";
            this.memObservacao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.memObservacao.Size = new System.Drawing.Size(670, 55);
            this.memObservacao.TabIndex = 11;
            // 
            // cslcCentroCusto
            // 
            this.cslcCentroCusto.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "CentroCusto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cslcCentroCusto.Location = new System.Drawing.Point(470, 79);
            this.cslcCentroCusto.MenuManager = this.barra;
            this.cslcCentroCusto.Name = "cslcCentroCusto";
            this.cslcCentroCusto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cslcCentroCusto.Properties.NullText = "Selecione o centro de custo";
            this.cslcCentroCusto.Properties.View = this.grvCentroCusto;
            this.cslcCentroCusto.Size = new System.Drawing.Size(280, 20);
            this.cslcCentroCusto.TabIndex = 9;
            // 
            // grvCentroCusto
            // 
            this.grvCentroCusto.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCentroCustoCodigo,
            this.colCentroCustoDescricao});
            this.grvCentroCusto.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grvCentroCusto.Name = "grvCentroCusto";
            this.grvCentroCusto.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvCentroCusto.OptionsView.ShowGroupPanel = false;
            // 
            // colCentroCustoCodigo
            // 
            this.colCentroCustoCodigo.Caption = "Código";
            this.colCentroCustoCodigo.FieldName = "Codigo";
            this.colCentroCustoCodigo.Name = "colCentroCustoCodigo";
            this.colCentroCustoCodigo.Visible = true;
            this.colCentroCustoCodigo.VisibleIndex = 0;
            // 
            // colCentroCustoDescricao
            // 
            this.colCentroCustoDescricao.Caption = "Descricao";
            this.colCentroCustoDescricao.FieldName = "Descricao";
            this.colCentroCustoDescricao.Name = "colCentroCustoDescricao";
            this.colCentroCustoDescricao.Visible = true;
            this.colCentroCustoDescricao.VisibleIndex = 1;
            // 
            // lblPlanoConta
            // 
            this.lblPlanoConta.Location = new System.Drawing.Point(10, 82);
            this.lblPlanoConta.Name = "lblPlanoConta";
            this.lblPlanoConta.Size = new System.Drawing.Size(80, 13);
            this.lblPlanoConta.TabIndex = 6;
            this.lblPlanoConta.Text = "Plano de conta:";
            // 
            // cslcPlanoConta
            // 
            this.cslcPlanoConta.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "PlanoConta", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cslcPlanoConta.Location = new System.Drawing.Point(100, 79);
            this.cslcPlanoConta.MenuManager = this.barra;
            this.cslcPlanoConta.Name = "cslcPlanoConta";
            this.cslcPlanoConta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cslcPlanoConta.Properties.NullText = "Selecione o plano de conta";
            this.cslcPlanoConta.Properties.View = this.grvPlanoConta;
            this.cslcPlanoConta.Size = new System.Drawing.Size(270, 20);
            this.cslcPlanoConta.TabIndex = 7;
            // 
            // grvPlanoConta
            // 
            this.grvPlanoConta.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPlanoContaCodigo,
            this.colPlanoContaDescricao});
            this.grvPlanoConta.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grvPlanoConta.Name = "grvPlanoConta";
            this.grvPlanoConta.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvPlanoConta.OptionsView.ShowGroupPanel = false;
            // 
            // colPlanoContaCodigo
            // 
            this.colPlanoContaCodigo.Caption = "Código";
            this.colPlanoContaCodigo.FieldName = "Codigo";
            this.colPlanoContaCodigo.Name = "colPlanoContaCodigo";
            this.colPlanoContaCodigo.Visible = true;
            this.colPlanoContaCodigo.VisibleIndex = 0;
            // 
            // colPlanoContaDescricao
            // 
            this.colPlanoContaDescricao.Caption = "Descricao";
            this.colPlanoContaDescricao.FieldName = "Descricao";
            this.colPlanoContaDescricao.Name = "colPlanoContaDescricao";
            this.colPlanoContaDescricao.Visible = true;
            this.colPlanoContaDescricao.VisibleIndex = 1;
            // 
            // lblCentroCusto
            // 
            this.lblCentroCusto.Location = new System.Drawing.Point(380, 82);
            this.lblCentroCusto.Name = "lblCentroCusto";
            this.lblCentroCusto.Size = new System.Drawing.Size(84, 13);
            this.lblCentroCusto.TabIndex = 8;
            this.lblCentroCusto.Text = "Centro de custo:";
            // 
            // lblCliente
            // 
            this.lblCliente.Location = new System.Drawing.Point(10, 56);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(37, 13);
            this.lblCliente.TabIndex = 4;
            this.lblCliente.Text = "Cliente:";
            // 
            // cslcCliente
            // 
            this.cslcCliente.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Cliente", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cslcCliente.Location = new System.Drawing.Point(80, 53);
            this.cslcCliente.MenuManager = this.barra;
            this.cslcCliente.Name = "cslcCliente";
            this.cslcCliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cslcCliente.Properties.NullText = "Selecione o cliente";
            this.cslcCliente.Properties.View = this.grvCliente;
            this.cslcCliente.Size = new System.Drawing.Size(490, 20);
            this.cslcCliente.TabIndex = 5;
            // 
            // grvCliente
            // 
            this.grvCliente.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colClienteCodigo,
            this.colClienteNome,
            this.colClienteCpfCnpj});
            this.grvCliente.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grvCliente.Name = "grvCliente";
            this.grvCliente.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvCliente.OptionsView.ShowGroupPanel = false;
            // 
            // colClienteCodigo
            // 
            this.colClienteCodigo.Caption = "Cód.";
            this.colClienteCodigo.FieldName = "Id";
            this.colClienteCodigo.Name = "colClienteCodigo";
            this.colClienteCodigo.Visible = true;
            this.colClienteCodigo.VisibleIndex = 0;
            this.colClienteCodigo.Width = 60;
            // 
            // colClienteNome
            // 
            this.colClienteNome.Caption = "Razão social";
            this.colClienteNome.FieldName = "RazaoSocial";
            this.colClienteNome.Name = "colClienteNome";
            this.colClienteNome.Visible = true;
            this.colClienteNome.VisibleIndex = 1;
            this.colClienteNome.Width = 300;
            // 
            // colClienteCpfCnpj
            // 
            this.colClienteCpfCnpj.Caption = "CPF/CNPJ";
            this.colClienteCpfCnpj.FieldName = "CpfCnpj";
            this.colClienteCpfCnpj.Name = "colClienteCpfCnpj";
            this.colClienteCpfCnpj.Visible = true;
            this.colClienteCpfCnpj.VisibleIndex = 2;
            this.colClienteCpfCnpj.Width = 130;
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(400, 30);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(27, 13);
            this.lblData.TabIndex = 2;
            this.lblData.Text = "Data:";
            // 
            // lblEmpresa
            // 
            this.lblEmpresa.Location = new System.Drawing.Point(10, 30);
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.Size = new System.Drawing.Size(41, 13);
            this.lblEmpresa.TabIndex = 0;
            this.lblEmpresa.Text = "Empresa";
            // 
            // lkpEmpresa
            // 
            this.lkpEmpresa.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Empresa", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lkpEmpresa.Location = new System.Drawing.Point(80, 27);
            this.lkpEmpresa.MenuManager = this.barra;
            this.lkpEmpresa.Name = "lkpEmpresa";
            this.lkpEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpEmpresa.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Cód."),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RazaoSocial", "Razão social"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Cnpj", "CPF/CNPJ")});
            this.lkpEmpresa.Properties.NullText = "Selecione a empresa";
            this.lkpEmpresa.Size = new System.Drawing.Size(300, 20);
            this.lkpEmpresa.TabIndex = 1;
            // 
            // dteData
            // 
            this.dteData.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "DataEmissao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dteData.EditValue = null;
            this.dteData.Location = new System.Drawing.Point(450, 27);
            this.dteData.MenuManager = this.barra;
            this.dteData.Name = "dteData";
            this.dteData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteData.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dteData.Size = new System.Drawing.Size(120, 20);
            this.dteData.TabIndex = 3;
            // 
            // btnAdicionarReceber
            // 
            this.btnAdicionarReceber.Image = global::Gestor.Properties.Resources.add_16x16;
            this.btnAdicionarReceber.Location = new System.Drawing.Point(12, 236);
            this.btnAdicionarReceber.Name = "btnAdicionarReceber";
            this.btnAdicionarReceber.Size = new System.Drawing.Size(150, 23);
            this.btnAdicionarReceber.TabIndex = 1;
            this.btnAdicionarReceber.Text = "Adicionar vendas";
            this.btnAdicionarReceber.Click += new System.EventHandler(this.gerarReparcelamento_Click);
            // 
            // grdReceber
            // 
            this.grdReceber.DataMember = "Documentos";
            this.grdReceber.DataSource = this.bsDados;
            this.grdReceber.Location = new System.Drawing.Point(12, 265);
            this.grdReceber.MainView = this.grwReceber;
            this.grdReceber.MenuManager = this.barra;
            this.grdReceber.Name = "grdReceber";
            this.grdReceber.Size = new System.Drawing.Size(760, 150);
            this.grdReceber.TabIndex = 2;
            this.grdReceber.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grwReceber});
            this.grdReceber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnRemoverReceber_Click);
            // 
            // grwReceber
            // 
            this.grwReceber.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReceber});
            this.grwReceber.GridControl = this.grdReceber;
            this.grwReceber.Name = "grwReceber";
            this.grwReceber.OptionsBehavior.Editable = false;
            this.grwReceber.OptionsBehavior.ReadOnly = true;
            this.grwReceber.OptionsView.ShowGroupPanel = false;
            // 
            // colReceber
            // 
            this.colReceber.Caption = "Venda";
            this.colReceber.FieldName = "Receber";
            this.colReceber.Name = "colReceber";
            this.colReceber.OptionsColumn.AllowEdit = false;
            this.colReceber.OptionsColumn.ReadOnly = true;
            this.colReceber.Visible = true;
            this.colReceber.VisibleIndex = 0;
            // 
            // lblValorDocumentos
            // 
            this.lblValorDocumentos.AutoSize = true;
            this.lblValorDocumentos.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "ValorBruto", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.lblValorDocumentos.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblValorDocumentos.Location = new System.Drawing.Point(180, 422);
            this.lblValorDocumentos.MinimumSize = new System.Drawing.Size(150, 0);
            this.lblValorDocumentos.Name = "lblValorDocumentos";
            this.lblValorDocumentos.Size = new System.Drawing.Size(150, 19);
            this.lblValorDocumentos.TabIndex = 3;
            this.lblValorDocumentos.Text = "0,00";
            this.lblValorDocumentos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTituloValorDocumentos
            // 
            this.lblTituloValorDocumentos.AutoSize = true;
            this.lblTituloValorDocumentos.Location = new System.Drawing.Point(12, 425);
            this.lblTituloValorDocumentos.MinimumSize = new System.Drawing.Size(150, 0);
            this.lblTituloValorDocumentos.Name = "lblTituloValorDocumentos";
            this.lblTituloValorDocumentos.Size = new System.Drawing.Size(150, 13);
            this.lblTituloValorDocumentos.TabIndex = 4;
            this.lblTituloValorDocumentos.Text = "Valor dos documentos:";
            // 
            // lblTituloValorTotal
            // 
            this.lblTituloValorTotal.AutoSize = true;
            this.lblTituloValorTotal.Location = new System.Drawing.Point(420, 425);
            this.lblTituloValorTotal.MinimumSize = new System.Drawing.Size(130, 0);
            this.lblTituloValorTotal.Name = "lblTituloValorTotal";
            this.lblTituloValorTotal.Size = new System.Drawing.Size(130, 13);
            this.lblTituloValorTotal.TabIndex = 5;
            this.lblTituloValorTotal.Text = "Valor total:";
            // 
            // lblValorTotal
            // 
            this.lblValorTotal.AutoSize = true;
            this.lblValorTotal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "ValorLiquido", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.lblValorTotal.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblValorTotal.Location = new System.Drawing.Point(620, 422);
            this.lblValorTotal.MinimumSize = new System.Drawing.Size(150, 0);
            this.lblValorTotal.Name = "lblValorTotal";
            this.lblValorTotal.Size = new System.Drawing.Size(150, 19);
            this.lblValorTotal.TabIndex = 6;
            this.lblValorTotal.Text = "0,00";
            this.lblValorTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCodigo
            // 
            this.lblCodigo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCodigo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCodigo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCodigo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCodigo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "Id", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblCodigo.Location = new System.Drawing.Point(80, 35);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(100, 19);
            this.lblCodigo.TabIndex = 7;
            this.lblCodigo.Text = "0";
            // 
            // lblTituloCodigo
            // 
            this.lblTituloCodigo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTituloCodigo.Location = new System.Drawing.Point(12, 35);
            this.lblTituloCodigo.Name = "lblTituloCodigo";
            this.lblTituloCodigo.Size = new System.Drawing.Size(60, 19);
            this.lblTituloCodigo.TabIndex = 8;
            this.lblTituloCodigo.Text = "Código:";
            // 
            // frmReparcelamentoRenegociacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.lblCodigo);
            this.Controls.Add(this.lblTituloCodigo);
            this.Controls.Add(this.lblValorTotal);
            this.Controls.Add(this.lblTituloValorTotal);
            this.Controls.Add(this.lblTituloValorDocumentos);
            this.Controls.Add(this.lblValorDocumentos);
            this.Controls.Add(this.grdReceber);
            this.Controls.Add(this.btnAdicionarReceber);
            this.Controls.Add(this.grpDados);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmReparcelamentoRenegociacao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Reparcelamento / Renegociação";
            this.Load += new System.EventHandler(this.frmReparcelamentoRenegociacao_Load);
            this.Controls.SetChildIndex(this.grpDados, 0);
            this.Controls.SetChildIndex(this.btnAdicionarReceber, 0);
            this.Controls.SetChildIndex(this.grdReceber, 0);
            this.Controls.SetChildIndex(this.lblValorDocumentos, 0);
            this.Controls.SetChildIndex(this.lblTituloValorDocumentos, 0);
            this.Controls.SetChildIndex(this.lblTituloValorTotal, 0);
            this.Controls.SetChildIndex(this.lblValorTotal, 0);
            this.Controls.SetChildIndex(this.lblTituloCodigo, 0);
            this.Controls.SetChildIndex(this.lblCodigo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDados)).EndInit();
            this.grpDados.ResumeLayout(false);
            this.grpDados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memObservacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cslcCentroCusto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCentroCusto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cslcPlanoConta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPlanoConta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cslcCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdReceber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grwReceber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
