using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Gestor.Views.Core
{
    /// <summary>Caixa de informação (DialogBox.Info): a mensagem com o botão OK.</summary>
    public class DialogBoxInfo : DialogBox
    {
        private SimpleButton cmdOk;

        public DialogBoxInfo()
        {
            InitializeComponent();
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            cmdOk = new SimpleButton();
            pnlBotoes.SuspendLayout();
            SuspendLayout();
            // 
            // pnlBotoes
            // 
            pnlBotoes.Controls.Add(cmdOk);
            pnlBotoes.Visible = true;
            // 
            // cmdOk
            // 
            cmdOk.Location = new System.Drawing.Point(155, 10);
            cmdOk.Name = "cmdOk";
            cmdOk.Size = new System.Drawing.Size(110, 32);
            cmdOk.TabIndex = 0;
            cmdOk.Text = "OK";
            cmdOk.Click += cmdOk_Click;
            // 
            // DialogBoxInfo
            // 
            AcceptButton = cmdOk;
            ClientSize = new System.Drawing.Size(420, 220);
            Name = "DialogBoxInfo";
            pnlBotoes.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
