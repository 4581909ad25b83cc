using System;
using System.Windows.Forms;
using Singletons;

namespace Gestor
{
    public class frmManifestoEletronicoConsultaView : Gestor.Padrao.JanelaSemDados
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        public DevExpress.XtraEditors.MemoEdit txtWs;
        public DevExpress.XtraEditors.TextEdit txtCstat;
        public DevExpress.XtraEditors.MemoEdit txtWsRetorno;
        public DevExpress.XtraEditors.TextEdit txtChaveAcesso;
        public DevExpress.XtraEditors.TextEdit txtStatus;
        public DevExpress.XtraEditors.TextEdit txtProcotoco;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;

        public frmManifestoEletronicoConsultaView()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                btnOK_Source();
            }
            catch (Exception erro)
            {
                ExceptionLogger.LogHandlerError(erro, this, sender, e);
                throw;
            }
        }

        private void btnOK_Source()
        {
            try
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception erro)
            {
                ExceptionLogger.LogGetterError(erro, this);
                throw;
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            try
            {
                btnCancelar_Source();
            }
            catch (Exception erro)
            {
                ExceptionLogger.LogHandlerError(erro, this, sender, e);
                throw;
            }
        }

        private void btnCancelar_Source()
        {
            try
            {
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
            catch (Exception erro)
            {
                ExceptionLogger.LogGetterError(erro, this);
                throw;
            }
        }

        private void frmManifestoEletronicoConsultaView_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    btnOK_Source();
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    btnCancelar_Source();
                }
            }
            catch (Exception erro)
            {
                ExceptionLogger.LogHandlerError(erro, this, sender, e);
                throw;
            }
        }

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
            catch (Exception erro)
            {
                ExceptionLogger.LogSetterError(erro, this, disposing);
                throw;
            }
        }

        private void InitializeComponent()
        {
            try
            {
                this.btnOK = new DevExpress.XtraEditors.SimpleButton();
                this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
                this.label7 = new System.Windows.Forms.Label();
                this.txtWs = new DevExpress.XtraEditors.MemoEdit();
                this.label6 = new System.Windows.Forms.Label();
                this.txtCstat = new DevExpress.XtraEditors.TextEdit();
                this.label5 = new System.Windows.Forms.Label();
                this.label4 = new System.Windows.Forms.Label();
                this.txtWsRetorno = new DevExpress.XtraEditors.MemoEdit();
                this.txtChaveAcesso = new DevExpress.XtraEditors.TextEdit();
                this.txtStatus = new DevExpress.XtraEditors.TextEdit();
                this.txtProcotoco = new DevExpress.XtraEditors.TextEdit();
                this.label3 = new System.Windows.Forms.Label();
                this.label2 = new System.Windows.Forms.Label();

                ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtWs.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtCstat.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtWsRetorno.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtChaveAcesso.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtStatus.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtProcotoco.Properties)).BeginInit();

                this.SuspendLayout();

                this.imgLogo.Size = new System.Drawing.Size(IntConstants.GetIndex(8244), IntConstants.GetIndex(8248));

                this.btnOK.Location = new System.Drawing.Point(253, 384);
                this.btnOK.Name = "btnOK";
                this.btnOK.Size = new System.Drawing.Size(160, 30);
                this.btnOK.TabIndex = 9;
                this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
                this.btnOK.Text = StringTable.GetString(20605);

                this.btnCancelar.Location = new System.Drawing.Point(700, 384);
                this.btnCancelar.Name = "btnCancelar";
                this.btnCancelar.Size = new System.Drawing.Size(160, 30);
                this.btnCancelar.TabIndex = 10;
                this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
                this.btnCancelar.Text = StringTable.GetString(6485);

                this.label7.AutoSize = true;
                this.label7.Location = new System.Drawing.Point(12, 192);
                this.label7.Name = "label7";
                this.label7.Size = new System.Drawing.Size(63, 13);
                this.label7.TabIndex = 30;
                this.label7.Text = "CSTATLOTE";

                this.txtWs.Location = new System.Drawing.Point(10, 59);
                this.txtWs.Name = "txtWs";
                this.txtWs.Size = new System.Drawing.Size(850, 54);
                this.txtWs.TabIndex = 34;

                this.label6.AutoSize = true;
                this.label6.Location = new System.Drawing.Point(12, 117);
                this.label6.Name = "label6";
                this.label6.Size = new System.Drawing.Size(44, 13);
                this.label6.TabIndex = 32;
                this.label6.Text = "STATUS";

                this.txtCstat.EnterMoveNextControl = IntConstants.GetIndex(8336) != 0;
                this.txtCstat.Location = new System.Drawing.Point(10, 208);
                this.txtCstat.Name = "txtCstat";
                this.txtCstat.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetFloat(8348), (System.Drawing.FontStyle)IntConstants.GetIndex(8352), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(8356), (byte)IntConstants.GetIndex(8360));
                this.txtCstat.Properties.Appearance.Options.UseFont = IntConstants.GetIndex(8364) != 0;
                this.txtCstat.Size = new System.Drawing.Size(850, 34);
                this.txtCstat.TabIndex = 31;

                this.label5.AutoSize = true;
                this.label5.Location = new System.Drawing.Point(12, 42);
                this.label5.Name = "label5";
                this.label5.Size = new System.Drawing.Size(30, 13);
                this.label5.TabIndex = 29;
                this.label5.Text = "WS 2";

                this.label4.AutoSize = true;
                this.label4.Location = new System.Drawing.Point(12, 267);
                this.label4.Name = "label4";
                this.label4.Size = new System.Drawing.Size(34, 13);
                this.label4.TabIndex = 28;
                this.label4.Text = "WARN";

                this.txtWsRetorno.Location = new System.Drawing.Point(10, 284);
                this.txtWsRetorno.Name = "txtWsRetorno";
                this.txtWsRetorno.Size = new System.Drawing.Size(850, 49);
                this.txtWsRetorno.TabIndex = 27;

                this.txtChaveAcesso.EnterMoveNextControl = IntConstants.GetIndex(8448) != 0;
                this.txtChaveAcesso.Location = new System.Drawing.Point(10, 133);
                this.txtChaveAcesso.Name = "txtChaveAcesso";
                this.txtChaveAcesso.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetFloat(8460), (System.Drawing.FontStyle)IntConstants.GetIndex(8464), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(8468), (byte)IntConstants.GetIndex(8472));
                this.txtChaveAcesso.Properties.Appearance.Options.UseFont = IntConstants.GetIndex(8476) != 0;
                this.txtChaveAcesso.Size = new System.Drawing.Size(850, 24);
                this.txtChaveAcesso.TabIndex = 26;

                this.txtStatus.EnterMoveNextControl = IntConstants.GetIndex(8492) != 0;
                this.txtStatus.Location = new System.Drawing.Point(10, 160);
                this.txtStatus.Name = "txtStatus";
                this.txtStatus.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetFloat(8504), (System.Drawing.FontStyle)IntConstants.GetIndex(8508), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(8512), (byte)IntConstants.GetIndex(8516));
                this.txtStatus.Properties.Appearance.Options.UseFont = IntConstants.GetIndex(8520) != 0;
                this.txtStatus.Size = new System.Drawing.Size(850, 26);
                this.txtStatus.TabIndex = 25;

                this.txtProcotoco.EnterMoveNextControl = IntConstants.GetIndex(8536) != 0;
                this.txtProcotoco.Location = new System.Drawing.Point(10, 352);
                this.txtProcotoco.Name = "txtProcotoco";
                this.txtProcotoco.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetFloat(8548), (System.Drawing.FontStyle)IntConstants.GetIndex(8552), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(8556), (byte)IntConstants.GetIndex(8560));
                this.txtProcotoco.Properties.Appearance.Options.UseFont = IntConstants.GetIndex(8564) != 0;
                this.txtProcotoco.Size = new System.Drawing.Size(850, 26);
                this.txtProcotoco.TabIndex = 24;

                this.label3.AutoSize = true;
                this.label3.Location = new System.Drawing.Point(12, 339);
                this.label3.Name = "label3";
                this.label3.Size = new System.Drawing.Size(59, 13);
                this.label3.TabIndex = 23;
                this.label3.Text = "NPROTLOTE";

                this.label2.AutoSize = true;
                this.label2.Location = new System.Drawing.Point(12, 141);
                this.label2.Name = "label2";
                this.label2.Size = new System.Drawing.Size(66, 13);
                this.label2.TabIndex = 22;
                this.label2.Text = "Chave de Acesso";

                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(872, 426);
                this.Controls.Add(this.label2);
                this.Controls.Add(this.label3);
                this.Controls.Add(this.label4);
                this.Controls.Add(this.txtProcotoco);
                this.Controls.Add(this.txtStatus);
                this.Controls.Add(this.txtChaveAcesso);
                this.Controls.Add(this.label5);
                this.Controls.Add(this.txtWsRetorno);
                this.Controls.Add(this.label7);
                this.Controls.Add(this.txtWs);
                this.Controls.Add(this.txtCstat);
                this.Controls.Add(this.label6);
                this.Controls.Add(this.btnOK);
                this.Controls.Add(this.btnCancelar);
                this.Name = "frmManifestoEletronicoConsultaView";
                this.Text = StringTable.GetString(20976);
                this.KeyPreview = true;
                this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmManifestoEletronicoConsultaView_KeyUp);

                this.Controls.SetChildIndex(this.imgLogo, IntConstants.GetIndex(8676));
                this.Controls.SetChildIndex(this.btnCancelar, IntConstants.GetIndex(8680));
                this.Controls.SetChildIndex(this.btnOK, IntConstants.GetIndex(8684));
                this.Controls.SetChildIndex(this.label6, IntConstants.GetIndex(8688));
                this.Controls.SetChildIndex(this.txtCstat, IntConstants.GetIndex(8692));
                this.Controls.SetChildIndex(this.txtWs, IntConstants.GetIndex(8696));
                this.Controls.SetChildIndex(this.label7, IntConstants.GetIndex(8700));
                this.Controls.SetChildIndex(this.txtWsRetorno, IntConstants.GetIndex(8704));
                this.Controls.SetChildIndex(this.label5, IntConstants.GetIndex(8708));
                this.Controls.SetChildIndex(this.txtChaveAcesso, IntConstants.GetIndex(8712));
                this.Controls.SetChildIndex(this.txtStatus, IntConstants.GetIndex(8716));
                this.Controls.SetChildIndex(this.txtProcotoco, IntConstants.GetIndex(8720));
                this.Controls.SetChildIndex(this.label4, IntConstants.GetIndex(8724));
                this.Controls.SetChildIndex(this.label3, IntConstants.GetIndex(8728));
                this.Controls.SetChildIndex(this.label2, IntConstants.GetIndex(8732));

                ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtWs.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtCstat.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtWsRetorno.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtChaveAcesso.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtStatus.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtProcotoco.Properties)).EndInit();

                this.ResumeLayout(false);
                this.PerformLayout();
            }
            catch (Exception erro)
            {
                ExceptionLogger.LogGetterError(erro, this);
                throw;
            }
        }
    }
}
