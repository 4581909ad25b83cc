/*
 * Handles the events of the budget form's partial class: the form's lifecycle events, a key filter
 * on the amount editor, an exchange-and-return flow, row styling, report printing and the grid's
 * context menu. Most handlers pass any exception to ManipuladorErro.ExceptionHandler.TrataErro
 * together with their local values, then rethrow it. The exchange handler instead shows the
 * exception in a message box. The handlers share the bsDados binding source, whose Current record
 * is the budget they act on, and the accountHolder field.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Enums;
using Gestor.Modelos;
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmOrcamento : Gestor.Padrao.JanelaPadrao
    {
        private void OnFormLoad(object sender, EventArgs e)
        {
            try
            {
                // Loads the item list once, when the form opens.
                frmOrcamento.PesquisarItem(this);
            }
            catch (Exception ex)
            {
                ManipuladorErro.ExceptionHandler.TrataErro(ex, this, sender, e);
                // A bare throw rethrows the same exception with its original stack trace after
                // TrataErro has seen it.
                throw;
            }
        }

        private void OnValueKeyPress(object sender, KeyPressEventArgs e)
        {
            // Declared outside the try so that the error handler can receive whatever value was
            // parsed before the failure.
            decimal valor = 0;
            try
            {
                //convert os texto para decimal
                valor = UtilPadrao.ConverterParaDecimal(amountEdit.Text.Replace(AppInfo.SeparadorMonetario, AppParametrosInfo.SeparadorMonetario).Replace(AppInfo.SeparadorDecimal, AppParametrosInfo.SeparadorDecimal));

                //converte o valor para texto mantendo o separador decimal
                string temporario = Convert.ToString(valor);

                // KeyPress runs before the key reaches the editor, so this checks the text as it
                // stood before the keystroke. The decimal is turned back into text with the
                // current culture and split on the first character of the parameter monetary
                // separator. For example, if that character is ',' and the string is "7,125", then
                // partes[1] is "125".
                string[] partes = temporario.Split(AppParametrosInfo.SeparadorMonetario.ToCharArray()[0]);

                if (partes.Length > 1)
                {//não passa de 2 casasdecimais
                    // The fractional digits are read as a number, so "125" gives 125 and stops
                    // typing, while "12" gives 12 and lets it continue. Only Backspace gets past
                    // this test; any other key returns before the ASCII mapping and the Enter
                    // handling below.
                    if (Convert.ToInt64(partes[1]) >= 100)
                    {
                        if (e.KeyChar != (char)Keys.Back)//permite apenas deletar com o backspace
                            return;
                    }
                }

                //se a key for 13 é o enter, então se for muda o evento
                if (e.KeyChar != (char)Keys.Enter)
                    e.KeyChar = UtilPadrao.RetornaValorAscii(e.KeyChar);
                else
                    this.Close();
            }
            catch (Exception ex)
            {
                ManipuladorErro.ExceptionHandler.TrataErro(ex, this, sender, e, valor); ;
                throw;
            }
        }

        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                ManipuladorErro.ExceptionHandler.TrataErro(ex, this, sender, e);
                throw;
            }
        }

        private void OnExchangeItemClick(object sender, ItemClickEventArgs e)
        {
            // These locals are declared before the try, so the catch block and each loop pass can
            // reach them.
            frmTrocaDevolucao Form = default(frmTrocaDevolucao);
            Gestor.Modelos.Correntista aux = null;
            Orcamento orcamentoAnterior = null;
            Orcamento o = null;
            IList<ValeCredito> vales;
            Titulo t;
            OrcamentoPagamento pagamento;
            try
            {
                Orcamento temp = bsDados.Current as Orcamento;

                Correntista c = null; ;
                // With no account holder set, the logged-in employee is given to the exchange
                // dialog in its place.
                if (accountHolder == null)//quando o caixa abre sem passar o cliente, ele solicita o login automaticamente
                    c = AppInfo.Funcionario;
                else
                    c = accountHolder;

                Form = frmTrocaDevolucao.CriarForm(temp, c);

                // Nothing changes on the screen unless the dialog returns OK.
                if (Form.ShowDialog() == DialogResult.OK)
                {
                    // AddNew moves Current to a fresh budget, and EndEdit commits it to the
                    // binding source before the action buttons are refreshed.
                    bsDados.AddNew();//insere um novo orçamento na tela

                    bsDados.EndEdit();//sinaliza que acabou de editar

                    RefreshActionButtons();

                    // A dialog can return OK without Sucesso being set; in that case only the
                    // empty budget added above remains.
                    if(Form.Sucesso)//Verifica se a troca foi sucedida para então realizar o orçamento automático
                    {
                        // One session covers the title lookup, the voucher query and every insert
                        // and merge below, and it is disposed when the block ends.
                        using (ISession s = ManipuladorNH.SessionFactory.OpenSession())
                        {
                            aux = null;
                            // Current at this point is the budget added by the first AddNew, so
                            // the client is taken from that record.
                            orcamentoAnterior = bsDados.Current as Orcamento;
                            if(orcamentoAnterior != null)
                                aux = orcamentoAnterior.Cliente;//salva o cliente do primeiro orçamento para ser utilizador no segundo

                            bsDados.AddNew();//insere um novo orçamento na tela

                            o = bsDados.Current as Orcamento;
                            if(aux != null)
                                o.Cliente = aux;

                            // This field is replaced even when aux is null, so a later exchange
                            // would then fall back to the logged-in employee.
                            accountHolder = aux;

                            // SetMaxResults(1) keeps UniqueResult from failing when several
                            // credit-voucher titles exist; the first row returned is used.
                            t = s.CreateCriteria<Titulo>().Add(Restrictions.Eq("TipoTitulo", TipoTituloEnum.ValeCredito)).SetMaxResults(1).UniqueResult<Titulo>();

                            if(t != null)
                            {
                                // Every credit voucher recorded for the new budget's client
                                // becomes one payment. If the list is empty, no payment is added
                                // and nothing is saved.
                                vales = s.CreateCriteria<ValeCredito>().Add(Restrictions.Eq("Correntista", o.Cliente)).List<ValeCredito>();

                                foreach (ValeCredito v in vales)
                                {
                                    pagamento = new OrcamentoPagamento();

                                    pagamento.Titulo = t;

                                    // The voucher's due date is used for both the due date and the
                                    // forecast date of the payment.
                                    pagamento.DataVencimento = v.DataVencimento;
                                    pagamento.DataPrevisao = v.DataVencimento;

                                    pagamento.Valor = v.Valor;

                                    pagamento.Descricao = v.Observacao;

                                    pagamento.FormaPagamento = dmFormasPagamento.GetFormaPagamentoDinheiro();

                                    pagamento.Orcamento = bsDados.Current as Orcamento;

                                    o.Pagamentos.Add(pagamento);

                                    // Each payment is inserted first, and then the budget is
                                    // merged. Both steps, plus the item search, run once for every
                                    // voucher.
                                    ManipuladorNH.Insert(s, pagamento);

                                    ManipuladorNH.Mesclar(s, o); 

                                    PesquisarItem();
                                }
                            }
                            else
                                throw new Exception("Nenhum título de 'Vale crédito' cadastrado !");
                            
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, this one does not rethrow. The full exception text,
                // including the message thrown when no credit-voucher title exists, is shown to
                // the user.
                UtilMensagem.MessageBox("Exceção: " + ex, "Gestor.Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ApplyRowStyle(object sender, RowStyleEventArgs e)
        {
            OrcamentoItem item = null;
            try
            {
                // The row is always read from itemsGridView2, whatever view raised the event.
                item = itemsGridView2.GetRow(e.RowHandle) as OrcamentoItem;
                if (item != null)
                {//inicio validação

                    // Items flagged EhParametrosFormato are drawn bold on a light yellow
                    // background (RGB 255, 255, 192). All other rows keep their default look.
                    if (item.EhParametrosFormato)
                    {
                        e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        e.Appearance.BackColor = Color.FromArgb(255, 255, 192);
                    }

                }//fim validação
            }
            catch (Exception ex)
            {
                ManipuladorErro.ExceptionHandler.TrataErro(ex, this, sender, e,item);
                throw;
            }
        }

        private void OnRefreshRequested(object sender, EventArgs e)
        {
            try
            {
                // Delegates to the same button refresh that runs after an exchange.
                RefreshActionButtons();
            }
            catch(Exception ex)
            {
                ManipuladorErro.ExceptionHandler.TrataErro(ex,this,sender,e);
                throw;
            }
            
        }

        private void OnPrintReportClick(object sender, ItemClickEventArgs e)
        {
            Orcamento o = default(Orcamento);
            Relatorio r = default(Relatorio);
            try
            {
                o = bsDados.Current as Orcamento;
                // With no current budget, the handler does nothing and shows no message.
                if (o != null)
                {//inicio validação
                    // A budget is printed only if at least one of its items has a non-zero
                    // quantity value; otherwise the user is warned instead.
                    if (o.Items.Where(i => i.ValorQuantidade != 0).Count() > 0)
                    {//inicio validação
                        // The template comes from the report named "Orçamento", and UltimoArquivo
                        // supplies the bytes of its template.
                        r = RelatorioInfo.GetByNome("Orçamento");
                        if (r != null)
                        {//inicio validação

                            byte[] templateBinario = r.UltimoArquivo();

                            // The budget's code is passed to the report as the value of the
                            // "Código" parameter.
                            ImpressaoInfo.ImprimirRelatorioMultiParametros(templateBinario, new string[] { "Código", Convert.ToString(o.Codigo) }, "", false, "", false, "Orçamento", 1);

                        }
                        else //avisa que nenhum modelo foi achado para imprimir os dados    
                            MessageBox.Show("Nenhum modelo de relatório foi selecionado, e o relatorio padrão 'Orçamento' não existe. Por favor, certifique-se que os dados foram corretamente inseridos e tente novamente.", AppInfo.NomeSistemaPadrao, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }//fim validação
                    else//aviso de Orcamento vazio
                        MessageBox.Show("Nenhum item foi inserido no orçamento, e o mesmo será descartado.", AppInfo.NomeSistemaPadrao, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }//fim validação
            }
            catch(Exception ex)
            {
                // The budget and the report, or null where they were not yet found, go to the
                // error handler with the exception.
                ManipuladorErro.ExceptionHandler.TrataErro(ex,this,sender,e,o,r);
                throw;
            }
        }

        private void OnPopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            DXMenuItem[] menus = default(DXMenuItem[]);
            int i = 0;
            DXMenuItem itemMenu = default(DXMenuItem);
            try
            {
                // Clicks outside a data row add nothing to the menu.
                if (e.HitInfo.InRow)
                {//inicio validação
                    // The row's menu is first handed to frmCaixaPDV.mostrarMenu, along with the
                    // grid view and the clicked row handle.
                    frmCaixaPDV.mostrarMenu(sender as GridView, e.HitInfo.RowHandle);


                    //inicio código para mostrar os itens anexados no ItemProvider
                    menus = menuItems;
                    // Every entry of menuItems is then appended to the popup, in array order.
                    for (i = 0; i < menus.Length; i++)
                    {//inicio laço de repetição
                        itemMenu = menus[i];
                        e.Menu.Items.Add(itemMenu);
                    }//fim laço de repetição
                    //fim código para mostrar os itens anexados no ItemProvider

                }//fim validação

            }
            catch (Exception ex)
            {
                // The loop index and the current menu item are passed along so the handler can
                // report which entry was reached.
                ManipuladorErro.ExceptionHandler.TrataErro(ex, this, sender, e, menus, i, itemMenu);
                throw;
            }
        }

        private void ResetState()
        {
            try
            {

            }
            catch (Exception ex)
            {
                ManipuladorErro.ExceptionHandler.TrataErro(ex, this);
                throw;
            }
        }

        private void OnResetRequested(object sender, EventArgs e)
        {
            try
            {
                // Reset requests are routed through ResetState, so its error handling reports the
                // form alone, and this handler's catch then reports the event as well.
                ResetState();
            }
            catch (Exception ex)
            {
                ManipuladorErro.ExceptionHandler.TrataErro(ex, this, sender, e);
                throw;
            }
        }

        private void OnShown(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                ManipuladorErro.ExceptionHandler.TrataErro(ex, this, sender, e);
                throw;
            }
        }

        private void OnClosing(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                ManipuladorErro.ExceptionHandler.TrataErro(ex, this, sender, e);
                throw;
            }
        }

        private void OnActivated(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                ManipuladorErro.ExceptionHandler.TrataErro(ex, this, sender, e);
                throw;
            }
        }

        private void OnDeactivated(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                ManipuladorErro.ExceptionHandler.TrataErro(ex, this, sender, e);
                throw;
            }
        }

        private void OnValidated(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                ManipuladorErro.ExceptionHandler.TrataErro(ex, this, sender, e);
                throw;
            }
        }
    }
}
