using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace Gestor.Padrao
{
    /// <summary>
    /// Filtro de uma coluna da grade da pesquisa, aberto abaixo do cabeçalho: o texto digitado
    /// filtra a coluna (contém); vazio tira o filtro.
    /// </summary>
    public class JanelaFiltroColuna : XtraForm
    {
        private readonly GridColumn coluna;
        private readonly TextEdit txtFiltro;

        public JanelaFiltroColuna(GridColumn coluna, Point posicao)
        {
            this.coluna = coluna;
            txtFiltro = new TextEdit { Dock = DockStyle.Fill };
            txtFiltro.Properties.NullValuePrompt = coluna.Caption;
            txtFiltro.KeyDown += txtFiltro_KeyDown;
            Controls.Add(txtFiltro);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.Manual;
            Location = posicao;
            ClientSize = new Size(Math.Max(coluna.Width, 160), 22);
            Text = coluna.Caption;
        }

        private void txtFiltro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
                return;
            }
            if (e.KeyCode != Keys.Enter)
                return;
            coluna.View.ActiveFilterString = string.IsNullOrEmpty(txtFiltro.Text)
                ? string.Empty
                : string.Format("Contains([{0}], '{1}')", coluna.FieldName, txtFiltro.Text.Replace("'", "''"));
            Close();
        }
    }
}
