/*
 * Edits one ConhecimentoTransporteDocumentoAnterior in a modal dialog through a single
 * BindingSource: the text fields and the UF combo bind to its scalar properties, and two grids
 * bind to its DocumentosEletronicos and DocumentosPapel lists. The constructor replaces the type
 * set at design time with a new instance, so every edit lands in that object. Saving (Gravar
 * button or F3) validates it, links each child row back to the parent, exposes the result through
 * Registro and closes with OK. Escape or Cancel closes with Cancel, and Delete in either grid
 * removes the selected rows after a confirmation.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Gestor.Modelos;

namespace Gestor
{
    public class frmConhecimentoTransporteDocumentoAnterior : Gestor.Padrao.JanelaSemDados
    {
        /// <summary>
        /// Within this form it is assigned only by a successful save. The editors read from
        /// cttBindingSource, not from this field, so setting Registro from outside does not load a
        /// record into the form.
        /// </summary>
        private Gestor.Modelos.ConhecimentoTransporteDocumentoAnterior _Registro;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnGravar;
        private DevExpress.XtraTab.XtraTabControl tabPrincipal;
        private DevExpress.XtraTab.XtraTabPage tabEletronico;
        private DevExpress.XtraGrid.GridControl grdDocumentosEletronicos;
        private DevExpress.XtraGrid.Views.Grid.GridView grvDocumentosEletronicos;
        private DevExpress.XtraTab.XtraTabPage tabPapel;
        private DevExpress.XtraGrid.GridControl grdDocumentosPapel;
        private DevExpress.XtraGrid.Views.Grid.GridView grvDocumentosPapel;
        private DevExpress.XtraEditors.GroupControl grpDocumentoAnterior;
        private System.Windows.Forms.Label lblChaveAcesso;
        private DevExpress.XtraEditors.TextEdit txtChaveAcesso;
        private System.Windows.Forms.Label lblMunicipioEmissao;
        private DevExpress.XtraEditors.TextEdit txtMunicipioEmissao;
        private System.Windows.Forms.Label lblVinculo;
        private DevExpress.XtraEditors.TextEdit txtVinculo;
        private System.Windows.Forms.Label lblParaQuem;
        private System.Windows.Forms.Label lblUF;
        private DevExpress.XtraEditors.TextEdit txtParaQuem;
        private DevExpress.XtraEditors.ComboBoxEdit cmbUF;
        private DevExpress.XtraGrid.Columns.GridColumn colCNPJEmitente;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeEmitente;
        private DevExpress.XtraGrid.Columns.GridColumn colNroSerie;
        private DevExpress.XtraGrid.Columns.GridColumn colDataEmissao;
        private DevExpress.XtraGrid.Columns.GridColumn colNroDocumentoFiscal;
        private DevExpress.XtraGrid.Columns.GridColumn colValor;
        /// <summary>
        /// The one data source for every editor; the grids reach the child lists through their
        /// DataMember.
        /// </summary>
        private System.Windows.Forms.BindingSource cttBindingSource;

        public frmConhecimentoTransporteDocumentoAnterior()
        {
            InitializeComponent();

            cmbUF.Properties.Items.Clear();
            // Clearing first keeps the list equal to Cidade.ListaUF even if items were already
            // present.
            cmbUF.Properties.Items.AddRange(Cidade.ListaUF);

            // InitializeComponent sets DataSource to the type, which gives only a schema. An
            // instance is needed so that the bindings and the grids have an object to write into.
            cttBindingSource.DataSource = new ConhecimentoTransporteDocumentoAnterior();
        }

        public ConhecimentoTransporteDocumentoAnterior Registro
        {
            get => _Registro;
            set => _Registro = value;
        }

        private void frmConhecimentoTransporteDocumentoAnterior_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is true, so the form receives these keys before the focused control does.
            if (e.KeyCode == Keys.F3)
            {
                btnGravar_Click();
                return;
            }

            if (e.KeyCode == Keys.Escape)
            {
                btnCancelar_Click();
            }
        }

        private void btnCancelar_Click()
        {
            // Setting DialogResult closes a modal form.
            DialogResult = DialogResult.Cancel;
        }

        private void btnGravar_Click()
        {
            try
            {
                // The município is required only when Vinculo is empty. For example, Vinculo "123"
                // with an empty município passes, and both empty throws.
                if (string.IsNullOrEmpty(txtVinculo.Text))
                {
                    if (string.IsNullOrEmpty(txtMunicipioEmissao.Text))
                    {
                        throw new Exception("Campo 'Município de emissão de operação' inválido.");
                    }
                }

                // ParaQuem must be filled in whatever the other fields hold.
                if (string.IsNullOrEmpty(txtParaQuem.Text))
                {
                    throw new Exception("Campo 'Código do documento anterior' inválido.");
                }

                // Reads the bound object rather than the controls, since the bindings push each
                // change as it happens.
                var registro = cttBindingSource.DataSource as ConhecimentoTransporteDocumentoAnterior;

                // The first electronic row with an empty CNPJEmitente aborts the save. Rows
                // processed before it keep their Documentos link.
                foreach (var eletronico in registro.DocumentosEletronicos)
                {
                    if (string.IsNullOrEmpty(eletronico.CNPJEmitente))
                    {
                        throw new Exception("Falha no índice de campo!");
                    }

                    // Back-reference from each child row to the parent record.
                    eletronico.Documentos = registro;
                }

                foreach (var model in registro.DocumentosPapel)
                {
                    model.Documentos = registro;
                }

                // Reached only after all checks pass, so a failed save leaves Registro unchanged.
                Registro = registro;
                DialogResult = DialogResult.OK;
            }
            catch (Exception err)
            {
                // Validation failures land here. DialogResult is not set, so the dialog stays open
                // for correction.
                DialogResult opa = Funcoes.MensagemDeErroCatch(err, "Ocorreu um erro ao tentar gravar o documento anterior.");
            }
        }

        /// <summary>
        /// The click handlers forward to the parameterless versions, which the keyboard shortcuts
        /// also use.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            btnGravar_Click();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            btnCancelar_Click();
        }

        /// <summary>
        /// Attached to the GridControl's KeyDown, so sender is the control and its MainView is the
        /// view to act on. Choosing Cancel leaves the rows in place.
        /// </summary>
        private void grvDocumentosEletronicos_KeyDown(object sender, KeyEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gv = null;

            try
            {
                if (e.KeyCode == Keys.Delete)
                {
                    gv = (sender as DevExpress.XtraGrid.GridControl).MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                    if (MessageBox.Show("Excluir registro", "Atenção!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        gv.DeleteSelectedRows();
                    }
                }
            }
            catch (Exception err)
            {
                DialogResult opa = Funcoes.MensagemDeErroCatch(err, "Ocorreu um erro ao tentar gravar o documento anterior.");
            }
        }

        /// <summary>
        /// Same behaviour as the electronic grid, applied to the paper-document list.
        /// </summary>
        private void grvDocumentosPapel_KeyDown(object sender, KeyEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gv = null;

            try
            {
                if (e.KeyCode == Keys.Delete)
                {
                    gv = (sender as DevExpress.XtraGrid.GridControl).MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                    if (MessageBox.Show("Excluir registro", "Atenção!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        gv.DeleteSelectedRows();
                    }
                }
            }
            catch (Exception err)
            {
                DialogResult opa = Funcoes.MensagemDeErroCatch(err, "Ocorreu um erro ao tentar gravar o documento anterior.");
            }
        }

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
        /// Designer layout. Both grids use cttBindingSource with a DataMember, and the text edits
        /// bind with OnPropertyChanged. The \d* masks limit MunicipioEmissao (up to 7 characters)
        /// and Vinculo (up to 20) to digits.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnGravar = new DevExpress.XtraEditors.SimpleButton();
            this.tabPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.tabEletronico = new DevExpress.XtraTab.XtraTabPage();
            this.grdDocumentosEletronicos = new DevExpress.XtraGrid.GridControl();
            this.cttBindingSource = new System.Windows.Forms.BindingSource();
            this.grvDocumentosEletronicos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCNPJEmitente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colNomeEmitente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNroSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataEmissao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNroDocumentoFiscal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPapel = new DevExpress.XtraTab.XtraTabPage();
            this.grdDocumentosPapel = new DevExpress.XtraGrid.GridControl();
            this.grvDocumentosPapel = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpDocumentoAnterior = new DevExpress.XtraEditors.GroupControl();
            this.lblChaveAcesso = new System.Windows.Forms.Label();
            this.txtChaveAcesso = new DevExpress.XtraEditors.TextEdit();
            this.lblMunicipioEmissao = new System.Windows.Forms.Label();
            this.txtMunicipioEmissao = new DevExpress.XtraEditors.TextEdit();
            this.lblVinculo = new System.Windows.Forms.Label();
            this.txtVinculo = new DevExpress.XtraEditors.TextEdit();
            this.lblParaQuem = new System.Windows.Forms.Label();
            this.lblUF = new System.Windows.Forms.Label();
            this.txtParaQuem = new DevExpress.XtraEditors.TextEdit();
            this.cmbUF = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).BeginInit();
            this.tabPrincipal.SuspendLayout();
            this.tabEletronico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDocumentosEletronicos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cttBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvDocumentosEletronicos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            this.tabPapel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDocumentosPapel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvDocumentosPapel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDocumentoAnterior)).BeginInit();
            this.grpDocumentoAnterior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtChaveAcesso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMunicipioEmissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVinculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParaQuem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUF.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imgLogo
            // 
            this.imgLogo.Size = new System.Drawing.Size(640, 60);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(553, 397);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.TabIndex = 4;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.Location = new System.Drawing.Point(472, 397);
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Size = new System.Drawing.Size(75, 23);
            this.btnGravar.TabIndex = 3;
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Location = new System.Drawing.Point(12, 196);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.SelectedTabPage = this.tabEletronico;
            this.tabPrincipal.Size = new System.Drawing.Size(616, 195);
            this.tabPrincipal.TabIndex = 2;
            this.tabPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabEletronico,
            this.tabPapel});
            // 
            // tabEletronico
            // 
            this.tabEletronico.Controls.Add(this.grdDocumentosEletronicos);
            this.tabEletronico.Name = "tabEletronico";
            this.tabEletronico.Size = new System.Drawing.Size(610, 167);
            this.tabEletronico.Text = "Eletrônico";
            // 
            // grdDocumentosEletronicos
            // 
            this.grdDocumentosEletronicos.DataMember = "DocumentosEletronicos";
            this.grdDocumentosEletronicos.DataSource = this.cttBindingSource;
            this.grdDocumentosEletronicos.Location = new System.Drawing.Point(0, 0);
            this.grdDocumentosEletronicos.MainView = this.grvDocumentosEletronicos;
            this.grdDocumentosEletronicos.Name = "grdDocumentosEletronicos";
            this.grdDocumentosEletronicos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox2});
            this.grdDocumentosEletronicos.Size = new System.Drawing.Size(610, 167);
            this.grdDocumentosEletronicos.TabIndex = 0;
            this.grdDocumentosEletronicos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvDocumentosEletronicos});
            this.grdDocumentosEletronicos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grvDocumentosEletronicos_KeyDown);
            // 
            // cttBindingSource
            // 
            this.cttBindingSource.DataSource = typeof(Gestor.Modelos.ConhecimentoTransporteDocumentoAnterior);
            // 
            // grvDocumentosEletronicos
            // 
            this.grvDocumentosEletronicos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCNPJEmitente,
            this.colNomeEmitente,
            this.colNroSerie,
            this.colDataEmissao,
            this.colNroDocumentoFiscal});
            this.grvDocumentosEletronicos.GridControl = this.grdDocumentosEletronicos;
            this.grvDocumentosEletronicos.Name = "grvDocumentosEletronicos";
            this.grvDocumentosEletronicos.NewItemRowText = "Clique aqui para incluir um novo registro";
            this.grvDocumentosEletronicos.OptionsBehavior.EditingMode = DevExpress.XtraGrid.Views.Grid.GridEditingMode.Inplace;
            this.grvDocumentosEletronicos.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.grvDocumentosEletronicos.OptionsView.ShowGroupPanel = false;
            // 
            // colCNPJEmitente
            // 
            this.colCNPJEmitente.ColumnEdit = null;
            this.colCNPJEmitente.FieldName = "CNPJEmitente";
            this.colCNPJEmitente.Name = "colCNPJEmitente";
            this.colCNPJEmitente.Visible = true;
            this.colCNPJEmitente.VisibleIndex = 0;
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Items.AddRange(new object[] {
            "07 - ATRE",
            "08 - DTA (Despacho de Trânsito Aduaneiro)",
            "09 - Conhecimento Aéreo Internacional",
            "10 - Conhecimento - Carta de Porte Internacional",
            "11 - Conhecimento Avulso",
            "12 - TIF (Transporte Internacional Ferroviário)",
            "13 - BL (Bill of Lading)"});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            this.repositoryItemComboBox2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colNomeEmitente
            // 
            this.colNomeEmitente.Caption = "Nome do emitente";
            this.colNomeEmitente.FieldName = "NomeEmitente";
            this.colNomeEmitente.Name = "colNomeEmitente";
            this.colNomeEmitente.Visible = true;
            this.colNomeEmitente.VisibleIndex = 1;
            // 
            // colNroSerie
            // 
            this.colNroSerie.Caption = "Série";
            this.colNroSerie.FieldName = "NroSerie";
            this.colNroSerie.Name = "colNroSerie";
            this.colNroSerie.Visible = true;
            this.colNroSerie.VisibleIndex = 2;
            // 
            // colDataEmissao
            // 
            this.colDataEmissao.Caption = "Data de emissão";
            this.colDataEmissao.FieldName = "DataEmissao";
            this.colDataEmissao.Name = "colDataEmissao";
            this.colDataEmissao.Visible = true;
            this.colDataEmissao.VisibleIndex = 3;
            // 
            // colNroDocumentoFiscal
            // 
            this.colNroDocumentoFiscal.Caption = "Nº documento fiscal";
            this.colNroDocumentoFiscal.FieldName = "NroDocumentoFiscal";
            this.colNroDocumentoFiscal.Name = "colNroDocumentoFiscal";
            this.colNroDocumentoFiscal.Visible = true;
            this.colNroDocumentoFiscal.VisibleIndex = 4;
            // 
            // tabPapel
            // 
            this.tabPapel.Controls.Add(this.grdDocumentosPapel);
            this.tabPapel.Name = "tabPapel";
            this.tabPapel.Size = new System.Drawing.Size(610, 167);
            this.tabPapel.Text = "Papel";
            // 
            // grdDocumentosPapel
            // 
            this.grdDocumentosPapel.DataMember = "DocumentosPapel";
            this.grdDocumentosPapel.DataSource = this.cttBindingSource;
            this.grdDocumentosPapel.Location = new System.Drawing.Point(0, 0);
            this.grdDocumentosPapel.MainView = this.grvDocumentosPapel;
            this.grdDocumentosPapel.Name = "grdDocumentosPapel";
            this.grdDocumentosPapel.Size = new System.Drawing.Size(610, 167);
            this.grdDocumentosPapel.TabIndex = 0;
            this.grdDocumentosPapel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvDocumentosPapel});
            this.grdDocumentosPapel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grvDocumentosPapel_KeyDown);
            // 
            // grvDocumentosPapel
            // 
            this.grvDocumentosPapel.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colValor});
            this.grvDocumentosPapel.GridControl = this.grdDocumentosPapel;
            this.grvDocumentosPapel.Name = "grvDocumentosPapel";
            this.grvDocumentosPapel.NewItemRowText = "Clique aqui para incluir um novo registro";
            this.grvDocumentosPapel.OptionsBehavior.EditingMode = DevExpress.XtraGrid.Views.Grid.GridEditingMode.Inplace;
            this.grvDocumentosPapel.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.grvDocumentosPapel.OptionsView.ShowGroupPanel = false;
            // 
            // colValor
            // 
            this.colValor.FieldName = "Valor";
            this.colValor.Name = "colValor";
            this.colValor.Visible = true;
            this.colValor.VisibleIndex = 0;
            // 
            // grpDocumentoAnterior
            // 
            this.grpDocumentoAnterior.Controls.Add(this.lblChaveAcesso);
            this.grpDocumentoAnterior.Controls.Add(this.txtChaveAcesso);
            this.grpDocumentoAnterior.Controls.Add(this.lblMunicipioEmissao);
            this.grpDocumentoAnterior.Controls.Add(this.txtMunicipioEmissao);
            this.grpDocumentoAnterior.Controls.Add(this.lblVinculo);
            this.grpDocumentoAnterior.Controls.Add(this.txtVinculo);
            this.grpDocumentoAnterior.Controls.Add(this.lblParaQuem);
            this.grpDocumentoAnterior.Controls.Add(this.lblUF);
            this.grpDocumentoAnterior.Controls.Add(this.txtParaQuem);
            this.grpDocumentoAnterior.Controls.Add(this.cmbUF);
            this.grpDocumentoAnterior.Location = new System.Drawing.Point(12, 66);
            this.grpDocumentoAnterior.Name = "grpDocumentoAnterior";
            this.grpDocumentoAnterior.Size = new System.Drawing.Size(616, 124);
            this.grpDocumentoAnterior.TabIndex = 1;
            this.grpDocumentoAnterior.Text = "Documento anterior";
            // 
            // lblChaveAcesso
            // 
            this.lblChaveAcesso.AutoSize = true;
            this.lblChaveAcesso.Location = new System.Drawing.Point(10, 28);
            this.lblChaveAcesso.Name = "lblChaveAcesso";
            this.lblChaveAcesso.Size = new System.Drawing.Size(90, 13);
            this.lblChaveAcesso.TabIndex = 0;
            this.lblChaveAcesso.Text = "Chave de acesso:";
            // 
            // txtChaveAcesso
            // 
            this.txtChaveAcesso.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cttBindingSource, "ChaveAcesso", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtChaveAcesso.EditValue = "";
            this.txtChaveAcesso.EnterMoveNextControl = true;
            this.txtChaveAcesso.Location = new System.Drawing.Point(10, 44);
            this.txtChaveAcesso.Name = "txtChaveAcesso";
            this.txtChaveAcesso.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChaveAcesso.Properties.MaxLength = 44;
            this.txtChaveAcesso.Size = new System.Drawing.Size(300, 20);
            this.txtChaveAcesso.TabIndex = 1;
            // 
            // lblMunicipioEmissao
            // 
            this.lblMunicipioEmissao.AutoSize = true;
            this.lblMunicipioEmissao.Location = new System.Drawing.Point(320, 28);
            this.lblMunicipioEmissao.Name = "lblMunicipioEmissao";
            this.lblMunicipioEmissao.Size = new System.Drawing.Size(112, 13);
            this.lblMunicipioEmissao.TabIndex = 2;
            this.lblMunicipioEmissao.Text = "Município de emissão:";
            // 
            // txtMunicipioEmissao
            // 
            this.txtMunicipioEmissao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cttBindingSource, "MunicipioEmissao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtMunicipioEmissao.EditValue = "";
            this.txtMunicipioEmissao.EnterMoveNextControl = true;
            this.txtMunicipioEmissao.Location = new System.Drawing.Point(320, 44);
            this.txtMunicipioEmissao.Name = "txtMunicipioEmissao";
            this.txtMunicipioEmissao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMunicipioEmissao.Properties.Mask.EditMask = "\\d*";
            this.txtMunicipioEmissao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMunicipioEmissao.Properties.MaxLength = 7;
            this.txtMunicipioEmissao.Size = new System.Drawing.Size(120, 20);
            this.txtMunicipioEmissao.TabIndex = 3;
            // 
            // lblVinculo
            // 
            this.lblVinculo.AutoSize = true;
            this.lblVinculo.Location = new System.Drawing.Point(10, 72);
            this.lblVinculo.Name = "lblVinculo";
            this.lblVinculo.Size = new System.Drawing.Size(45, 13);
            this.lblVinculo.TabIndex = 4;
            this.lblVinculo.Text = "Vínculo:";
            // 
            // txtVinculo
            // 
            this.txtVinculo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cttBindingSource, "Vinculo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtVinculo.EditValue = "";
            this.txtVinculo.EnterMoveNextControl = true;
            this.txtVinculo.Location = new System.Drawing.Point(10, 88);
            this.txtVinculo.Name = "txtVinculo";
            this.txtVinculo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVinculo.Properties.Mask.EditMask = "\\d*";
            this.txtVinculo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtVinculo.Properties.MaxLength = 20;
            this.txtVinculo.Size = new System.Drawing.Size(120, 20);
            this.txtVinculo.TabIndex = 5;
            // 
            // lblParaQuem
            // 
            this.lblParaQuem.AutoSize = true;
            this.lblParaQuem.Location = new System.Drawing.Point(140, 72);
            this.lblParaQuem.Name = "lblParaQuem";
            this.lblParaQuem.Size = new System.Drawing.Size(61, 13);
            this.lblParaQuem.TabIndex = 6;
            this.lblParaQuem.Text = "Para quem:";
            // 
            // lblUF
            // 
            this.lblUF.AutoSize = true;
            this.lblUF.Location = new System.Drawing.Point(450, 72);
            this.lblUF.Name = "lblUF";
            this.lblUF.Size = new System.Drawing.Size(24, 13);
            this.lblUF.TabIndex = 8;
            this.lblUF.Text = "UF:";
            // 
            // txtParaQuem
            // 
            this.txtParaQuem.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cttBindingSource, "ParaQuem", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtParaQuem.EditValue = "";
            this.txtParaQuem.EnterMoveNextControl = true;
            this.txtParaQuem.Location = new System.Drawing.Point(140, 88);
            this.txtParaQuem.Name = "txtParaQuem";
            this.txtParaQuem.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtParaQuem.Properties.MaxLength = 60;
            this.txtParaQuem.Size = new System.Drawing.Size(300, 20);
            this.txtParaQuem.TabIndex = 7;
            // 
            // cmbUF
            // 
            this.cmbUF.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cttBindingSource, "UF", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbUF.Location = new System.Drawing.Point(450, 88);
            this.cmbUF.Name = "cmbUF";
            this.cmbUF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbUF.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbUF.Size = new System.Drawing.Size(60, 20);
            this.cmbUF.TabIndex = 9;
            // 
            // frmConhecimentoTransporteDocumentoAnterior
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 432);
            this.Controls.Add(this.grpDocumentoAnterior);
            this.Controls.Add(this.tabPrincipal);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnGravar);
            this.KeyPreview = true;
            this.Name = "frmConhecimentoTransporteDocumentoAnterior";
            this.Text = "Documento anterior";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmConhecimentoTransporteDocumentoAnterior_KeyDown);
            this.Controls.SetChildIndex(this.imgLogo, 0);
            this.Controls.SetChildIndex(this.btnGravar, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.tabPrincipal, 0);
            this.Controls.SetChildIndex(this.grpDocumentoAnterior, 0);
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).EndInit();
            this.tabPrincipal.ResumeLayout(false);
            this.tabEletronico.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDocumentosEletronicos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cttBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvDocumentosEletronicos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            this.tabPapel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDocumentosPapel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvDocumentosPapel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDocumentoAnterior)).EndInit();
            this.grpDocumentoAnterior.ResumeLayout(false);
            this.grpDocumentoAnterior.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtChaveAcesso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMunicipioEmissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVinculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParaQuem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUF.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
