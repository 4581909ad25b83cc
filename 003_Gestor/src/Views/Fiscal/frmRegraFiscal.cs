/*
 * Edits a RegraFiscal record on a JanelaDados form, binding its editors to bsDados so that each
 * change is written back as soon as it is made. The type combo decides which of two tab pages is
 * visible. ExibirAbaRegra makes that choice when the form loads and each time the combo's
 * selection changes. TravarDestravarCampos adds the tax check boxes and the state combo to the
 * base lock.
 */
using Gestor.Models.Fiscal;
using Gestor.Views.Core;
using System;
using System.Windows.Forms;

namespace Gestor.Views.Fiscal
{
    public class frmRegraFiscal : JanelaDados
    {
        public frmRegraFiscal()
        {
            InitializeComponent();
        }

        public void ExibirAbaRegra()
        {
            // With no current record, only the Interno page is shown.
            if (RegistroAtual<RegraFiscal>() == null)
            {
                pagExterno.Visible = false;
                pagInterno.Visible = true;
            }
            else
            {
                // Index 0 shows and selects Interno, and index 1 does the same for Externo. Any
                // other index, such as -1 for no selection, leaves the pages as they were.
                if (cboTipo.SelectedIndex == 0)
                {
                    pagInterno.Visible = true;
                    pagExterno.Visible = false;

                    tabRegra.SelectedPage = pagInterno;
                }
                else if (cboTipo.SelectedIndex == 1)
                {
                    pagExterno.Visible = true;
                    pagInterno.Visible = false;

                    tabRegra.SelectedPage = pagExterno;
                }
            }
        }

        private void cboTipo_SelectedIndexChanged(object sender, EventArgs e) => ExibirAbaRegra();

        private void frmRegraFiscal_Load(object sender, EventArgs e) => ExibirAbaRegra();

