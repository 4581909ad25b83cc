/*
 * Lets the user pick one saved database connection from a drop-down and hands the choice back to
 * the caller. On load, every entry returned by listarTodos is added to the combo box, and the one
 * flagged Padrao is preselected. Confirming with the OK button or F7 runs BtOk, which stores the
 * selected item in the public DadosConexao field and sets DialogResult to OK. Cancel or Escape
 * sets DialogResult to Cancel. The caller should read DadosConexao only after an OK result.
 */
using DevExpress.XtraEditors;
using Gestor.Classes;
using Singletons;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Gestor
{
    public class frmSelecionarDB : Gestor.Padrao.JanelaSemDados
    {
        /// <summary>
        /// Holds the connection chosen in BtOk. It is assigned only on a successful confirmation.
        /// </summary>
        public DadosConexao DadosConexao;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pbIcone;
        private System.Windows.Forms.Label lbConexao;
        private DevExpress.XtraEditors.ComboBoxEdit cbConexoes;
        private DevExpress.XtraEditors.SimpleButton btOK;
        private DevExpress.XtraEditors.SimpleButton btCancelar;

        #region Construtor

        public frmSelecionarDB(string servidorPadrao)
        {
            InitializeComponent();
        }

        #endregion

        #region Eventos

        #region Load

        /// <summary>
        /// Each entry is added as the item object itself, so SelectedItem later gives back the same
        /// instance. If no entry has Padrao set, FirstOrDefault yields null and nothing is
        /// preselected.
        /// </summary>
        private void frmSelecionarDB_Load(object sender, EventArgs e)
        {
            try
            {
                var dadosConexoes = DadosConexao.listarTodos();

                var query = cbConexoes.Properties.Items;

                foreach (var dadosConexao in dadosConexoes)
                {
                    var item = dadosConexao;
                    var id = query.Add(item);
                }

                cbConexoes.SelectedItem = dadosConexoes
                    .Where(w => w.Padrao)
                    .Take(100)
                    .FirstOrDefault();
            }
            catch (Exception ex)
            {
                Gestor.Log.ConsigirPegarLog(ex, this, sender, e);
                throw;
            }
        }

        #endregion

        #region Button_Click

        /// <summary>
        /// The inner catch turns a validation failure into a warning box and leaves the form open.
        /// The outer catch only logs and rethrows errors raised while showing that box.
        /// </summary>
        private void BtOk()
        {
            try
            {
                try
                {
                    // An index of -1 means nothing is selected. Focus moves to the combo box
                    // before the warning so the user can pick an entry right away.
                    if (cbConexoes.SelectedIndex < 0)
                    {
                        cbConexoes.Focus();
                        throw new Exception(StringTable.GetString(141477));
                    }

                    DadosConexao = cbConexoes.SelectedItem as DadosConexao;
                    DialogResult = DialogResult.OK;
                }
                catch (Exception erro)
                {
                    XtraMessageBox.Show(erro.Message, StringTable.GetString(141564), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                Gestor.Log.ConsigirPegarLog(ex, this);
                throw;
            }
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            try
            {
                this.BtOk();
            }
            catch (Exception ex)
            {
                Gestor.Log.ConsigirPegarLog(ex, this, sender, e);
                throw;
            }
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult = DialogResult.Cancel;
            }
            catch (Exception ex)
            {
                Gestor.Log.ConsigirPegarLog(ex, this, sender, e);
                throw;
            }
        }

        #endregion

        #region KeyDown

        /// <summary>
        /// The form sees these keys before the focused control because KeyPreview is enabled in
        /// InitializeComponent.
        /// </summary>
        private void frmSelecionarDB_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    DialogResult = DialogResult.Cancel;
                    return;
                }
                if (e.KeyCode == Keys.F7)
                {
                    this.BtOk();
                }
            }
            catch (Exception ex)
            {
                Gestor.Log.ConsigirPegarLog(ex, this, sender, e);
                throw;
            }
        }
        /// <summary>
        /// Enter does not confirm. When an item is selected it only moves focus to OK, so a second
        /// Enter presses the button.
        /// </summary>
        private void cbConexoes_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (cbConexoes.SelectedItem != null && cbConexoes.SelectedItem != DBNull.Value)
                        btOK.Focus();
                }
            }
            catch (Exception ex)
            {
                Gestor.Log.ConsigirPegarLog(ex, this, sender, e);
                throw;
            }

        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                Gestor.Log.ConsigirPegarLog(ex, this, disposing);
                throw;
            }
        }

        #endregion

        #endregion

        #region InitializeComponent

        /// <summary>
        /// The combo box disables text editing, so only listed items can be chosen. Each
        /// SetChildIndex(…, 0) call brings a control to the front, so btOK, set last, ends up on
        /// top. The BeginInit and EndInit calls must stay paired around the property setup.
        /// </summary>
        private void InitializeComponent()
        {
            try
            {
                this.pbIcone = new System.Windows.Forms.PictureBox();
                this.lbConexao = new System.Windows.Forms.Label();
                this.cbConexoes = new DevExpress.XtraEditors.ComboBoxEdit();
                this.btOK = new DevExpress.XtraEditors.SimpleButton();
                this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
                ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.pbIcone)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.cbConexoes.Properties)).BeginInit();
                this.SuspendLayout();
                // 
                // imgLogo
                // 
                this.imgLogo.Size = new System.Drawing.Size(48, 48);
                // 
                // pbIcone
                // 
                this.pbIcone.Image = global::Gestor.Properties.Resources.BancoDados;
                this.pbIcone.Location = new System.Drawing.Point(12, 12);
                this.pbIcone.Name = StringTable.GetString(19537);
                this.pbIcone.Size = new System.Drawing.Size(48, 48);
                this.pbIcone.TabIndex = 5;
                this.pbIcone.TabStop = false;
                // 
                // lbConexao
                // 
                this.lbConexao.AutoSize = true;
                this.lbConexao.Font = new System.Drawing.Font(StringTable.GetString(3596), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                this.lbConexao.Location = new System.Drawing.Point(72, 14);
                this.lbConexao.Name = StringTable.GetString(4643);
                this.lbConexao.Size = new System.Drawing.Size(150, 16);
                this.lbConexao.TabIndex = 4;
                this.lbConexao.Text = StringTable.GetString(141633);
                // 
                // cbConexoes
                // 
                this.cbConexoes.Location = new System.Drawing.Point(72, 36);
                this.cbConexoes.Name = StringTable.GetString(141684);
                this.cbConexoes.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString(3596), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                this.cbConexoes.Properties.Appearance.Options.UseFont = true;
                this.cbConexoes.Properties.AppearanceDropDown.Font = new System.Drawing.Font(StringTable.GetString(3596), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                this.cbConexoes.Properties.AppearanceDropDown.Options.UseFont = true;
                this.cbConexoes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.cbConexoes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                this.cbConexoes.Size = new System.Drawing.Size(300, 22);
                this.cbConexoes.TabIndex = 0;
                this.cbConexoes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbConexoes_KeyDown);
                // 
                // btOK
                // 
                this.btOK.Image = global::Gestor.Properties.Resources.Ok;
                this.btOK.Location = new System.Drawing.Point(216, 72);
                this.btOK.Name = StringTable.GetString(6408);
                this.btOK.Size = new System.Drawing.Size(75, 30);
                this.btOK.TabIndex = 1;
                this.btOK.Text = StringTable.GetString(6433);
                this.btOK.Click += new System.EventHandler(this.btOK_Click);
                // 
                // btCancelar
                // 
                this.btCancelar.Image = global::Gestor.Properties.Resources.Cancelar;
                this.btCancelar.Location = new System.Drawing.Point(297, 72);
                this.btCancelar.Name = StringTable.GetString(6462);
                this.btCancelar.Size = new System.Drawing.Size(75, 30);
                this.btCancelar.TabIndex = 2;
                this.btCancelar.Text = StringTable.GetString(6485);
                this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
                // 
                // frmSelecionarDB
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.ClientSize = new System.Drawing.Size(384, 114);
                this.Controls.Add(this.btOK);
                this.Controls.Add(this.btCancelar);
                this.Controls.Add(this.cbConexoes);
                this.Controls.Add(this.lbConexao);
                this.Controls.Add(this.pbIcone);
                this.KeyPreview = true;
                this.Name = StringTable.GetString(141709);
                this.Text = StringTable.GetString(141633);
                this.Load += new System.EventHandler(this.frmSelecionarDB_Load);
                this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSelecionarDB_KeyDown);
                this.Controls.SetChildIndex(this.imgLogo, 0);
                this.Controls.SetChildIndex(this.pbIcone, 0);
                this.Controls.SetChildIndex(this.lbConexao, 0);
                this.Controls.SetChildIndex(this.cbConexoes, 0);
                this.Controls.SetChildIndex(this.btCancelar, 0);
                this.Controls.SetChildIndex(this.btOK, 0);
                ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.pbIcone)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.cbConexoes.Properties)).EndInit();
                this.ResumeLayout(false);
                this.PerformLayout();
            }
            catch (Exception ex)
            {
                Gestor.Log.ConsigirPegarLog(ex, this);
                throw;
            }
        }

        #endregion
    }
}
