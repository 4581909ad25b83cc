/*
 * Report filter form for stock taxation. The constructor builds the designer controls and then
 * fills a checked combo with every Tributo read through CRUDController. GerarRelatorio passes that
 * combo to ControleFiltrosRelatorio.CriarFiltroCheckComboBox with the labels Tributos and
 * Tributação, then shows the wait screen.
 */
using Gestor.Controllers.Core;
using Gestor.Models.Fiscal;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Gestor.TelasRelatorios.Estoque
{
    public class frmFiltroEstoqueTributacao : Views.Core.frmFiltroRelatorio
    {

        private IContainer components = null;
        private DevExpress.XtraEditors.GroupControl gcTributacao;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEdit1;
        private CRUDController crud = new CRUDController();
        public frmFiltroEstoqueTributacao()
        {
            // InitializeComponent must run first, because PreencherComboTributos adds items to
            // checkedComboBoxEdit1 and that control is created there.
            InitializeComponent();
            PreencherComboTributos();
        }

        private void PreencherComboTributos()
        {
            foreach (var trib in crud.GetAll<Tributo>())
            {
                var combo = checkedComboBoxEdit1.Properties.Items;

                var item = new DevExpress.XtraEditors.Controls.CheckedListBoxItem();
                item.Description = trib.Descricao;
                // Each item holds the Tributo Id as its value and shows Descricao as its text, and
                // every item starts unchecked.
                item.Value = trib.Id;
                item.CheckState = CheckState.Unchecked;

                combo.Add(item);
            }

        }

        public override void GerarRelatorio()
        {
            // Registers the combo's checked items as a filter before ExibirTelaAguarde runs with
            // this form.
            ControleFiltrosRelatorio.CriarFiltroCheckComboBox(this, checkedComboBoxEdit1, "Tributos", "Tributação");
            frmControlTelaAguarde.ExibirTelaAguarde(this);
        }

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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.gcTributacao = new DevExpress.XtraEditors.GroupControl();
            this.checkedComboBoxEdit1 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTributacao)).BeginInit();
            this.gcTributacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcTributacao
            // 
            this.gcTributacao.Controls.Add(this.checkedComboBoxEdit1);
            this.gcTributacao.Location = new System.Drawing.Point(2, 3);
            this.gcTributacao.Margin = new System.Windows.Forms.Padding(2);
            this.gcTributacao.Name = "gcTributacao";
            this.gcTributacao.Size = new System.Drawing.Size(549, 50);
            this.gcTributacao.TabIndex = 6;
            this.gcTributacao.Text = "Tributação";
            // 
            // checkedComboBoxEdit1
            // 
            this.checkedComboBoxEdit1.EditValue = "";
            this.checkedComboBoxEdit1.Location = new System.Drawing.Point(3, 22);
            this.checkedComboBoxEdit1.Margin = new System.Windows.Forms.Padding(2);
            this.checkedComboBoxEdit1.Name = "checkedComboBoxEdit1";
            this.checkedComboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxEdit1.Size = new System.Drawing.Size(537, 20);
            this.checkedComboBoxEdit1.TabIndex = 0;
            // 
            // frmFiltroEstoqueTributacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(100F, 100F);
            this.ClientSize = new System.Drawing.Size(556, 94);
            this.Controls.Add(this.gcTributacao);
            this.Name = "frmFiltroEstoqueTributacao";
            this.Text = "Filtro de Tributação";
            this.Controls.SetChildIndex(this.gcTributacao, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gcTributacao)).EndInit();
            this.gcTributacao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
