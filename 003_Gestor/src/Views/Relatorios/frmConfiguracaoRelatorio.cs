/*
 * Edits one report configuration and its list of linked reports in a dialog. The constructor fills
 * the window lookup and the report lookup. For an alteration it reloads the saved items from the
 * database, then binds the configuration object. Its Itens list reaches the grid through a chain
 * of binding sources. Confirming validates the name and the items. An inclusion then saves the
 * configuration and its items in one transaction. An alteration instead registers the object in
 * AppInfo's list and reopens the listing window. The Delete key removes the focused item, and Load
 * fills the printer choices.
 */
using Gestor.Controllers;
using Gestor.Controllers.Sistema;
using Gestor.Models.Relatorios;
using Gestor.Views.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Views.Relatorios
{
    public class frmConfiguracaoRelatorio : JanelaSemDados
    {
        /// <summary>
        /// The configuration being edited, shared by every handler. Its OperacaoCRUD picks the
        /// inclusion or alteration path, and its Itens list is what the grid edits.
        /// </summary>
        private ConfiguracaoRelatorio _configRel;
        private RelatorioController _relCtrl;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SearchLookUpEdit lookJanela;
        private DevExpress.XtraGrid.Views.Grid.GridView lookJanelaView;
        private System.Windows.Forms.Label lblJanela;
        private System.Windows.Forms.Label lblTipo;
        private DevExpress.XtraEditors.ComboBoxEdit comboTipo;
        private DevExpress.XtraGrid.GridControl gridRelatorios;
        private DevExpress.XtraGrid.Views.Grid.GridView grvRelatorios;
        private DevExpress.XtraEditors.CheckEdit checkAtivo;
        private DevExpress.XtraEditors.SimpleButton btnConfirmar;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraGrid.Columns.GridColumn colRelatorio;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colImpressora;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repRelatorio;
        private System.Windows.Forms.BindingSource bindingRelatorio;
        private DevExpress.XtraGrid.Views.Grid.GridView repRelatorioView;
        private DevExpress.XtraGrid.Columns.GridColumn colRepNome;
        private DevExpress.XtraGrid.Columns.GridColumn colRepID;
        private System.Windows.Forms.BindingSource bindingModelItens;
        private System.Windows.Forms.BindingSource bindingConfiguracao;
        private System.Windows.Forms.BindingSource bindingItens;
        private DevExpress.XtraGrid.Columns.GridColumn colJanela;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repImpressora;

        /// <summary>
        /// InitializeComponent must run before any control is touched. Items are reloaded before
        /// bindingConfiguracao receives the object, so the grid shows the stored list from the
        /// start.
        /// </summary>
        public frmConfiguracaoRelatorio(ConfiguracaoRelatorio configRel)
        {
            _relCtrl = new RelatorioController();
            InitializeComponent();

            this._configRel = configRel;
            this.lookJanela.Properties.DataSource = UtilsGestor.ObterJanelas();
            ObterRelatorios();
            UtilsGestor.ConfigurarGrid(this.grvRelatorios);

            if (_configRel.OperacaoCRUD == eOperacaoCrud.Alteracao)
            {
                if (_configRel.Id > 0)
                {
                    // Clearing first keeps items already held in memory from being duplicated by
                    // the ones read back from the database.
                    this._configRel.Itens.Clear();
                    this._configRel.Itens.AddRange(_relCtrl.GetAll<ConfiguracaoRelatorioItem>("_.idConfiguracaoRelatorio = ?idConfiguracaoRelatorio", this._configRel));
                }
            }

            // ResetCurrentItem makes the bound editors reread the values from the newly assigned
            // object.
            this.bindingConfiguracao.DataSource = this._configRel;
            this.bindingConfiguracao.ResetCurrentItem();
            
            if (this._configRel.Id > 0)
            {
                // Once the configuration has an Id, its Tipo can no longer be changed here.
                this.comboTipo.Enabled = false;
            }
        }

        /// <summary>
        /// Builds the report lookup from the database reports first, then adds AppInfo reports
        /// whose Nome is not already present. For example, if the database holds A and B and
        /// AppInfo holds B and C, the result is A, B, C. For a repeated name, the database entry is
        /// kept.
        /// </summary>
        private void ObterRelatorios()
        {
            var relatorios = new List<Relatorio>();

            relatorios.AddRange(_relCtrl.GetAll<Relatorio>("", null));

            // adiciona os relatórios da AppInfo que não estão na listagem
            foreach (var rel in AppInfo.ListaRelatorios)
            {
                if (relatorios.Count(r => (r.Nome == rel.Nome)) == 0)
                {
                    relatorios.Add(rel);
                }
            }

            this.repRelatorio.DataSource = relatorios;
        }

        private void lookJanela_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void comboTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Each validation step throws. The catch at the end shows the message, and DialogResult is
        /// set to OK only when a path completes, so the dialog stays open after any failure.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            try
            {
                if (this._configRel.OperacaoCRUD == eOperacaoCrud.Inclusao)
                {
                    // For an inclusion, name uniqueness is checked against the in-memory list. For
                    // an alteration, the database is queried using the name and Id of _configRel
                    // as parameters.
                    if (AppInfo.ListaConfiguracoesRelatorio.FirstOrDefault(c => (c.Nome == this._configRel.Nome) && (c.Id != this._configRel.Id)) != null)
                    {
                        throw new Exception("Já existe uma configuração de relatório com este nome.");
                    }
                }
                else if (this._configRel.OperacaoCRUD == eOperacaoCrud.Alteracao)
                {
                    if (_relCtrl.Get<ConfiguracaoRelatorio>("_.nomeConfiguracaoRelatorio = ?nomeConfiguracaoRelatorio AND _.idConfiguracaoRelatorio <> ?idConfiguracaoRelatorio", this._configRel) != null)
                    {
                        throw new Exception("Já existe uma configuração de relatório com este nome.");
                    }
                }

                // An empty item list stops the confirmation before anything is written.
                if (this._configRel.Itens.Count == 0)
                {
                    throw new Exception("O relatorio vinculado deve ser salvo antes.");
                }

                if (string.IsNullOrWhiteSpace(this._configRel.Nome))
                {
                    throw new Exception("O nome do relatorio deve ser único, sem espaços. Edite essa configuração no campo 'Relatorio'.");
                }

                if (this._configRel.OperacaoCRUD == eOperacaoCrud.Inclusao)
                {
                    // The configuration is saved first so its Id can be copied to each item's
                    // Configuracao. All saves share tran, so a failure rolls back the
                    // configuration and its items together.
                    var tran = TransacoesBanco.GetConnection().BeginTransaction();
                    try
                    {
                        _relCtrl.Save(this._configRel, tran, true);

                        foreach (var itemRel in this._configRel.Itens)
                        {
                            itemRel.Configuracao = this._configRel.Id;
                            _relCtrl.Save(itemRel, tran, true);
                        }

                        tran.Commit();

                        UtilsGestor.AbrirJanela(this.FindForm().MdiParent, "Configuração de Relatório");

                        this.DialogResult = DialogResult.OK;
                    }
                    catch (Exception ex)
                    {
                        tran.Rollback();
                        throw ex;
                    }
                }
                else if (this._configRel.OperacaoCRUD == eOperacaoCrud.Alteracao)
                {
                    // An Id of 0 means the object is not yet in AppInfo's list, so it gets the
                    // highest existing Id plus one. For example, Ids 1 and 4 give 5, and an empty
                    // list gives 1. This path adds the object to that list and makes no call to
                    // _relCtrl.
                    if (this._configRel.Id == 0)
                    {
                        if (AppInfo.ListaConfiguracoesRelatorio.Count > 0)
                        {
                            this._configRel.Id = AppInfo.ListaConfiguracoesRelatorio.Max(c => c.Id) + 1;
                        } 
                        else
                        {
                            this._configRel.Id = 1;
                        }

                        AppInfo.ListaConfiguracoesRelatorio.Add(this._configRel);
                    }

                    // The listing window is closed and opened again so it is rebuilt after the
                    // change.
                    UtilsGestor.FecharJanela("Configuração de Relatório");
                    UtilsGestor.AbrirJanela(this.FindForm().MdiParent, "Configuração de Relatório");

                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    throw new Exception("Operação não configurada.");
                }
            }
            catch (Exception ex)
            {
                UtilsGestor.ExibirErro("Configuração de Relatório", FuncoesGestor.ObterMensagemErro(ex));
            }
        }

        /// <summary>
        /// Delete acts only when rows exist and the user confirms. During an inclusion, the item is
        /// only taken out of the list. During an alteration, it is removed through the controller
        /// and then from the list. RefreshDataSource then redraws the grid.
        /// </summary>
        private void grvRelatorios_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (this.grvRelatorios.RowCount > 0)
                {
                    if (MessageBox.Show("Deseja remover o relatório do filtro?", "Configuração de Relatório", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        var rel = this.grvRelatorios.GetFocusedRow() as ConfiguracaoRelatorioItem;
                        if (rel != null)
                        {
                            if (this._configRel.OperacaoCRUD == eOperacaoCrud.Inclusao)
                            {
                                this._configRel.Itens.Remove(rel);
                            }
                            else if (this._configRel.OperacaoCRUD == eOperacaoCrud.Alteracao)
                            {
                                this._relCtrl.Remove(rel, null, true, false);
                                this._configRel.Itens.Remove(rel);
                            }

                            this.gridRelatorios.RefreshDataSource();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clearing before AddRange keeps the choices from piling up if Load runs again. Every
        /// installed printer name becomes an option for the Impressora column.
        /// </summary>
        private void frmConfiguracaoRelatorio_Load(object sender, EventArgs e)
        {
            this.repImpressora.Items.Clear();
            this.repImpressora.Items.AddRange(System.Drawing.Printing.PrinterSettings.InstalledPrinters);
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
        /// Grid data flows from bindingConfiguracao to bindingItens (DataMember Itens), then to
        /// bindingModelItens, then to gridRelatorios. Editing a row therefore edits
        /// _configRel.Itens directly. repRelatorio stores a report's ID in the Relatorio field
        /// while showing its Nome.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfiguracaoRelatorio));
            this.lookJanela = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bindingConfiguracao = new System.Windows.Forms.BindingSource(this.components);
            this.lookJanelaView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colJanela = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblJanela = new System.Windows.Forms.Label();
            this.lblTipo = new System.Windows.Forms.Label();
            this.comboTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gridRelatorios = new DevExpress.XtraGrid.GridControl();
            this.bindingModelItens = new System.Windows.Forms.BindingSource(this.components);
            this.bindingItens = new System.Windows.Forms.BindingSource(this.components);
            this.grvRelatorios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRelatorio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repRelatorio = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.bindingRelatorio = new System.Windows.Forms.BindingSource(this.components);
            this.repRelatorioView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRepID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpressora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkAtivo = new DevExpress.XtraEditors.CheckEdit();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.repImpressora = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.lookJanela.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingConfiguracao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookJanelaView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRelatorios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingModelItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvRelatorios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repRelatorio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingRelatorio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repRelatorioView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAtivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repImpressora)).BeginInit();
            this.SuspendLayout();
            // 
            // lookJanela
            // 
            this.lookJanela.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingConfiguracao, "Janela", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lookJanela.EnterMoveNextControl = true;
            this.lookJanela.Location = new System.Drawing.Point(12, 31);
            this.lookJanela.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.lookJanela.Name = "lookJanela";
            this.lookJanela.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookJanela.Properties.DisplayMember = "Descricao";
            this.lookJanela.Properties.NullText = "";
            this.lookJanela.Properties.PopupView = this.lookJanelaView;
            this.lookJanela.Size = new System.Drawing.Size(300, 20);
            this.lookJanela.TabIndex = 0;
            this.lookJanela.EditValueChanged += new System.EventHandler(this.lookJanela_EditValueChanged);
            // 
            // bindingConfiguracao
            // 
            this.bindingConfiguracao.DataSource = typeof(Gestor.Models.Relatorios.ConfiguracaoRelatorio);
            // 
            // lookJanelaView
            // 
            this.lookJanelaView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colJanela});
            this.lookJanelaView.DetailHeight = 303;
            this.lookJanelaView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.lookJanelaView.Name = "lookJanelaView";
            this.lookJanelaView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.lookJanelaView.OptionsView.ShowGroupPanel = false;
            // 
            // colJanela
            // 
            this.colJanela.Caption = "Janela";
            this.colJanela.FieldName = "Titulo";
            this.colJanela.Name = "colJanela";
            this.colJanela.Visible = true;
            this.colJanela.VisibleIndex = 0;
            // 
            // lblJanela
            // 
            this.lblJanela.AutoSize = true;
            this.lblJanela.Location = new System.Drawing.Point(12, 15);
            this.lblJanela.Name = "lblJanela";
            this.lblJanela.Size = new System.Drawing.Size(38, 13);
            this.lblJanela.TabIndex = 6;
            this.lblJanela.Text = "Janela";
            // 
            // lblTipo
            // 
            this.lblTipo.AutoSize = true;
            this.lblTipo.Location = new System.Drawing.Point(318, 15);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(27, 13);
            this.lblTipo.TabIndex = 7;
            this.lblTipo.Text = "Tipo";
            // 
            // comboTipo
            // 
            this.comboTipo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingConfiguracao, "Tipo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboTipo.EditValue = "Padrão";
            this.comboTipo.EnterMoveNextControl = true;
            this.comboTipo.Location = new System.Drawing.Point(318, 31);
            this.comboTipo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.comboTipo.Name = "comboTipo";
            this.comboTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboTipo.Properties.Items.AddRange(new object[] {
            "Padrão",
            "Outro"});
            this.comboTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboTipo.Size = new System.Drawing.Size(150, 20);
            this.comboTipo.TabIndex = 1;
            this.comboTipo.SelectedIndexChanged += new System.EventHandler(this.comboTipo_SelectedIndexChanged);
            // 
            // gridRelatorios
            // 
            this.gridRelatorios.DataSource = this.bindingModelItens;
            this.gridRelatorios.Location = new System.Drawing.Point(12, 57);
            this.gridRelatorios.MainView = this.grvRelatorios;
            this.gridRelatorios.Name = "gridRelatorios";
            this.gridRelatorios.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repRelatorio,
            this.repImpressora});
            this.gridRelatorios.Size = new System.Drawing.Size(560, 255);
            this.gridRelatorios.TabIndex = 3;
            this.gridRelatorios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvRelatorios});
            // 
            // bindingModelItens
            // 
            this.bindingModelItens.DataSource = this.bindingItens;
            // 
            // bindingItens
            // 
            this.bindingItens.DataMember = "Itens";
            this.bindingItens.DataSource = this.bindingConfiguracao;
            // 
            // grvRelatorios
            // 
            this.grvRelatorios.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRelatorio,
            this.colDescricao,
            this.colImpressora});
            this.grvRelatorios.DetailHeight = 303;
            this.grvRelatorios.GridControl = this.gridRelatorios;
            this.grvRelatorios.Name = "grvRelatorios";
            this.grvRelatorios.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.grvRelatorios.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.grvRelatorios.OptionsView.ShowGroupPanel = false;
            this.grvRelatorios.OptionsView.ShowViewCaption = true;
            this.grvRelatorios.ViewCaption = "Relatórios";
            this.grvRelatorios.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grvRelatorios_KeyDown);
            // 
            // colRelatorio
            // 
            this.colRelatorio.Caption = "Relatório";
            this.colRelatorio.ColumnEdit = this.repRelatorio;
            this.colRelatorio.FieldName = "Relatorio";
            this.colRelatorio.Name = "colRelatorio";
            this.colRelatorio.Visible = true;
            this.colRelatorio.VisibleIndex = 0;
            this.colRelatorio.Width = 220;
            // 
            // repRelatorio
            // 
            this.repRelatorio.AutoHeight = false;
            this.repRelatorio.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repRelatorio.DataSource = this.bindingRelatorio;
            this.repRelatorio.DisplayMember = "Nome";
            this.repRelatorio.Name = "repRelatorio";
            this.repRelatorio.NullText = "";
            this.repRelatorio.PopupView = this.repRelatorioView;
            this.repRelatorio.ValueMember = "ID";
            // 
            // bindingRelatorio
            // 
            this.bindingRelatorio.DataSource = typeof(Gestor.Models.Relatorios.Relatorio);
            // 
            // repRelatorioView
            // 
            this.repRelatorioView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRepID,
            this.colRepNome});
            this.repRelatorioView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repRelatorioView.Name = "repRelatorioView";
            this.repRelatorioView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repRelatorioView.OptionsView.ShowGroupPanel = false;
            // 
            // colRepID
            // 
            this.colRepID.Caption = "Código";
            this.colRepID.FieldName = "ID";
            this.colRepID.Name = "colRepID";
            this.colRepID.Visible = true;
            this.colRepID.VisibleIndex = 0;
            // 
            // colRepNome
            // 
            this.colRepNome.Caption = "Nome";
            this.colRepNome.FieldName = "Nome";
            this.colRepNome.Name = "colRepNome";
            this.colRepNome.Visible = true;
            this.colRepNome.VisibleIndex = 1;
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Descrição";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 1;
            this.colDescricao.Width = 180;
            // 
            // colImpressora
            // 
            this.colImpressora.Caption = "Impressora";
            this.colImpressora.ColumnEdit = this.repImpressora;
            this.colImpressora.FieldName = "Impressora";
            this.colImpressora.Name = "colImpressora";
            this.colImpressora.Visible = true;
            this.colImpressora.VisibleIndex = 2;
            this.colImpressora.Width = 140;
            // 
            // checkAtivo
            // 
            this.checkAtivo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingConfiguracao, "Ativo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkAtivo.Location = new System.Drawing.Point(474, 32);
            this.checkAtivo.Name = "checkAtivo";
            this.checkAtivo.Properties.Caption = "Ativo";
            this.checkAtivo.Size = new System.Drawing.Size(98, 19);
            this.checkAtivo.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnConfirmar.ImageOptions.SvgImage")));
            this.btnConfirmar.Location = new System.Drawing.Point(366, 318);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(100, 30);
            this.btnConfirmar.TabIndex = 4;
            this.btnConfirmar.Text = "Confirmar";
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCancelar.ImageOptions.SvgImage")));
            this.btnCancelar.Location = new System.Drawing.Point(472, 318);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(100, 30);
            this.btnCancelar.TabIndex = 5;
            this.btnCancelar.Text = "Cancelar";
            // 
            // repImpressora
            // 
            this.repImpressora.AutoHeight = false;
            this.repImpressora.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repImpressora.Name = "repImpressora";
            // 
            // frmConfiguracaoRelatorio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.btnConfirmar);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.checkAtivo);
            this.Controls.Add(this.gridRelatorios);
            this.Controls.Add(this.lookJanela);
            this.Controls.Add(this.lblJanela);
            this.Controls.Add(this.lblTipo);
            this.Controls.Add(this.comboTipo);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfiguracaoRelatorio";
            this.Text = "Configuração de Relatório";
            this.Load += new System.EventHandler(this.frmConfiguracaoRelatorio_Load);
            this.Controls.SetChildIndex(this.comboTipo, 0);
            this.Controls.SetChildIndex(this.lblTipo, 0);
            this.Controls.SetChildIndex(this.lblJanela, 0);
            this.Controls.SetChildIndex(this.lookJanela, 0);
            this.Controls.SetChildIndex(this.gridRelatorios, 0);
            this.Controls.SetChildIndex(this.checkAtivo, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.btnConfirmar, 0);
            ((System.ComponentModel.ISupportInitialize)(this.lookJanela.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingConfiguracao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookJanelaView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRelatorios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingModelItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvRelatorios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repRelatorio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingRelatorio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repRelatorioView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAtivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repImpressora)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
