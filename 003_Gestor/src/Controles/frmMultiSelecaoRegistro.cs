/*
 * Shows a dialog for choosing several records of one mapped type, which the constructor loads
 * through an NHibernate session. The ISelecaoRegistro.Selecionado flag on each record holds the
 * selection: ItemCheck writes it, DrawItem paints from it, and FiltrarRegistros turns it back into
 * check marks after each rebind. On OK, checked items and flagged items are merged into
 * RegistrosSelecionados, which the caller reads once DialogResult is OK.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using Gestor.Interfaces;
using Gestor.Modelos;
using NHibernate;
using NHibernate.Criterion;

namespace Gestor.Controles {
    public partial class frmMultiSelecaoRegistro : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// State of the F4 toggle. It starts false, so the first press checks every listed item and
        /// the next press unchecks them.
        /// </summary>
        private bool valorCheckBox = false;

        public frmMultiSelecaoRegistro(Type modelo, string[] camposFiltros = null, List<object> RegistrosInicial = null, string filtroFixo = null) {
            InitializeComponent();
            Modelo = modelo;
            CamposFiltros = camposFiltros;
            FiltroFixo = filtroFixo;

            ISession sessao = Gestor.Infrastructure.Persistence.SessionProvider.Current.GetSession();
            ICriteria criteria = sessao.CreateCriteria(Modelo);

            // The fixed filter is added as a raw SQL restriction, so it must be a valid SQL
            // condition for the mapped table; a null or blank value loads every record.
            if (!string.IsNullOrWhiteSpace(FiltroFixo)) {
                criteria = criteria.Add(Expression.Sql($"{FiltroFixo}"));
            }

            DataSource = criteria.List();
            lstRegistros.DataSource = DataSource;
            // A null initial list becomes an empty one, so later code can count and iterate it.
            RegistrosSelecionados = RegistrosInicial != null ? RegistrosInicial : new List<object>();

            if (RegistrosSelecionados != null) {
                if (RegistrosSelecionados.Count() > 0) {
                    // Flags are set on the passed objects themselves; FiltrarRegistros checks one
                    // only where IndexOf finds an equal object in the loaded list.
                    foreach (object item in RegistrosSelecionados) {
                        var selecaoItem = item as ISelecaoRegistro;
                        if (selecaoItem != null) selecaoItem.Selecionado = true;
                    }
                }
            }

            FiltrarRegistros();
        }

        public Type Modelo { get; set; }
        public string[] CamposFiltros { get; set; }
        public IList DataSource { get; set; }
        public List<object> RegistrosSelecionados { get; set; }
        public bool TodosRegistrosSelecionados { get; set; } = false;
        public string FiltroFixo { get; set; }

        private void frmMultiSelecaoRegistro_Load(object sender, EventArgs e) {

        }

        private void txtFiltro_TextChanged(object sender, EventArgs e) {
            FiltrarRegistros(txtFiltro.Text);
        }

        public void FiltrarRegistros(string filtro = "") {
            if (DataSource != null) {
                IEnumerable<ISelecaoRegistro> RegistrosMarcados;
                IList DataStourceFiltrado = null;

                // An empty or blank filter binds the full list.
                if (!string.IsNullOrWhiteSpace(filtro)) {
                    // A match is a case-insensitive substring of ToString(); for example, "BAN"
                    // keeps a record shown as "Item banana".
                    DataStourceFiltrado = DataSource.OfType<Modelo>().Where(x => x.ToString()
                        .IndexOf(filtro, StringComparison.InvariantCultureIgnoreCase) > -1).ToList<Modelo>();
                } else {
                    DataStourceFiltrado = DataSource;
                }

                // Rebinding clears the check marks, so the loop below restores them from the flags
                // of the whole DataSource; flagged records hidden by the filter get -1 from
                // IndexOf and are skipped.
                lstRegistros.DataSource = DataStourceFiltrado;

                RegistrosMarcados = (from r in DataSource.OfType<ISelecaoRegistro>() where r.Selecionado select r).ToList<ISelecaoRegistro>();

                foreach (ISelecaoRegistro re in RegistrosMarcados) {
                    int index = DataStourceFiltrado.IndexOf(re);
                    if (index >= 0) {
                        lstRegistros.SetItemChecked(index, true);
                    }
                }
            }
        }

        private void btnOk_Click(object sender, EventArgs e) {
            if (DataSource != null) {
                // Checked items cover only the filtered list. The loop adds flagged records that
                // the filter hides, without duplicates.
                RegistrosSelecionados = lstRegistros.CheckedItems.OfType<object>().ToList<object>();

                foreach (object item in DataSource) {
                    if ((item as ISelecaoRegistro).Selecionado) {
                        if (!RegistrosSelecionados.Contains(item))
                            RegistrosSelecionados.Add(item);
                    }
                }

                // For example, 10 loaded records with 10 selected gives true, and 9 selected gives
                // false.
                TodosRegistrosSelecionados = (RegistrosSelecionados.Count() == DataSource.Count);
            }

            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Keeps the record's flag in step with its check box, so the choice survives a change of
        /// filter.
        /// </summary>
        private void lstRegistros_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e) {
            var registro = lstRegistros.GetItem(e.Index) as ISelecaoRegistro;
            if (registro != null) {
                registro.Selecionado = e.NewValue == CheckState.Checked;
            }
        }

        /// <summary>
        /// Selected records get a light green background; the others keep the default appearance.
        /// </summary>
        private void lstRegistros_DrawItem(object sender, DevExpress.XtraEditors.ListBoxDrawItemEventArgs e) {
            var registro = e.Item as ISelecaoRegistro;
            if (registro != null) {
                if (registro.Selecionado)
                    e.Appearance.BackColor = Color.LightGreen;
            }
        }

        private void frmMultiSelecaoRegistro_KeyDown(object sender, KeyEventArgs e) {
            int i;
            // KeyPreview on the form lets these keys arrive here even while the list or the filter
            // box has focus. F4 acts only on the items listed now.
            if (e.KeyCode == Keys.F4) {
                lstRegistros.Focus();

                valorCheckBox = (valorCheckBox ? false : true);

                for (i = 0; i < lstRegistros.ItemCount; i += 1) {
                    lstRegistros.SetItemChecked(i, valorCheckBox);
                }

                // Clears the row highlight left by focusing the list, so only the check marks
                // remain.
                lstRegistros.UnSelectAll();
                return;
            }

            // F10 takes the same path as the OK button.
            if (e.KeyCode == Keys.F10) {
                btnOk_Click(sender, new EventArgs());
                return;
            }

            if (e.KeyCode == Keys.Escape) {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
