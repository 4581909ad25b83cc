/*
 * A WinForms user control that shows a DevExpress combo box summarising a multi-record filter
 * selection. Pressing the combo's first (Plus) button opens frmMultiSelecaoRegistro for the
 * configured Modelo, CamposFiltrar and FiltroFixo. On OK it copies back the chosen records and the
 * "all selected" flag. It then rewrites the combo's items and text from Descricao, which is also
 * reapplied whenever the edit value changes.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Controles
{
    public partial class CheckedComboBoxFilter : UserControl
    {
        private Type _modelo;
        private string[] _camposFiltrar;
        private List<object> _registrosSelecionados;
        private bool _todosRegistrosSelecionados;
        private string _filtroFixo;

        private IContainer components = null;
        private ComboBoxEdit popupFiltro;

        public CheckedComboBoxFilter()
        {
            InitializeComponent();
            RegistrosSelecionados = new List<object>();
            TodosRegistrosSelecionados = true;
        }

        public Type Modelo { get => this._modelo; set => this._modelo = value; }
        public string[] CamposFiltrar { get => this._camposFiltrar; set => this._camposFiltrar = value; }
        public List<object> RegistrosSelecionados { get => this._registrosSelecionados; set => this._registrosSelecionados = value; }
        public bool TodosRegistrosSelecionados { get => this._todosRegistrosSelecionados; set => this._todosRegistrosSelecionados = value; }

        public string Descricao
        {
            get
            {
                if (this.TodosRegistrosSelecionados || this.RegistrosSelecionados.Count() > 0)
                {
                    if (this.TodosRegistrosSelecionados)
                        return "TODOS";
                    return string.Join(", ", this.RegistrosSelecionados);
                }

                return "NENHUM";
            }
            // As telas dão aqui a legenda do filtro (Caption); o texto lido é o resumo da seleção.
            set { this.Caption = value; }
        }

        public int TotalRegistros
        {
            // Counts only the entries in the list, so it returns 0 for a null list.
            get { return this.RegistrosSelecionados == null ? 0 : this.RegistrosSelecionados.Count(); }
        }

        public object EditValue
        {
            get
            {
                if (this.RegistrosSelecionados != null)
                    return string.Join(", ", this.RegistrosSelecionados.OfType<object>().Select(x => x as dynamic));

                return null;
            }
            set
            {
                // O texto do controle é sempre o resumo da seleção (Descricao).
                this.popupFiltro.EditValue = this.Descricao;
            }
        }

        public bool TemFiltro
        {
            // Needs both Modelo and CamposFiltrar, while the button handler checks only Modelo.
            get { return this.CamposFiltrar != null && this.Modelo != null; }
        }

        public string FiltroFixo { get => this._filtroFixo; set => this._filtroFixo = value; }

        private void popupFiltro_ButtonPressing(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            frmMultiSelecaoRegistro frmMultiSelecaoRegistro = null;
            // Index 0 is the Plus button added first in InitializeComponent; the Combo button at
            // index 1 keeps the editor's normal drop-down.
            if (e.Button == this.popupFiltro.Properties.Buttons[0])
            {
                if (this.Modelo == null)
                {
                    Gestor.Utils.Mensagem.Alerta("Filtro!", "Este controle não possui nenhum filtro. Informe o Modelo e os Campos do Filtro!");
                    return;
                }

                frmMultiSelecaoRegistro = new frmMultiSelecaoRegistro(this.Modelo, this.CamposFiltrar, null, this.FiltroFixo);

                if (frmMultiSelecaoRegistro.ShowDialog() == DialogResult.OK)
                {
                    this.popupFiltro.Properties.Items.Clear();
                    this.RegistrosSelecionados = frmMultiSelecaoRegistro.RegistrosSelecionados;
                    this.TodosRegistrosSelecionados = frmMultiSelecaoRegistro.TodosRegistrosSelecionados;

                    if (!this.TodosRegistrosSelecionados)
                        this.popupFiltro.Properties.Items.AddRange(this.RegistrosSelecionados.Select(x => x.ToString()).ToList());

                    //Atualiza o texto do controle
                    this.popupFiltro.EditValue = this.Descricao;
                }
                // Runs whether the dialog returned OK or not.
                frmMultiSelecaoRegistro?.Dispose();
            }
        }


        private void popupFiltro_EditValueChanged(object sender, EventArgs e)
        {
            //Atualiza o texto do controle
            this.popupFiltro.EditValue = this.Descricao;
        }

        public override string Text
        {
            get
            {
                return this.popupFiltro.Text;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the combo with the Plus and Combo buttons and wires both event handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.popupFiltro = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.popupFiltro.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // popupFiltro
            // 
            this.popupFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.popupFiltro.EditValue = "TODOS";
            this.popupFiltro.Location = new System.Drawing.Point(4, 3);
            this.popupFiltro.Name = "popupFiltro";
            this.popupFiltro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupFiltro.Properties.Items.AddRange(new object[] {
            "TODOS"});
            this.popupFiltro.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.popupFiltro.Size = new System.Drawing.Size(472, 20);
            this.popupFiltro.TabIndex = 0;
            this.popupFiltro.EditValueChanged += new System.EventHandler(this.popupFiltro_EditValueChanged);
            this.popupFiltro.ButtonPressing += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.popupFiltro_ButtonPressing);
            // 
            // CheckedComboBoxFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.popupFiltro);
            this.Name = "CheckedComboBoxFilter";
            this.Size = new System.Drawing.Size(472, 24);
            ((System.ComponentModel.ISupportInitialize)(this.popupFiltro.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
