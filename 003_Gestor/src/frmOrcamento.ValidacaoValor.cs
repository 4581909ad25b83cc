/*
 * Reads the text of amountEdit's edit value, converts it to a decimal and compares it with zero,
 * then calls either SaveBudgetItems or SaveBudget. Any exception is logged with the form, sender
 * and event args, then rethrown.
 */
using System;
using System.Drawing.Drawing2D;
using System.Timers;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Gestor.Padrao;
using Singletons;

namespace Gestor {
    public partial class frmOrcamento : JanelaPadrao {
        private void ValidateAmount(object sender, EventArgs e) {
            try {
                if (SingletonHolder0179.AreEqual(SingletonHolder11626.ConvertToDecimal(KelpKeel.GetText(InstanceHolder148.GetEditValue(amountEdit)), IntConstants.GetIndex(142292), IntConstants.GetIndex(142296) != 0), decimal.Zero)) {
                    SaveBudgetItems();
                    return;
                }
                SaveBudget();
            }
            catch (Exception ex) {
                ExceptionLogger.Log(ex, this, sender, e);
                // A bare throw keeps the original stack trace, so callers still see the failure
                // after it is logged.
                throw;
            }
        }

    }

}
