using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Controles
{
    /// <summary>
    /// Seleção múltipla do GenericCheckedComboBoxFilter: lista os ListaRegistros do filtro, marcados os já selecionados,
    /// como o frmMultiSelecaoRegistro faz com os registros do banco.
    /// </summary>
    public class frmGenericMultiSelecaoRegistro : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.CheckedListBoxControl lstRegistros;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private readonly List<RegistroGenericoMultiSelecao> registros;

        public frmGenericMultiSelecaoRegistro(GenericCheckedComboBoxFilter filtro)
        {
            InitializeComponent();
            registros = filtro.ListaRegistros ?? new List<RegistroGenericoMultiSelecao>();
            RegistrosSelecionados = filtro.RegistrosSelecionados ?? new List<object>();
            lstRegistros.DataSource = registros;
            for (int i = 0; i < registros.Count; i++)
            {
                if (registros[i].Selecionado || RegistrosSelecionados.Contains(registros[i]))
                    lstRegistros.SetItemChecked(i, true);
            }
        }

        public List<object> RegistrosSelecionados { get; set; }
        public bool TodosRegistrosSelecionados { get; set; } = false;

        private void btnOk_Click(object sender, EventArgs e)
        {
            RegistrosSelecionados = lstRegistros.CheckedItems.OfType<object>().ToList<object>();
            foreach (RegistroGenericoMultiSelecao item in registros)
                item.Selecionado = RegistrosSelecionados.Contains(item);
            TodosRegistrosSelecionados = (RegistrosSelecionados.Count == registros.Count);
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lstRegistros = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lstRegistros.Dock = DockStyle.Fill;
            this.lstRegistros.Name = "lstRegistros";
            this.btnOk.Dock = DockStyle.Bottom;
            this.btnOk.Name = "btnOk";
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.ClientSize = new System.Drawing.Size(400, 450);
            this.Controls.Add(this.lstRegistros);
            this.Controls.Add(this.btnOk);
            this.Name = "frmGenericMultiSelecaoRegistro";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
