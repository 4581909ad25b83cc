/*
 * Edit screen for one ValeCredito record that is held in bsDados. The constructor fills
 * bsCorrentistas with matching correntistas, and that list feeds the lookup editor. On load,
 * fields become read-only unless the status is Disponivel, and the two toolbar actions are hidden
 * for unsaved records. Each action asks the user to confirm, calls ValeCreditoController, then
 * runs Salvar, AssumirMaster and AtualizarNavegador in that order. AtualizarNavegador re-decides
 * button visibility from the current record's status after every save or refresh.
 */
using DevExpress.XtraEditors.ViewInfo;
using Gestor.Modelos;
using NHibernate;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data.Filtering;
using Gestor.Controllers.Financeiro;

namespace Gestor
{
    public class frmValeCredito : Padrao.JanelaPadrao
    {
        private IContainer components;
        private Label label18;
        private Label label19;
        private DevExpress.XtraEditors.TextEdit txtQuantidadeLitros;
        private Label label17;
        private DevExpress.XtraEditors.TextEdit txtValorTotal;
        private Label label16;
        private DevExpress.XtraBars.BarLargeButtonItem btnConfirmarPagamentoFunrural;
        private DevExpress.XtraBars.BarLargeButtonItem btnCancelarEntrega;
        private Label lblId;
        private Label label8;
        private System.Windows.Forms.BindingSource bsCorrentistas;
        private DevExpress.XtraEditors.TextEdit txtValorAbastecido;
        private Label label4;
        private ContextMenuStrip menuContexto;
        private DevExpress.XtraEditors.SearchLookUpEdit cbPendenteFaturamento;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPendenteFaturamento;
        private DevExpress.XtraEditors.TextEdit txtCodigoReferenciaPagamento;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private DevExpress.XtraGrid.Columns.GridColumn Descricao;
        private DevExpress.XtraGrid.Columns.GridColumn ValorAcessoSistema;

        public frmValeCredito()
        {
            InitializeComponent();

            // Lists only correntistas with AtendeValeCredito and Ativo both true; the query runs
            // once, when the form is built, so it relies on InitializeComponent having created
            // bsCorrentistas just above.
            bsCorrentistas.DataSource = Db.Session.CreateCriteria<Correntista>()
                .Add(NHibernate.Criterion.Restrictions.Eq("AtendeValeCredito", true))
                .Add(NHibernate.Criterion.Restrictions.Eq("Ativo", true))
                .List<Correntista>();

            // The payment reference code accepts at most 20 typed characters.
            txtCodigoReferenciaPagamento.Properties.MaxLength = 20;

            Permissao.AplicarPermissoes(this, "VALE_CREDITO");

            Ajuda.DefinirTopico(this, "ValeCredito");
        }

        private void frmValeCredito_Load(object sender, EventArgs e)
        {
            try
            {
                // Expects bsDados to already hold a current ValeCredito; without one, m is null
                // and the status check throws, which is logged and rethrown.
                var m = bsDados.Current as ValeCredito;
                // Any status other than Disponivel locks the five bound editors, and nothing in
                // this form unlocks them again.
                if (m.Status != Gestor.Enums.StatusValeCreditoEnum.Disponivel)
                {
                    HabilitarCampos(false);
                }
                // An Id of 0 marks a record not yet saved, so neither controller action is offered
                // until a later AtualizarNavegador shows them again based on status.
                if (m.Id == 0)
                {
                    btnConfirmarPagamentoFunrural.Visibility = BarItemVisibility.Never;
                    btnCancelarEntrega.Visibility = BarItemVisibility.Never;
                }
            }
            catch (Exception erro)
            {
                erro.Log(this, sender, e);
                throw;
            }
        }

