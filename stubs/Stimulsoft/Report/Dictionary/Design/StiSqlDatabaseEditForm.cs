// Stand-in for the Stimulsoft Reports engine (the host that loads the plug-in), which can't be had here.
using System.Windows.Forms;

namespace Stimulsoft.Report.Dictionary.Design
{
    /// <summary>Plain dialog to edit a database's name, alias and connection string.</summary>
    public class StiSqlDatabaseEditForm : Form
    {
        public TextBox tbName = new TextBox();
        public TextBox tbAlias = new TextBox();
        public TextBox tbConnectionString = new TextBox();

        public StiSqlDatabaseEditForm(StiSqlDatabase database)
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(420, 150);
            AddRow("Name", tbName, 12);
            AddRow("Alias", tbAlias, 42);
            AddRow("Connection string", tbConnectionString, 72);

            var btOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 240, Top = 112 };
            var btCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 325, Top = 112 };
            Controls.Add(btOk);
            Controls.Add(btCancel);
            AcceptButton = btOk;
            CancelButton = btCancel;
        }

        private void AddRow(string label, TextBox textBox, int top)
        {
            Controls.Add(new Label { Text = label, Left = 12, Top = top + 3, Width = 110 });
            textBox.SetBounds(125, top, 280, 20);
            Controls.Add(textBox);
        }
    }
}
