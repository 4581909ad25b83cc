/*
 * Lets the user pick an application skin and two fonts, one for multi-line text and one for
 * addresses, and stores them in an INI file. On Load, the combo is filled with the skin names
 * registered in the DevExpress SkinManager, and the stored values are read, with fallbacks when
 * they are blank. The two font fields hold the working choices between dialogs. The preview button
 * applies the chosen skin to the running application only, while the configure button writes all
 * three values back and offers a restart.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors.Controls;
using Gestor.Padrao;
using Singletons;

namespace Gestor
{
    public class frmPersonalizarAparencia : JanelaSemDados
    {
        #region Designer code

        /// <summary>
        /// Current multi-line font choice; it is set on Load, replaced by the font dialog, and
        /// serialized by bt_Configurar_Click.
        /// </summary>
        private Font fontMultiLinha;
        private Font fontEndereco;

        /// <summary>
        /// Runs when the form loads and is wired in InitializeComponent; it reads the same three
        /// INI keys that bt_Configurar_Click writes, so the form reopens showing the last saved
        /// values.
        /// </summary>
        void frmPersonalizarAparencia_Load(object sender, System.EventArgs e)
        {
            SkinContainerCollection skins = null;
            string skin = null;
            string valorFontMultiLinha = null;
            string valorFontEndereco = null;
            FontConverter converter = null;
            int i = 0;
            try
            {
                skins = SkinManager.Default.Skins;

                // Fills the combo from the skin collection, so only registered skins can be picked
                // from the list.
                for (i = IntConstants.GetIndex(160288);
                    i < skins.Count;
                    i += IntConstants.GetIndex(160292))
                    cb_Skins.Properties.Items.Add(skins[i].SkinName);

                skin = IniFileHelper.SearchString(StringTable.GetString(158824), StringTable.GetString(158805));
                valorFontMultiLinha = IniFileHelper.SearchString(StringTable.GetString(246441), StringTable.GetString(158805));
                valorFontEndereco = IniFileHelper.SearchString(StringTable.GetString(246464), StringTable.GetString(158805));

                converter = new FontConverter();

                // A missing or whitespace-only skin entry falls back to a fixed default name; for
                // each font below, a blank entry builds a new Font from a fixed family and size
                // instead.
                if (string.IsNullOrWhiteSpace(skin))
                    skin = StringTable.GetString(107363);

                if (!string.IsNullOrWhiteSpace(valorFontMultiLinha))
                    fontMultiLinha = converter.ConvertFromString(valorFontMultiLinha) as Font;
                else
                    fontMultiLinha = new Font(StringTable.GetString(246487), IntConstants.GetSingle(160296));

                if (!string.IsNullOrWhiteSpace(valorFontEndereco))
                    fontEndereco = converter.ConvertFromString(valorFontEndereco) as Font;
                else
                    fontEndereco = new Font(StringTable.GetString(246504), IntConstants.GetSingle(160300));

                cb_Skins.Text = skin;
                // The button texts show the FontConverter string form, which is the same format
                // saved to the INI, so what is displayed is what gets stored.
                bt_FontMultiLinha.Text = converter.ConvertToString(fontMultiLinha);
                bt_FontEndereco.Text = converter.ConvertToString(fontEndereco);
            }
            catch (Exception ex)
            {
                // Passes every local, including ones still null, to the logger before rethrowing,
                // so the step that failed can be inferred from the state.
                ExceptionLogger.LogErrorWithState(ex, this, sender, e, skins, skin, valorFontMultiLinha, valorFontEndereco, converter, i);
                throw;
            }
        }

        /// <summary>
        /// Clique no botão
        /// </summary>
        void bt_Configurar_Click(object sender, System.EventArgs e)
        {
            FontConverter converter = null;
            try
            {
                // All three values are written with the same third argument used on Load; they are
                // saved even if the user then declines the restart.
                IniFileHelper.SaveString(StringTable.GetString(158824), cb_Skins.Text, StringTable.GetString(158805));
                converter = new FontConverter();
                IniFileHelper.SaveString(StringTable.GetString(246441), converter.ConvertToString(fontMultiLinha), StringTable.GetString(158805));
                IniFileHelper.SaveString(StringTable.GetString(246464), converter.ConvertToString(fontEndereco), StringTable.GetString(158805));
                // The application restarts only on Yes; on No, the new values stay in the file
                // while the current session keeps its present look.
                if (MessageBox.Show(
                        StringTable.GetString(246521),
                        StringTable.GetString(246715), MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                    DialogResult.Yes)
                    Application.Restart();
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, sender, e, converter);
                throw;
            }
        }

        /// <summary>
        /// Clique no botão
        /// </summary>
        void SimpleButton30_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Applies the selected skin to the default look and feel at once, without saving
                // it.
                UserLookAndFeel.Default.SetSkinStyle(cb_Skins.Text);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogEventError(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Wired to bt_FontMultiLinha's button; only an OK result replaces the font, so cancelling
        /// keeps the previous choice. The one dialog instance is shared with
        /// bt_FontEndereco_ButtonClick.
        /// </summary>
        void bt_Alterarfont_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FontConverter converter = null;
            try
            {
                if (picFontDialog1.ShowDialog() == DialogResult.OK)
                {
                    fontMultiLinha = picFontDialog1.Font;
                    converter = new FontConverter();
                    bt_FontMultiLinha.Text = converter.ConvertToString(fontMultiLinha);
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, sender, e, converter);
                throw;
            }
        }

        void bt_Alterarfont_EditValueChanged(object sender, System.EventArgs e)
        {
        }

        void bt_FontEndereco_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FontConverter converter = null;
            try
            {
                if (picFontDialog1.ShowDialog() == DialogResult.OK)
                {
                    fontEndereco = picFontDialog1.Font;
                    converter = new FontConverter();
                    bt_FontEndereco.Text = converter.ConvertToString(fontEndereco);
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, sender, e, converter);
                throw;
            }
        }

        override protected void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (components != null)
                        components.Dispose();
                }
                // base.Dispose runs whether disposing is true or false, so the base form releases
                // its own resources on both paths.
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogSetterError(ex, this, disposing);
                throw;
            }
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.FontDialog picFontDialog1;
        private DevExpress.XtraEditors.SimpleButton bt_Configurar;
        private DevExpress.XtraEditors.SimpleButton bt_Cancelar;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.ComboBoxEdit cb_Skins;
        private DevExpress.XtraEditors.SimpleButton SimpleButton30;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Both font editors are read-only with text editing disabled, so their text changes only
        /// through the dialog handlers.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit bt_FontMultiLinha;
        private DevExpress.XtraEditors.ButtonEdit bt_FontEndereco;
        private System.Windows.Forms.Label label2;

        /// <summary>
        /// Builds the controls with positions and sizes from IntConstants, wires the handlers, and
        /// makes Cancel close the form without saving; BeginInit/EndInit bracket the DevExpress
        /// property setup.
        /// </summary>
        private void InitializeComponent()
        {
            try
            {
                this.picFontDialog1 = new System.Windows.Forms.FontDialog();
                this.bt_Configurar = new DevExpress.XtraEditors.SimpleButton();
                this.bt_Cancelar = new DevExpress.XtraEditors.SimpleButton();
                this.label13 = new System.Windows.Forms.Label();
                this.cb_Skins = new DevExpress.XtraEditors.ComboBoxEdit();
                this.SimpleButton30 = new DevExpress.XtraEditors.SimpleButton();
                this.label1 = new System.Windows.Forms.Label();
                this.bt_FontMultiLinha = new DevExpress.XtraEditors.ButtonEdit();
                this.bt_FontEndereco = new DevExpress.XtraEditors.ButtonEdit();
                this.label2 = new System.Windows.Forms.Label();
                ((System.ComponentModel.ISupportInitialize)(this.cb_Skins.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.bt_FontMultiLinha.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.bt_FontEndereco.Properties)).BeginInit();
                this.SuspendLayout();
                //
                // bt_Configurar
                //
                this.bt_Configurar.Location = new System.Drawing.Point(IntConstants.GetIndex(160316), IntConstants.GetIndex(160320));
                this.bt_Configurar.Name = StringTable.GetString(210923);
                this.bt_Configurar.Size = new System.Drawing.Size(IntConstants.GetIndex(160324), IntConstants.GetIndex(160328));
                this.bt_Configurar.TabIndex = IntConstants.GetIndex(160332);
                this.bt_Configurar.Text = StringTable.GetString(246758);
                this.bt_Configurar.Click += new System.EventHandler(this.bt_Configurar_Click);
                //
                // bt_Cancelar
                //
                this.bt_Cancelar.Location = new System.Drawing.Point(IntConstants.GetIndex(160336), IntConstants.GetIndex(160340));
                this.bt_Cancelar.Name = StringTable.GetString(246781);
                this.bt_Cancelar.Size = new System.Drawing.Size(IntConstants.GetIndex(160344), IntConstants.GetIndex(160348));
                this.bt_Cancelar.TabIndex = IntConstants.GetIndex(160352);
                this.bt_Cancelar.Text = StringTable.GetString(246808);
                this.bt_Cancelar.Click += (s, ev) => this.Close();
                //
                // label13
                //
                this.label13.AutoSize = true;
                this.label13.Location = new System.Drawing.Point(IntConstants.GetIndex(160360), IntConstants.GetIndex(160364));
                this.label13.Name = StringTable.GetString(4643);
                this.label13.Size = new System.Drawing.Size(IntConstants.GetIndex(160368), IntConstants.GetIndex(160372));
                this.label13.TabIndex = IntConstants.GetIndex(160376);
                this.label13.Text = StringTable.GetString(246835);
                //
                // cb_Skins
                //
                this.cb_Skins.Location = new System.Drawing.Point(IntConstants.GetIndex(160380), IntConstants.GetIndex(160384));
                this.cb_Skins.Name = StringTable.GetString(246888);
                this.cb_Skins.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
                this.cb_Skins.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
                this.cb_Skins.Size = new System.Drawing.Size(IntConstants.GetIndex(160404), IntConstants.GetIndex(160408));
                this.cb_Skins.TabIndex = IntConstants.GetIndex(160412);
                //
                // SimpleButton30
                //
                this.SimpleButton30.Location = new System.Drawing.Point(IntConstants.GetIndex(160416), IntConstants.GetIndex(160420));
                this.SimpleButton30.Name = StringTable.GetString(246903);
                this.SimpleButton30.Size = new System.Drawing.Size(IntConstants.GetIndex(160424), IntConstants.GetIndex(160428));
                this.SimpleButton30.TabIndex = IntConstants.GetIndex(160432);
                this.SimpleButton30.Text = StringTable.GetString(246930);
                this.SimpleButton30.Click += new System.EventHandler(this.SimpleButton30_Click);
                //
                // label1
                //
                this.label1.AutoSize = true;
                this.label1.Location = new System.Drawing.Point(IntConstants.GetIndex(160440), IntConstants.GetIndex(160444));
                this.label1.Name = StringTable.GetString(10122);
                this.label1.Size = new System.Drawing.Size(IntConstants.GetIndex(160448), IntConstants.GetIndex(160452));
                this.label1.TabIndex = IntConstants.GetIndex(160456);
                this.label1.Text = StringTable.GetString(246951);
                //
                // bt_FontMultiLinha
                //
                this.bt_FontMultiLinha.Location = new System.Drawing.Point(IntConstants.GetIndex(160460), IntConstants.GetIndex(160464));
                this.bt_FontMultiLinha.Name = StringTable.GetString(246988);
                this.bt_FontMultiLinha.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
                this.bt_FontMultiLinha.Properties.ReadOnly = true;
                this.bt_FontMultiLinha.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
                this.bt_FontMultiLinha.Size = new System.Drawing.Size(IntConstants.GetIndex(160484), IntConstants.GetIndex(160488));
                this.bt_FontMultiLinha.TabIndex = IntConstants.GetIndex(160492);
                this.bt_FontMultiLinha.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bt_Alterarfont_ButtonClick);
                this.bt_FontMultiLinha.EditValueChanged += new System.EventHandler(this.bt_Alterarfont_EditValueChanged);
                //
                // bt_FontEndereco
                //
                this.bt_FontEndereco.Location = new System.Drawing.Point(IntConstants.GetIndex(160496), IntConstants.GetIndex(160500));
                this.bt_FontEndereco.Name = StringTable.GetString(247015);
                this.bt_FontEndereco.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
                this.bt_FontEndereco.Properties.ReadOnly = true;
                this.bt_FontEndereco.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
                this.bt_FontEndereco.Size = new System.Drawing.Size(IntConstants.GetIndex(160520), IntConstants.GetIndex(160524));
                this.bt_FontEndereco.TabIndex = IntConstants.GetIndex(160528);
                this.bt_FontEndereco.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bt_FontEndereco_ButtonClick);
                //
                // label2
                //
                this.label2.AutoSize = true;
                this.label2.Location = new System.Drawing.Point(IntConstants.GetIndex(160536), IntConstants.GetIndex(160540));
                this.label2.Name = StringTable.GetString(6376);
                this.label2.Size = new System.Drawing.Size(IntConstants.GetIndex(160544), IntConstants.GetIndex(160548));
                this.label2.TabIndex = IntConstants.GetIndex(160552);
                this.label2.Text = StringTable.GetString(247042);
                //
                // frmPersonalizarAparencia
                //
                this.AutoScaleDimensions = new System.Drawing.SizeF(IntConstants.GetSingle(160556), IntConstants.GetSingle(160560));
                this.ClientSize = new System.Drawing.Size(IntConstants.GetIndex(160564), IntConstants.GetIndex(160568));
                this.Controls.Add(this.bt_FontEndereco);
                this.Controls.Add(this.label2);
                this.Controls.Add(this.bt_FontMultiLinha);
                this.Controls.Add(this.label1);
                this.Controls.Add(this.SimpleButton30);
                this.Controls.Add(this.cb_Skins);
                this.Controls.Add(this.label13);
                this.Controls.Add(this.bt_Cancelar);
                this.Controls.Add(this.bt_Configurar);
                this.Name = StringTable.GetString(247073);
                this.Text = StringTable.GetString(247122);
                this.Load += new System.EventHandler(this.frmPersonalizarAparencia_Load);
                this.Controls.SetChildIndex(this.bt_Configurar, IntConstants.GetIndex(160572));
                this.Controls.SetChildIndex(this.bt_Cancelar, IntConstants.GetIndex(160576));
                this.Controls.SetChildIndex(this.label13, IntConstants.GetIndex(160580));
                this.Controls.SetChildIndex(this.cb_Skins, IntConstants.GetIndex(160584));
                this.Controls.SetChildIndex(this.SimpleButton30, IntConstants.GetIndex(160588));
                this.Controls.SetChildIndex(this.label1, IntConstants.GetIndex(160592));
                this.Controls.SetChildIndex(this.bt_FontMultiLinha, IntConstants.GetIndex(160596));
                this.Controls.SetChildIndex(this.label2, IntConstants.GetIndex(160600));
                this.Controls.SetChildIndex(this.bt_FontEndereco, IntConstants.GetIndex(160604));
                ((System.ComponentModel.ISupportInitialize)(this.cb_Skins.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.bt_FontMultiLinha.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.bt_FontEndereco.Properties)).EndInit();
                this.ResumeLayout(false);
                this.PerformLayout();
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }

        #endregion

        public frmPersonalizarAparencia()
        {
            // Must run first so the Load handler and the control fields exist before the form is
            // shown.
            InitializeComponent();
        }
    }
}
