/*
 * A filter control that keeps a user's multi-selection of records and shows it in a read-only
 * DevExpress combo editor. Pressing the editor's first button opens
 * frmGenericMultiSelecaoRegistro, passing this control. On OK, the form's selection list and
 * all-selected flag are copied back, the drop-down items are refilled and the displayed value is
 * reset. Descricao, EditValue, TemFiltro and TotalRegistros are all derived from those two state
 * members.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Controles
{
    public class GenericCheckedComboBoxFilter : UserControl
    {
        private List<RegistroGenericoMultiSelecao> _listaRegistros;
        private List<object> _registrosSelecionados;
        private bool _todosRegistrosSelecionados;
        private ComboBoxEdit _cmbFiltro;
        private string _filtroFixo;

        public GenericCheckedComboBoxFilter()
        {
            InitializeComponent();
            this.RegistrosSelecionados = new List<object>();
            this.TodosRegistrosSelecionados = true;
        }

        public List<RegistroGenericoMultiSelecao> ListaRegistros
        {
            get { return _listaRegistros; }
            set { _listaRegistros = value; }
        }

        public List<object> RegistrosSelecionados
        {
            get { return _registrosSelecionados; }
            set { _registrosSelecionados = value; }
        }

        public bool TodosRegistrosSelecionados
        {
            get { return _todosRegistrosSelecionados; }
            set { _todosRegistrosSelecionados = value; }
        }

        public string Descricao
        {
            get
            {
                // The all-selected flag wins over the list contents. With the flag false and a
                // list of A and B, the result is "A / B". With the flag false and an empty list,
                // it falls through to "(Nenhum selecionado)".
                if (TodosRegistrosSelecionados || _registrosSelecionados.Count > 0)
                    if (TodosRegistrosSelecionados)
                        return "(Todos selecionados)";
                    else
                        return String.Join(" / ", this.RegistrosSelecionados);
                return "(Nenhum selecionado)";
            }
        }

        public int TotalRegistros
        {
            get
            {
                if (this.RegistrosSelecionados == null)
                    return 0;
                return this.RegistrosSelecionados.Count;
            }
        }

        public Object EditValue
        {
            get
            {
                if (this.RegistrosSelecionados != null)
                    return (String.Join(" | ", this.RegistrosSelecionados.OfType<object>().Select(x => x)));
                return null;
            }
        }

        public bool TemFiltro
        {
            get
            {
                // True only when at least one record is chosen and the all-selected flag is off.
                if (this.RegistrosSelecionados.Count > 0)
                    return (this.TodosRegistrosSelecionados ? false : true);
                else
                    return false;
            }
        }

        public string FiltroFixo
        {
            get { return _filtroFixo; }
            set { _filtroFixo = value; }
        }

        void _cmbFiltroGenerico_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Index 0 is the Combo button, added first in InitializeComponent. The Clear button at
            // index 1 is not handled by this method.
            if (e.Button == _cmbFiltro.Properties.Buttons[0])
            {
                using (frmGenericMultiSelecaoRegistro _form = new frmGenericMultiSelecaoRegistro(this))
                {
                    if (_form.ShowDialog() == DialogResult.OK)
                    {
                        _cmbFiltro.Properties.Items.Clear();
                        this.RegistrosSelecionados = _form.RegistrosSelecionados;
                        this.TodosRegistrosSelecionados = _form.TodosRegistrosSelecionados;
                        if (!this.TodosRegistrosSelecionados)
                            _cmbFiltro.Properties.Items.AddRange(this.RegistrosSelecionados.Select(x => x.ToString()).ToList());
                        _cmbFiltro.EditValue = this.EditValue;
                    }
                }
            }
        }

        void _cmbFiltroGenerico_Enter(object sender, EventArgs e)
        {
            // Each time focus enters the editor, its value is re-synced from the current
            // selection.
            _cmbFiltro.EditValue = this.EditValue;
        }

        public override string Text
        {
            get
            {
                // Text only reads the inner editor's text. The base setter is not overridden.
                return _cmbFiltro.Text;
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._cmbFiltro = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this._cmbFiltro.Properties)).BeginInit();
            this.SuspendLayout();

            this._cmbFiltro.Dock = DockStyle.Fill;
            this._cmbFiltro.EditValue = "(Todos selecionados)";
            this._cmbFiltro.Location = new System.Drawing.Point(0, 0);
            this._cmbFiltro.Name = "_cmbFiltro";
            this._cmbFiltro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this._cmbFiltro.Properties.Items.AddRange(new object[] {
            "(Todos selecionados)"});
            this._cmbFiltro.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this._cmbFiltro.Size = new System.Drawing.Size(189, 20);
            this._cmbFiltro.TabIndex = 0;
            this._cmbFiltro.Enter += new EventHandler(_cmbFiltroGenerico_Enter);
            this._cmbFiltro.ButtonClick += new ButtonPressedEventHandler(_cmbFiltroGenerico_ButtonClick);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

            this.Controls.Add(this._cmbFiltro);
            this.Name = "GenericCheckfieldombobox";
            this.Size = new System.Drawing.Size(189, 20);
            ((System.ComponentModel.ISupportInitialize)(this._cmbFiltro.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