        /// <summary>
        /// The base locking runs first, then travar true disables these four editors and false
        /// enables them again.
        /// </summary>
        public override void TravarDestravarCampos(bool travar)
        {
            base.TravarDestravarCampos(travar);

            chkCalcularIcms.Enabled = !travar;
            chkCalcularIcmsSt.Enabled = !travar;
            chkCalcularIpi.Enabled = !travar;
            cboEstado.Enabled = !travar;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each BeginInit or SuspendLayout here is paired with an EndInit or ResumeLayout at the
        /// end, so the properties set in between take effect together.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegraFiscal));
            layoutDados = new DevExpress.XtraDataLayout.DataLayoutControl();
            tabRegra = new DevExpress.XtraBars.Navigation.TabPane();
            pagInterno = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            chkCalcularIcms = new DevExpress.XtraEditors.CheckEdit();
            chkCalcularIcmsSt = new DevExpress.XtraEditors.CheckEdit();
            chkCalcularIpi = new DevExpress.XtraEditors.CheckEdit();
            pagExterno = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            cboEstado = new DevExpress.XtraEditors.ComboBoxEdit();
            lblEstado = new System.Windows.Forms.Label();
            cboTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            txtCodigoRegra = new DevExpress.XtraEditors.TextEdit();
            chkAtivo = new DevExpress.XtraEditors.CheckEdit();
            layoutGrupoRaiz = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutGrupoDados = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemCodigo = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemAtivo = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemTipo = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemAbas = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(uiManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bsDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(barra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutDados).BeginInit();
            layoutDados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tabRegra)).BeginInit();
            tabRegra.SuspendLayout();
            pagInterno.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(chkCalcularIcms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkCalcularIcmsSt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkCalcularIpi.Properties)).BeginInit();
            pagExterno.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cboEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtCodigoRegra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkAtivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutGrupoRaiz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutGrupoDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutItemCodigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutItemAtivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutItemTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutItemAbas)).BeginInit();
            SuspendLayout();

            lblCodigo.Location = new System.Drawing.Point(12, 12);
            txtCodigo.Location = new System.Drawing.Point(60, 9);

            bsDados.DataSource = typeof(RegraFiscal);

            btnIncluir.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnIncluir.ImageOptions.Image");
            btnIncluir.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnIncluir.ImageOptions.LargeImage");
            btnEditar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnEditar.ImageOptions.Image");
            btnEditar.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnEditar.ImageOptions.LargeImage");
            btnExcluir.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnExcluir.ImageOptions.Image");
            btnExcluir.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnExcluir.ImageOptions.LargeImage");
            btnSalvar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnSalvar.ImageOptions.Image");
            btnSalvar.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnSalvar.ImageOptions.LargeImage");
            btnImprimir.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnImprimir.ImageOptions.Image");
            btnImprimir.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnImprimir.ImageOptions.LargeImage");
            btnClonar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnClonar.ImageOptions.Image");
            btnClonar.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnClonar.ImageOptions.LargeImage");
            btnCancelar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnCancelar.ImageOptions.Image");
            btnCancelar.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnCancelar.ImageOptions.LargeImage");

            // layoutDados
            layoutDados.Controls.Add(tabRegra);
            layoutDados.Controls.Add(cboTipo);
            layoutDados.Controls.Add(txtCodigoRegra);
            layoutDados.Controls.Add(chkAtivo);
            layoutDados.DataSource = bsDados;
            layoutDados.Dock = DockStyle.Fill;
            layoutDados.Location = new System.Drawing.Point(0, 40);
            layoutDados.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            layoutDados.Name = "layoutDados";
            layoutDados.Root = layoutGrupoRaiz;
            layoutDados.Size = new System.Drawing.Size(454, 588);
            layoutDados.TabIndex = 0;
            layoutDados.Text = "layoutDados";

            // Propriedades: tabRegra
            tabRegra.Controls.Add(pagInterno);
            tabRegra.Controls.Add(pagExterno);
            tabRegra.Location = new System.Drawing.Point(12, 66);
            tabRegra.Name = "tabRegra";
            tabRegra.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] { pagInterno, pagExterno });
            tabRegra.RegularSize = new System.Drawing.Size(430, 154);
            tabRegra.SelectedPage = pagInterno;
            tabRegra.Size = new System.Drawing.Size(430, 154);
            tabRegra.TabIndex = 105;
            tabRegra.Text = "TabPane";

            // Propriedades: pagInterno
            pagInterno.Caption = "Interno";
            pagInterno.Controls.Add(chkCalcularIcms);
            pagInterno.Controls.Add(chkCalcularIcmsSt);
            pagInterno.Controls.Add(chkCalcularIpi);
            pagInterno.Name = "pagInterno";
            pagInterno.PageText = "Interno";
            pagInterno.Size = new System.Drawing.Size(178, 32);

            // Propriedades: chkCalcularIcms
            chkCalcularIcms.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsDados, "CalcularIcms", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            chkCalcularIcms.Location = new System.Drawing.Point(4, 4);
            chkCalcularIcms.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            chkCalcularIcms.Name = "chkCalcularIcms";
            chkCalcularIcms.Properties.Caption = "Calcular ICMS normal";
            chkCalcularIcms.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            chkCalcularIcms.Size = new System.Drawing.Size(164, 19);
            chkCalcularIcms.TabIndex = 15;

            // Propriedades: chkCalcularIcmsSt
            chkCalcularIcmsSt.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsDados, "CalcularIcmsSt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            chkCalcularIcmsSt.Location = new System.Drawing.Point(4, 27);
            chkCalcularIcmsSt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            chkCalcularIcmsSt.Name = "chkCalcularIcmsSt";
            chkCalcularIcmsSt.Properties.Caption = "Calcular ICMS ST";
            chkCalcularIcmsSt.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            chkCalcularIcmsSt.Size = new System.Drawing.Size(164, 19);
            chkCalcularIcmsSt.TabIndex = 15;

            // Propriedades: chkCalcularIpi
            chkCalcularIpi.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsDados, "CalcularIpi", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            chkCalcularIpi.Location = new System.Drawing.Point(4, 50);
            chkCalcularIpi.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            chkCalcularIpi.Name = "chkCalcularIpi";
            chkCalcularIpi.Properties.Caption = "Calcular IPI";
            chkCalcularIpi.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            chkCalcularIpi.Size = new System.Drawing.Size(164, 19);
            chkCalcularIpi.TabIndex = 16;

            // Propriedades: pagExterno
            pagExterno.Caption = "Externo";
            pagExterno.Controls.Add(cboEstado);
            pagExterno.Controls.Add(lblEstado);
            pagExterno.Name = "pagExterno";
            pagExterno.PageText = "Externo";
            pagExterno.Size = new System.Drawing.Size(178, 32);

            // Propriedades: cboEstado
            cboEstado.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", bsDados, "Estado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            cboEstado.Location = new System.Drawing.Point(168, 0);
            cboEstado.MenuManager = barra;
            cboEstado.Name = "cboEstado";
            cboEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboEstado.Properties.Items.AddRange(new object[] { "Interestadual", "Intraestadual", "Exportação" });
            cboEstado.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cboEstado.Size = new System.Drawing.Size(153, 20);
            cboEstado.TabIndex = 106;

            // Propriedades: lblEstado
            lblEstado.AutoSize = true;
            lblEstado.Location = new System.Drawing.Point(2, 2);
            lblEstado.Name = "lblEstado";
            lblEstado.Size = new System.Drawing.Size(162, 13);
            lblEstado.TabIndex = 105;
            lblEstado.Text = "Regra válida para este Estado: ";

            // Propriedades: cboTipo
            cboTipo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", bsDados, "Tipo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            cboTipo.Location = new System.Drawing.Point(52, 38);
            cboTipo.MenuManager = barra;
            cboTipo.Name = "cboTipo";
            cboTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboTipo.Properties.Items.AddRange(new object[] { "Entrada", "Saída" });
            cboTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cboTipo.Size = new System.Drawing.Size(153, 20);
            cboTipo.StyleController = layoutDados;
            cboTipo.TabIndex = 104;
            cboTipo.SelectedIndexChanged += new EventHandler(cboTipo_SelectedIndexChanged);

            // Propriedades: txtCodigoRegra
            txtCodigoRegra.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsDados, "Codigo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            txtCodigoRegra.Location = new System.Drawing.Point(365, 12);
            txtCodigoRegra.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            txtCodigoRegra.Name = "txtCodigoRegra";
            txtCodigoRegra.Properties.CharacterCasing = CharacterCasing.Upper;
            txtCodigoRegra.Size = new System.Drawing.Size(77, 20);
            txtCodigoRegra.StyleController = layoutDados;
            txtCodigoRegra.TabIndex = 11;

            // Propriedades: chkAtivo
            chkAtivo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsDados, "Ativo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            chkAtivo.Location = new System.Drawing.Point(365, 35);
            chkAtivo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            chkAtivo.Name = "chkAtivo";
            chkAtivo.Properties.Caption = "Ativo";
            chkAtivo.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            chkAtivo.Size = new System.Drawing.Size(77, 19);
            chkAtivo.StyleController = layoutDados;
            chkAtivo.TabIndex = 12;

            // Propriedades: layoutGrupoRaiz
            layoutGrupoRaiz.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutGrupoRaiz.GroupBordersVisible = false;
            layoutGrupoRaiz.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutGrupoDados });
            layoutGrupoRaiz.Name = "Root";
            layoutGrupoRaiz.Size = new System.Drawing.Size(454, 588);
            layoutGrupoRaiz.TextVisible = false;

            // Propriedades: layoutGrupoDados
            layoutGrupoDados.AllowDrawBackground = false;
            layoutGrupoDados.GroupBordersVisible = false;
            layoutGrupoDados.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemCodigo, layoutItemAtivo, layoutItemTipo, layoutItemAbas });
            layoutGrupoDados.Location = new System.Drawing.Point(0, 0);
            layoutGrupoDados.Name = "autoGeneratedGroup0";
            layoutGrupoDados.Size = new System.Drawing.Size(434, 568);

            // Propriedades: layoutItemCodigo
            layoutItemCodigo.Control = txtCodigoRegra;
            layoutItemCodigo.Location = new System.Drawing.Point(326, 0);
            layoutItemCodigo.Name = "layoutItemCodigo";
            layoutItemCodigo.Size = new System.Drawing.Size(83, 26);
            layoutItemCodigo.Text = "Código";
            layoutItemCodigo.TextLocation = DevExpress.Utils.Locations.Left;
            layoutItemCodigo.TextSize = new System.Drawing.Size(35, 13);

            // Propriedades: layoutItemAtivo
            layoutItemAtivo.Control = chkAtivo;
            layoutItemAtivo.Location = new System.Drawing.Point(326, 26);
            layoutItemAtivo.Name = "layoutItemAtivo";
            layoutItemAtivo.Size = new System.Drawing.Size(83, 23);
            layoutItemAtivo.Text = "Ativo";
            layoutItemAtivo.TextLocation = DevExpress.Utils.Locations.Left;
            layoutItemAtivo.TextSize = new System.Drawing.Size(35, 13);

            // Propriedades: layoutItemTipo
            layoutItemTipo.Control = cboTipo;
            layoutItemTipo.Location = new System.Drawing.Point(0, 26);
            layoutItemTipo.Name = "layoutItemTipo";
            layoutItemTipo.Size = new System.Drawing.Size(209, 28);
            layoutItemTipo.Text = "Tipo";
            layoutItemTipo.TextLocation = DevExpress.Utils.Locations.Left;
            layoutItemTipo.TextSize = new System.Drawing.Size(35, 13);

            // Propriedades: layoutItemAbas
            layoutItemAbas.Control = tabRegra;
            layoutItemAbas.Location = new System.Drawing.Point(0, 54);
            layoutItemAbas.Name = "layoutItemAbas";
            layoutItemAbas.Size = new System.Drawing.Size(434, 514);
            layoutItemAbas.TextSize = new System.Drawing.Size(0, 0);
            layoutItemAbas.TextVisible = false;

            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(454, 628);
            Controls.Add(layoutDados);
            Name = "frmRegraFiscal";
            Text = "Regra Fiscal";
            Load += new EventHandler(frmRegraFiscal_Load);
            Controls.SetChildIndex(txtCodigo, 0);
            Controls.SetChildIndex(lblCodigo, 0);
            Controls.SetChildIndex(layoutDados, 0);

            ((System.ComponentModel.ISupportInitialize)(uiManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bsDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(barra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutDados).EndInit();
            layoutDados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(tabRegra)).EndInit();
            tabRegra.ResumeLayout(false);
            pagInterno.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(chkCalcularIcms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkCalcularIcmsSt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkCalcularIpi.Properties)).EndInit();
            pagExterno.ResumeLayout(false);
            pagExterno.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(cboEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtCodigoRegra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkAtivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutGrupoRaiz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutGrupoDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutItemCodigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutItemAtivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutItemTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutItemAbas)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraDataLayout.DataLayoutControl layoutDados;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGrupoRaiz;
        private DevExpress.XtraEditors.CheckEdit chkCalcularIcms;
        private DevExpress.XtraEditors.CheckEdit chkCalcularIpi;
        private DevExpress.XtraEditors.CheckEdit chkCalcularIcmsSt;
        private DevExpress.XtraEditors.TextEdit txtCodigoRegra;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGrupoDados;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCodigo;
        private DevExpress.XtraEditors.CheckEdit chkAtivo;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAtivo;
        /// <summary>
        /// The SelectedIndex is bound to Tipo, so the stored value is a list position: 0 for
        /// Entrada, 1 for Saída.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cboTipo;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTipo;
        /// <summary>
        /// The SelectedIndex is bound to Estado, so the stored value is 0, 1 or 2 for the three
        /// listed options.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cboEstado;
        private DevExpress.XtraBars.Navigation.TabPane tabRegra;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pagInterno;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pagExterno;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAbas;
        private System.Windows.Forms.Label lblEstado;
    }
}
