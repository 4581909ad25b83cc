/*
 * Runs a modal dialog that edits one ManifestoEletronicoInfoPagamento record: its payment lines,
 * its insurance lines and its insurer and requester details. The caller assigns the record to the
 * public property before the form loads. Load binds a clone of it to one BindingSource, which
 * feeds every text box, both combo boxes and both grids. Save, by button or Insert, puts the bound
 * clone into the property and returns OK. Cancel, by button or F2, returns Cancel and leaves the
 * property unchanged.
 */
namespace Gestor
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTab;
    using Gestor.Classes;
    using Gestor.Enums;
    using Gestor.Modelos;
    using Gestor.Padrao;
    using Singletons;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmManifestoEletronicoInfomacaoPagamento : JanelaSemDados
    {
        /// <summary>
        /// Container for designer components such as bsTipoPagamento; Dispose releases it.
        /// </summary>
        private IContainer components;
        private SimpleButton btnCancelar;
        private SimpleButton btnSalvar;
        private GridControl grdTipoPagamento;
        private GridView grvTipoPagamento;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private XtraTabControl tabGuias;
        private XtraTabPage tabTipoPagamento;
        private XtraTabPage tabTipoSeguro;
        /// <summary>
        /// Single binding source shared by every bound editor and both grids, so all of them read
        /// and write the same Current object.
        /// </summary>
        private BindingSource bsTipoPagamento;
        private GroupControl grpTipoSeguro;
        private Label label11;
        private Label label10;
        private TextEdit txtNroApolice;
        private Label label13;
        private TextEdit txtNroAverbacao;
        private TextEdit txtVlrCarga;
        private GridView grvViewMTSConhecimentos;
        private GroupControl grpSeguro;
        private Label label2;
        private TextEdit txtCNPJSeguradora;
        private Label label6;
        private Label label1;
        private TextEdit txtNomeSeguradora;
        private GridColumn grdDetalhesValorDocumento;
        private GridColumn grdDetalhesNumeroDocumento;
        private GridColumn grdDetalhesMotivo;
        private GridControl grdSeguros;
        private GridView grvSeguros;
        private GridColumn grdSegurosTipoResponsabilidade;
        private GridColumn grdSegurosNumeroApolice;
        private GridColumn grdSegurosNumeroAverbacao;
        private RepositoryItemComboBox cmbSeguradora;
        private ComboBoxEdit cmbSeguroTipo;
        private ComboBoxEdit cmbTomadorServico;
        private RepositoryItemTextEdit txtVlrDocumento;
        private RepositoryItemTextEdit txtNumeroDocumento;
        private RepositoryItemDateEdit datasaida1;
        private GridView grvViewMTSNFe;
        private TextEdit txtSolicitacaoNomeContato;
        private TextEdit txtSolicitacaoCep;
        private Label label9;
        private Label label15;
        private TextEdit txtSolicitacaoCnpj;
        private Label label3;
        private Label label16;
        private Label label17;
        private TextEdit txtSolicitacaoEmail;
        /// <summary>
        /// Starts as a new instance, so Load has something to clone even if the caller never sets
        /// the property.
        /// </summary>
        private ManifestoEletronicoInfoPagamento _ManifestoEletronicoInfoPagamento = new ManifestoEletronicoInfoPagamento();

        public frmManifestoEletronicoInfomacaoPagamento()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent because the text box exists only from that point on.
            this.txtSolicitacaoCep.AplicarMascara(TipoMascaraEnum.CEP);
        }

        #region properties

        /// <summary>
        /// Plain pass-through to the field: the setter stores the caller's reference as given. Both
        /// accessors log a failure and rethrow it with `throw;`, which keeps the original stack
        /// trace.
        /// </summary>
        public virtual ManifestoEletronicoInfoPagamento ManifestoEletronicoInfoPagamento
        {
            get
            {
                try
                {
                    return this._ManifestoEletronicoInfoPagamento;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    this._ManifestoEletronicoInfoPagamento = value;
                }

                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        #endregion

        #region eventos

        /// <summary>
        /// Attached to the form's KeyDown, not to a grid. KeyData holds the key together with its
        /// modifiers, so Shift+Insert or Ctrl+F2 match neither branch and do nothing.
        /// </summary>
        private void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Insert)
                {
                    SalvarDocumento();
                }
                else if (e.KeyData == Keys.F2)
                {
                    Fechar();
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogHandlerError(ex, this, sender, e);
                throw;
            }
        }

        private void Fechar()
        {
            try
            {
                // Cancel closes the dialog. Field edits already pushed through data binding remain
                // only on the bound copy (see Load), so the property keeps the caller's record.
                this.DialogResult = DialogResult.Cancel;
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }

        private void SalvarDocumento()
        {
            ManifestoEletronicoInfoPagamento doc = null;
            try
            {
                // Current is the clone bound in Load. The `as` cast yields null when there is no
                // current item, and then the dialog stays open with no message.
                doc = bsTipoPagamento.Current as ManifestoEletronicoInfoPagamento;
                if (doc != null)
                {
                    this.ManifestoEletronicoInfoPagamento = doc;
                    // Setting DialogResult on a modal form closes it and returns OK to the
                    // caller's ShowDialog.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogSetterError(ex, this, doc);
                throw;
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                SalvarDocumento();
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogHandlerError(ex, this, sender, e);
                throw;
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            try
            {
                Fechar();
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogHandlerError(ex, this, sender, e);
                throw;
            }
        }

        private void FrmManifestoEletronicoInfomacaoPagamento_Load(object sender, EventArgs e)
        {
            try
            {
                // The designer bound this source to the type only. A copy of the record a caller
                // placed in the property after construction (with its Id) is bound here, so the
                // text boxes edit the copy's fields; SalvarDocumento hands it back on OK, and
                // Cancel or F2 leave the caller's fields as they were. The copy is shallow: the
                // grids' lists are the record's own.
                ManifestoEletronicoInfoPagamento copia = (ManifestoEletronicoInfoPagamento)this.ManifestoEletronicoInfoPagamento.Clone();
                // Id is set from the original after cloning, so the copy handed back on OK carries
                // the same Id whatever Clone itself copies.
                copia.Id = this.ManifestoEletronicoInfoPagamento.Id;
                // Swapping the DataSource from the type to this instance makes the bindings built
                // in InitializeComponent show the copy's values. If the caller has set the
                // property to null, the Clone call above throws, and the error is logged and
                // rethrown.
                bsTipoPagamento.DataSource = copia;
                // Length limits are applied here, after binding, and not in the designer setup.
                txtVlrDocumento.MaxLength = IntConstants.GetIndex(8756);
                txtNumeroDocumento.MaxLength = IntConstants.GetIndex(8760);
                txtCNPJSeguradora.Properties.MaxLength = IntConstants.GetIndex(8764);
                txtNomeSeguradora.Properties.MaxLength = IntConstants.GetIndex(8768);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogHandlerError(ex, this, sender, e);
                throw;
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
                // The base class is disposed after the container, so the components the form owns
                // are released first.
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogSetterError(ex, this, disposing);
                throw;
            }
        }

        /// <summary>
        /// Builds the layout, with every size, position, text and flag read from IntConstants and
        /// StringTable. Each text box and combo box binds a property on bsTipoPagamento, and each
        /// grid binds to a member list of it. Controls sit between BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout pairs, so settings are applied together. The form's Load and
        /// KeyDown events are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = null;
            try
            {
                this.components = new Container();
                resources = new ComponentResourceManager(typeof(frmManifestoEletronicoInfomacaoPagamento));
                this.btnCancelar = new SimpleButton();
                this.btnSalvar = new SimpleButton();
                this.grdTipoPagamento = new GridControl();
                this.bsTipoPagamento = new BindingSource(this.components);
                this.grvTipoPagamento = new GridView();
                this.grdDetalhesValorDocumento = new GridColumn();
                this.repositoryItemComboBox1 = new RepositoryItemComboBox();
                this.grdDetalhesNumeroDocumento = new GridColumn();
                this.txtVlrDocumento = new RepositoryItemTextEdit();
                this.grdDetalhesMotivo = new GridColumn();
                this.grpTipoSeguro = new GroupControl();
                this.label10 = new Label();
                this.txtNroApolice = new TextEdit();
                this.label13 = new Label();
                this.txtNroAverbacao = new TextEdit();
                this.label11 = new Label();
                this.txtVlrCarga = new TextEdit();
                this.grpSeguro = new GroupControl();
                this.label9 = new Label();
                this.txtSolicitacaoNomeContato = new TextEdit();
                this.label15 = new Label();
                this.txtSolicitacaoCnpj = new TextEdit();
                this.label16 = new Label();
                this.txtSolicitacaoCep = new TextEdit();
                this.label17 = new Label();
                this.txtSolicitacaoEmail = new TextEdit();
                this.label2 = new Label();
                this.txtCNPJSeguradora = new TextEdit();
                this.label6 = new Label();
                this.label1 = new Label();
                this.label3 = new Label();
                this.txtNomeSeguradora = new TextEdit();
                this.cmbSeguroTipo = new ComboBoxEdit();
                this.cmbTomadorServico = new ComboBoxEdit();
                this.tabTipoPagamento = new XtraTabPage();
                this.grvViewMTSConhecimentos = new GridView();
                this.grvViewMTSNFe = new GridView();
                this.tabGuias = new XtraTabControl();
                this.tabTipoSeguro = new XtraTabPage();
                this.grdSeguros = new GridControl();
                this.grvSeguros = new GridView();
                this.grdSegurosTipoResponsabilidade = new GridColumn();
                this.grdSegurosNumeroApolice = new GridColumn();
                this.datasaida1 = new RepositoryItemDateEdit();
                this.grdSegurosNumeroAverbacao = new GridColumn();
                this.txtNumeroDocumento = new RepositoryItemTextEdit();
                this.cmbSeguradora = new RepositoryItemComboBox();
                ((ISupportInitialize)(this.imgLogo)).BeginInit();
                ((ISupportInitialize)(this.grdTipoPagamento)).BeginInit();
                ((ISupportInitialize)(this.bsTipoPagamento)).BeginInit();
                ((ISupportInitialize)(this.grvTipoPagamento)).BeginInit();
                ((ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
                ((ISupportInitialize)(this.txtVlrDocumento)).BeginInit();
                ((ISupportInitialize)(this.grpTipoSeguro)).BeginInit();
                this.grpTipoSeguro.SuspendLayout();
                ((ISupportInitialize)(this.txtNroApolice.Properties)).BeginInit();
                ((ISupportInitialize)(this.txtNroAverbacao.Properties)).BeginInit();
                ((ISupportInitialize)(this.txtVlrCarga.Properties)).BeginInit();
                ((ISupportInitialize)(this.grpSeguro)).BeginInit();
                this.grpSeguro.SuspendLayout();
                ((ISupportInitialize)(this.txtSolicitacaoNomeContato.Properties)).BeginInit();
                ((ISupportInitialize)(this.txtSolicitacaoCnpj.Properties)).BeginInit();
                ((ISupportInitialize)(this.txtSolicitacaoCep.Properties)).BeginInit();
                ((ISupportInitialize)(this.txtSolicitacaoEmail.Properties)).BeginInit();
                ((ISupportInitialize)(this.txtCNPJSeguradora.Properties)).BeginInit();
                ((ISupportInitialize)(this.txtNomeSeguradora.Properties)).BeginInit();
                ((ISupportInitialize)(this.cmbSeguroTipo.Properties)).BeginInit();
                ((ISupportInitialize)(this.cmbTomadorServico.Properties)).BeginInit();
                this.tabTipoPagamento.SuspendLayout();
                ((ISupportInitialize)(this.grvViewMTSConhecimentos)).BeginInit();
                ((ISupportInitialize)(this.grvViewMTSNFe)).BeginInit();
                ((ISupportInitialize)(this.tabGuias)).BeginInit();
                this.tabGuias.SuspendLayout();
                this.tabTipoSeguro.SuspendLayout();
                ((ISupportInitialize)(this.grdSeguros)).BeginInit();
                ((ISupportInitialize)(this.grvSeguros)).BeginInit();
                ((ISupportInitialize)(this.datasaida1)).BeginInit();
                ((ISupportInitialize)(this.datasaida1.CalendarTimeProperties)).BeginInit();
                ((ISupportInitialize)(this.txtNumeroDocumento)).BeginInit();
                ((ISupportInitialize)(this.cmbSeguradora)).BeginInit();
                this.SuspendLayout();

                this.imgLogo.Size = new Size(IntConstants.GetIndex(8772), IntConstants.GetIndex(8776));

                this.btnCancelar.Image = (Image)resources.GetObject(StringTable.GetString(21005));
                this.btnCancelar.Location = new Point(IntConstants.GetIndex(8780), IntConstants.GetIndex(8784));
                this.btnCancelar.Margin = new Padding(IntConstants.GetIndex(8788));
                this.btnCancelar.Name = StringTable.GetString(6462);
                this.btnCancelar.Size = new Size(IntConstants.GetIndex(8792), IntConstants.GetIndex(8796));
                this.btnCancelar.TabIndex = IntConstants.GetIndex(8800);
                this.btnCancelar.Text = StringTable.GetString(6485);
                this.btnCancelar.Click += new EventHandler(this.btnCancelar_Click);

                this.btnSalvar.Image = (Image)resources.GetObject(StringTable.GetString(21040));
                this.btnSalvar.Location = new Point(IntConstants.GetIndex(8804), IntConstants.GetIndex(8808));
                this.btnSalvar.Margin = new Padding(IntConstants.GetIndex(8812));
                this.btnSalvar.Name = StringTable.GetString(21071);
                this.btnSalvar.Size = new Size(IntConstants.GetIndex(8816), IntConstants.GetIndex(8820));
                this.btnSalvar.TabIndex = IntConstants.GetIndex(8824);
                this.btnSalvar.Text = StringTable.GetString(6433);
                this.btnSalvar.Click += new EventHandler(this.btnSalvar_Click);

                this.grdTipoPagamento.DataMember = StringTable.GetString(21090);
                this.grdTipoPagamento.DataSource = this.bsTipoPagamento;
                this.grdTipoPagamento.Dock = (DockStyle)IntConstants.GetIndex(8828);
                this.grdTipoPagamento.EmbeddedNavigator.Margin = new Padding(IntConstants.GetIndex(8832), IntConstants.GetIndex(8836), IntConstants.GetIndex(8840), IntConstants.GetIndex(8844));
                this.grdTipoPagamento.Location = new Point(IntConstants.GetIndex(8848), IntConstants.GetIndex(8852));
                this.grdTipoPagamento.MainView = this.grvTipoPagamento;
                this.grdTipoPagamento.Margin = new Padding(IntConstants.GetIndex(8856), IntConstants.GetIndex(8860), IntConstants.GetIndex(8864), IntConstants.GetIndex(8868));
                this.grdTipoPagamento.Name = StringTable.GetString(21099);
                this.grdTipoPagamento.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemComboBox1, this.txtVlrDocumento });
                this.grdTipoPagamento.Size = new Size(IntConstants.GetIndex(8884), IntConstants.GetIndex(8888));
                this.grdTipoPagamento.TabIndex = IntConstants.GetIndex(8892);
                this.grdTipoPagamento.ViewCollection.AddRange(new BaseView[] { this.grvTipoPagamento });

                this.bsTipoPagamento.DataSource = typeof(ManifestoEletronicoInfoPagamento);

                this.grvTipoPagamento.Columns.AddRange(new GridColumn[] { this.grdDetalhesValorDocumento, this.grdDetalhesNumeroDocumento, this.grdDetalhesMotivo });
                this.grvTipoPagamento.GridControl = this.grdTipoPagamento;
                this.grvTipoPagamento.Name = StringTable.GetString(21130);
                this.grvTipoPagamento.NewItemRowText = StringTable.GetString(21157);
                this.grvTipoPagamento.OptionsBehavior.EditingMode = (GridEditingMode)IntConstants.GetIndex(8920);
                this.grvTipoPagamento.OptionsView.NewItemRowPosition = (NewItemRowPosition)IntConstants.GetIndex(8924);
                this.grvTipoPagamento.OptionsView.ShowGroupPanel = IntConstants.GetIndex(8928) != 0;

                this.grdDetalhesValorDocumento.ColumnEdit = this.repositoryItemComboBox1;
                this.grdDetalhesValorDocumento.FieldName = StringTable.GetString(21210);
                this.grdDetalhesValorDocumento.Name = StringTable.GetString(21239);
                this.grdDetalhesValorDocumento.Visible = IntConstants.GetIndex(8932) != 0;
                this.grdDetalhesValorDocumento.VisibleIndex = IntConstants.GetIndex(8936);

                this.repositoryItemComboBox1.AutoHeight = IntConstants.GetIndex(8940) != 0;
                this.repositoryItemComboBox1.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)IntConstants.GetIndex(8952)) });
                this.repositoryItemComboBox1.Items.AddRange(new object[]
                {
                    StringTable.GetString(21274),
                    StringTable.GetString(21309),
                    StringTable.GetString(21382),
                    StringTable.GetString(21491)
                });
                this.repositoryItemComboBox1.Name = StringTable.GetString(21514);
                this.repositoryItemComboBox1.TextEditStyle = (TextEditStyles)IntConstants.GetIndex(8976);

                this.grdDetalhesNumeroDocumento.ColumnEdit = this.txtVlrDocumento;
                this.grdDetalhesNumeroDocumento.FieldName = StringTable.GetString(21539);
                this.grdDetalhesNumeroDocumento.Name = StringTable.GetString(21570);
                this.grdDetalhesNumeroDocumento.Visible = IntConstants.GetIndex(8980) != 0;
                this.grdDetalhesNumeroDocumento.VisibleIndex = IntConstants.GetIndex(8984);

                this.txtVlrDocumento.AutoHeight = IntConstants.GetIndex(8988) != 0;
                this.txtVlrDocumento.Name = StringTable.GetString(21607);

                this.grdDetalhesMotivo.FieldName = StringTable.GetString(21646);
                this.grdDetalhesMotivo.Name = StringTable.GetString(21685);
                this.grdDetalhesMotivo.Visible = IntConstants.GetIndex(8992) != 0;
                this.grdDetalhesMotivo.VisibleIndex = IntConstants.GetIndex(8996);

                this.grpTipoSeguro.Controls.Add(this.label10);
                this.grpTipoSeguro.Controls.Add(this.txtNroApolice);
                this.grpTipoSeguro.Controls.Add(this.label13);
                this.grpTipoSeguro.Controls.Add(this.txtNroAverbacao);
                this.grpTipoSeguro.Controls.Add(this.label11);
                this.grpTipoSeguro.Controls.Add(this.txtVlrCarga);
                this.grpTipoSeguro.Location = new Point(IntConstants.GetIndex(9000), IntConstants.GetIndex(9004));
                this.grpTipoSeguro.Margin = new Padding(IntConstants.GetIndex(9008), IntConstants.GetIndex(9012), IntConstants.GetIndex(9016), IntConstants.GetIndex(9020));
                this.grpTipoSeguro.Name = StringTable.GetString(21730);
                this.grpTipoSeguro.Size = new Size(IntConstants.GetIndex(9024), IntConstants.GetIndex(9028));
                this.grpTipoSeguro.TabIndex = IntConstants.GetIndex(9032);
                this.grpTipoSeguro.Text = StringTable.GetString(21763);

                this.label10.AutoSize = IntConstants.GetIndex(9036) != 0;
                this.label10.Location = new Point(IntConstants.GetIndex(9040), IntConstants.GetIndex(9044));
                this.label10.Name = StringTable.GetString(10122);
                this.label10.Size = new Size(IntConstants.GetIndex(9048), IntConstants.GetIndex(9052));
                this.label10.TabIndex = IntConstants.GetIndex(9056);
                this.label10.Text = StringTable.GetString(21816);

                this.txtNroApolice.DataBindings.Add(new Binding(StringTable.GetString(9992), this.bsTipoPagamento, StringTable.GetString(21867), IntConstants.GetIndex(9060) != 0, (DataSourceUpdateMode)IntConstants.GetIndex(9064)));
                this.txtNroApolice.EditValue = "";
                this.txtNroApolice.Location = new Point(IntConstants.GetIndex(9068), IntConstants.GetIndex(9072));
                this.txtNroApolice.Margin = new Padding(IntConstants.GetIndex(9076), IntConstants.GetIndex(9080), IntConstants.GetIndex(9084), IntConstants.GetIndex(9088));
                this.txtNroApolice.Name = StringTable.GetString(21894);
                this.txtNroApolice.Properties.NullValuePrompt = StringTable.GetString(21927);
                this.txtNroApolice.Size = new Size(IntConstants.GetIndex(9092), IntConstants.GetIndex(9096));
                this.txtNroApolice.TabIndex = IntConstants.GetIndex(9100);

                this.label13.AutoSize = IntConstants.GetIndex(9104) != 0;
                this.label13.Location = new Point(IntConstants.GetIndex(9108), IntConstants.GetIndex(9112));
                this.label13.Name = StringTable.GetString(4643);
                this.label13.Size = new Size(IntConstants.GetIndex(9116), IntConstants.GetIndex(9120));
                this.label13.TabIndex = IntConstants.GetIndex(9124);
                this.label13.Text = StringTable.GetString(22020);

                this.txtNroAverbacao.DataBindings.Add(new Binding(StringTable.GetString(9992), this.bsTipoPagamento, StringTable.GetString(22041), IntConstants.GetIndex(9128) != 0, (DataSourceUpdateMode)IntConstants.GetIndex(9132)));
                this.txtNroAverbacao.EditValue = "";
                this.txtNroAverbacao.Location = new Point(IntConstants.GetIndex(9136), IntConstants.GetIndex(9140));
                this.txtNroAverbacao.Margin = new Padding(IntConstants.GetIndex(9144), IntConstants.GetIndex(9148), IntConstants.GetIndex(9152), IntConstants.GetIndex(9156));
                this.txtNroAverbacao.Name = StringTable.GetString(22056);
                this.txtNroAverbacao.Properties.NullValuePrompt = StringTable.GetString(22077);
                this.txtNroAverbacao.Size = new Size(IntConstants.GetIndex(9160), IntConstants.GetIndex(9164));
                this.txtNroAverbacao.TabIndex = IntConstants.GetIndex(9168);

                this.label11.AutoSize = IntConstants.GetIndex(9172) != 0;
                this.label11.Location = new Point(IntConstants.GetIndex(9176), IntConstants.GetIndex(9180));
                this.label11.Name = StringTable.GetString(9974);
                this.label11.Size = new Size(IntConstants.GetIndex(9184), IntConstants.GetIndex(9188));
                this.label11.TabIndex = IntConstants.GetIndex(9192);
                this.label11.Text = StringTable.GetString(16001);

                this.txtVlrCarga.DataBindings.Add(new Binding(StringTable.GetString(9992), this.bsTipoPagamento, StringTable.GetString(22144), IntConstants.GetIndex(9196) != 0, (DataSourceUpdateMode)IntConstants.GetIndex(9200)));
                this.txtVlrCarga.EditValue = "";
                this.txtVlrCarga.Location = new Point(IntConstants.GetIndex(9204), IntConstants.GetIndex(9208));
                this.txtVlrCarga.Margin = new Padding(IntConstants.GetIndex(9212), IntConstants.GetIndex(9216), IntConstants.GetIndex(9220), IntConstants.GetIndex(9224));
                this.txtVlrCarga.Name = StringTable.GetString(22175);
                this.txtVlrCarga.Properties.NullValuePrompt = StringTable.GetString(22198);
                this.txtVlrCarga.Size = new Size(IntConstants.GetIndex(9228), IntConstants.GetIndex(9232));
                this.txtVlrCarga.TabIndex = IntConstants.GetIndex(9236);

                this.grpSeguro.Controls.Add(this.label9);
                this.grpSeguro.Controls.Add(this.txtSolicitacaoNomeContato);
                this.grpSeguro.Controls.Add(this.label15);
                this.grpSeguro.Controls.Add(this.txtSolicitacaoCnpj);
                this.grpSeguro.Controls.Add(this.label16);
                this.grpSeguro.Controls.Add(this.txtSolicitacaoCep);
                this.grpSeguro.Controls.Add(this.label17);
                this.grpSeguro.Controls.Add(this.txtSolicitacaoEmail);
                this.grpSeguro.Controls.Add(this.label2);
                this.grpSeguro.Controls.Add(this.txtCNPJSeguradora);
                this.grpSeguro.Controls.Add(this.label6);
                this.grpSeguro.Controls.Add(this.label1);
                this.grpSeguro.Controls.Add(this.label3);
                this.grpSeguro.Controls.Add(this.txtNomeSeguradora);
                this.grpSeguro.Controls.Add(this.cmbSeguroTipo);
                this.grpSeguro.Controls.Add(this.cmbTomadorServico);
                this.grpSeguro.Location = new Point(IntConstants.GetIndex(9240), IntConstants.GetIndex(9244));
                this.grpSeguro.Margin = new Padding(IntConstants.GetIndex(9248), IntConstants.GetIndex(9252), IntConstants.GetIndex(9256), IntConstants.GetIndex(9260));
                this.grpSeguro.Name = StringTable.GetString(15566);
                this.grpSeguro.Size = new Size(IntConstants.GetIndex(9264), IntConstants.GetIndex(9268));
                this.grpSeguro.TabIndex = IntConstants.GetIndex(9272);
                this.grpSeguro.Text = StringTable.GetString(22283);

                this.label9.AutoSize = IntConstants.GetIndex(9276) != 0;
                this.label9.Location = new Point(IntConstants.GetIndex(9280), IntConstants.GetIndex(9284));
                this.label9.Name = StringTable.GetString(10041);
                this.label9.Size = new Size(IntConstants.GetIndex(9288), IntConstants.GetIndex(9292));
                this.label9.TabIndex = IntConstants.GetIndex(9296);
                this.label9.Text = StringTable.GetString(22332);

                this.txtSolicitacaoNomeContato.DataBindings.Add(new Binding(StringTable.GetString(9992), this.bsTipoPagamento, StringTable.GetString(22347), IntConstants.GetIndex(9300) != 0, (DataSourceUpdateMode)IntConstants.GetIndex(9304)));
                this.txtSolicitacaoNomeContato.EditValue = "";
                this.txtSolicitacaoNomeContato.Location = new Point(IntConstants.GetIndex(9308), IntConstants.GetIndex(9312));
                this.txtSolicitacaoNomeContato.Margin = new Padding(IntConstants.GetIndex(9316), IntConstants.GetIndex(9320), IntConstants.GetIndex(9324), IntConstants.GetIndex(9328));
                this.txtSolicitacaoNomeContato.Name = StringTable.GetString(22368);
                this.txtSolicitacaoNomeContato.Properties.NullValuePrompt = StringTable.GetString(22389);
                this.txtSolicitacaoNomeContato.Size = new Size(IntConstants.GetIndex(9332), IntConstants.GetIndex(9336));
                this.txtSolicitacaoNomeContato.TabIndex = IntConstants.GetIndex(9340);

                this.label15.AutoSize = IntConstants.GetIndex(9344) != 0;
                this.label15.Location = new Point(IntConstants.GetIndex(9348), IntConstants.GetIndex(9352));
                this.label15.Name = StringTable.GetString(16433);
                this.label15.Size = new Size(IntConstants.GetIndex(9356), IntConstants.GetIndex(9360));
                this.label15.TabIndex = IntConstants.GetIndex(9364);
                this.label15.Text = StringTable.GetString(22424);

                this.txtSolicitacaoCnpj.DataBindings.Add(new Binding(StringTable.GetString(9992), this.bsTipoPagamento, StringTable.GetString(22424), IntConstants.GetIndex(9368) != 0, (DataSourceUpdateMode)IntConstants.GetIndex(9372)));
                this.txtSolicitacaoCnpj.EditValue = "";
                this.txtSolicitacaoCnpj.Location = new Point(IntConstants.GetIndex(9376), IntConstants.GetIndex(9380));
                this.txtSolicitacaoCnpj.Margin = new Padding(IntConstants.GetIndex(9384), IntConstants.GetIndex(9388), IntConstants.GetIndex(9392), IntConstants.GetIndex(9396));
                this.txtSolicitacaoCnpj.Name = StringTable.GetString(22431);
                this.txtSolicitacaoCnpj.Properties.NullValuePrompt = StringTable.GetString(22444);
                this.txtSolicitacaoCnpj.Size = new Size(IntConstants.GetIndex(9400), IntConstants.GetIndex(9404));
                this.txtSolicitacaoCnpj.TabIndex = IntConstants.GetIndex(9408);

                this.label16.AutoSize = IntConstants.GetIndex(9412) != 0;
                this.label16.Location = new Point(IntConstants.GetIndex(9416), IntConstants.GetIndex(9420));
                this.label16.Name = StringTable.GetString(22465);
                this.label16.Size = new Size(IntConstants.GetIndex(9424), IntConstants.GetIndex(9428));
                this.label16.TabIndex = IntConstants.GetIndex(9432);
                this.label16.Text = StringTable.GetString(22480);

                this.txtSolicitacaoCep.DataBindings.Add(new Binding(StringTable.GetString(9992), this.bsTipoPagamento, StringTable.GetString(22499), IntConstants.GetIndex(9436) != 0, (DataSourceUpdateMode)IntConstants.GetIndex(9440)));
                this.txtSolicitacaoCep.EditValue = "";
                this.txtSolicitacaoCep.Location = new Point(IntConstants.GetIndex(9444), IntConstants.GetIndex(9448));
                this.txtSolicitacaoCep.Margin = new Padding(IntConstants.GetIndex(9452), IntConstants.GetIndex(9456), IntConstants.GetIndex(9460), IntConstants.GetIndex(9464));
                this.txtSolicitacaoCep.Name = StringTable.GetString(22516);
                this.txtSolicitacaoCep.Properties.NullValuePrompt = StringTable.GetString(22537);
                this.txtSolicitacaoCep.Size = new Size(IntConstants.GetIndex(9468), IntConstants.GetIndex(9472));
                this.txtSolicitacaoCep.TabIndex = IntConstants.GetIndex(9476);

                this.label17.AutoSize = IntConstants.GetIndex(9480) != 0;
                this.label17.Location = new Point(IntConstants.GetIndex(9484), IntConstants.GetIndex(9488));
                this.label17.Name = StringTable.GetString(22662);
                this.label17.Size = new Size(IntConstants.GetIndex(9492), IntConstants.GetIndex(9496));
                this.label17.TabIndex = IntConstants.GetIndex(9500);
                this.label17.Text = StringTable.GetString(22677);

                this.txtSolicitacaoEmail.DataBindings.Add(new Binding(StringTable.GetString(9992), this.bsTipoPagamento, StringTable.GetString(22708), IntConstants.GetIndex(9504) != 0, (DataSourceUpdateMode)IntConstants.GetIndex(9508)));
                this.txtSolicitacaoEmail.EditValue = "";
                this.txtSolicitacaoEmail.Location = new Point(IntConstants.GetIndex(9512), IntConstants.GetIndex(9516));
                this.txtSolicitacaoEmail.Margin = new Padding(IntConstants.GetIndex(9520), IntConstants.GetIndex(9524), IntConstants.GetIndex(9528), IntConstants.GetIndex(9532));
                this.txtSolicitacaoEmail.Name = StringTable.GetString(22725);
                this.txtSolicitacaoEmail.Properties.NullValuePrompt = StringTable.GetString(22677);
                this.txtSolicitacaoEmail.Size = new Size(IntConstants.GetIndex(9536), IntConstants.GetIndex(9540));
                this.txtSolicitacaoEmail.TabIndex = IntConstants.GetIndex(9544);

                this.label2.AutoSize = IntConstants.GetIndex(9548) != 0;
                this.label2.Location = new Point(IntConstants.GetIndex(9552), IntConstants.GetIndex(9556));
                this.label2.Name = StringTable.GetString(16501);
                this.label2.Size = new Size(IntConstants.GetIndex(9560), IntConstants.GetIndex(9564));
                this.label2.TabIndex = IntConstants.GetIndex(9568);
                this.label2.Text = StringTable.GetString(22754);

                this.txtCNPJSeguradora.DataBindings.Add(new Binding(StringTable.GetString(9992), this.bsTipoPagamento, StringTable.GetString(22797), IntConstants.GetIndex(9572) != 0, (DataSourceUpdateMode)IntConstants.GetIndex(9576)));
                this.txtCNPJSeguradora.EditValue = "";
                this.txtCNPJSeguradora.Location = new Point(IntConstants.GetIndex(9580), IntConstants.GetIndex(9584));
                this.txtCNPJSeguradora.Margin = new Padding(IntConstants.GetIndex(9588), IntConstants.GetIndex(9592), IntConstants.GetIndex(9596), IntConstants.GetIndex(9600));
                this.txtCNPJSeguradora.Name = StringTable.GetString(22832);
                this.txtCNPJSeguradora.Properties.NullValuePrompt = StringTable.GetString(22873);
                this.txtCNPJSeguradora.Size = new Size(IntConstants.GetIndex(9604), IntConstants.GetIndex(9608));
                this.txtCNPJSeguradora.TabIndex = IntConstants.GetIndex(9612);

                this.label6.AutoSize = IntConstants.GetIndex(9616) != 0;
                this.label6.Location = new Point(IntConstants.GetIndex(9620), IntConstants.GetIndex(9624));
                this.label6.Name = StringTable.GetString(6376);
                this.label6.Size = new Size(IntConstants.GetIndex(9628), IntConstants.GetIndex(9632));
                this.label6.TabIndex = IntConstants.GetIndex(9636);
                this.label6.Text = StringTable.GetString(22936);

                this.label1.AutoSize = IntConstants.GetIndex(9640) != 0;
                this.label1.Location = new Point(IntConstants.GetIndex(9644), IntConstants.GetIndex(9648));
                this.label1.Name = StringTable.GetString(10245);
                this.label1.Size = new Size(IntConstants.GetIndex(9652), IntConstants.GetIndex(9656));
                this.label1.TabIndex = IntConstants.GetIndex(9660);
                this.label1.Text = StringTable.GetString(22993);

                this.label3.AutoSize = IntConstants.GetIndex(9664) != 0;
                this.label3.Location = new Point(IntConstants.GetIndex(9668), IntConstants.GetIndex(9672));
                this.label3.Name = StringTable.GetString(10267);
                this.label3.Size = new Size(IntConstants.GetIndex(9676), IntConstants.GetIndex(9680));
                this.label3.TabIndex = IntConstants.GetIndex(9684);
                this.label3.Text = StringTable.GetString(23064);

                this.txtNomeSeguradora.DataBindings.Add(new Binding(StringTable.GetString(9992), this.bsTipoPagamento, StringTable.GetString(23099), IntConstants.GetIndex(9688) != 0, (DataSourceUpdateMode)IntConstants.GetIndex(9692)));
                this.txtNomeSeguradora.EditValue = "";
                this.txtNomeSeguradora.Location = new Point(IntConstants.GetIndex(9696), IntConstants.GetIndex(9700));
                this.txtNomeSeguradora.Margin = new Padding(IntConstants.GetIndex(9704), IntConstants.GetIndex(9708), IntConstants.GetIndex(9712), IntConstants.GetIndex(9716));
                this.txtNomeSeguradora.Name = StringTable.GetString(23126);
                this.txtNomeSeguradora.Properties.NullValuePrompt = StringTable.GetString(23159);
                this.txtNomeSeguradora.Size = new Size(IntConstants.GetIndex(9720), IntConstants.GetIndex(9724));
                this.txtNomeSeguradora.TabIndex = IntConstants.GetIndex(9728);

                this.cmbSeguroTipo.DataBindings.Add(new Binding(StringTable.GetString(9992), this.bsTipoPagamento, StringTable.GetString(23214), IntConstants.GetIndex(9732) != 0, (DataSourceUpdateMode)IntConstants.GetIndex(9736)));
                this.cmbSeguroTipo.EditValue = "";
                this.cmbSeguroTipo.Location = new Point(IntConstants.GetIndex(9740), IntConstants.GetIndex(9744));
                this.cmbSeguroTipo.Margin = new Padding(IntConstants.GetIndex(9748), IntConstants.GetIndex(9752), IntConstants.GetIndex(9756), IntConstants.GetIndex(9760));
                this.cmbSeguroTipo.Name = StringTable.GetString(23297);
                this.cmbSeguroTipo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)IntConstants.GetIndex(9772)) });
                this.cmbSeguroTipo.Properties.Items.AddRange(new object[]
                {
                    StringTable.GetString(23336),
                    StringTable.GetString(23357)
                });
                this.cmbSeguroTipo.Properties.NullValuePrompt = StringTable.GetString(23448);
                this.cmbSeguroTipo.Properties.TextEditStyle = (TextEditStyles)IntConstants.GetIndex(9788);
                this.cmbSeguroTipo.Size = new Size(IntConstants.GetIndex(9792), IntConstants.GetIndex(9796));
                this.cmbSeguroTipo.TabIndex = IntConstants.GetIndex(9800);

                this.cmbTomadorServico.DataBindings.Add(new Binding(StringTable.GetString(9992), this.bsTipoPagamento, StringTable.GetString(23539), IntConstants.GetIndex(9804) != 0, (DataSourceUpdateMode)IntConstants.GetIndex(9808)));
                this.cmbTomadorServico.EditValue = "";
                this.cmbTomadorServico.Location = new Point(IntConstants.GetIndex(9812), IntConstants.GetIndex(9816));
                this.cmbTomadorServico.Margin = new Padding(IntConstants.GetIndex(9820), IntConstants.GetIndex(9824), IntConstants.GetIndex(9828), IntConstants.GetIndex(9832));
                this.cmbTomadorServico.Name = StringTable.GetString(23586);
                this.cmbTomadorServico.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)IntConstants.GetIndex(9844)) });
                this.cmbTomadorServico.Properties.Items.AddRange(new object[]
                {
                    StringTable.GetString(23627),
                    StringTable.GetString(23670)
                });
                this.cmbTomadorServico.Properties.NullValuePrompt = StringTable.GetString(23713);
                this.cmbTomadorServico.Properties.TextEditStyle = (TextEditStyles)IntConstants.GetIndex(9860);
                this.cmbTomadorServico.Size = new Size(IntConstants.GetIndex(9864), IntConstants.GetIndex(9868));
                this.cmbTomadorServico.TabIndex = IntConstants.GetIndex(9872);

                this.tabTipoPagamento.Controls.Add(this.grdTipoPagamento);
                this.tabTipoPagamento.Margin = new Padding(IntConstants.GetIndex(9876), IntConstants.GetIndex(9880), IntConstants.GetIndex(9884), IntConstants.GetIndex(9888));
                this.tabTipoPagamento.Name = StringTable.GetString(23776);
                this.tabTipoPagamento.Size = new Size(IntConstants.GetIndex(9892), IntConstants.GetIndex(9896));
                this.tabTipoPagamento.Text = StringTable.GetString(23805);

                this.grvViewMTSConhecimentos.Name = StringTable.GetString(23854);

                this.grvViewMTSNFe.Name = StringTable.GetString(23873);

                this.tabGuias.HeaderLocation = (TabHeaderLocation)IntConstants.GetIndex(9900);
                this.tabGuias.HeaderOrientation = (TabOrientation)IntConstants.GetIndex(9904);
                this.tabGuias.Location = new Point(IntConstants.GetIndex(9908), IntConstants.GetIndex(9912));
                this.tabGuias.Margin = new Padding(IntConstants.GetIndex(9916), IntConstants.GetIndex(9920), IntConstants.GetIndex(9924), IntConstants.GetIndex(9928));
                this.tabGuias.Name = StringTable.GetString(23892);
                this.tabGuias.SelectedTabPage = this.tabTipoPagamento;
                this.tabGuias.Size = new Size(IntConstants.GetIndex(9932), IntConstants.GetIndex(9936));
                this.tabGuias.TabIndex = IntConstants.GetIndex(9940);
                this.tabGuias.TabPages.AddRange(new XtraTabPage[] { this.tabTipoPagamento, this.tabTipoSeguro });

                this.tabTipoSeguro.Controls.Add(this.grdSeguros);
                this.tabTipoSeguro.Name = StringTable.GetString(23921);
                this.tabTipoSeguro.Size = new Size(IntConstants.GetIndex(9956), IntConstants.GetIndex(9960));
                this.tabTipoSeguro.Text = StringTable.GetString(23964);

                this.grdSeguros.DataMember = StringTable.GetString(24023);
                this.grdSeguros.DataSource = this.bsTipoPagamento;
                this.grdSeguros.Dock = (DockStyle)IntConstants.GetIndex(9964);
                this.grdSeguros.EmbeddedNavigator.Margin = new Padding(IntConstants.GetIndex(9968), IntConstants.GetIndex(9972), IntConstants.GetIndex(9976), IntConstants.GetIndex(9980));
                this.grdSeguros.Location = new Point(IntConstants.GetIndex(9984), IntConstants.GetIndex(9988));
                this.grdSeguros.MainView = this.grvSeguros;
                this.grdSeguros.Margin = new Padding(IntConstants.GetIndex(9992), IntConstants.GetIndex(9996), IntConstants.GetIndex(10000), IntConstants.GetIndex(10004));
                this.grdSeguros.Name = StringTable.GetString(24040);
                this.grdSeguros.RepositoryItems.AddRange(new RepositoryItem[] { this.cmbSeguradora, this.txtNumeroDocumento, this.datasaida1 });
                this.grdSeguros.Size = new Size(IntConstants.GetIndex(10024), IntConstants.GetIndex(10028));
                this.grdSeguros.TabIndex = IntConstants.GetIndex(10032);
                this.grdSeguros.ViewCollection.AddRange(new BaseView[] { this.grvSeguros });

                this.grvSeguros.Columns.AddRange(new GridColumn[] { this.grdSegurosTipoResponsabilidade, this.grdSegurosNumeroApolice, this.grdSegurosNumeroAverbacao });
                this.grvSeguros.GridControl = this.grdSeguros;
                this.grvSeguros.Name = StringTable.GetString(24065);
                this.grvSeguros.NewItemRowText = StringTable.GetString(21157);
                this.grvSeguros.OptionsBehavior.EditingMode = (GridEditingMode)IntConstants.GetIndex(10060);
                this.grvSeguros.OptionsView.NewItemRowPosition = (NewItemRowPosition)IntConstants.GetIndex(10064);
                this.grvSeguros.OptionsView.ShowGroupPanel = IntConstants.GetIndex(10068) != 0;

                this.grdSegurosTipoResponsabilidade.Caption = StringTable.GetString(24086);
                this.grdSegurosTipoResponsabilidade.FieldName = StringTable.GetString(24113);
                this.grdSegurosTipoResponsabilidade.Name = StringTable.GetString(24130);
                this.grdSegurosTipoResponsabilidade.Visible = IntConstants.GetIndex(10072) != 0;
                this.grdSegurosTipoResponsabilidade.VisibleIndex = IntConstants.GetIndex(10076);

                this.grdSegurosNumeroApolice.Caption = StringTable.GetString(24153);
                this.grdSegurosNumeroApolice.ColumnEdit = this.datasaida1;
                this.grdSegurosNumeroApolice.FieldName = StringTable.GetString(24190);
                this.grdSegurosNumeroApolice.Name = StringTable.GetString(24201);
                this.grdSegurosNumeroApolice.Visible = IntConstants.GetIndex(10080) != 0;
                this.grdSegurosNumeroApolice.VisibleIndex = IntConstants.GetIndex(10084);

                this.datasaida1.AutoHeight = IntConstants.GetIndex(10088) != 0;
                this.datasaida1.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)IntConstants.GetIndex(10100)) });
                this.datasaida1.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)IntConstants.GetIndex(10112)) });
                this.datasaida1.Name = StringTable.GetString(24218);

                this.grdSegurosNumeroAverbacao.Caption = StringTable.GetString(24263);
                this.grdSegurosNumeroAverbacao.ColumnEdit = this.txtNumeroDocumento;
                this.grdSegurosNumeroAverbacao.FieldName = StringTable.GetString(24296);
                this.grdSegurosNumeroAverbacao.Name = StringTable.GetString(24313);
                this.grdSegurosNumeroAverbacao.Visible = IntConstants.GetIndex(10116) != 0;
                this.grdSegurosNumeroAverbacao.VisibleIndex = IntConstants.GetIndex(10120);

                this.txtNumeroDocumento.AutoHeight = IntConstants.GetIndex(10124) != 0;
                this.txtNumeroDocumento.Name = StringTable.GetString(24336);

                this.cmbSeguradora.AutoHeight = IntConstants.GetIndex(10128) != 0;
                this.cmbSeguradora.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)IntConstants.GetIndex(10140)) });
                this.cmbSeguradora.Items.AddRange(new object[]
                {
                    StringTable.GetString(24369),
                    StringTable.GetString(24386),
                    StringTable.GetString(24407)
                });
                this.cmbSeguradora.Name = StringTable.GetString(24430);
                this.cmbSeguradora.TextEditStyle = (TextEditStyles)IntConstants.GetIndex(10160);

                this.AutoScaleDimensions = new SizeF(IntConstants.GetSingle(10164), IntConstants.GetSingle(10168));
                this.AutoScaleMode = (AutoScaleMode)IntConstants.GetIndex(10172);
                this.ClientSize = new Size(IntConstants.GetIndex(10176), IntConstants.GetIndex(10180));
                this.Controls.Add(this.tabGuias);
                this.Controls.Add(this.grpSeguro);
                this.Controls.Add(this.grpTipoSeguro);
                this.Controls.Add(this.btnCancelar);
                this.Controls.Add(this.btnSalvar);
                this.KeyPreview = IntConstants.GetIndex(10184) != 0;
                this.Name = StringTable.GetString(24477);
                this.Text = StringTable.GetString(22283);
                this.Load += new EventHandler(this.FrmManifestoEletronicoInfomacaoPagamento_Load);
                this.KeyDown += new KeyEventHandler(this.Grid_KeyDown);
                this.Controls.SetChildIndex(this.btnSalvar, IntConstants.GetIndex(10188));
                this.Controls.SetChildIndex(this.btnCancelar, IntConstants.GetIndex(10192));
                this.Controls.SetChildIndex(this.grpTipoSeguro, IntConstants.GetIndex(10196));
                this.Controls.SetChildIndex(this.grpSeguro, IntConstants.GetIndex(10200));
                this.Controls.SetChildIndex(this.tabGuias, IntConstants.GetIndex(10204));
                this.Controls.SetChildIndex(this.imgLogo, IntConstants.GetIndex(10208));
                ((ISupportInitialize)(this.imgLogo)).EndInit();
                ((ISupportInitialize)(this.grdTipoPagamento)).EndInit();
                ((ISupportInitialize)(this.bsTipoPagamento)).EndInit();
                ((ISupportInitialize)(this.grvTipoPagamento)).EndInit();
                ((ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
                ((ISupportInitialize)(this.txtVlrDocumento)).EndInit();
                ((ISupportInitialize)(this.grpTipoSeguro)).EndInit();
                this.grpTipoSeguro.ResumeLayout(IntConstants.GetIndex(10212) != 0);
                this.grpTipoSeguro.PerformLayout();
                ((ISupportInitialize)(this.txtNroApolice.Properties)).EndInit();
                ((ISupportInitialize)(this.txtNroAverbacao.Properties)).EndInit();
                ((ISupportInitialize)(this.txtVlrCarga.Properties)).EndInit();
                ((ISupportInitialize)(this.grpSeguro)).EndInit();
                this.grpSeguro.ResumeLayout(IntConstants.GetIndex(10216) != 0);
                this.grpSeguro.PerformLayout();
                ((ISupportInitialize)(this.txtSolicitacaoNomeContato.Properties)).EndInit();
                ((ISupportInitialize)(this.txtSolicitacaoCnpj.Properties)).EndInit();
                ((ISupportInitialize)(this.txtSolicitacaoCep.Properties)).EndInit();
                ((ISupportInitialize)(this.txtSolicitacaoEmail.Properties)).EndInit();
                ((ISupportInitialize)(this.txtCNPJSeguradora.Properties)).EndInit();
                ((ISupportInitialize)(this.txtNomeSeguradora.Properties)).EndInit();
                ((ISupportInitialize)(this.cmbSeguroTipo.Properties)).EndInit();
                ((ISupportInitialize)(this.cmbTomadorServico.Properties)).EndInit();
                this.tabTipoPagamento.ResumeLayout(IntConstants.GetIndex(10220) != 0);
                ((ISupportInitialize)(this.grvViewMTSConhecimentos)).EndInit();
                ((ISupportInitialize)(this.grvViewMTSNFe)).EndInit();
                ((ISupportInitialize)(this.tabGuias)).EndInit();
                this.tabGuias.ResumeLayout(IntConstants.GetIndex(10224) != 0);
                this.tabTipoSeguro.ResumeLayout(IntConstants.GetIndex(10228) != 0);
                ((ISupportInitialize)(this.grdSeguros)).EndInit();
                ((ISupportInitialize)(this.grvSeguros)).EndInit();
                ((ISupportInitialize)(this.datasaida1.CalendarTimeProperties)).EndInit();
                ((ISupportInitialize)(this.datasaida1)).EndInit();
                ((ISupportInitialize)(this.txtNumeroDocumento)).EndInit();
                ((ISupportInitialize)(this.cmbSeguradora)).EndInit();
                this.ResumeLayout(IntConstants.GetIndex(10232) != 0);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogSetterError(ex, this, resources);
                throw;
            }
        }
    }
}
