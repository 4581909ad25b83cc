/*
 * Handles the keyboard, editor and menu events of the stock-movement form. The record being edited
 * is bsDados.Current, read as a MovimentacaoEstoque, and the focused row of gridView is one of its
 * MovimentacaoEstoqueItem lines. Key handlers move focus between editors and tab pages, and change
 * handlers copy editor values into the current movement. The type-change path runs from the grid
 * popup menu to ChangeMovementType. That method reads a tax rule through LoadTaxRule, then saves
 * and flushes the item through InternalHolder010.OpenSession(). Each method catches its exceptions
 * and reports them through a MensagemErro overload, so the events never pass an error on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Gestor.Modelos;
using NFe.Classes.Informacoes;
using NHibernate;
using NHibernate.Criterion;
using NFe.Classes.Informacoes.RetornoEnviNFe;
using System.Security.Cryptography;
using System.Text;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.Data.Linq.Helpers;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.Data;
using Singletons;

namespace Gestor
{
    public partial class frmMovimentacaoEstoque : Padrao.JanelaPadrao
    {
       
        private void HandleFormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                

            }
            catch (Exception ex)
            {
                MensagemErro(ex);
            }
        }

        private void HandleGridKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                

            }
            catch (Exception ex)
            {
                MensagemErro(ex);
            }
        }
       
        private void HandleAmountKeyPress(object sender, KeyPressEventArgs e)
        {
            // Declared outside the try so the catch can report it. If the parse fails, TryParse
            // leaves it at 0, and that is the number shown in the message.
            decimal d = 0;
            try
            {
                // The text is read from referenceText, not from the sender, so this key only moves
                // focus when that editor holds a usable number.
                if (e.KeyChar == IntConstants.GetIndex(129152))
                {
                    
                    if (Decimal.TryParse(referenceText.Text, out d))
                    {
                        
                        // Zero, negative or unparseable amounts keep the focus where it is, so the
                        // user must correct the value before moving on.
                        if (d > 0)
                        {
                          
                            SelecionarProximoControle(this, referenceText);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MensagemErro(ex, "Valor: " + d.ToString());
            }
        }

        private void HandleSearchChanged(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                MensagemErro(ex);
            }
        }

        private void HandleEditValueChanged(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                MensagemErro(ex, new { dateMovement.Text });
            }
        }

      

        public override void Incluir()
        {
            try
            {
                // The base class prepares the new record first. Only then is the movement-type
                // combo focused, so data entry starts with the type.
                base.Incluir();
                comboMovementType.Focus();
            }
            catch (Exception ex)
            {
                // This calls the static Padrao overload with the form, unlike the instance
                // MensagemErro calls in the other handlers.
                Gestor.Modelos.Padrao.MensagemErro(ex, this);
            }
        }

        private void HandlePartnerKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (((int)e.KeyCode == IntConstants.GetIndex(129156)) ||
                    ((int)e.KeyCode == IntConstants.GetIndex(129160)))
                {
                    // The configuration flag decides where focus goes next. When it is set, focus
                    // goes to the status combo on the configuration tab. When it is not, focus
                    // goes straight to item search.
                    if (AppInfo.Configuracao.UsarConfiguracaoTributaria)
                    {
                        detailTabs.SelectedTabPage = configTabPage;
                        comboBoxStatus.Focus();

                    }
                    else
                    {
                        itemSearch.Focus();
                        // Opening the popup lets the user pick an item right away without another
                        // keystroke.
                        itemSearch.ShowPopup();
                    }
                }

            }
            catch (Exception ex)
            {
                MensagemErro(ex);
            }
        }
        
        private void HandleTabKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
               

            }
            catch (Exception ex)
            {
                MensagemErro(ex);
            }
        }
        
        private void HandleTypeKeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Either of the two keys sends focus to the items tab and its search box.
                if (e.KeyChar == IntConstants.GetIndex(129164) ||
                    e.KeyChar == IntConstants.GetIndex(129168))
                {
                    detailTabs.SelectedTabPage = itemsTabPage;
                    itemSearch.Focus();
                }
            }
            catch (Exception ex)
            {
                MensagemErro(ex);
            }
        }
   
        private void OpenLabelForm(object sender, ItemClickEventArgs e)
        {
            // Declared outside the try so the catch can pass it to MensagemErro. If the
            // constructor throws, it is still null there.
            frmMovimentacaoEstoqueEtiqueta efEtiqueta = null;
            try
            {
                efEtiqueta = new frmMovimentacaoEstoqueEtiqueta(bsDados.Current as MovimentacaoEstoque);
                // The using block disposes the modal label form after ShowDialog returns.
                using (efEtiqueta)
                {
                    efEtiqueta.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MensagemErro(ex, efEtiqueta);
            }
        }

        private void EditSelectedItem(object sender, EventArgs e)
        {
            try
            {
                MovimentacaoEstoqueItem item = gridView.GetFocusedRow() as MovimentacaoEstoqueItem;
                if (item != null)
                {
                    // Reloads the item from the database before its Grades collection is checked,
                    // so the count reflects stored data and not stale in-memory state.
                    InternalHolder010.OpenSession().Refresh(item);
                    if (item.Grades != null && item.Grades.Count > IntConstants.GetIndex(129172))
                    {
                        MovimentacaoEstoque movimentacao = bsDados.Current as MovimentacaoEstoque;
                        // The second argument tells the grade form whether the movement's Situacao
                        // equals the given constant. The form gets this as a plain bool.
                        using (frmMovimentacaoEstoqueItemGrade frmGrade = new frmMovimentacaoEstoqueItemGrade(item, (int)movimentacao.Situacao == IntConstants.GetIndex(129176)))
                        {
                            frmGrade.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MensagemErro(ex);
            }
        }

        private void HandleRowChanged(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                MensagemErro(ex);
            }
        }

        private void HandleTabChanged(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                MensagemErro(ex);
            }
        }

        private void ApplyDatesToMovement(object sender, EventArgs e)
        {
            try
            {
                MovimentacaoEstoque movimentacao = bsDados.Current as MovimentacaoEstoque;
                if (movimentacao != null)
                {
                    // Both the issue date and the movement date take the same value from the
                    // single date editor.
                    movimentacao.DataEmissao = dateMovement.DateTime;
                    movimentacao.DataMovimentacao = dateMovement.DateTime;
                }
            }
            catch (Exception ex)
            {
                MensagemErro(ex);
            }
        }

        private void ApplyActionToMovement(object sender, EventArgs e)
        {
            try
            {
                MovimentacaoEstoque movimentacao = bsDados.Current as MovimentacaoEstoque;
                if (movimentacao != null)
                {
                    // Only the two matched indices change Acao. Any other selection, including -1
                    // when nothing is selected, leaves the current value as it is.
                    int indice = actionCombo.SelectedIndex;
                    if (indice == IntConstants.GetIndex(129180))
                    {
                        movimentacao.Acao = StringTable.GetString(14250);
                    }
                    else if (indice == IntConstants.GetIndex(129184))
                    {
                        movimentacao.Acao = StringTable.GetString(92691);
                    }
                }
            }
            catch (Exception ex)
            {
                MensagemErro(ex);
            }
        }

        private void HandleFocusChanged(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                MensagemErro(ex);
            }
        }

        private void HandleDataChanged(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                MensagemErro(ex);
            }
        }

        private void HandleRefreshClick(object sender, EventArgs e)
        {
            try
            {
                RefreshMovement();
            }
            catch (Exception ex)
            {
                MensagemErro(ex);
            }
        }

        private void LoadTaxRule(MovimentacaoEstoqueItem item, Tributo tributo, TipoMovimentacao tipoMovimentacao)
        {
            try
            {
                // The tax and movement type are combined into one value, which is matched as a
                // single property of the rule entity.
                TributoTipoMovimentacao tributoTipo = new TributoTipoMovimentacao(tributo, tipoMovimentacao);
                MovimentacaoEstoque movimentacao = bsDados.Current as MovimentacaoEstoque;
                ICriteria criteria = InternalHolder010.OpenSession().CreateCriteria<TributoTipoMovimentacaoEnt>()
                    .Add(Restrictions.Eq(StringTable.GetString(215956), tributoTipo));
                string propriedadeUF = StringTable.GetString(9987);
                Correntista correntista = movimentacao.Correntista;
                // A movement with no Correntista gives a null uf. In that case the first
                // restriction can only match through its empty-value branch.
                string uf = correntista == null ? null : correntista.UF;
                // Each UF restriction accepts either the exact UF or an empty value. Descending
                // order puts rows with a non-empty value ahead of empty ones, with the Correntista
                // UF ordered before the movement UF, so the most specific rule comes first. The
                // row cap applies before UniqueResult, which throws if more than one row is
                // returned.
                TributoTipoMovimentacaoEnt regra = criteria
                    .Add(Restrictions.Or(Restrictions.Eq(propriedadeUF, uf), Restrictions.Eq(StringTable.GetString(9987), "")))
                    .Add(Restrictions.Or(Restrictions.Eq(StringTable.GetString(151645), movimentacao.UF), Restrictions.Eq(StringTable.GetString(151645), "")))
                    .AddOrder(Order.Desc(StringTable.GetString(9987)))
                    .AddOrder(Order.Desc(StringTable.GetString(151645)))
                    .SetMaxResults(IntConstants.GetIndex(129188))
                    .UniqueResult<TributoTipoMovimentacaoEnt>();
                // If no rule matches, the item keeps its current CFOP and CST codes.
                if (regra != null)
                {
                    item.CFOP = regra.CFOP;
                    item.CSTICMS = regra.CSTICMS;
                    item.CSTPIS = regra.CSTPIS;
                    item.CSTCOFINS = regra.CSTCOFINS;
                }
            }
            catch (Exception ex)
            {
                MensagemErro(ex);
            }
        }

        private void ChangeMovementType(object sender, ItemClickEventArgs e)
        {
            try
            {
                MovimentacaoEstoqueItem item = gridView.GetFocusedRow() as MovimentacaoEstoqueItem;
                MovimentacaoEstoque movimentacao = bsDados.Current as MovimentacaoEstoque;
                // The change is allowed only when a grid row is focused, the form's SituacaoAtual
                // differs from the given constant, and the movement's Situacao is 0.
                if (item != null && (int)SituacaoAtual != IntConstants.GetIndex(129192) && (int)movimentacao.Situacao == 0)
                {
                    using (frmMovimentacaoEstoqueAlterarTipoMovimentacao frmAlterar = new frmMovimentacaoEstoqueAlterarTipoMovimentacao(item))
                    {
                        // The tax fields are reloaded only when the dialog returns the expected
                        // result. Any other result leaves the item untouched.
                        if ((int)frmAlterar.ShowDialog() == IntConstants.GetIndex(129196))
                        {
                            // The new CFOP and CST codes come from the product's tax combined with
                            // the type chosen in the dialog.
                            LoadTaxRule(item, item.Produto.Tributo, frmAlterar.TipoMovimentacao);
                            InternalHolder010.OpenSession().SaveOrUpdate(item);
                            // The flush writes the update at once, before the confirmation message
                            // is shown.
                            InternalHolder010.OpenSession().Flush();
                            MessageBox.Show(StringTable.GetString(215985), StringTable.GetString(213280),
                                (MessageBoxButtons)IntConstants.GetIndex(129200), (MessageBoxIcon)IntConstants.GetIndex(129204));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MensagemErro(ex);
            }
        }

        private void ShowGridPopup(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            try
            {
                // Only row menus are replaced. Other grid menu types keep their default behaviour.
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                {
                    // Setting Allow to false stops the grid's own menu. The event point is in grid
                    // coordinates, so it is converted to screen coordinates before the custom menu
                    // is placed.
                    e.Allow = false;
                    gridPopupMenu.ShowPopup(gridMovements.PointToScreen(e.Point));
                }
            }
            catch(Exception ex)
            {
                MensagemErro(ex);
            }
        }

        private void HandleSearchClosed(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                MensagemErro(ex);
            }
        }
    
        private void HandleFormShown(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                MensagemErro(ex);
            }
        }
    }
}
