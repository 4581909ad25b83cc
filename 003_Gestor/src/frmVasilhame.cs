/*
 * Edits one Vasilhame record held in the inherited bsDados binding source. The constructor
 * attaches three search filters to read-only code fields. Choosing a row in a filter runs a
 * Selecionar handler, which sets the client, carrier or driver on the current Vasilhame and then
 * refreshes the bound controls. The toolbar button handled by btnImprimir_ItemClick finalizes the
 * record, choosing FinalizarEntrada or FinalizarRegistro from its Movimentacao, and
 * AtualizarNavegador changes that button's caption and image to match. Most methods log failures
 * through ExceptionLogger and rethrow them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using Gestor.Controles;
using Gestor.Modelos;
using Gestor.Padrao;
using Singletons;

namespace Gestor
{
    public class frmVasilhame : JanelaPadrao
    {
        /// <summary>
        /// Kept in a field because frmVasilhame_KeyDown later calls Exibir on it. The other two
        /// filters are reached only through their SelecionarRegistro subscriptions.
        /// </summary>
        private FiltroCliente mskCodigoCorrentista_ProvedorCliente;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.TextEdit txtCodigoCorrentista;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit TxtCodigo;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.DateEdit mskData;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.TextEdit txtCodigoVenda;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.MemoEdit txtMemo;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label15;
        private DevExpress.XtraEditors.TextEdit mskCodigoMotorista;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private BarButtonItem btnFinalizarEntrada;
        private BarLargeButtonItem btnImprimir;
        private TextEdit txtCpfMotorista;
        private TextEdit txtSerieNotaFiscal;
        private TextEdit txtNumeroNotaFiscal;
        private TextEdit txtNomeMotorista;
        private BindingSource bsCorrentistaProvedorCliente;
        private BindingSource bsCorrentistaTransportadora;
        private BindingSource bsMotorista;
        public frmVasilhame()
        {
            // Must run first, because the filters below attach to TxtCodigo, txtCodigoCorrentista
            // and txtCodigoVenda, which this call creates.
            InitializeComponent();
            // Filter on TxtCodigo whose selection sets Cliente. Its two flags choose which kinds
            // of Correntista it lists.
            var filtroCliente = new FiltroCliente(this, TxtCodigo, (Keys)IntConstants.GetIndex(26376));
            filtroCliente.SelecionarRegistro += new GridFiltro.SelecionarRegistroHandler(SelecionarCliente);
            filtroCliente.FiltrarClientes = IntConstants.GetIndex(26380) != 0;
            filtroCliente.FiltrarFornecedores = IntConstants.GetIndex(26384) != 0;
            filtroCliente.Size = new Size(IntConstants.GetIndex(26388), IntConstants.GetIndex(26392));
            // Filter on txtCodigoCorrentista whose selection sets Transportadora.
            mskCodigoCorrentista_ProvedorCliente = new FiltroCliente(this, txtCodigoCorrentista, (Keys)IntConstants.GetIndex(26396));
            mskCodigoCorrentista_ProvedorCliente.Size = new Size(IntConstants.GetIndex(26400), IntConstants.GetIndex(26404));
            mskCodigoCorrentista_ProvedorCliente.SelecionarRegistro += new GridFiltro.SelecionarRegistroHandler(SelecionarTransportadora);
            // Filter on txtCodigoVenda whose selection sets Motorista. This instance is not stored
            // in a field.
            new FiltroMotorista(this, txtCodigoVenda, (Keys)IntConstants.GetIndex(26408)).SelecionarRegistro += new GridFiltro.SelecionarRegistroHandler(SelecionarMotorista);
        }
        private void frmVasilhame_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Validates the record, asks for confirmation, then finalizes it. The inner catch turns
        /// validation errors and errors from FinalizarEntrada or FinalizarRegistro into a message
        /// box, so they never reach the outer catch; the outer catch logs only failures raised
        /// while showing that message.
        /// </summary>
        private void btnImprimir_ItemClick(object sender, ItemClickEventArgs e)
        {
            Vasilhame oVasilhame = null;
            try
            {
                try
                {
                    oVasilhame = bsDados.Current as Vasilhame;
                    // Needs a current record that has a Cliente. The throw goes to the inner
                    // catch, which shows the text, while focus stays on the correntista field.
                    if (oVasilhame == null || oVasilhame.Cliente == null)
                    {
                        txtCodigoCorrentista.Focus();
                        throw new Exception(StringTable.GetString(54771));
                    }
                    // Only the configured Movimentacao value takes the entry path. Every other
                    // value falls to the FinalizarRegistro branch.
                    if (oVasilhame.Movimentacao == (MovimentacaoEnum)IntConstants.GetIndex(25532))
                    {
                        if (MessageBox.Show(StringTable.GetString(54812), StringTable.GetString(54875), (MessageBoxButtons)IntConstants.GetIndex(25536), (MessageBoxIcon)IntConstants.GetIndex(25540)) == (DialogResult)IntConstants.GetIndex(25544))
                        {
                            oVasilhame.FinalizarEntrada();
                            MessageBox.Show(StringTable.GetString(54936), StringTable.GetString(54875), (MessageBoxButtons)IntConstants.GetIndex(25548), (MessageBoxIcon)IntConstants.GetIndex(25552));
                            // The navigator state changes only after finalization succeeds. If the
                            // user declines, the state stays as it was.
                            AlterarSituacaoNavegacao((Enums.SituacaoNavegadorEnum)IntConstants.GetIndex(25556));
                        }
                    }
                    else if (MessageBox.Show(StringTable.GetString(54983), StringTable.GetString(54875), (MessageBoxButtons)IntConstants.GetIndex(25560), (MessageBoxIcon)IntConstants.GetIndex(25564)) == (DialogResult)IntConstants.GetIndex(25568))
                    {
                        oVasilhame.FinalizarRegistro();
                        MessageBox.Show(StringTable.GetString(55048), StringTable.GetString(54875), (MessageBoxButtons)IntConstants.GetIndex(25572), (MessageBoxIcon)IntConstants.GetIndex(25576));
                        AlterarSituacaoNavegacao((Enums.SituacaoNavegadorEnum)IntConstants.GetIndex(25580));
                    }
                    // Runs whether or not the user confirmed, so the bound controls re-read
                    // whatever the finalize call changed.
                    bsDados.ResetCurrentItem();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, StringTable.GetString(54875), (MessageBoxButtons)IntConstants.GetIndex(25584), (MessageBoxIcon)IntConstants.GetIndex(25588));
                }
            }
            catch (System.Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, sender, e, oVasilhame);
                throw;
            }
        }
        /// <summary>
        /// Sets btnImprimir to match the current record before the base refresh. Saida gets the
        /// FinalizarRegistro image and the other configured value gets the FinalizarEntrada image.
        /// Any other value, or no current record, leaves the previous caption and image.
        /// </summary>
        public override void AtualizarNavegador()
        {
            Vasilhame oVasilhame = null;
            try
            {
                oVasilhame = bsDados.Current as Vasilhame;
                if (oVasilhame != null)
                {
                    if (oVasilhame.Movimentacao == MovimentacaoEnum.Saida)
                    {
                        btnImprimir.Caption = StringTable.GetString(55097);
                        btnImprimir.LargeGlyph = global::Gestor.Properties.Resources.FinalizarRegistro;
                    }
                    else if (oVasilhame.Movimentacao == (MovimentacaoEnum)IntConstants.GetIndex(25592))
                    {
                        btnImprimir.Caption = StringTable.GetString(55116);
                        btnImprimir.LargeGlyph = global::Gestor.Properties.Resources.FinalizarEntrada;
                    }
                }
                // Called for every outcome above, including when there is no current record.
                base.AtualizarNavegador();
            }
            catch (System.Exception ex)
            {
                ExceptionLogger.LogSetterError(ex, this, oVasilhame);
                throw;
            }
        }
        /// <summary>
        /// Opens the carrier filter from the keyboard. All three conditions must hold: the key
        /// matches the configured key, a record is current, and its Movimentacao is Saida.
        /// </summary>
        private void frmVasilhame_KeyDown(object sender, KeyEventArgs e)
        {
            Vasilhame oVasilhame = null;

            try
            {
                oVasilhame = bsDados.Current as Vasilhame;
                if (e.KeyCode == (Keys)IntConstants.GetIndex(25596) && oVasilhame != null)
                {
                    if (oVasilhame.Movimentacao == MovimentacaoEnum.Saida)
                    {
                        // The filter is blocked while the navigator is in the configured state.
                        if (SituacaoAtual != (Enums.SituacaoNavegadorEnum)IntConstants.GetIndex(25600))
                        {
                            mskCodigoCorrentista_ProvedorCliente.Exibir();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, sender, e, oVasilhame);
                throw;
            }
        }
        /// <summary>
        /// components owns the three extra binding sources created with it in InitializeComponent,
        /// so disposing it also releases them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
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
            catch (System.Exception ex)
            {
                ExceptionLogger.LogSetterError(ex, this, disposing);
                throw;
            }
        }
        #region Código gerado pelo Windows Form Designer
        /// <summary>
        /// Builds and lays out the controls between BeginInit/EndInit and Suspend/ResumeLayout.
        /// Each bound editor links a property named by StringTable to a bsDados member. The code
        /// fields are read-only and show the search image, so their values arrive only through the
        /// filters. This method also wires btnImprimir's ItemClick and the form's Load and KeyDown
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            try
            {

                components = new System.ComponentModel.Container();
                txtCodigoCorrentista = new DevExpress.XtraEditors.TextEdit();
                label1 = new System.Windows.Forms.Label();
                TxtCodigo = new DevExpress.XtraEditors.TextEdit();
                label6 = new System.Windows.Forms.Label();
                mskData = new DevExpress.XtraEditors.DateEdit();
                label8 = new System.Windows.Forms.Label();
                txtCodigoVenda = new DevExpress.XtraEditors.TextEdit();
                label9 = new System.Windows.Forms.Label();
                txtMemo = new DevExpress.XtraEditors.MemoEdit();
                label12 = new System.Windows.Forms.Label();
                label15 = new System.Windows.Forms.Label();
                mskCodigoMotorista = new DevExpress.XtraEditors.TextEdit();
                label2 = new System.Windows.Forms.Label();
                label3 = new System.Windows.Forms.Label();
                label5 = new System.Windows.Forms.Label();
                label7 = new System.Windows.Forms.Label();
                btnFinalizarEntrada = new DevExpress.XtraBars.BarButtonItem();
                btnImprimir = new DevExpress.XtraBars.BarLargeButtonItem();
                txtCpfMotorista = new DevExpress.XtraEditors.TextEdit();
                txtSerieNotaFiscal = new DevExpress.XtraEditors.TextEdit();
                txtNumeroNotaFiscal = new DevExpress.XtraEditors.TextEdit();
                txtNomeMotorista = new DevExpress.XtraEditors.TextEdit();
                bsCorrentistaProvedorCliente = new BindingSource(components);
                bsCorrentistaTransportadora = new BindingSource(components);
                bsMotorista = new BindingSource(components);
                ((System.ComponentModel.ISupportInitialize)bsDados).BeginInit();
                ((System.ComponentModel.ISupportInitialize)barra).BeginInit();
                ((System.ComponentModel.ISupportInitialize)txtCodigoCorrentista.Properties).BeginInit();
                ((System.ComponentModel.ISupportInitialize)TxtCodigo.Properties).BeginInit();
                ((System.ComponentModel.ISupportInitialize)mskData.Properties.CalendarTimeProperties).BeginInit();
                ((System.ComponentModel.ISupportInitialize)mskData.Properties).BeginInit();
                ((System.ComponentModel.ISupportInitialize)txtCodigoVenda.Properties).BeginInit();
                ((System.ComponentModel.ISupportInitialize)txtMemo.Properties).BeginInit();
                ((System.ComponentModel.ISupportInitialize)mskCodigoMotorista.Properties).BeginInit();
                ((System.ComponentModel.ISupportInitialize)txtCpfMotorista.Properties).BeginInit();
                ((System.ComponentModel.ISupportInitialize)txtSerieNotaFiscal.Properties).BeginInit();
                ((System.ComponentModel.ISupportInitialize)txtNumeroNotaFiscal.Properties).BeginInit();
                ((System.ComponentModel.ISupportInitialize)txtNomeMotorista.Properties).BeginInit();
                ((System.ComponentModel.ISupportInitialize)bsCorrentistaProvedorCliente).BeginInit();
                ((System.ComponentModel.ISupportInitialize)bsCorrentistaTransportadora).BeginInit();
                ((System.ComponentModel.ISupportInitialize)bsMotorista).BeginInit();
                SuspendLayout();
                // 
                // bsDados
                // 
                bsDados.DataSource = typeof(Vasilhame);
                // 
                // barra
                // 
                barra.Items.AddRange(new BarItem[] { btnFinalizarEntrada, btnImprimir });
                barra.MaxItemId = IntConstants.GetIndex(25616);
                // 
                // barSecundaria
                // 
                barSecundaria.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(btnImprimir, true) });
                barSecundaria.Offset = IntConstants.GetIndex(25632);
                // 
                // txtCodigoCorrentista
                // 
                txtCodigoCorrentista.DataBindings.Add(new Binding(StringTable.GetString(9992), bsDados, StringTable.GetString(7323), IntConstants.GetIndex(25636) != 0, (DataSourceUpdateMode)IntConstants.GetIndex(25640)));
                txtCodigoCorrentista.EditValue = StringTable.GetString(55133);
                txtCodigoCorrentista.Location = new System.Drawing.Point(IntConstants.GetIndex(25644), IntConstants.GetIndex(25648));
                txtCodigoCorrentista.Name = StringTable.GetString(12279);
                txtCodigoCorrentista.Properties.AppearanceReadOnly.BackColor = SystemColors.Window;
                txtCodigoCorrentista.Properties.AppearanceReadOnly.Options.UseBackColor = true;
                txtCodigoCorrentista.Properties.CharacterCasing = (CharacterCasing)IntConstants.GetIndex(25656);
                txtCodigoCorrentista.Properties.ContextImage = global::Gestor.Properties.Resources.Pesquisar;
                txtCodigoCorrentista.Properties.NullText = StringTable.GetString(12300);
                txtCodigoCorrentista.Properties.ReadOnly = true;
                txtCodigoCorrentista.Size = new System.Drawing.Size(IntConstants.GetIndex(25664), IntConstants.GetIndex(25668));
                txtCodigoCorrentista.TabIndex = IntConstants.GetIndex(25672);
                // 
                // label1
                // 
                label1.AutoSize = true;
                label1.Location = new System.Drawing.Point(IntConstants.GetIndex(25680), IntConstants.GetIndex(25684));
                label1.Name = StringTable.GetString(22662);
                label1.Size = new System.Drawing.Size(IntConstants.GetIndex(25688), IntConstants.GetIndex(25692));
                label1.TabIndex = IntConstants.GetIndex(25696);
                label1.Text = StringTable.GetString(55186);
                // 
                // TxtCodigo
                // 
                TxtCodigo.DataBindings.Add(new Binding(StringTable.GetString(9992), bsDados, StringTable.GetString(55267), IntConstants.GetIndex(25700) != 0, (DataSourceUpdateMode)IntConstants.GetIndex(25704)));
                TxtCodigo.EditValue = StringTable.GetString(55298);
                TxtCodigo.Location = new System.Drawing.Point(IntConstants.GetIndex(25708), IntConstants.GetIndex(25712));
                TxtCodigo.Name = StringTable.GetString(55359);
                TxtCodigo.Properties.AppearanceReadOnly.BackColor = SystemColors.Window;
                TxtCodigo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
                TxtCodigo.Properties.CharacterCasing = (CharacterCasing)IntConstants.GetIndex(25720);
                TxtCodigo.Properties.ContextImage = global::Gestor.Properties.Resources.Pesquisar;
                TxtCodigo.Properties.NullText = StringTable.GetString(12300);
                TxtCodigo.Properties.ReadOnly = true;
                TxtCodigo.Size = new System.Drawing.Size(IntConstants.GetIndex(25728), IntConstants.GetIndex(25732));
                TxtCodigo.TabIndex = IntConstants.GetIndex(25736);
                // 
                // label6
                // 
                label6.AutoSize = true;
                label6.Location = new System.Drawing.Point(IntConstants.GetIndex(25744), IntConstants.GetIndex(25748));
                label6.Name = StringTable.GetString(4643);
                label6.Size = new System.Drawing.Size(IntConstants.GetIndex(25752), IntConstants.GetIndex(25756));
                label6.TabIndex = IntConstants.GetIndex(25760);
                label6.Text = StringTable.GetString(29824);
                // 
                // mskData
                // 
                mskData.DataBindings.Add(new Binding(StringTable.GetString(9992), bsDados, StringTable.GetString(55388), IntConstants.GetIndex(25764) != 0, (DataSourceUpdateMode)IntConstants.GetIndex(25768)));
                mskData.EditValue = null;
                mskData.EnterMoveNextControl = true;
                mskData.Location = new System.Drawing.Point(IntConstants.GetIndex(25776), IntConstants.GetIndex(25780));
                mskData.MenuManager = barra;
                mskData.Name = StringTable.GetString(55397);
                mskData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(25792))});
                mskData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(25804))});
                mskData.Properties.Mask.MaskType = (MaskType)IntConstants.GetIndex(25808);
                mskData.Size = new System.Drawing.Size(IntConstants.GetIndex(25812), IntConstants.GetIndex(25816));
                mskData.TabIndex = IntConstants.GetIndex(25820);
                // 
                // label8
                // 
                label8.AutoSize = true;
                label8.Location = new System.Drawing.Point(IntConstants.GetIndex(25828), IntConstants.GetIndex(25832));
                label8.Name = StringTable.GetString(10122);
                label8.Size = new System.Drawing.Size(IntConstants.GetIndex(25836), IntConstants.GetIndex(25840));
                label8.TabIndex = IntConstants.GetIndex(25844);
                label8.Text = StringTable.GetString(55388);
                // 
                // txtCodigoVenda
                // 
                txtCodigoVenda.DataBindings.Add(new Binding(StringTable.GetString(9992), bsDados, StringTable.GetString(55416), IntConstants.GetIndex(25848) != 0, (DataSourceUpdateMode)IntConstants.GetIndex(25852)));
                txtCodigoVenda.EditValue = StringTable.GetString(55443);
                txtCodigoVenda.Location = new System.Drawing.Point(IntConstants.GetIndex(25856), IntConstants.GetIndex(25860));
                txtCodigoVenda.Name = StringTable.GetString(55500);
                txtCodigoVenda.Properties.AppearanceReadOnly.BackColor = SystemColors.Window;
                txtCodigoVenda.Properties.AppearanceReadOnly.Options.UseBackColor = true;
                txtCodigoVenda.Properties.CharacterCasing = (CharacterCasing)IntConstants.GetIndex(25868);
                txtCodigoVenda.Properties.ContextImage = global::Gestor.Properties.Resources.Pesquisar;
                txtCodigoVenda.Properties.NullText = StringTable.GetString(12300);
                txtCodigoVenda.Properties.ReadOnly = true;
                txtCodigoVenda.Size = new System.Drawing.Size(IntConstants.GetIndex(25876), IntConstants.GetIndex(25880));
                txtCodigoVenda.TabIndex = IntConstants.GetIndex(25884);
                // 
                // label9
                // 
                label9.AutoSize = true;
                label9.Location = new System.Drawing.Point(IntConstants.GetIndex(25892), IntConstants.GetIndex(25896));
                label9.Name = StringTable.GetString(6376);
                label9.Size = new System.Drawing.Size(IntConstants.GetIndex(25900), IntConstants.GetIndex(25904));
                label9.TabIndex = IntConstants.GetIndex(25908);
                label9.Text = StringTable.GetString(55525);
                // 
                // txtMemo
                // 
                txtMemo.Location = new System.Drawing.Point(IntConstants.GetIndex(25912), IntConstants.GetIndex(25916));
                txtMemo.MenuManager = barra;
                txtMemo.Name = StringTable.GetString(55544);
                txtMemo.Properties.CharacterCasing = (CharacterCasing)IntConstants.GetIndex(25920);
                txtMemo.Size = new System.Drawing.Size(IntConstants.GetIndex(25924), IntConstants.GetIndex(25928));
                txtMemo.TabIndex = IntConstants.GetIndex(25932);
                // 
                // label12
                // 
                label12.AutoSize = true;
                label12.Location = new System.Drawing.Point(IntConstants.GetIndex(25940), IntConstants.GetIndex(25944));
                label12.Name = StringTable.GetString(10245);
                label12.Size = new System.Drawing.Size(IntConstants.GetIndex(25948), IntConstants.GetIndex(25952));
                label12.TabIndex = IntConstants.GetIndex(25956);
                label12.Text = StringTable.GetString(34237);
                // 
                // label15
                // 
                label15.AutoSize = true;
                label15.Location = new System.Drawing.Point(IntConstants.GetIndex(25964), IntConstants.GetIndex(25968));
                label15.Name = StringTable.GetString(10267);
                label15.Size = new System.Drawing.Size(IntConstants.GetIndex(25972), IntConstants.GetIndex(25976));
                label15.TabIndex = IntConstants.GetIndex(25980);
                label15.Text = StringTable.GetString(55563);
                // 
                // mskCodigoMotorista
                // 
                mskCodigoMotorista.DataBindings.Add(new Binding(StringTable.GetString(9992), bsDados, StringTable.GetString(55563), IntConstants.GetIndex(25984) != 0, (DataSourceUpdateMode)IntConstants.GetIndex(25988)));
                mskCodigoMotorista.EnterMoveNextControl = true;
                mskCodigoMotorista.Location = new System.Drawing.Point(IntConstants.GetIndex(25996), IntConstants.GetIndex(26000));
                mskCodigoMotorista.MenuManager = barra;
                mskCodigoMotorista.Name = StringTable.GetString(55582);
                mskCodigoMotorista.Properties.Mask.EditMask = StringTable.GetString(55607);
                mskCodigoMotorista.Properties.Mask.MaskType = (MaskType)IntConstants.GetIndex(26004);
                mskCodigoMotorista.Size = new System.Drawing.Size(IntConstants.GetIndex(26008), IntConstants.GetIndex(26012));
                mskCodigoMotorista.TabIndex = IntConstants.GetIndex(26016);
                // 
                // label2
                // 
                label2.AutoSize = true;
                label2.Location = new System.Drawing.Point(IntConstants.GetIndex(26024), IntConstants.GetIndex(26028));
                label2.Name = StringTable.GetString(16501);
                label2.Size = new System.Drawing.Size(IntConstants.GetIndex(26032), IntConstants.GetIndex(26036));
                label2.TabIndex = IntConstants.GetIndex(26040);
                label2.Text = StringTable.GetString(55614);
                // 
                // label3
                // 
                label3.AutoSize = true;
                label3.Location = new System.Drawing.Point(IntConstants.GetIndex(26048), IntConstants.GetIndex(26052));
                label3.Name = StringTable.GetString(10041);
                label3.Size = new System.Drawing.Size(IntConstants.GetIndex(26056), IntConstants.GetIndex(26060));
                label3.TabIndex = IntConstants.GetIndex(26064);
                label3.Text = StringTable.GetString(55635);
                // 
                // label5
                // 
                label5.AutoSize = true;
                label5.Location = new System.Drawing.Point(IntConstants.GetIndex(26072), IntConstants.GetIndex(26076));
                label5.Name = StringTable.GetString(9974);
                label5.Size = new System.Drawing.Size(IntConstants.GetIndex(26080), IntConstants.GetIndex(26084));
                label5.TabIndex = IntConstants.GetIndex(26088);
                label5.Text = StringTable.GetString(55654);
                // 
                // label7
                // 
                label7.AutoSize = true;
                label7.Location = new System.Drawing.Point(IntConstants.GetIndex(26096), IntConstants.GetIndex(26100));
                label7.Name = StringTable.GetString(16433);
                label7.Size = new System.Drawing.Size(IntConstants.GetIndex(26104), IntConstants.GetIndex(26108));
                label7.TabIndex = IntConstants.GetIndex(26112);
                label7.Text = StringTable.GetString(55673);
                // 
                // btnFinalizarEntrada
                // 
                btnFinalizarEntrada.Caption = StringTable.GetString(55696);
                btnFinalizarEntrada.Id = IntConstants.GetIndex(26116);
                btnFinalizarEntrada.Name = StringTable.GetString(55696);
                // 
                // btnImprimir
                // 
                btnImprimir.Caption = StringTable.GetString(55097);
                btnImprimir.Id = IntConstants.GetIndex(26120);
                btnImprimir.LargeGlyph = global::Gestor.Properties.Resources.Imprimir;
                btnImprimir.Name = StringTable.GetString(6408);
                btnImprimir.ItemClick += new ItemClickEventHandler(btnImprimir_ItemClick);
                // 
                // txtCpfMotorista
                // 
                txtCpfMotorista.DataBindings.Add(new Binding(StringTable.GetString(9992), bsDados, StringTable.GetString(55614), IntConstants.GetIndex(26124) != 0, (DataSourceUpdateMode)IntConstants.GetIndex(26128)));
                txtCpfMotorista.EnterMoveNextControl = true;
                txtCpfMotorista.Location = new System.Drawing.Point(IntConstants.GetIndex(26136), IntConstants.GetIndex(26140));
                txtCpfMotorista.MenuManager = barra;
                txtCpfMotorista.Name = StringTable.GetString(55725);
                txtCpfMotorista.Properties.Mask.EditMask = StringTable.GetString(55607);
                txtCpfMotorista.Properties.Mask.MaskType = (MaskType)IntConstants.GetIndex(26144);
                txtCpfMotorista.Size = new System.Drawing.Size(IntConstants.GetIndex(26148), IntConstants.GetIndex(26152));
                txtCpfMotorista.TabIndex = IntConstants.GetIndex(26156);
                // 
                // txtSerieNotaFiscal
                // 
                txtSerieNotaFiscal.DataBindings.Add(new Binding(StringTable.GetString(9992), bsDados, StringTable.GetString(55635), IntConstants.GetIndex(26160) != 0, (DataSourceUpdateMode)IntConstants.GetIndex(26164)));
                txtSerieNotaFiscal.EnterMoveNextControl = true;
                txtSerieNotaFiscal.Location = new System.Drawing.Point(IntConstants.GetIndex(26172), IntConstants.GetIndex(26176));
                txtSerieNotaFiscal.MenuManager = barra;
                txtSerieNotaFiscal.Name = StringTable.GetString(16482);
                txtSerieNotaFiscal.Properties.Mask.EditMask = StringTable.GetString(55607);
                txtSerieNotaFiscal.Properties.Mask.MaskType = (MaskType)IntConstants.GetIndex(26180);
                txtSerieNotaFiscal.Size = new System.Drawing.Size(IntConstants.GetIndex(26184), IntConstants.GetIndex(26188));
                txtSerieNotaFiscal.TabIndex = IntConstants.GetIndex(26192);
                // 
                // txtNumeroNotaFiscal
                // 
                txtNumeroNotaFiscal.DataBindings.Add(new Binding(StringTable.GetString(9992), bsDados, StringTable.GetString(55654), IntConstants.GetIndex(26196) != 0, (DataSourceUpdateMode)IntConstants.GetIndex(26200)));
                txtNumeroNotaFiscal.EnterMoveNextControl = true;
                txtNumeroNotaFiscal.Location = new System.Drawing.Point(IntConstants.GetIndex(26208), IntConstants.GetIndex(26212));
                txtNumeroNotaFiscal.MenuManager = barra;
                txtNumeroNotaFiscal.Name = StringTable.GetString(16597);
                txtNumeroNotaFiscal.Properties.Mask.EditMask = StringTable.GetString(55607);
                txtNumeroNotaFiscal.Properties.Mask.MaskType = (MaskType)IntConstants.GetIndex(26216);
                txtNumeroNotaFiscal.Size = new System.Drawing.Size(IntConstants.GetIndex(26220), IntConstants.GetIndex(26224));
                txtNumeroNotaFiscal.TabIndex = IntConstants.GetIndex(26228);
                // 
                // txtNomeMotorista
                // 
                txtNomeMotorista.DataBindings.Add(new Binding(StringTable.GetString(9992), bsDados, StringTable.GetString(55673), IntConstants.GetIndex(26232) != 0, (DataSourceUpdateMode)IntConstants.GetIndex(26236)));
                txtNomeMotorista.EnterMoveNextControl = true;
                txtNomeMotorista.Location = new System.Drawing.Point(IntConstants.GetIndex(26244), IntConstants.GetIndex(26248));
                txtNomeMotorista.MenuManager = barra;
                txtNomeMotorista.Name = StringTable.GetString(16631);
                txtNomeMotorista.Properties.Mask.EditMask = StringTable.GetString(55607);
                txtNomeMotorista.Properties.Mask.MaskType = (MaskType)IntConstants.GetIndex(26252);
                txtNomeMotorista.Size = new System.Drawing.Size(IntConstants.GetIndex(26256), IntConstants.GetIndex(26260));
                txtNomeMotorista.TabIndex = IntConstants.GetIndex(26264);
                // 
                // bsCorrentistaProvedorCliente
                // 
                bsCorrentistaProvedorCliente.DataSource = typeof(Correntista);
                // 
                // bsCorrentistaTransportadora
                // 
                bsCorrentistaTransportadora.DataSource = typeof(Correntista);
                // 
                // bsMotorista
                // 
                bsMotorista.DataSource = typeof(Motorista);
                // 
                // frmVasilhame
                // 
                AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
                ClientSize = new Size(IntConstants.GetIndex(26276), IntConstants.GetIndex(26280));
                Controls.Add(txtNomeMotorista);
                Controls.Add(txtNumeroNotaFiscal);
                Controls.Add(txtSerieNotaFiscal);
                Controls.Add(txtCpfMotorista);
                Controls.Add(label7);
                Controls.Add(label5);
                Controls.Add(label3);
                Controls.Add(label2);
                Controls.Add(mskCodigoMotorista);
                Controls.Add(label15);
                Controls.Add(label12);
                Controls.Add(txtMemo);
                Controls.Add(txtCodigoVenda);
                Controls.Add(label9);
                Controls.Add(label8);
                Controls.Add(mskData);
                Controls.Add(TxtCodigo);
                Controls.Add(label6);
                Controls.Add(txtCodigoCorrentista);
                Controls.Add(label1);
                FormBorderStyle = (FormBorderStyle)IntConstants.GetIndex(26284);
                Name = StringTable.GetString(55744);
                StartPosition = (FormStartPosition)IntConstants.GetIndex(26288);
                Text = StringTable.GetString(55769);
                Load += new System.EventHandler(frmVasilhame_Load);
                KeyDown += new System.Windows.Forms.KeyEventHandler(frmVasilhame_KeyDown);
                Controls.SetChildIndex(label1, IntConstants.GetIndex(26292));
                Controls.SetChildIndex(txtCodigoCorrentista, IntConstants.GetIndex(26296));
                Controls.SetChildIndex(label6, IntConstants.GetIndex(26300));
                Controls.SetChildIndex(TxtCodigo, IntConstants.GetIndex(26304));
                Controls.SetChildIndex(mskData, IntConstants.GetIndex(26308));
                Controls.SetChildIndex(label8, IntConstants.GetIndex(26312));
                Controls.SetChildIndex(label9, IntConstants.GetIndex(26316));
                Controls.SetChildIndex(txtCodigoVenda, IntConstants.GetIndex(26320));
                Controls.SetChildIndex(txtMemo, IntConstants.GetIndex(26324));
                Controls.SetChildIndex(label12, IntConstants.GetIndex(26328));
                Controls.SetChildIndex(label15, IntConstants.GetIndex(26332));
                Controls.SetChildIndex(mskCodigoMotorista, IntConstants.GetIndex(26336));
                Controls.SetChildIndex(label2, IntConstants.GetIndex(26340));
                Controls.SetChildIndex(label3, IntConstants.GetIndex(26344));
                Controls.SetChildIndex(label5, IntConstants.GetIndex(26348));
                Controls.SetChildIndex(label7, IntConstants.GetIndex(26352));
                Controls.SetChildIndex(txtCpfMotorista, IntConstants.GetIndex(26356));
                Controls.SetChildIndex(txtSerieNotaFiscal, IntConstants.GetIndex(26360));
                Controls.SetChildIndex(txtNumeroNotaFiscal, IntConstants.GetIndex(26364));
                Controls.SetChildIndex(txtNomeMotorista, IntConstants.GetIndex(26368));
                ((System.ComponentModel.ISupportInitialize)bsDados).EndInit();
                ((System.ComponentModel.ISupportInitialize)barra).EndInit();
                ((System.ComponentModel.ISupportInitialize)txtCodigoCorrentista.Properties).EndInit();
                ((System.ComponentModel.ISupportInitialize)TxtCodigo.Properties).EndInit();
                ((System.ComponentModel.ISupportInitialize)mskData.Properties.CalendarTimeProperties).EndInit();
                ((System.ComponentModel.ISupportInitialize)mskData.Properties).EndInit();
                ((System.ComponentModel.ISupportInitialize)txtCodigoVenda.Properties).EndInit();
                ((System.ComponentModel.ISupportInitialize)txtMemo.Properties).EndInit();
                ((System.ComponentModel.ISupportInitialize)mskCodigoMotorista.Properties).EndInit();
                ((System.ComponentModel.ISupportInitialize)txtCpfMotorista.Properties).EndInit();
                ((System.ComponentModel.ISupportInitialize)txtSerieNotaFiscal.Properties).EndInit();
                ((System.ComponentModel.ISupportInitialize)txtNumeroNotaFiscal.Properties).EndInit();
                ((System.ComponentModel.ISupportInitialize)txtNomeMotorista.Properties).EndInit();
                ((System.ComponentModel.ISupportInitialize)bsCorrentistaProvedorCliente).EndInit();
                ((System.ComponentModel.ISupportInitialize)bsCorrentistaTransportadora).EndInit();
                ((System.ComponentModel.ISupportInitialize)bsMotorista).EndInit();
                ResumeLayout(false);
                PerformLayout();
            }
            catch (System.Exception ex)
            {
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }
        #endregion
        #region Seleções dos Controles
        /// <summary>
        /// The cast gives null when there is no current Vasilhame. The resulting
        /// NullReferenceException is logged and rethrown. If registro is not a Correntista, the
        /// "as" cast sets Cliente to null.
        /// </summary>
        private void SelecionarCliente(object sender, System.EventArgs e, object registro)
        {
            try
            {
                (bsDados.Current as Vasilhame).Cliente = registro as Correntista;
                txtCodigoCorrentista.Focus();
                // Without this reset, the bound read-only fields would keep showing the old client
                // until the next navigation.
                bsDados.ResetCurrentItem();
            }
            catch (System.Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, sender, e, registro);
                throw;
            }
        }
        /// <summary>
        /// Same pattern as SelecionarCliente, but it assigns Transportadora and then moves focus to
        /// the driver search field.
        /// </summary>
        private void SelecionarTransportadora(object sender, System.EventArgs e, object registro)
        {
            try
            {
                (bsDados.Current as Vasilhame).Transportadora = registro as Correntista;
                txtCodigoVenda.Focus();
                bsDados.ResetCurrentItem();
            }
            catch (System.Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, sender, e, registro);
                throw;
            }
        }
        /// <summary>
        /// Assigns Motorista, or null if registro has another type, then focuses the next editor
        /// and refreshes the bindings.
        /// </summary>
        private void SelecionarMotorista(object sender, System.EventArgs e, object registro)
        {
            try
            {
                (bsDados.Current as Vasilhame).Motorista = registro as Motorista;
                mskCodigoMotorista.Focus();
                bsDados.ResetCurrentItem();
            }
            catch (System.Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, sender, e, registro);
                throw;
            }
        }
        #endregion
    }
}
