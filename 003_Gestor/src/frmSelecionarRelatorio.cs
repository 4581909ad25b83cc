using DevExpress.XtraEditors;
using Gestor.Modelos;
using System;
using System.Windows.Forms;

namespace Gestor
{
    /// <summary>
    /// Escolha de um relatório cadastrado (frmJanelaRelatorio o liga à tela selecionada): OK só com um escolhido.
    /// </summary>
    public class frmSelecionarRelatorio : XtraForm
    {
        public ComboBoxEdit cbxRelatorios;
        private SimpleButton btnOk;
        private SimpleButton btnCancelar;

        public Relatorio Relatorio => cbxRelatorios.SelectedItem as Relatorio;

        public frmSelecionarRelatorio()
        {
            cbxRelatorios = new ComboBoxEdit { Left = 12, Top = 12, Width = 360 };
            btnOk = new SimpleButton { Text = "OK", Left = 216, Top = 44, Width = 75 };
            btnCancelar = new SimpleButton { Text = "Cancelar", Left = 297, Top = 44, Width = 75, DialogResult = DialogResult.Cancel };
            btnOk.Click += (sender, e) => { if (Relatorio != null) DialogResult = DialogResult.OK; };
            Controls.AddRange(new Control[] { cbxRelatorios, btnOk, btnCancelar });
            ClientSize = new System.Drawing.Size(384, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = btnOk;
            CancelButton = btnCancelar;
            Text = "Selecionar relatório";
            cbxRelatorios.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            foreach (var relatorio in SessionFactory.GetSession().QueryOver<Relatorio>().List())
                cbxRelatorios.Properties.Items.Add(relatorio);
        }
    }
}
