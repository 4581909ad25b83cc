/*
 * Shows one stock reservation from the inherited binding source bsDados: a read-only header on the
 * Principal tab, the reservation's items in a grid where only Quantidade can be edited, and a log
 * tab. The Baixar Estoque toolbar button asks for confirmation, sends the current record to
 * ReservaEstoqueNegocios.AlterarEstoqueOrcamento and refreshes the bound controls. Double-clicking
 * an item of a Concluido reservation opens frmReservaEstoqueBaixaItem for that item, then locks
 * the fields again. Most methods pass exceptions to Excecao.Controlar and rethrow them; the stock
 * write-off shows its own errors in a message box instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Gestor.Modelos;
using DevExpress.XtraEditors.Controls;

namespace Gestor
{
    /// <summary>
    /// Extends JanelaPadrao, which supplies bsDados, barra, barSecundaria, btnIncluir, btnExcluir,
    /// SituacaoAtual, Habilitar and ModoDados, all used here without being declared in this class.
    /// </summary>
    public class frmReservaEstoque : Gestor.Padrao.JanelaPadrao
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblDataHoraEmissao;
        private System.Windows.Forms.Label lblEmissao;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSituacao;
        private System.Windows.Forms.Label lblSituacao;
        private DevExpress.XtraEditors.TextEdit txtTotalItens;
        private DevExpress.XtraEditors.TextEdit txtTotalReserva;
        private DevExpress.XtraEditors.SearchLookUpEdit cmbUsuario;
        /// <summary>
        /// GridView used as the dropdown view of the cmbUsuario lookup editor.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView bsDadosReservaUsuario;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txtNumero;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.TextEdit txtAnotacoes;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraTab.XtraTabControl tabControle;
        private DevExpress.XtraTab.XtraTabPage tabPrincipal;
        private DevExpress.XtraTab.XtraTabPage tabItens;
        private DevExpress.XtraEditors.TextEdit txtNomeCliente;
        private System.Windows.Forms.Label lbNomePedido;
        private DevExpress.XtraGrid.GridControl gcReservaProdutos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvReservaProdutos;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colReferencia;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantidade;
        private DevExpress.XtraEditors.TextEdit txtTotalQuantidade;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraBars.BarLargeButtonItem btnBaixarItens;
        private DevExpress.XtraTab.XtraTabPage tabPageLog;
        private DevExpress.XtraGrid.GridControl gridControlLog;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLog;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLogData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLogMensagem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLogUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLogTipo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLogReserva;

        public frmReservaEstoque()
        {
			InitializeComponent();
        }

        /// <summary>
        /// Keeps the cell focus on the Quantidade column. When focus moves to another column, it is
        /// pushed back. Setting FocusedColumn raises this event again, this time with
        /// colQuantidade, so the inequality check ends the loop. PostEditor then commits the active
        /// editor's value to the item; its bool result is ignored.
        /// </summary>
        private void gvReservaProdutos_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            try
            {
                if (e.FocusedColumn != this.colQuantidade)
                {
                    gvReservaProdutos.FocusedColumn = this.colQuantidade;
                    bool x = gvReservaProdutos.PostEditor();
                }
            }
            catch (Exception ex)
            {
                Excecao.Controlar(ex, this, sender, e);
                throw;
            }
        }

        private void gvReservaProdutos_ShownEditor(object sender, EventArgs e)
        {
            try
            {
                // BeginInvoke queues the text selection to run after this event handler returns,
                // rather than inside the editor-shown notification.
                BeginInvoke(new Action(SelecionarTextoEditor));
            }
            catch (Exception ex)
            {
                Excecao.Controlar(ex, this, sender, e);
                throw;
            }
        }

        private void btnBaixarItens_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                try
                {
                    // Only a Yes answer changes stock; No leaves the record untouched.
                    if (MessageBox.Show("Você realmente deseja Baixar o estoque do Pedido selecionado?", "Baixa Estoque", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The current record is cast with as, so it is null when bsDados has no
                        // current OrcamentoReserva.
                        ReservaEstoqueNegocios.AlterarEstoqueOrcamento(bsDados.Current as Gestor.Modelos.OrcamentoReserva);
                        // Makes the bound controls re-read the current item after the business
                        // layer has changed it.
                        bsDados.ResetCurrentItem();
                    }
                }
                catch (Exception x)
                {
                    // Errors from the write-off are shown to the user and not rethrown, so the
                    // outer catch only sees failures outside this block.
                    var r = MessageBox.Show(Excecao.BuscarMensagem(x), "Baixa estoque", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                Excecao.Controlar(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Travar ou destrava os campos na tela
        /// </summary>
        /// <param name="travar">True = travar, False = Destravar</param>
        public override void TravarDestravarCampos(bool travar)
        {
            // Declared outside the try so the catch block can pass it to Excecao.Controlar.
            Gestor.Modelos.OrcamentoReserva orcamentoReservaAtual = null;
            try
            {
                orcamentoReservaAtual = bsDados.Current as Gestor.Modelos.OrcamentoReserva;

                // With no current record, the requested travar value is applied as is.
                if (orcamentoReservaAtual != null)
                {
                    // A Concluido reservation is always locked, whatever the caller asked. For
                    // example, TravarDestravarCampos(false) on a Concluido record still calls
                    // Habilitar(this, travar: true). Any other situation uses the travar argument.
                    switch ((EnumReservaSituacao)orcamentoReservaAtual.SituacaoEnum)
                    {
                        case EnumReservaSituacao.Concluido:
                            Habilitar(this, travar: true);
                            return;
                    }
                }

                Habilitar(this, travar);
            }
            catch (Exception ex)
            {
                Excecao.Controlar(ex, this, travar, orcamentoReservaAtual);
                throw;
            }
        }

        /// <summary>
        /// Efetua the Atualizar do navegador
        /// </summary>
        public override void AtualizarNavegador()
        { 
            try
            {
                // Refreshing the navigator only switches the window back to data mode through
                // ModoDados.
                ModoDados();
            }
            catch (Exception ex)
            { 
                Excecao.Controlar(ex, this);
                throw;
            }
        }

        /// <summary>
        /// Opens the per-item write-off dialog only when three conditions all hold: a data row is
        /// focused, the reservation is Concluido, and the window is not in the Alterando state.
        /// </summary>
        private void gvReservaProdutos_DoubleClick(object sender, EventArgs e)
        {
            Gestor.Modelos.OrcamentoReserva orcamentoReservaAtual = null;
            frmReservaEstoqueBaixaItem janelaBaixa = null;

            try
            {
                orcamentoReservaAtual = bsDados.Current as Gestor.Modelos.OrcamentoReserva;

                // Data rows have non-negative handles; negative handles mean no row or a special
                // grid row, so nothing opens.
                if (gvReservaProdutos.FocusedRowHandle > -1)
                {
                    if (orcamentoReservaAtual != null)
                    {
                        if ((EnumReservaSituacao)orcamentoReservaAtual.SituacaoEnum == EnumReservaSituacao.Concluido && SituacaoAtual != EnumSituacaoJanela.Alterando)
                        {
                            // The focused row is cast with as, so the dialog receives null if the
                            // row is not an OrcamentoReservaItem.
                            janelaBaixa = new frmReservaEstoqueBaixaItem(gvReservaProdutos.GetFocusedRow() as Gestor.Modelos.OrcamentoReservaItem);
                            try
                            {
                                if (janelaBaixa.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    // After an OK, the fields are locked again and the bound
                                    // controls reload the changed record.
                                    TravarDestravarCampos(true);
                                    bsDados.ResetCurrentItem();
                                }
                            }
                            finally
                            {
                                // The dialog is disposed whether it returned OK, Cancel or threw.
                                if (janelaBaixa != null)
                                    janelaBaixa.Dispose();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Excecao.Controlar(ex, this, sender, e, orcamentoReservaAtual, janelaBaixa);
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (components != null)
                        components.Dispose();
                }
                base.Dispose(disposing);

            }
            catch (Exception ex)
            {
                Excecao.Controlar(ex, this, disposing);
                throw;
            }
        }

        /// <summary>
        /// Binds the header editors to OrcamentoReserva properties and the items grid to its Itens
        /// member. It hides the inherited Incluir and Excluir buttons, adds btnBaixarItens to the
        /// bar, and wires the grid and button events handled above.
        /// </summary>
        private void InitializeComponent()
        {
            try
            {
                this.label1 = new System.Windows.Forms.Label();
                this.lblDataHoraEmissao = new System.Windows.Forms.Label();
                this.lblEmissao = new System.Windows.Forms.Label();
                this.cmbSituacao = new DevExpress.XtraEditors.ComboBoxEdit();
                this.lblSituacao = new System.Windows.Forms.Label();
                this.txtTotalItens = new DevExpress.XtraEditors.TextEdit();
                this.txtTotalReserva = new DevExpress.XtraEditors.TextEdit();
                this.cmbUsuario = new DevExpress.XtraEditors.SearchLookUpEdit();
                this.bsDadosReservaUsuario = new DevExpress.XtraGrid.Views.Grid.GridView();
                this.label6 = new System.Windows.Forms.Label();
                this.label4 = new System.Windows.Forms.Label();
                this.txtNumero = new DevExpress.XtraEditors.TextEdit();
                this.label5 = new System.Windows.Forms.Label();
                this.txtAnotacoes = new DevExpress.XtraEditors.TextEdit();
                this.label2 = new System.Windows.Forms.Label();
                this.tabControle = new DevExpress.XtraTab.XtraTabControl();
                this.tabItens = new DevExpress.XtraTab.XtraTabPage();
                this.gcReservaProdutos = new DevExpress.XtraGrid.GridControl();
                this.gvReservaProdutos = new DevExpress.XtraGrid.Views.Grid.GridView();
                this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
                this.colReferencia = new DevExpress.XtraGrid.Columns.GridColumn();
                this.colQuantidade = new DevExpress.XtraGrid.Columns.GridColumn();
                this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
                this.tabPrincipal = new DevExpress.XtraTab.XtraTabPage();
                this.txtTotalQuantidade = new DevExpress.XtraEditors.TextEdit();
                this.label7 = new System.Windows.Forms.Label();
                this.txtNomeCliente = new DevExpress.XtraEditors.TextEdit();
                this.lbNomePedido = new System.Windows.Forms.Label();
                this.btnBaixarItens = new DevExpress.XtraBars.BarLargeButtonItem();
                this.tabPageLog = new DevExpress.XtraTab.XtraTabPage();
                this.gridControlLog = new DevExpress.XtraGrid.GridControl();
                this.gridViewLog = new DevExpress.XtraGrid.Views.Grid.GridView();
                this.gridColumnLogData = new DevExpress.XtraGrid.Columns.GridColumn();
                this.gridColumnLogMensagem = new DevExpress.XtraGrid.Columns.GridColumn();
                this.gridColumnLogUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
                this.gridColumnLogTipo = new DevExpress.XtraGrid.Columns.GridColumn();
                this.gridColumnLogReserva = new DevExpress.XtraGrid.Columns.GridColumn();
                ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.barra)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.cmbSituacao.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtTotalItens.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtTotalReserva.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.cmbUsuario.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.bsDadosReservaUsuario)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtNumero.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtAnotacoes.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.tabControle)).BeginInit();
                this.tabControle.SuspendLayout();
                this.tabItens.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.gcReservaProdutos)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gvReservaProdutos)).BeginInit();
                this.tabPrincipal.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.txtTotalQuantidade.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtNomeCliente.Properties)).BeginInit();
                this.tabPageLog.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.gridControlLog)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridViewLog)).BeginInit();
                this.SuspendLayout();
                // 
                // bsDados
                // 
                this.bsDados.DataSource = typeof(Gestor.Modelos.OrcamentoReserva);
                // 
                // btnIncluir
                // 
                this.btnIncluir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                // 
                // btnExcluir
                // 
                this.btnExcluir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                // 
                // barra
                // 
                this.barra.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnBaixarItens});
                this.barra.MaxItemId = 20;
                // 
                // barSecundaria
                // 
                this.barSecundaria.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnBaixarItens, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
                // 
                // label1
                // 
                this.label1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "IdOrcamentoReserva", true));
                this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label1.Location = new System.Drawing.Point(6, 17);
                this.label1.Name = "label1";
                this.label1.Size = new System.Drawing.Size(49, 13);
                this.label1.TabIndex = 0;
                this.label1.Text = "Usuário:";
                this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                // 
                // lblDataHoraEmissao
                // 
                this.lblDataHoraEmissao.AutoSize = true;
                this.lblDataHoraEmissao.Location = new System.Drawing.Point(132, 18);
                this.lblDataHoraEmissao.Name = "lblDataHoraEmissao";
                this.lblDataHoraEmissao.Size = new System.Drawing.Size(38, 13);
                this.lblDataHoraEmissao.TabIndex = 0;
                this.lblDataHoraEmissao.Text = "Status:";
                // 
                // lblEmissao
                // 
                this.lblEmissao.AutoSize = true;
                this.lblEmissao.Location = new System.Drawing.Point(-2, 72);
                this.lblEmissao.Name = "lblEmissao";
                this.lblEmissao.Size = new System.Drawing.Size(56, 13);
                this.lblEmissao.TabIndex = 0;
                this.lblEmissao.Text = "Emissão*:";
                // 
                // cmbSituacao
                // 
                this.cmbSituacao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "SituacaoEnum", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.cmbSituacao.Location = new System.Drawing.Point(133, 33);
                this.cmbSituacao.MenuManager = this.barra;
                this.cmbSituacao.Name = "cmbSituacao";
                this.cmbSituacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.cmbSituacao.Properties.ReadOnly = true;
                this.cmbSituacao.Size = new System.Drawing.Size(118, 20);
                this.cmbSituacao.TabIndex = 40;
                // 
                // lblSituacao
                // 
                this.lblSituacao.AutoSize = true;
                this.lblSituacao.Location = new System.Drawing.Point(130, 17);
                this.lblSituacao.Name = "lblSituacao";
                this.lblSituacao.Size = new System.Drawing.Size(40, 13);
                this.lblSituacao.TabIndex = 0;
                this.lblSituacao.Text = "Status*:";
                // 
                // txtTotalItens
                // 
                this.txtTotalItens.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "TotalItens", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.txtTotalItens.Location = new System.Drawing.Point(265, 33);
                this.txtTotalItens.MenuManager = this.barra;
                this.txtTotalItens.Name = "txtTotalItens";
                this.txtTotalItens.Properties.ReadOnly = true;
                this.txtTotalItens.Size = new System.Drawing.Size(106, 20);
                this.txtTotalItens.TabIndex = 17;
                // 
                // txtTotalReserva
                // 
                this.txtTotalReserva.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "TotalReserva", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.txtTotalReserva.Location = new System.Drawing.Point(571, 32);
                this.txtTotalReserva.MenuManager = this.barra;
                this.txtTotalReserva.Name = "txtTotalReserva";
                this.txtTotalReserva.Properties.ReadOnly = true;
                this.txtTotalReserva.Size = new System.Drawing.Size(104, 20);
                this.txtTotalReserva.TabIndex = 21;
                // 
                // cmbUsuario
                // 
                this.cmbUsuario.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "IdUsuario", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.cmbUsuario.Location = new System.Drawing.Point(2, 33);
                this.cmbUsuario.MenuManager = this.barra;
                this.cmbUsuario.Name = "cmbUsuario";
                this.cmbUsuario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.cmbUsuario.Properties.NullValuePrompt = "";
                this.cmbUsuario.Properties.ReadOnly = true;
                this.cmbUsuario.Properties.View = this.bsDadosReservaUsuario;
                this.cmbUsuario.Size = new System.Drawing.Size(128, 20);
                this.cmbUsuario.TabIndex = 41;
                // 
                // bsDadosReservaUsuario
                // 
                this.bsDadosReservaUsuario.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
                this.bsDadosReservaUsuario.Name = "bsDadosReservaUsuario";
                this.bsDadosReservaUsuario.OptionsSelection.EnableAppearanceFocusedCell = false;
                this.bsDadosReservaUsuario.OptionsView.ShowGroupPanel = false;
                // 
                // label6
                // 
                this.label6.AutoSize = true;
                this.label6.Location = new System.Drawing.Point(570, 16);
                this.label6.Name = "label6";
                this.label6.Size = new System.Drawing.Size(105, 13);
                this.label6.TabIndex = 1;
                this.label6.Text = "Total da Operação:";
                // 
                // label4
                // 
                this.label4.AutoSize = true;
                this.label4.Location = new System.Drawing.Point(263, 17);
                this.label4.Name = "label4";
                this.label4.Size = new System.Drawing.Size(79, 13);
                this.label4.TabIndex = 1;
                this.label4.Text = "Total de Itens:*";
                // 
                // txtNumero
                // 
                this.txtNumero.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "NumeroPedido", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.txtNumero.Location = new System.Drawing.Point(700, 93);
                this.txtNumero.MenuManager = this.barra;
                this.txtNumero.Name = "txtNumero";
                this.txtNumero.Properties.ReadOnly = true;
                this.txtNumero.Size = new System.Drawing.Size(106, 20);
                this.txtNumero.TabIndex = 47;
                // 
                // label5
                // 
                this.label5.AutoSize = true;
                this.label5.Location = new System.Drawing.Point(697, 76);
                this.label5.Name = "label5";
                this.label5.Size = new System.Drawing.Size(54, 13);
                this.label5.TabIndex = 26;
                this.label5.Text = "N° Pedido:";
                // 
                // txtAnotacoes
                // 
                this.txtAnotacoes.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Anotacoes", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.txtAnotacoes.Location = new System.Drawing.Point(9, 135);
                this.txtAnotacoes.MenuManager = this.barra;
                this.txtAnotacoes.Name = "txtAnotacoes";
                this.txtAnotacoes.Properties.ReadOnly = true;
                this.txtAnotacoes.Size = new System.Drawing.Size(817, 20);
                this.txtAnotacoes.TabIndex = 20;
                // 
                // label2
                // 
                this.label2.AutoSize = true;
                this.label2.Location = new System.Drawing.Point(8, 119);
                this.label2.Name = "label2";
                this.label2.Size = new System.Drawing.Size(104, 13);
                this.label2.TabIndex = 16;
                this.label2.Text = "Anotações Gerais:";
                // 
                // tabControle
                // 
                this.tabControle.Location = new System.Drawing.Point(12, 156);
                this.tabControle.Name = "tabControle";
                this.tabControle.SelectedTabPage = this.tabItens;
                this.tabControle.Size = new System.Drawing.Size(840, 228);
                this.tabControle.TabIndex = 10;
                this.tabControle.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabItens,
            this.tabPageLog,
            this.tabPrincipal});
                // 
                // tabItens
                // 
                this.tabItens.Controls.Add(this.gcReservaProdutos);
                this.tabItens.Name = "tabItens";
                this.tabItens.Size = new System.Drawing.Size(834, 200);
                this.tabItens.Text = "Itens que compõem a Reserva";
                // 
                // gcReservaProdutos
                // 
                this.gcReservaProdutos.DataMember = "Itens";
                this.gcReservaProdutos.DataSource = this.bsDados;
                this.gcReservaProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
                this.gcReservaProdutos.Location = new System.Drawing.Point(0, 0);
                this.gcReservaProdutos.MainView = this.gvReservaProdutos;
                this.gcReservaProdutos.MenuManager = this.barra;
                this.gcReservaProdutos.Name = "gcReservaProdutos";
                this.gcReservaProdutos.Size = new System.Drawing.Size(834, 200);
                this.gcReservaProdutos.TabIndex = 11;
                this.gcReservaProdutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvReservaProdutos});
                // 
                // gvReservaProdutos
                // 
                this.gvReservaProdutos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colReferencia,
            this.colQuantidade,
            this.colDescricao,
            this.gridColumnLogReserva});
                this.gvReservaProdutos.GridControl = this.gcReservaProdutos;
                this.gvReservaProdutos.Name = "gvReservaProdutos";
                this.gvReservaProdutos.OptionsView.ShowGroupPanel = false;
                this.gvReservaProdutos.ShownEditor += new System.EventHandler(this.gvReservaProdutos_ShownEditor);
                this.gvReservaProdutos.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gvReservaProdutos_FocusedColumnChanged);
                this.gvReservaProdutos.DoubleClick += new System.EventHandler(this.gvReservaProdutos_DoubleClick);
                // 
                // colCodigo
                // 
                this.colCodigo.Caption = "Código";
                this.colCodigo.FieldName = "ProdutoCodigo";
                this.colCodigo.Name = "colCodigo";
                this.colCodigo.OptionsColumn.AllowEdit = false;
                this.colCodigo.OptionsColumn.ReadOnly = true;
                this.colCodigo.Visible = true;
                this.colCodigo.VisibleIndex = 0;
                this.colCodigo.Width = 203;
                // 
                // colReferencia
                // 
                this.colReferencia.Caption = "Referência";
                this.colReferencia.FieldName = "ProdutoReferencia";
                this.colReferencia.Name = "colReferencia";
                this.colReferencia.OptionsColumn.AllowEdit = false;
                this.colReferencia.OptionsColumn.ReadOnly = true;
                this.colReferencia.Visible = true;
                this.colReferencia.VisibleIndex = 1;
                this.colReferencia.Width = 203;
                // 
                // colQuantidade
                // 
                this.colQuantidade.Caption = "Quantidade";
                this.colQuantidade.FieldName = "Quantidade";
                this.colQuantidade.Name = "colQuantidade";
                this.colQuantidade.Visible = true;
                this.colQuantidade.VisibleIndex = 3;
                this.colQuantidade.Width = 203;
                // 
                // colDescricao
                // 
                this.colDescricao.Caption = "Descrição";
                this.colDescricao.FieldName = "ProdutoDescricao";
                this.colDescricao.Name = "colDescricao";
                this.colDescricao.OptionsColumn.AllowEdit = false;
                this.colDescricao.OptionsColumn.ReadOnly = true;
                this.colDescricao.Visible = true;
                this.colDescricao.VisibleIndex = 2;
                this.colDescricao.Width = 203;
                // 
                // tabPrincipal
                // 
                this.tabPrincipal.Controls.Add(this.txtTotalQuantidade);
                this.tabPrincipal.Controls.Add(this.label7);
                this.tabPrincipal.Controls.Add(this.lblEmissao);
                this.tabPrincipal.Controls.Add(this.txtTotalItens);
                this.tabPrincipal.Controls.Add(this.cmbSituacao);
                this.tabPrincipal.Controls.Add(this.label2);
                this.tabPrincipal.Controls.Add(this.lblSituacao);
                this.tabPrincipal.Controls.Add(this.txtAnotacoes);
                this.tabPrincipal.Controls.Add(this.label5);
                this.tabPrincipal.Controls.Add(this.txtTotalReserva);
                this.tabPrincipal.Controls.Add(this.txtNumero);
                this.tabPrincipal.Controls.Add(this.cmbUsuario);
                this.tabPrincipal.Controls.Add(this.label4);
                this.tabPrincipal.Controls.Add(this.label6);
                this.tabPrincipal.Name = "tabPrincipal";
                this.tabPrincipal.Size = new System.Drawing.Size(834, 200);
                this.tabPrincipal.Text = "Principal";
                // 
                // txtTotalQuantidade
                // 
                this.txtTotalQuantidade.Location = new System.Drawing.Point(384, 33);
                this.txtTotalQuantidade.MenuManager = this.barra;
                this.txtTotalQuantidade.Name = "txtTotalQuantidade";
                this.txtTotalQuantidade.Properties.ReadOnly = true;
                this.txtTotalQuantidade.Size = new System.Drawing.Size(106, 20);
                this.txtTotalQuantidade.TabIndex = 49;
                // 
                // label7
                // 
                this.label7.AutoSize = true;
                this.label7.Location = new System.Drawing.Point(382, 17);
                this.label7.Name = "label7";
                this.label7.Size = new System.Drawing.Size(108, 13);
                this.label7.TabIndex = 48;
                this.label7.Text = "Total de Quantidade*";
                // 
                // txtNomeCliente
                // 
                this.txtNomeCliente.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "NomeCliente", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.txtNomeCliente.EditValue = "";
                this.txtNomeCliente.Location = new System.Drawing.Point(130, 93);
                this.txtNomeCliente.Name = "txtNomeCliente";
                this.txtNomeCliente.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
                this.txtNomeCliente.Properties.Appearance.Options.UseForeColor = true;
                this.txtNomeCliente.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                this.txtNomeCliente.Properties.ContextImage = global::Gestor.Properties.Resources.pesquisar_16x16;
                this.txtNomeCliente.Properties.NullValuePrompt = "";
                this.txtNomeCliente.Properties.NullValuePromptShowForEmptyValue = true;
                this.txtNomeCliente.Properties.ReadOnly = true;
                this.txtNomeCliente.Size = new System.Drawing.Size(562, 20);
                this.txtNomeCliente.TabIndex = 46;
                // 
                // lbNomePedido
                // 
                this.lbNomePedido.AutoSize = true;
                this.lbNomePedido.Location = new System.Drawing.Point(129, 76);
                this.lbNomePedido.Name = "lbNomePedido";
                this.lbNomePedido.Size = new System.Drawing.Size(65, 13);
                this.lbNomePedido.TabIndex = 45;
                this.lbNomePedido.Text = "Nome Cliente:";
                // 
                // btnBaixarItens
                // 
                this.btnBaixarItens.Caption = "Baixar Estoque";
                this.btnBaixarItens.Id = 0;
                this.btnBaixarItens.LargeGlyph = global::Gestor.Properties.Resources.baixar_estoque_32x32;
                this.btnBaixarItens.Name = "btnBaixarItens";
                this.btnBaixarItens.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBaixarItens_ItemClick);
                // 
                // tabPageLog
                // 
                this.tabPageLog.Controls.Add(this.gridControlLog);
                this.tabPageLog.Name = "tabPageLog";
                this.tabPageLog.Size = new System.Drawing.Size(834, 200);
                this.tabPageLog.Text = "Histórico de Log";
                // 
                // gridControlLog
                // 
                this.gridControlLog.Dock = System.Windows.Forms.DockStyle.Fill;
                this.gridControlLog.Location = new System.Drawing.Point(0, 0);
                this.gridControlLog.MainView = this.gridViewLog;
                this.gridControlLog.MenuManager = this.barra;
                this.gridControlLog.Name = "gridControlLog";
                this.gridControlLog.Size = new System.Drawing.Size(834, 200);
                this.gridControlLog.TabIndex = 0;
                this.gridControlLog.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLog});
                // 
                // gridViewLog
                // 
                this.gridViewLog.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnLogData,
            this.gridColumnLogMensagem,
            this.gridColumnLogUsuario,
            this.gridColumnLogTipo});
                this.gridViewLog.GridControl = this.gridControlLog;
                this.gridViewLog.Name = "gridViewLog";
                this.gridViewLog.OptionsView.ShowGroupPanel = false;
                // 
                // gridColumnLogData
                // 
                this.gridColumnLogData.Caption = "Data/Hora";
                this.gridColumnLogData.Name = "gridColumnLogData";
                this.gridColumnLogData.Visible = true;
                this.gridColumnLogData.VisibleIndex = 0;
                this.gridColumnLogData.Width = 140;
                // 
                // gridColumnLogMensagem
                // 
                this.gridColumnLogMensagem.Caption = "Log";
                this.gridColumnLogMensagem.Name = "gridColumnLogMensagem";
                this.gridColumnLogMensagem.Visible = true;
                this.gridColumnLogMensagem.VisibleIndex = 1;
                this.gridColumnLogMensagem.Width = 442;
                // 
                // gridColumnLogUsuario
                // 
                this.gridColumnLogUsuario.Caption = "Usuário";
                this.gridColumnLogUsuario.Name = "gridColumnLogUsuario";
                this.gridColumnLogUsuario.Visible = true;
                this.gridColumnLogUsuario.VisibleIndex = 2;
                this.gridColumnLogUsuario.Width = 202;
                // 
                // gridColumnLogTipo
                // 
                this.gridColumnLogTipo.Caption = "Tipo";
                this.gridColumnLogTipo.Name = "gridColumnLogTipo";
                this.gridColumnLogTipo.Visible = true;
                this.gridColumnLogTipo.VisibleIndex = 3;
                this.gridColumnLogTipo.Width = 129;
                // 
                // gridColumnLogReserva
                // 
                this.gridColumnLogReserva.Caption = "Reserva de Estoque";
                this.gridColumnLogReserva.Name = "gridColumnLogReserva";
                this.gridColumnLogReserva.OptionsColumn.AllowEdit = false;
                this.gridColumnLogReserva.OptionsColumn.ReadOnly = true;
                this.gridColumnLogReserva.Visible = true;
                this.gridColumnLogReserva.VisibleIndex = 4;
                // 
                // frmReservaEstoque
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.ClientSize = new System.Drawing.Size(863, 427);
                this.Controls.Add(this.txtNomeCliente);
                this.Controls.Add(this.lbNomePedido);
                this.Controls.Add(this.tabControle);
                this.Controls.Add(this.label1);
                this.Controls.Add(this.lblDataHoraEmissao);
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                this.Name = "frmReservaEstoque";
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                this.Text = "Reserva de Estoque";
                this.Controls.SetChildIndex(this.lblDataHoraEmissao, 0);
                this.Controls.SetChildIndex(this.label1, 0);
                this.Controls.SetChildIndex(this.tabControle, 0);
                this.Controls.SetChildIndex(this.lbNomePedido, 0);
                this.Controls.SetChildIndex(this.txtNomeCliente, 0);
                ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.barra)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.cmbSituacao.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtTotalItens.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtTotalReserva.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.cmbUsuario.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.bsDadosReservaUsuario)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtNumero.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtAnotacoes.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.tabControle)).EndInit();
                this.tabControle.ResumeLayout(false);
                this.tabItens.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.gcReservaProdutos)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.gvReservaProdutos)).EndInit();
                this.tabPrincipal.ResumeLayout(false);
                this.tabPrincipal.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.txtTotalQuantidade.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtNomeCliente.Properties)).EndInit();
                this.tabPageLog.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.gridControlLog)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridViewLog)).EndInit();
                this.ResumeLayout(false);
                this.PerformLayout();
            }
            catch (Exception ex)
            {
                Excecao.Controlar(ex, this);
                throw;
            }
        }

        /// <summary>
        /// Selects the whole text of the active cell editor, so typing replaces the quantity
        /// instead of appending to it.
        /// </summary>
        private void SelecionarTextoEditor()
        {
            try
            {
                gvReservaProdutos.ActiveEditor.SelectAll();
            }
            catch (Exception ex)
            {
                Excecao.Controlar(ex, this);
                throw;
            }
        }
    }
}
