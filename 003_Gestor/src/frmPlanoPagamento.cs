/*
 * A window for editing one PlanoPagamento record, whose editors are bound to the inherited bsDados
 * source. On Load, every Titulo read from the session goes into bsTitulos, which supplies the list
 * for both title lookups. Salvar checks the current record in a fixed order and may ask the user
 * to confirm before the base save runs. A failed check focuses the offending editor and shows its
 * message as a warning instead of propagating. The help labels each start a process from a
 * string-table entry.
 */
#region Using

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Singletons;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion
namespace Gestor
{ 
    public class frmPlanoPagamento : Gestor.Padrao.JanelaPadrao
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.TextEdit txtCodigo;
        private System.Windows.Forms.Label lblCodigo;
        private DevExpress.XtraEditors.TextEdit txtValorTotal;
        private System.Windows.Forms.Label lblValorTotal;
        private DevExpress.XtraEditors.CheckEdit chkPorPercentual;
        private TextEdit txtParcelas;
        private System.Windows.Forms.Label lblParcelas;
        private GroupControl grpDias;
        private TextEdit txtDiasIntervalo;
        private System.Windows.Forms.Label lblDiasIntervalo;
        private GroupControl grpValores;
        private System.Windows.Forms.Label lblDias;
        private TextEdit txtDias;
        private GroupControl grpTitulos;
        private System.Windows.Forms.Label lnkAjudaPrimeiro;
        private System.Windows.Forms.Label lblTituloPrimeiro;
        private System.Windows.Forms.Label lnkAjudaSegundo;
        private System.Windows.Forms.Label lblTituloSegundo;
        /// <summary>
        /// Shared by lkpTitulo and lkpTituloSecundario, so both lookups list the same titles; it is
        /// created with components, so disposing the form disposes it too.
        /// </summary>
        private System.Windows.Forms.BindingSource bsTitulos;
        private SearchLookUpEdit lkpTitulo;
        private GridView viewTitulo;
        private DevExpress.XtraGrid.Columns.GridColumn colTituloCodigo;
        private SearchLookUpEdit lkpTituloSecundario;
        private GridView viewTituloSecundario;
        private DevExpress.XtraGrid.Columns.GridColumn colTituloSecundarioCodigo;
        private LabelControl lblCabecalho;
        private LabelControl lblSubtitulo;
        /// <summary>
        /// InitializeComponent must run before any handler, because it creates every control and
        /// binds each editor to bsDados.
        /// </summary>
        public frmPlanoPagamento()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Every check below focuses an editor and throws, and the inner catch turns that into a
        /// warning box, so base.Salvar is skipped and nothing reaches the caller; for example, with
        /// PorPercentual true and ValorTotal 90, the first check fails, the cursor goes to
        /// txtValorTotal and the record is not saved.
        /// </summary>
        public override void Salvar()
        {
            Gestor.Modelos.PlanoPagamento objFind = null;
            try {
                try {
                    objFind = bsDados.Current as Gestor.Modelos.PlanoPagamento;
                    if (objFind != null)
                    {
                        // This check runs before the positivity check, so a percentage plan with
                        // total 0 gets the 100% message rather than the non-positive one.
                        if (objFind.PorPercentual && objFind.ValorTotal != 100)
                        {
                            txtValorTotal.Focus();
                            throw new System.Exception("O valor total deve ser 100% caso seja por percentual");
                        }
                        if (objFind.ValorTotal <= 0)
                        {
                            txtValorTotal.Focus();
                            throw new System.Exception("O valor total não pode ser menor ou igual a 0");
                        }
                        if (objFind.ValorTotal > 0)
                        {
                            // With a total of 100 and 0 installments, the two checks above pass
                            // and this one stops the save with the cursor in txtParcelas.
                            if (objFind.QuantidadeParcelas == 0)
                            {
                                txtParcelas.Focus();
                                throw new System.Exception("Número de parcelas não pode ser 0");
                            }
                        }
                        if (objFind.ValorTotal == IntConstants.GetIndex(170456))
                        {
                            if (objFind.PorPercentual)
                            {
                                if (objFind.Titulo != null)
                                {
                                    // Answering No focuses the title lookup and throws, so the
                                    // user sees the cancellation message and the record is left
                                    // unsaved.
                                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Atenção ao alterar o título para uma forma de pagamento sem gerar titulo, o mesmo será cancelado junto com suas parcelas, deseja continuar?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                    {
                                        // The link is cleared on the entity before base.Salvar()
                                        // below, so the save persists the plan without it.
                                        objFind.TituloRestante = null;
                                    }
                                    else
                                    {
                                        lkpTitulo.Focus();
                                        throw new System.Exception("Operação cancelada pelo usuário");
                                    }
                                }
                            }
                        }
                        base.Salvar();
                        if (AppInfo.Configuracao != null) {
                            salvarTrueFalse(bsDados.Current as Gestor.Modelos.PlanoPagamento);
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    // Turns the validation and confirmation exceptions above into a warning box,
                    // ending Salvar normally.
                    DialogResult x = DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (System.Exception ex)
            {
                // Reached only by an exception escaping the inner catch, such as one from its
                // message box; it is logged with the record being saved and rethrown.
                ExceptionLogger.LogSetterError(ex, this, objFind);
                throw;
            }
        }
        private void txtValorTotal_EditValueChanged(object sender, System.EventArgs e)
        {
            try {
            }
            catch (System.Exception ex)
            {
                ExceptionLogger.LogEventError(ex, this, sender, e);
                throw;
            }
        }
        /// <summary>
        /// When Cancel is set, WinForms keeps focus in the editor and does not let the user leave
        /// it.
        /// </summary>
        private void txtValorTotal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try {
                e.Cancel = IntConstants.GetIndex(170480) != 0;
            }
            catch (System.Exception ex)
            {
                ExceptionLogger.LogEventError(ex, this, sender, e);
                throw;
            }
        }
        private void txtParcelas_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try {
                e.Cancel = IntConstants.GetIndex(170484) != 0;
            }
            catch (System.Exception ex)
            {
                ExceptionLogger.LogEventError(ex, this, sender, e);
                throw;
            }
        }
        /// <summary>
        /// Runs after InitializeComponent has typed bsTitulos as Titulo, so the lookup columns
        /// already exist when the real list replaces the type.
        /// </summary>
        private void frmPlanoPagamento_Load(object sender, System.EventArgs e)
        {
            try {
                bsTitulos.DataSource = Sessao.QueryOver<Gestor.Modelos.Titulo>().List<Gestor.Modelos.Titulo>();
            }
            catch (System.Exception ex)
            {
                ExceptionLogger.LogEventError(ex, this, sender, e);
                throw;
            }
        }
        /// <summary>
        /// Hands the string-table entry to the shell through Process.Start; if the start fails, the
        /// error is logged and rethrown.
        /// </summary>
        private void lnkAjudaSegundo_Click(object sender, System.EventArgs e)
        {
            try {
                System.Diagnostics.Process.Start(StringTable.GetString(257198));
            }
            catch (System.Exception ex)
            {
                ExceptionLogger.LogEventError(ex, this, sender, e);
                throw;
            }
        }
        private void lnkAjudaPrimeiro_Click(object sender, System.EventArgs e)
        {
            try {
                System.Diagnostics.Process.Start(StringTable.GetString(257354));
            }
            catch (System.Exception ex)
            {
                ExceptionLogger.LogEventError(ex, this, sender, e);
                throw;
            }
        }
        private void salvarTrueFalse(Gestor.Modelos.PlanoPagamento plano)
        {
            throw new System.NotSupportedException("frmPlanoPagamento.salvarTrueFalse");
        }

        /// <summary>
        /// Disposes the components container, and with it bsTitulos, before the base window
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try {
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
        /// <summary>
        /// Every BeginInit and SuspendLayout is paired with an EndInit and ResumeLayout at the end,
        /// so bindings, masks and layout take effect together. The two lookups share bsTitulos but
        /// each has its own grid view and column. If building the form fails, the error is logged
        /// and rethrown.
        /// </summary>
        private void InitializeComponent()
        {
            try {
                components = new System.ComponentModel.Container();
                txtCodigo = new DevExpress.XtraEditors.TextEdit();
                lblCodigo = new System.Windows.Forms.Label();
                txtValorTotal = new DevExpress.XtraEditors.TextEdit();
                lblValorTotal = new System.Windows.Forms.Label();
                chkPorPercentual = new DevExpress.XtraEditors.CheckEdit();
                txtParcelas = new DevExpress.XtraEditors.TextEdit();
                lblParcelas = new System.Windows.Forms.Label();
                grpDias = new DevExpress.XtraEditors.GroupControl();
                txtDias = new DevExpress.XtraEditors.TextEdit();
                lblDias = new System.Windows.Forms.Label();
                txtDiasIntervalo = new DevExpress.XtraEditors.TextEdit();
                lblDiasIntervalo = new System.Windows.Forms.Label();
                grpValores = new DevExpress.XtraEditors.GroupControl();
                grpTitulos = new DevExpress.XtraEditors.GroupControl();
                lkpTitulo = new DevExpress.XtraEditors.SearchLookUpEdit();
                bsTitulos = new System.Windows.Forms.BindingSource(components);
                viewTitulo = new DevExpress.XtraGrid.Views.Grid.GridView();
                colTituloCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
                lkpTituloSecundario = new DevExpress.XtraEditors.SearchLookUpEdit();
                viewTituloSecundario = new DevExpress.XtraGrid.Views.Grid.GridView();
                colTituloSecundarioCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
                lnkAjudaPrimeiro = new System.Windows.Forms.Label();
                lblTituloPrimeiro = new System.Windows.Forms.Label();
                lnkAjudaSegundo = new System.Windows.Forms.Label();
                lblTituloSegundo = new System.Windows.Forms.Label();
                lblCabecalho = new DevExpress.XtraEditors.LabelControl();
                lblSubtitulo = new DevExpress.XtraEditors.LabelControl();
                ((System.ComponentModel.ISupportInitialize)(bsDados)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(barra)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(txtCodigo.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(txtValorTotal.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(chkPorPercentual.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(txtParcelas.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(grpDias)).BeginInit();
                grpDias.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(txtDias.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(txtDiasIntervalo.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(grpValores)).BeginInit();
                grpValores.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(grpTitulos)).BeginInit();
                grpTitulos.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(lkpTitulo.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(bsTitulos)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(viewTitulo)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(lkpTituloSecundario.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(viewTituloSecundario)).BeginInit();
                SuspendLayout();
                bsDados.DataSource = typeof(Gestor.Modelos.PlanoPagamento);
                txtCodigo.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(11322), bsDados, StringTable.GetString(13399), IntConstants.GetIndex(170488) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(170492)));
                txtCodigo.EnterMoveNextControl = IntConstants.GetIndex(170496) != 0;
                txtCodigo.Location = new System.Drawing.Point(IntConstants.GetIndex(170500), IntConstants.GetIndex(170504));
                txtCodigo.Name = StringTable.GetString(6262);
                txtCodigo.Properties.CharacterCasing = (System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(170508);
                txtCodigo.Size = new System.Drawing.Size(IntConstants.GetIndex(170512), IntConstants.GetIndex(170516));
                txtCodigo.TabIndex = IntConstants.GetIndex(170520);
                lblCodigo.AutoSize = IntConstants.GetIndex(170524) != 0;
                lblCodigo.Location = new System.Drawing.Point(IntConstants.GetIndex(170528), IntConstants.GetIndex(170532));
                lblCodigo.Name = StringTable.GetString(4643);
                lblCodigo.Size = new System.Drawing.Size(IntConstants.GetIndex(170536), IntConstants.GetIndex(170540));
                lblCodigo.TabIndex = IntConstants.GetIndex(170544);
                lblCodigo.Text = StringTable.GetString(6389);
                txtValorTotal.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), bsDados, StringTable.GetString(52866), IntConstants.GetIndex(170548) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(170552), null, StringTable.GetString(257504)));
                txtValorTotal.EnterMoveNextControl = IntConstants.GetIndex(170556) != 0;
                txtValorTotal.Location = new System.Drawing.Point(IntConstants.GetIndex(170560), IntConstants.GetIndex(170564));
                txtValorTotal.Name = StringTable.GetString(30887);
                txtValorTotal.Properties.CharacterCasing = (System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(170568);
                txtValorTotal.Properties.Mask.EditMask = StringTable.GetString(257509);
                txtValorTotal.Properties.Mask.IgnoreMaskBlank = IntConstants.GetIndex(170572) != 0;
                txtValorTotal.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)IntConstants.GetIndex(170576);
                txtValorTotal.Properties.Mask.UseMaskAsDisplayFormat = IntConstants.GetIndex(170580) != 0;
                txtValorTotal.Size = new System.Drawing.Size(IntConstants.GetIndex(170584), IntConstants.GetIndex(170588));
                txtValorTotal.TabIndex = IntConstants.GetIndex(170592);
                txtValorTotal.Validating += new System.ComponentModel.CancelEventHandler(txtValorTotal_Validating);
                txtValorTotal.EditValueChanged += new System.EventHandler(txtValorTotal_EditValueChanged);
                lblValorTotal.AutoSize = IntConstants.GetIndex(170596) != 0;
                lblValorTotal.Location = new System.Drawing.Point(IntConstants.GetIndex(170600), IntConstants.GetIndex(170604));
                lblValorTotal.Name = StringTable.GetString(6376);
                lblValorTotal.Size = new System.Drawing.Size(IntConstants.GetIndex(170608), IntConstants.GetIndex(170612));
                lblValorTotal.TabIndex = IntConstants.GetIndex(170616);
                lblValorTotal.Text = StringTable.GetString(31861);
                chkPorPercentual.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), bsDados, StringTable.GetString(193480), IntConstants.GetIndex(170620) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(170624)));
                chkPorPercentual.EnterMoveNextControl = IntConstants.GetIndex(170628) != 0;
                chkPorPercentual.Location = new System.Drawing.Point(IntConstants.GetIndex(170632), IntConstants.GetIndex(170636));
                chkPorPercentual.MenuManager = barra;
                chkPorPercentual.Name = StringTable.GetString(257522);
                chkPorPercentual.Properties.Caption = StringTable.GetString(257555);
                chkPorPercentual.Size = new System.Drawing.Size(IntConstants.GetIndex(170640), IntConstants.GetIndex(170644));
                chkPorPercentual.TabIndex = IntConstants.GetIndex(170648);
                txtParcelas.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), bsDados, StringTable.GetString(257584), IntConstants.GetIndex(170652) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(170656)));
                txtParcelas.EnterMoveNextControl = IntConstants.GetIndex(170660) != 0;
                txtParcelas.Location = new System.Drawing.Point(IntConstants.GetIndex(170664), IntConstants.GetIndex(170668));
                txtParcelas.Name = StringTable.GetString(32034);
                txtParcelas.Properties.CharacterCasing = (System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(170672);
                txtParcelas.Properties.Mask.EditMask = StringTable.GetString(257611);
                txtParcelas.Properties.Mask.IgnoreMaskBlank = IntConstants.GetIndex(170676) != 0;
                txtParcelas.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)IntConstants.GetIndex(170680);
                txtParcelas.Properties.Mask.UseMaskAsDisplayFormat = IntConstants.GetIndex(170684) != 0;
                txtParcelas.Size = new System.Drawing.Size(IntConstants.GetIndex(170688), IntConstants.GetIndex(170692));
                txtParcelas.TabIndex = IntConstants.GetIndex(170696);
                txtParcelas.Validating += new System.ComponentModel.CancelEventHandler(txtParcelas_Validating);
                lblParcelas.AutoSize = IntConstants.GetIndex(170700) != 0;
                lblParcelas.Location = new System.Drawing.Point(IntConstants.GetIndex(170704), IntConstants.GetIndex(170708));
                lblParcelas.Name = StringTable.GetString(10245);
                lblParcelas.Size = new System.Drawing.Size(IntConstants.GetIndex(170712), IntConstants.GetIndex(170716));
                lblParcelas.TabIndex = IntConstants.GetIndex(170720);
                lblParcelas.Text = StringTable.GetString(31731);
                grpDias.Controls.Add(txtDias);
                grpDias.Controls.Add(lblDias);
                grpDias.Controls.Add(txtDiasIntervalo);
                grpDias.Controls.Add(lblDiasIntervalo);
                grpDias.Location = new System.Drawing.Point(IntConstants.GetIndex(170724), IntConstants.GetIndex(170728));
                grpDias.Name = StringTable.GetString(257628);
                grpDias.Size = new System.Drawing.Size(IntConstants.GetIndex(170732), IntConstants.GetIndex(170736));
                grpDias.TabIndex = IntConstants.GetIndex(170740);
                grpDias.Text = StringTable.GetString(235059);
                txtDias.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), bsDados, StringTable.GetString(257667), IntConstants.GetIndex(170744) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(170748)));
                txtDias.EnterMoveNextControl = IntConstants.GetIndex(170752) != 0;
                txtDias.Location = new System.Drawing.Point(IntConstants.GetIndex(170756), IntConstants.GetIndex(170760));
                txtDias.MenuManager = barra;
                txtDias.Name = StringTable.GetString(257698);
                txtDias.Properties.Mask.EditMask = StringTable.GetString(205971);
                txtDias.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)IntConstants.GetIndex(170764);
                txtDias.Size = new System.Drawing.Size(IntConstants.GetIndex(170768), IntConstants.GetIndex(170772));
                txtDias.TabIndex = IntConstants.GetIndex(170776);
                lblDias.AutoSize = IntConstants.GetIndex(170780) != 0;
                lblDias.Location = new System.Drawing.Point(IntConstants.GetIndex(170784), IntConstants.GetIndex(170788));
                lblDias.Name = StringTable.GetString(16501);
                lblDias.Size = new System.Drawing.Size(IntConstants.GetIndex(170792), IntConstants.GetIndex(170796));
                lblDias.TabIndex = IntConstants.GetIndex(170800);
                lblDias.Text = StringTable.GetString(257735);
                txtDiasIntervalo.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(11322), bsDados, StringTable.GetString(257776), IntConstants.GetIndex(170804) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(170808)));
                txtDiasIntervalo.EnterMoveNextControl = IntConstants.GetIndex(170812) != 0;
                txtDiasIntervalo.Location = new System.Drawing.Point(IntConstants.GetIndex(170816), IntConstants.GetIndex(170820));
                txtDiasIntervalo.Name = StringTable.GetString(16559);
                txtDiasIntervalo.Properties.CharacterCasing = (System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(170824);
                txtDiasIntervalo.Properties.Mask.EditMask = StringTable.GetString(205971);
                txtDiasIntervalo.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)IntConstants.GetIndex(170828);
                txtDiasIntervalo.Size = new System.Drawing.Size(IntConstants.GetIndex(170832), IntConstants.GetIndex(170836));
                txtDiasIntervalo.TabIndex = IntConstants.GetIndex(170840);
                lblDiasIntervalo.AutoSize = IntConstants.GetIndex(170844) != 0;
                lblDiasIntervalo.Location = new System.Drawing.Point(IntConstants.GetIndex(170848), IntConstants.GetIndex(170852));
                lblDiasIntervalo.Name = StringTable.GetString(10267);
                lblDiasIntervalo.Size = new System.Drawing.Size(IntConstants.GetIndex(170856), IntConstants.GetIndex(170860));
                lblDiasIntervalo.TabIndex = IntConstants.GetIndex(170864);
                lblDiasIntervalo.Text = StringTable.GetString(257805);
                grpValores.Controls.Add(txtValorTotal);
                grpValores.Controls.Add(lblValorTotal);
                grpValores.Controls.Add(chkPorPercentual);
                grpValores.Controls.Add(txtParcelas);
                grpValores.Controls.Add(lblParcelas);
                grpValores.Location = new System.Drawing.Point(IntConstants.GetIndex(170868), IntConstants.GetIndex(170872));
                grpValores.Name = StringTable.GetString(9888);
                grpValores.Size = new System.Drawing.Size(IntConstants.GetIndex(170876), IntConstants.GetIndex(170880));
                grpValores.TabIndex = IntConstants.GetIndex(170884);
                grpValores.Text = StringTable.GetString(257844);
                grpTitulos.Controls.Add(lkpTitulo);
                grpTitulos.Controls.Add(lkpTituloSecundario);
                grpTitulos.Controls.Add(lnkAjudaPrimeiro);
                grpTitulos.Controls.Add(lblTituloPrimeiro);
                grpTitulos.Controls.Add(lnkAjudaSegundo);
                grpTitulos.Controls.Add(lblTituloSegundo);
                grpTitulos.Location = new System.Drawing.Point(IntConstants.GetIndex(170888), IntConstants.GetIndex(170892));
                grpTitulos.Name = StringTable.GetString(15566);
                grpTitulos.Size = new System.Drawing.Size(IntConstants.GetIndex(170896), IntConstants.GetIndex(170900));
                grpTitulos.TabIndex = IntConstants.GetIndex(170904);
                grpTitulos.Text = StringTable.GetString(48961);
                lkpTitulo.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), bsDados, StringTable.GetString(257869), IntConstants.GetIndex(170908) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(170912)));
                lkpTitulo.Location = new System.Drawing.Point(IntConstants.GetIndex(170916), IntConstants.GetIndex(170920));
                lkpTitulo.MenuManager = barra;
                lkpTitulo.Name = StringTable.GetString(257898);
                lkpTitulo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(170932))});
                lkpTitulo.Properties.DataSource = bsTitulos;
                lkpTitulo.Properties.DisplayMember = StringTable.GetString(32236);
                lkpTitulo.Properties.View = viewTitulo;
                lkpTitulo.Size = new System.Drawing.Size(IntConstants.GetIndex(170936), IntConstants.GetIndex(170940));
                lkpTitulo.TabIndex = IntConstants.GetIndex(170944);
                bsTitulos.DataSource = typeof(Gestor.Modelos.Titulo);
                viewTitulo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                    colTituloCodigo});
                viewTitulo.FocusRectStyle = (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)IntConstants.GetIndex(170956);
                viewTitulo.Name = StringTable.GetString(13574);
                viewTitulo.OptionsSelection.EnableAppearanceFocusedCell = IntConstants.GetIndex(170960) != 0;
                viewTitulo.OptionsView.ShowGroupPanel = IntConstants.GetIndex(170964) != 0;
                colTituloCodigo.Caption = StringTable.GetString(6389);
                colTituloCodigo.FieldName = StringTable.GetString(13399);
                colTituloCodigo.Name = StringTable.GetString(52839);
                colTituloCodigo.Visible = IntConstants.GetIndex(170968) != 0;
                colTituloCodigo.VisibleIndex = IntConstants.GetIndex(170972);
                lkpTituloSecundario.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), bsDados, StringTable.GetString(257933), IntConstants.GetIndex(170976) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(170980)));
                lkpTituloSecundario.Location = new System.Drawing.Point(IntConstants.GetIndex(170984), IntConstants.GetIndex(170988));
                lkpTituloSecundario.MenuManager = barra;
                lkpTituloSecundario.Name = StringTable.GetString(139192);
                lkpTituloSecundario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(171000))});
                lkpTituloSecundario.Properties.DataSource = bsTitulos;
                lkpTituloSecundario.Properties.DisplayMember = StringTable.GetString(32236);
                lkpTituloSecundario.Properties.View = viewTituloSecundario;
                lkpTituloSecundario.Size = new System.Drawing.Size(IntConstants.GetIndex(171004), IntConstants.GetIndex(171008));
                lkpTituloSecundario.TabIndex = IntConstants.GetIndex(171012);
                viewTituloSecundario.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                    colTituloSecundarioCodigo});
                viewTituloSecundario.FocusRectStyle = (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)IntConstants.GetIndex(171024);
                viewTituloSecundario.Name = StringTable.GetString(11621);
                viewTituloSecundario.OptionsSelection.EnableAppearanceFocusedCell = IntConstants.GetIndex(171028) != 0;
                viewTituloSecundario.OptionsView.ShowGroupPanel = IntConstants.GetIndex(171032) != 0;
                colTituloSecundarioCodigo.Caption = StringTable.GetString(6389);
                colTituloSecundarioCodigo.FieldName = StringTable.GetString(13399);
                colTituloSecundarioCodigo.Name = StringTable.GetString(13418);
                colTituloSecundarioCodigo.Visible = IntConstants.GetIndex(171036) != 0;
                colTituloSecundarioCodigo.VisibleIndex = IntConstants.GetIndex(171040);
                lnkAjudaPrimeiro.AutoSize = IntConstants.GetIndex(171044) != 0;
                lnkAjudaPrimeiro.Cursor = System.Windows.Forms.Cursors.Hand;
                lnkAjudaPrimeiro.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(171048), (System.Drawing.FontStyle)IntConstants.GetIndex(171052), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(171056), (byte)IntConstants.GetIndex(171060));
                lnkAjudaPrimeiro.ForeColor = System.Drawing.Color.Blue;
                lnkAjudaPrimeiro.Location = new System.Drawing.Point(IntConstants.GetIndex(171064), IntConstants.GetIndex(171068));
                lnkAjudaPrimeiro.Name = StringTable.GetString(257960);
                lnkAjudaPrimeiro.Size = new System.Drawing.Size(IntConstants.GetIndex(171072), IntConstants.GetIndex(171076));
                lnkAjudaPrimeiro.TabIndex = IntConstants.GetIndex(171080);
                lnkAjudaPrimeiro.Text = StringTable.GetString(258005);
                lnkAjudaPrimeiro.Click += new System.EventHandler(lnkAjudaPrimeiro_Click);
                lblTituloPrimeiro.AutoSize = IntConstants.GetIndex(171084) != 0;
                lblTituloPrimeiro.Location = new System.Drawing.Point(IntConstants.GetIndex(171088), IntConstants.GetIndex(171092));
                lblTituloPrimeiro.Name = StringTable.GetString(22465);
                lblTituloPrimeiro.Size = new System.Drawing.Size(IntConstants.GetIndex(171096), IntConstants.GetIndex(171100));
                lblTituloPrimeiro.TabIndex = IntConstants.GetIndex(171104);
                lblTituloPrimeiro.Text = StringTable.GetString(258012);
                lnkAjudaSegundo.AutoSize = IntConstants.GetIndex(171108) != 0;
                lnkAjudaSegundo.Cursor = System.Windows.Forms.Cursors.Hand;
                lnkAjudaSegundo.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(171112), (System.Drawing.FontStyle)IntConstants.GetIndex(171116), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(171120), (byte)IntConstants.GetIndex(171124));
                lnkAjudaSegundo.ForeColor = System.Drawing.Color.FromArgb(IntConstants.GetIndex(171128), IntConstants.GetIndex(171132), IntConstants.GetIndex(171136));
                lnkAjudaSegundo.Location = new System.Drawing.Point(IntConstants.GetIndex(171140), IntConstants.GetIndex(171144));
                lnkAjudaSegundo.Name = StringTable.GetString(258043);
                lnkAjudaSegundo.Size = new System.Drawing.Size(IntConstants.GetIndex(171148), IntConstants.GetIndex(171152));
                lnkAjudaSegundo.TabIndex = IntConstants.GetIndex(171156);
                lnkAjudaSegundo.Text = StringTable.GetString(258005);
                lnkAjudaSegundo.Click += new System.EventHandler(lnkAjudaSegundo_Click);
                lblTituloSegundo.AutoSize = IntConstants.GetIndex(171160) != 0;
                lblTituloSegundo.Location = new System.Drawing.Point(IntConstants.GetIndex(171164), IntConstants.GetIndex(171168));
                lblTituloSegundo.Name = StringTable.GetString(10041);
                lblTituloSegundo.Size = new System.Drawing.Size(IntConstants.GetIndex(171172), IntConstants.GetIndex(171176));
                lblTituloSegundo.TabIndex = IntConstants.GetIndex(171180);
                lblTituloSegundo.Text = StringTable.GetString(258086);
                lblCabecalho.Appearance.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(171184), (System.Drawing.FontStyle)IntConstants.GetIndex(171188), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(171192), (byte)IntConstants.GetIndex(171196));
                lblCabecalho.Appearance.ImageAlign = (System.Drawing.ContentAlignment)IntConstants.GetIndex(171200);
                lblCabecalho.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)IntConstants.GetIndex(171204);
                lblCabecalho.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)IntConstants.GetIndex(171208);
                lblCabecalho.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(11322), bsDados, StringTable.GetString(11224), IntConstants.GetIndex(171212) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(171216)));
                lblCabecalho.Location = new System.Drawing.Point(IntConstants.GetIndex(171220), IntConstants.GetIndex(171224));
                lblCabecalho.Name = StringTable.GetString(11331);
                lblCabecalho.Size = new System.Drawing.Size(IntConstants.GetIndex(171228), IntConstants.GetIndex(171232));
                lblCabecalho.TabIndex = IntConstants.GetIndex(171236);
                lblCabecalho.Text = StringTable.GetString(7009);
                lblSubtitulo.Appearance.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(171240), (System.Drawing.FontStyle)IntConstants.GetIndex(171244), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(171248), (byte)IntConstants.GetIndex(171252));
                lblSubtitulo.Location = new System.Drawing.Point(IntConstants.GetIndex(171256), IntConstants.GetIndex(171260));
                lblSubtitulo.Name = StringTable.GetString(11350);
                lblSubtitulo.Size = new System.Drawing.Size(IntConstants.GetIndex(171264), IntConstants.GetIndex(171268));
                lblSubtitulo.TabIndex = IntConstants.GetIndex(171272);
                lblSubtitulo.Text = StringTable.GetString(11377);
                AutoScaleDimensions = new System.Drawing.SizeF(IntConstants.GetSingle(171276), IntConstants.GetSingle(171280));
                ClientSize = new System.Drawing.Size(IntConstants.GetIndex(171284), IntConstants.GetIndex(171288));
                Controls.Add(lblCabecalho);
                Controls.Add(lblSubtitulo);
                Controls.Add(grpTitulos);
                Controls.Add(grpValores);
                Controls.Add(grpDias);
                Controls.Add(txtCodigo);
                Controls.Add(lblCodigo);
                FormBorderStyle = (System.Windows.Forms.FormBorderStyle)IntConstants.GetIndex(171292);
                MaximizeBox = IntConstants.GetIndex(171296) != 0;
                Name = StringTable.GetString(258121);
                StartPosition = (System.Windows.Forms.FormStartPosition)IntConstants.GetIndex(171300);
                Text = StringTable.GetString(49372);
                Load += new System.EventHandler(frmPlanoPagamento_Load);
                Controls.SetChildIndex(lblCodigo, IntConstants.GetIndex(171304));
                Controls.SetChildIndex(txtCodigo, IntConstants.GetIndex(171308));
                Controls.SetChildIndex(grpDias, IntConstants.GetIndex(171312));
                Controls.SetChildIndex(grpValores, IntConstants.GetIndex(171316));
                Controls.SetChildIndex(grpTitulos, IntConstants.GetIndex(171320));
                Controls.SetChildIndex(lblSubtitulo, IntConstants.GetIndex(171324));
                Controls.SetChildIndex(lblCabecalho, IntConstants.GetIndex(171328));
                ((System.ComponentModel.ISupportInitialize)(bsDados)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(barra)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(txtCodigo.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(txtValorTotal.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(chkPorPercentual.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(txtParcelas.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(grpDias)).EndInit();
                grpDias.ResumeLayout(IntConstants.GetIndex(171332) != 0);
                grpDias.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(txtDias.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(txtDiasIntervalo.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(grpValores)).EndInit();
                grpValores.ResumeLayout(IntConstants.GetIndex(171336) != 0);
                grpValores.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(grpTitulos)).EndInit();
                grpTitulos.ResumeLayout(IntConstants.GetIndex(171340) != 0);
                grpTitulos.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(lkpTitulo.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(bsTitulos)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(viewTitulo)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(lkpTituloSecundario.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(viewTituloSecundario)).EndInit();
                ResumeLayout(IntConstants.GetIndex(171344) != 0);
                PerformLayout();
            } catch (System.Exception ex) {
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }
    }
}
