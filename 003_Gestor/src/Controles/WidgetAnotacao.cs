/*
 * Keeps one free-text note per logged-in employee. Atualizar loads the note into the memo, and the
 * save handler copies the memo text, time and author into the note and persists it with
 * SaveOrUpdate. The save button's enabled state follows the memo's IsModified flag, checked when
 * the memo loses focus and after each save.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using Gestor.Modelos;
using NHibernate.Criterion;

namespace Gestor.Controles
{
    public class WidgetAnotacao : UserControl, IGestorWidget
    {
        public WidgetAnotacao()
        {
            InitializeComponent();
        }

        public void Atualizar()
        {
            // Filters on the current employee and takes at most one row. UniqueResult gives null
            // when that employee has no note, and then the memo text is left as it was.
            var anotacao = SessionManager.CurrentSession.CreateCriteria<Anotacoes>().Add(Restrictions.Eq("Funcionario.Id", AppInfo.Funcionario.Id)).SetMaxResults(1).UniqueResult<Anotacoes>();

            if (anotacao != null)
                mmAnotacao.Text = anotacao.Mensagem;
        }

        void btnSalvar_Click(object sender, EventArgs e)
        {
            // Queries again rather than reusing an entity from Atualizar. When the employee has no
            // note, a new one is created so that SaveOrUpdate inserts it instead of updating.
            var anotacao = SessionManager.CurrentSession.CreateCriteria<Anotacoes>().Add(Restrictions.Eq("Funcionario.Id", AppInfo.Funcionario.Id)).SetMaxResults(1).UniqueResult<Anotacoes>() ?? new Anotacoes();
            anotacao.Mensagem = mmAnotacao.Text;
            anotacao.AtualizadoEm = DateTime.Now;
            anotacao.AtualizadoPor = AppInfo.Funcionario.Nome;
            anotacao.Funcionario = AppInfo.Funcionario;

            SessionManager.Current(s => s.SaveOrUpdate(anotacao));

            AtualizarBotao();
        }

        void AtualizarBotao()
        {
            // Disabled until the memo reports unsaved edits.
            btnSalvar.Enabled = mmAnotacao.IsModified;
        }

        void mmAnotacao_Leave(object sender, EventArgs e)
        {
            AtualizarBotao();
        }

        #region Automatic code (Wizard)
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            try
            {
                if( disposing && ( components != null ) )
                {
                    components.Dispose();
                }
                base.Dispose( disposing );
            }
            catch (Exception ex)
            {
                // Logs the failure and then rethrows, so the caller still sees the exception.
                Singletons.ExceptionLogger.TratarErro( ex, this, disposing );
                throw;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            try
            {
                pnMainAnotacao = new System.Windows.Forms.Panel();
                btnSalvar = new DevExpress.XtraEditors.SimpleButton();
                this.mmAnotacao = new DevExpress.XtraEditors.MemoEdit();
                this.pnMainAnotacao.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize) (this.mmAnotacao.Properties)).BeginInit();
                this.SuspendLayout();
                // 
                // pnMainAnotacao
                // 
                this.pnMainAnotacao.Controls.Add(this.btnSalvar);
                this.pnMainAnotacao.Dock = System.Windows.Forms.DockStyle.Bottom;
                this.pnMainAnotacao.Location = new System.Drawing.Point(0, 189);
                this.pnMainAnotacao.Name = "pnMainAnotacao";
                this.pnMainAnotacao.Padding = new System.Windows.Forms.Padding(2);
                this.pnMainAnotacao.Size = new System.Drawing.Size(116, 25);
                this.pnMainAnotacao.TabIndex = 1;
                // 
                // btnSalvar
                // 
                this.btnSalvar.Dock = System.Windows.Forms.DockStyle.Bottom;
                this.btnSalvar.Enabled = false;
                this.btnSalvar.Image = global::Gestor.Properties.Resources.icone_lixeiro16As;
                this.btnSalvar.Location = new System.Drawing.Point(2, 2);
                this.btnSalvar.Name = "btnLimpar";
                this.btnSalvar.Size = new System.Drawing.Size(112, 21);
                this.btnSalvar.TabIndex = 0;
                this.btnSalvar.Text = "Salvar";
                this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
                // 
                // mmAnotacao
                // 
                this.mmAnotacao.Dock = System.Windows.Forms.DockStyle.Fill;
                this.mmAnotacao.Location = new System.Drawing.Point(0, 0);
                this.mmAnotacao.Name = "mmAnotacao";
                this.mmAnotacao.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                this.mmAnotacao.Properties.Appearance.Options.UseFont = true;
                this.mmAnotacao.Size = new System.Drawing.Size(116, 189);
                this.mmAnotacao.TabIndex = 0;
                this.mmAnotacao.Leave += new System.EventHandler(this.mmAnotacao_Leave);
                // 
                // WidgetAnotacao
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.Controls.Add(this.mmAnotacao);
                this.Controls.Add(this.pnMainAnotacao);
                this.Name = "WidgetAnotacao";
                this.Size = new System.Drawing.Size(116, 214);
                this.pnMainAnotacao.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize) (this.mmAnotacao.Properties)).EndInit();
                this.ResumeLayout(false);
            } catch (Exception ex)
            {
                Singletons.ExceptionLogger.TratarErro( ex, this );
                throw;
            }
        }

        #endregion
        #endregion

        private System.Windows.Forms.Panel pnMainAnotacao;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.MemoEdit mmAnotacao;
    }
}
