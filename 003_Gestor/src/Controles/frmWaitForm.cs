/*
 * A DevExpress wait form that shows one progress panel filling its padded client area and stays
 * above all other windows. The constructor builds the panel, and SetDescription then passes each
 * new description both to the base wait form and to that panel. Errors raised in these methods are
 * logged through the shared exception logger and rethrown, so callers still receive the original
 * exception.
 */
namespace Gestor.Controles {
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    using DevExpress.XtraWaitForm;

    /// <summary>
    /// WaitForm, exibido enquanto sistema esta trabalhando.
    /// </summary>
    public class frmWaitForm : DevExpress.XtraWaitForm.WaitForm {
        #region FIELDS
        /// <summary>
        /// Container do objeto.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Container que guarda label e progress bar.
        /// </summary>
        private ProgressPanel progressPanel1;
        #endregion

        #region CTOR/DTOR
        /// <summary>
        /// Construtor da WaitForm.
        /// </summary>
        public frmWaitForm() {
            // Must run before SetDescription, which uses progressPanel1 and would fail while it is
            // still null.
            this.InitializeComponent();
        }
        #endregion
        #region PUBLIC METHODS
        /// <summary>
        /// Atualiza a descrição exibida no painel de progresso.
        /// </summary>
        public override void SetDescription(string description) {
            try {
                base.SetDescription(description);
                // Sets the text the panel displays, wrapped across lines because
                // InitializeComponent enables word wrap.
                this.progressPanel1.Description = description;
            } catch (Exception ex) {
                Singletons.ExceptionLogger.LogSetterError(ex, this, description);

                // A bare throw keeps the original stack trace after logging.
                throw;
            }
        }
        /// <summary>
        /// Dispose de todos os recursos utilizados pelo objeto.
        /// </summary>
        protected override void Dispose(bool disposing) {
            try {
                if (disposing && (components != null)) {
                    components.Dispose();
                }

                // Runs even when components is null, so the form itself is always released.
                base.Dispose(disposing);
            } catch (Exception ex) {
                Singletons.ExceptionLogger.LogSetterError(ex, this, disposing);

                throw;
            }
        }
        #endregion
        #region PRIVATE METHODS
        /// <summary>
        /// Inicialização dos componentes visuais do objeto.
        /// </summary>
        private void InitializeComponent() {
            try {
                this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
                this.SuspendLayout();
                // 
                // progressPanel1
                // 
                this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
                this.progressPanel1.Appearance.Options.UseBackColor = true;
                this.progressPanel1.AppearanceCaption.Font = new System.Drawing.Font(Singletons.StringTable.GetString(19396), Singletons.IntConstants.cd77bb08ea5e8fefc29800f5fd1f81177(316064), (System.Drawing.FontStyle)Singletons.IntConstants.GetIndex(316068), (System.Drawing.GraphicsUnit)Singletons.IntConstants.GetIndex(316072), (byte)Singletons.IntConstants.GetIndex(316076));
                this.progressPanel1.AppearanceCaption.Options.UseFont = Singletons.IntConstants.GetIndex(316080) != 0;
                this.progressPanel1.AppearanceDescription.Font = new System.Drawing.Font(Singletons.StringTable.GetString(19396), Singletons.IntConstants.cd77bb08ea5e8fefc29800f5fd1f81177(316084), (System.Drawing.FontStyle)Singletons.IntConstants.GetIndex(316088), (System.Drawing.GraphicsUnit)Singletons.IntConstants.GetIndex(316092), (byte)Singletons.IntConstants.GetIndex(316096));
                this.progressPanel1.AppearanceDescription.Options.UseFont = Singletons.IntConstants.GetIndex(316100) != 0;
                this.progressPanel1.AppearanceDescription.Options.UseTextOptions = Singletons.IntConstants.GetIndex(316104) != 0;
                this.progressPanel1.AppearanceDescription.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                this.progressPanel1.Caption = "Disponível";
                this.progressPanel1.Description = Singletons.StringTable.GetString(743125);
                this.progressPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
                this.progressPanel1.ImageHorzOffset = Singletons.IntConstants.GetIndex(316116);
                this.progressPanel1.Location = new System.Drawing.Point(56, 56);
                this.progressPanel1.LookAndFeel.SkinName = Singletons.StringTable.GetString(743152);
                this.progressPanel1.LookAndFeel.UseDefaultLookAndFeel = Singletons.IntConstants.GetIndex(316128) != 0;
                this.progressPanel1.Name = "progressPanel1";
                this.progressPanel1.Size = new System.Drawing.Size(214, 63);
                this.progressPanel1.TabIndex = 5;
                this.progressPanel1.Text = "progressPanel1";
                // 
                // frmWaitForm
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
                this.ClientSize = new System.Drawing.Size(326, 175);
                this.Controls.Add(this.progressPanel1);
                this.Name = "frmWaitForm";
                this.Padding = new System.Windows.Forms.Padding(56);
                this.ShowOnTopMode = DevExpress.XtraWaitForm.ShowFormOnTopMode.AboveAll;
                this.Text = "frmWaitForm";
                this.TopMost = true;
                this.ResumeLayout(false);

            } catch (Exception ex) {
                Singletons.ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }
        #endregion
    }
}