        private void btnConfirmarPagamentoFunrural_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The inner catch reports controller or save errors to the user and ends the
                // action; the outer catch only logs and rethrows what escapes that.
                try
                {
                    if (MessageBox.Show("Deseja realmente confirmar o pagamento do Funrural?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The controller changes the record before Salvar persists it, so a
                        // controller exception skips the save entirely.
                        ValeCreditoController.ConfirmarPagamentoFunrural(bsDados.Current as ValeCredito);
                        Salvar();
                        // The master binding is re-taken after saving and before the buttons are
                        // refreshed, because the refresh reads bsDados.Current.
                        BindingSourceHelper.AssumirMaster(bsDados);
                        AtualizarNavegador();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ParaStringSimples(), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception erro)
            {
                erro.Log(this, sender, e);
                throw;
            }
        }

        private void btnCancelarEntrega_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                try
                {
                    if (MessageBox.Show("Deseja realmente cancelar a entrega de combustível?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Same sequence as the Funrural action: change through the controller,
                        // save, re-take master, refresh buttons.
                        ValeCreditoController.CancelarEntregaCombustivel(bsDados.Current as ValeCredito);
                        Salvar();
                        BindingSourceHelper.AssumirMaster(bsDados);
                        AtualizarNavegador();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ParaStringSimples(), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception erro)
            {
                erro.Log(this, sender, e);
                throw;
            }
        }


        public override void AtualizarNavegador()
        {
            ValeCredito registro = null;
            try
            {
                registro = bsDados.Current as ValeCredito;
                // Both buttons follow one rule, written once directly and once inverted: visible
                // only when a current record exists and its Status is Disponivel. A null record or
                // any other status hides both.
                btnConfirmarPagamentoFunrural.Visibility = registro != null && registro.Status == Gestor.Enums.StatusValeCreditoEnum.Disponivel ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnCancelarEntrega.Visibility =  registro == null || registro.Status != Gestor.Enums.StatusValeCreditoEnum.Disponivel ? BarItemVisibility.Never : BarItemVisibility.Always;
                base.AtualizarNavegador();
            }
            catch (Exception ex)
            {
                ex.Log(this, registro);
                throw;
            }
        }

        public override void Salvar()
        {
            ValeCredito registro = null;
            try
            {
                registro = bsDados.Current as ValeCredito;
                // Id 0 means a new record, so GerarNumero runs before the first base save; later
                // saves skip it.
                if (registro.Id == 0)
                {
                    registro.GerarNumero();
                }
                base.Salvar();
                // Saving can change Id or Status, so button visibility is recomputed afterwards.
                AtualizarNavegador();
            }
            catch (Exception ex)
            {
                ex.Log(this, registro);
                throw;
            }
        }

        private void HabilitarCampos(bool habilitar)
        {
            // ReadOnly is set to the inverse of habilitar on every data editor; the labels are not
            // affected.
            foreach (DevExpress.XtraEditors.BaseEdit campo in new DevExpress.XtraEditors.BaseEdit[] { txtQuantidadeLitros, txtValorTotal, txtValorAbastecido, cbPendenteFaturamento, txtCodigoReferenciaPagamento })
                campo.Properties.ReadOnly = !habilitar;
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                // components owns bsCorrentistas and menuContexto, so they are disposed together
                // with the form.
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception e)
            {
                e.Log(this, disposing);
                throw;
            }
        }

        /// <summary>
        /// Builds the controls, bindings and toolbar links. It must run before the constructor uses
        /// bsCorrentistas or the txtCodigoReferenciaPagamento properties.
        /// </summary>
        private void InitializeComponent()
        {
            try
            {
                this.components = new System.ComponentModel.Container();
                this.bsCorrentistas = new System.Windows.Forms.BindingSource(this.components);
                this.label18 = new System.Windows.Forms.Label();
                this.label19 = new System.Windows.Forms.Label();
                this.txtCodigoReferenciaPagamento = new DevExpress.XtraEditors.TextEdit();
                this.txtQuantidadeLitros = new DevExpress.XtraEditors.TextEdit();
                this.label17 = new System.Windows.Forms.Label();
                this.txtValorTotal = new DevExpress.XtraEditors.TextEdit();
                this.label16 = new System.Windows.Forms.Label();
                this.btnConfirmarPagamentoFunrural = new DevExpress.XtraBars.BarLargeButtonItem();
                this.btnCancelarEntrega = new DevExpress.XtraBars.BarLargeButtonItem();
                this.lblId = new System.Windows.Forms.Label();
                this.label8 = new System.Windows.Forms.Label();
                this.txtValorAbastecido = new DevExpress.XtraEditors.TextEdit();
                this.label4 = new System.Windows.Forms.Label();
                this.menuContexto = new System.Windows.Forms.ContextMenuStrip(this.components);
                this.cbPendenteFaturamento = new DevExpress.XtraEditors.SearchLookUpEdit();
                this.gvPendenteFaturamento = new DevExpress.XtraGrid.Views.Grid.GridView();
                this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
                this.Descricao = new DevExpress.XtraGrid.Columns.GridColumn();
                this.ValorAcessoSistema = new DevExpress.XtraGrid.Columns.GridColumn();
                ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.barra)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.bsCorrentistas)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtQuantidadeLitros.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtValorAbastecido.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.cbPendenteFaturamento.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gvPendenteFaturamento)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtCodigoReferenciaPagamento.Properties)).BeginInit();
                this.SuspendLayout();
                // 
                // bsDados
                // 
                this.bsDados.DataSource = typeof(Gestor.Modelos.ValeCredito);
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
            this.btnConfirmarPagamentoFunrural,
            this.btnCancelarEntrega});
                this.barra.MaxItemId = 32;
                // 
                // barSecundaria
                // 
                this.barSecundaria.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnConfirmarPagamentoFunrural, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancelarEntrega)});
                // 
                // bsCorrentistas
                // 
                this.bsCorrentistas.DataSource = typeof(Gestor.Modelos.Correntista);
                // 
                // label18
                // 
                this.label18.AutoSize = true;
                this.label18.Location = new System.Drawing.Point(31, 158);
                this.label18.Name = "label18";
                this.label18.Size = new System.Drawing.Size(143, 13);
                this.label18.TabIndex = 221;
                this.label18.Text = "Correntista Combustível:";
                // 
                // label19
                // 
                this.label19.AutoSize = true;
                this.label19.Location = new System.Drawing.Point(7, 318);
                this.label19.Name = "label19";
                this.label19.Size = new System.Drawing.Size(167, 13);
                this.label19.TabIndex = 225;
                this.label19.Text = "Código para Localizar Pagamento:";
                // 
                // txtQuantidadeLitros
                // 
                this.txtQuantidadeLitros.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "QuantidadeLitros", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.txtQuantidadeLitros.Enabled = false;
                this.txtQuantidadeLitros.Location = new System.Drawing.Point(180, 268);
                this.txtQuantidadeLitros.Name = "txtQuantidadeLitros";
                this.txtQuantidadeLitros.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                this.txtQuantidadeLitros.Properties.ReadOnly = true;
                this.txtQuantidadeLitros.Size = new System.Drawing.Size(100, 20);
                this.txtQuantidadeLitros.TabIndex = 210;
                // 
                // label17
                // 
                this.label17.AutoSize = true;
                this.label17.Location = new System.Drawing.Point(76, 271);
                this.label17.Name = "label17";
                this.label17.Size = new System.Drawing.Size(98, 13);
                this.label17.TabIndex = 209;
                this.label17.Text = "Qtd. Total Litros:";
                // 
                // txtValorTotal
                // 
                this.txtValorTotal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "ValorTotal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.txtValorTotal.Enabled = false;
                this.txtValorTotal.Location = new System.Drawing.Point(180, 294);
                this.txtValorTotal.Name = "txtValorTotal";
                this.txtValorTotal.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                this.txtValorTotal.Properties.ReadOnly = true;
                this.txtValorTotal.Size = new System.Drawing.Size(100, 20);
                this.txtValorTotal.TabIndex = 212;
                // 
                // label16
                // 
                this.label16.AutoSize = true;
                this.label16.Location = new System.Drawing.Point(110, 297);
                this.label16.Name = "label16";
                this.label16.Size = new System.Drawing.Size(64, 13);
                this.label16.TabIndex = 211;
                this.label16.Text = "Valor Total:";
                // 
                // btnConfirmarPagamentoFunrural
                // 
                this.btnConfirmarPagamentoFunrural.Caption = "Confirmar Pagto. Funrural";
                this.btnConfirmarPagamentoFunrural.Id = 30;
                this.btnConfirmarPagamentoFunrural.LargeGlyph = global::Gestor.Properties.Resources.value_32x32;
                this.btnConfirmarPagamentoFunrural.Name = "btnConfirmarPagamentoFunrural";
                this.btnConfirmarPagamentoFunrural.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConfirmarPagamentoFunrural_ItemClick);
                // 
                // btnCancelarEntrega
                // 
                this.btnCancelarEntrega.Caption = "Cancelar Entrega Combustível";
                this.btnCancelarEntrega.Id = 31;
                this.btnCancelarEntrega.LargeGlyph = global::Gestor.Properties.Resources._669091_remove_icon_32x32;
                this.btnCancelarEntrega.Name = "btnCancelarEntrega";
                this.btnCancelarEntrega.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelarEntrega_ItemClick);
                // 
                // lblId
                // 
                this.lblId.AutoSize = true;
                this.lblId.Location = new System.Drawing.Point(22, 227);
                this.lblId.Name = "lblId";
                this.lblId.Size = new System.Drawing.Size(152, 13);
                this.lblId.TabIndex = 1011;
                this.lblId.Text = "Selecione um Faturamento:";
                // 
                // label8
                // 
                this.label8.AutoSize = true;
                this.label8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "SaldoInicial", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
                this.label8.ForeColor = System.Drawing.Color.Red;
                this.label8.Location = new System.Drawing.Point(98, 131);
                this.label8.Name = "label8";
                this.label8.Size = new System.Drawing.Size(76, 13);
                this.label8.TabIndex = 219;
                this.label8.Text = "Saldo Inicial: ";
                // 
                // txtValorAbastecido
                // 
                this.txtValorAbastecido.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "ValorAbastecido", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.txtValorAbastecido.Enabled = false;
                this.txtValorAbastecido.Location = new System.Drawing.Point(180, 128);
                this.txtValorAbastecido.Name = "txtValorAbastecido";
                this.txtValorAbastecido.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                this.txtValorAbastecido.Properties.ReadOnly = true;
                this.txtValorAbastecido.Size = new System.Drawing.Size(100, 20);
                this.txtValorAbastecido.TabIndex = 220;
                // 
                // label4
                // 
                this.label4.AutoSize = true;
                this.label4.Location = new System.Drawing.Point(7, 177);
                this.label4.Name = "label4";
                this.label4.Size = new System.Drawing.Size(167, 13);
                this.label4.TabIndex = 222;
                this.label4.Text = "ID Pendente de Faturamento:";
                // 
                // menuContexto
                // 
                this.menuContexto.Name = "menuContexto";
                this.menuContexto.Size = new System.Drawing.Size(181, 54);
                // 
                // cbPendenteFaturamento
                // 
                this.cbPendenteFaturamento.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "IdCorrentista", true));
                this.cbPendenteFaturamento.Location = new System.Drawing.Point(180, 174);
                this.cbPendenteFaturamento.Name = "cbPendenteFaturamento";
                this.cbPendenteFaturamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.cbPendenteFaturamento.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                this.cbPendenteFaturamento.Properties.DataSource = this.bsCorrentistas;
                this.cbPendenteFaturamento.Properties.DisplayMember = "Descricao";
                this.cbPendenteFaturamento.Properties.NullText = "";
                this.cbPendenteFaturamento.Properties.ValueMember = "Id";
                this.cbPendenteFaturamento.Properties.View = this.gvPendenteFaturamento;
                this.cbPendenteFaturamento.Size = new System.Drawing.Size(405, 20);
                this.cbPendenteFaturamento.TabIndex = 223;
                // 
                // gvPendenteFaturamento
                // 
                this.gvPendenteFaturamento.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ID,
            this.Descricao,
            this.ValorAcessoSistema});
                this.gvPendenteFaturamento.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
                this.gvPendenteFaturamento.Name = "gvPendenteFaturamento";
                this.gvPendenteFaturamento.OptionsSelection.EnableAppearanceFocusedCell = false;
                this.gvPendenteFaturamento.OptionsView.ShowGroupPanel = false;
                // 
                // ID
                // 
                this.ID.FieldName = "Id";
                this.ID.Name = "ID";
                this.ID.OptionsColumn.FixedWidth = true;
                this.ID.VisibleIndex = 0;
                this.ID.Width = 100;
                // 
                // Descricao
                // 
                this.Descricao.FieldName = "Descricao";
                this.Descricao.Name = "Descricao";
                this.Descricao.OptionsColumn.FixedWidth = true;
                this.Descricao.VisibleIndex = 1;
                this.Descricao.Width = 299;
                // 
                // ValorAcessoSistema
                // 
                this.ValorAcessoSistema.FieldName = "ValorAcessoSistema";
                this.ValorAcessoSistema.Name = "ValorAcessoSistema";
                this.ValorAcessoSistema.OptionsColumn.FixedWidth = true;
                this.ValorAcessoSistema.VisibleIndex = 2;
                this.ValorAcessoSistema.Width = 200;
                // 
                // txtCodigoReferenciaPagamento
                // 
                this.txtCodigoReferenciaPagamento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "CodigoReferenciaPagamento", true));
                this.txtCodigoReferenciaPagamento.Location = new System.Drawing.Point(180, 314);
                this.txtCodigoReferenciaPagamento.Name = "txtCodigoReferenciaPagamento";
                this.txtCodigoReferenciaPagamento.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                this.txtCodigoReferenciaPagamento.Size = new System.Drawing.Size(405, 20);
                this.txtCodigoReferenciaPagamento.TabIndex = 226;
                // 
                // frmValeCredito
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
                this.ClientSize = new System.Drawing.Size(623, 407);
                this.Controls.Add(this.label19);
                this.Controls.Add(this.txtCodigoReferenciaPagamento);
                this.Controls.Add(this.cbPendenteFaturamento);
                this.Controls.Add(this.label4);
                this.Controls.Add(this.lblId);
                this.Controls.Add(this.txtValorAbastecido);
                this.Controls.Add(this.label8);
                this.Controls.Add(this.txtValorTotal);
                this.Controls.Add(this.label16);
                this.Controls.Add(this.txtQuantidadeLitros);
                this.Controls.Add(this.label17);
                this.Controls.Add(this.label18);
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                this.Name = "frmValeCredito";
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                this.Text = "Vale Crédito";
                this.Load += new System.EventHandler(this.frmValeCredito_Load);
                this.Controls.SetChildIndex(this.cbPendenteFaturamento, 0);
                this.Controls.SetChildIndex(this.label18, 0);
                this.Controls.SetChildIndex(this.label19, 0);
                this.Controls.SetChildIndex(this.label17, 0);
                this.Controls.SetChildIndex(this.txtQuantidadeLitros, 0);
                this.Controls.SetChildIndex(this.label16, 0);
                this.Controls.SetChildIndex(this.txtValorTotal, 0);
                this.Controls.SetChildIndex(this.label8, 0);
                this.Controls.SetChildIndex(this.lblId, 0);
                this.Controls.SetChildIndex(this.label4, 0);
                this.Controls.SetChildIndex(this.txtValorAbastecido, 0);
                this.Controls.SetChildIndex(this.txtCodigoReferenciaPagamento, 0);
                ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.barra)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.bsCorrentistas)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtQuantidadeLitros.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtValorAbastecido.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.cbPendenteFaturamento.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.gvPendenteFaturamento)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtCodigoReferenciaPagamento.Properties)).EndInit();
                this.ResumeLayout(false);
                this.PerformLayout();
            }
            catch (Exception ex)
            {
                ex.Log(this);
                throw;
            }
        }
    }
}
