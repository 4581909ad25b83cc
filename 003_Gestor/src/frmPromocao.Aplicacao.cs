/*
 * Event handlers for a promotion-editing form. The apply handler takes the promotion currently
 * selected in bsDados, asks for confirmation when it has more than 200 items, recalculates each
 * item through RecalculateItem and then resizes the item grid's columns. The shown handler and the
 * store and branch scope handlers all call RestoreScopeSelections, which keeps each lookup editor
 * enabled only while its matching check box is checked. Each handler logs any exception with its
 * context through Auxiliar.ExceptionLog and rethrows it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Gestor.Modelos;

namespace Gestor
{
    public partial class frmPromocao : Padrao.JanelaPadrao
    {
        private void ApplyPromotion(object sender, EventArgs e)
        {
            // These locals are declared outside the try so the catch block can pass them to the
            // logger, showing which promotion and item were being processed when a failure
            // occurred.
            Promocao _promocao = null;
            IEnumerator<PromocaoItem> enumerator = null;
            PromocaoItem _item = null;
            try
            {
                _promocao = bsDados.Current as Promocao;
                if (!descriptionEdit.Text.IsEmpty())
                {
                    return;
                }
                if (_promocao == null)
                {
                    return;
                }
                // At 201 or more items the user must answer Yes; choosing No or Cancel, or closing
                // the box, leaves every item unchanged.
                if (_promocao.Itens.Count > 200)
                {
                    if (MessageBox.Show("Existe uma limitação quanto a quantidade de itens da promoção! A partir da versão 179 é possível registrar de 250 a 1000 produtos dependendo do computador. Deseja continuar assim mesmo?", "Gestor - Aviso", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning) != DialogResult.Yes)
                    {
                        return;
                    }
                }
                // The enumerator is driven by hand so the finally block disposes it even when
                // RecalculateItem throws partway through the list.
                enumerator = _promocao.Itens.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        _item = enumerator.Current;
                        RecalculateItem(_item);
                    }
                }
                finally
                {
                    if (enumerator != null)
                    {
                        enumerator.Dispose();
                    }
                }
                // Column widths are fitted once, after every item has been recalculated, so they
                // match the new values.
                gridItems.BestFitColumns();
            }
            catch (Exception ex)
            {
                Auxiliar.ExceptionLog(ex, this, sender, e, _promocao, enumerator, _item);
                // A bare throw rethrows the original exception with its stack trace intact after
                // logging.
                throw;
            }
        }

        private void OnEmptyHandlerZero(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                Auxiliar.ExceptionLog(ex, this, sender, e);
                throw;
            }
        }

        private void OnFormShownRefresh(object sender, EventArgs e)
        {
            try
            {
                RestoreScopeSelections();
            }
            catch (Exception ex)
            {
                Auxiliar.ExceptionLog(ex, this, sender, e);
                throw;
            }
        }

        private void OnStoreScopeChanged(object sender, EventArgs e)
        {
            try
            {
                RestoreScopeSelections();
            }
            catch (Exception ex)
            {
                Auxiliar.ExceptionLog(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Called on form show and on each scope check box change, so the lookup editors' enabled
        /// state always follows the current check box values.
        /// </summary>
        private void RestoreScopeSelections()
        {
            try
            {
                lookUpEditPriceList.Enabled = checkEditSpecialOffer.Checked;
                lookUpBranch.Enabled = checkBranchScope.Checked;
                lookUpChannel.Enabled = checkChannelScope.Checked;
            }
            catch (Exception ex)
            {
                // This helper has no event arguments, so only the exception and the form are
                // logged.
                Auxiliar.ExceptionLog(ex, this);
                throw;
            }
        }

        private void OnQueryCheckStateByValue(object sender, DevExpress.XtraEditors.Controls.QueryCheckStateByValueEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                Auxiliar.ExceptionLog(ex, this, sender, e);
                throw;
            }
        }

        private void OnBranchScopeChanged(object sender, EventArgs e)
        {
            try
            {
                RestoreScopeSelections();
            }
            catch (Exception ex)
            {
                Auxiliar.ExceptionLog(ex, this, sender, e);
                throw;
            }
        }

        private void OnEmptyHandlerOne(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                Auxiliar.ExceptionLog(ex, this, sender, e);
                throw;
            }
        }

        private void OnEmptyHandlerTwo(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                Auxiliar.ExceptionLog(ex, this, sender, e);
                throw;
            }
        }
    }
}
