/*
 * Declares a partial data-entry form, derived from Core.JanelaDados, built from DevExpress layout
 * groups and editors. The constructor builds the controls, sets which of three layout groups are
 * enabled, and fills a search lookup with the list from OperacaoFinanceira.ObterLista. Changing
 * comboBoxEdit1's selection recomputes that enabled state, so all three groups follow the combo's
 * current text. Dispose releases the components container before handing off to the base class.
 */
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Gestor.Views.Financeiro
{
    public partial class frmContaCorrente : Core.JanelaDados
    {
        /// <summary>
        /// Container that Dispose releases when disposing is true.
        /// </summary>
        private IContainer components;
        private DataLayoutControl dataLayoutControl1;
        private TextEdit textEdit1;
        private TextEdit textEdit2;
        private CheckEdit checkEdit1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private ComboBoxEdit comboBoxEdit1;
        private TextEdit textEdit3;
        private TextEdit textEdit4;
        private TextEdit textEdit5;
        private TextEdit textEdit6;
        private TextEdit textEdit7;
        private TextEdit textEdit8;
        private TextEdit textEdit9;
        private CheckEdit checkEdit2;
        private TextEdit textEdit10;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private TabbedControlGroup tabbedControlGroup3;
        /// <summary>
        /// This group's Enabled value is the one computed from comboBoxEdit1, and
        /// layoutControlGroup3 and layoutControlGroup4 copy it.
        /// </summary>
        private LayoutControlGroup layoutControlGroup21;
        private LayoutControlItem layoutControlItem15;
        private ComboBoxEdit comboBoxEdit2;
        private SearchLookUpEdit searchLookUpEdit1;
        private GridView gridView19;
        private ComboBoxEdit comboBoxEdit3;
        private LayoutControlItem layoutControlItem16;
        private TextEdit textEdit11;
        private TextEdit textEdit12;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem18;
        private TextEdit textEdit13;
        private LayoutControlItem layoutControlItem19;
        private TextEdit textEdit14;
        private TextEdit textEdit15;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem21;
        private TextEdit textEdit16;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlGroup layoutControlGroup4;
        private MemoEdit memoEdit1;
        private TextEdit textEdit17;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem24;
        private ComboBoxEdit comboBoxEdit4;
        private LayoutControlItem layoutControlItem25;

        public frmContaCorrente()
        {
            // This has to run first so that the controls used on the next two lines exist.
            InitializeComponent();
            // Sets the starting state from the combo's initial text, before the user has made any
            // selection.
            UpdateControlAvailableState();
            // The lookup's data source is set once here and is not refreshed anywhere else in this
            // class.
            searchLookUpEdit1.Properties.DataSource = OperacaoFinanceira.ObterLista();
        }

        /// <summary>
        /// Enables the three groups only when comboBoxEdit1.Text exactly equals the literal, using
        /// case-sensitive ordinal string equality. Empty text or any other value disables all
        /// three.
        /// </summary>
        void UpdateControlAvailableState()
        {
            layoutControlGroup21.Enabled = comboBoxEdit1.Text == "UNREADABLE_STRING";
            // Copies group21's result instead of comparing again, so the assignment above must
            // come first.
            layoutControlGroup4.Enabled = layoutControlGroup21.Enabled;
            layoutControlGroup3.Enabled = layoutControlGroup21.Enabled;
        }

        /// <summary>
        /// Recomputes the state on each selection change so the groups stay in step with the combo.
        /// </summary>
        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateControlAvailableState();
        }

        protected override void Dispose(bool disposing)
        {
            // Managed resources are released only on explicit disposal, while the base call on the
            // last line runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
