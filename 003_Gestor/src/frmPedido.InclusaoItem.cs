/*
 * Adds the product chosen on the order form to the current budget as a line item, or merges it
 * into a matching line that is already there, inside one transaction. SaveBudget reads and checks
 * the form's inputs first, with no transaction open. It then derives the line's total, discount,
 * gross and net values, creates or updates the item with its composition entries, saves the item
 * and the budget, and commits. If anything fails, the transaction is rolled back and a message is
 * shown. The outer handler logs every local value and rethrows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Gestor.Padrao;
using Gestor.Modelos;
using NHibernate;
using Singletons;

namespace Gestor
{
	public partial class frmPedido : JanelaPadrao
    {
        private void SaveBudget()
        {
            decimal valorUnitario = 0;
            decimal quantidade = 0;
            decimal valorDesconto = 0;
            decimal valorTotal = 0;
            decimal valorLiquido = 0;
            decimal valorBruto = 0;

            ITransaction vTransacao = null;
            OrcamentoItem vItemExistente = null;
            OrcamentoItem vItemAgrupar = null;
            bool agruparItens = false;
            IEnumerator<OrcamentoItem> vItens = null;
            OrcamentoItem vItem = null;
            OrcamentoItem vItemAtualizar = null;
            DateTime dataAtual = default(DateTime);
            List<Produto>.Enumerator vProdutos = default(List<Produto>.Enumerator);
            Produto vProduto = null;
            OrcamentoItemComposicao vComposicao = null;
            OrcamentoItem vNovoItem = null;
            Produto vProdutoNovo = null;
            OrcamentoItemComposicao vComposicaoNovo = null;
            Exception vErro = null;

            try
            {
                try
                {
                    // Both calls pass a decimal by ref, so valorUnitario and quantidade are filled
                    // from the texts of phoneEdit and discountEdit. They stay 0 if nothing is
                    // written back.
                    SingletonHolder00113.Invoke(InstanceHolder148.Invoke(phoneEdit), ref valorUnitario);
                    SingletonHolder00113.Invoke(InstanceHolder148.Invoke(discountEdit), ref quantidade);

                    // BudgetContext2 must be a struct, since it is used with no constructor call.
                    // It is passed by ref to FindItemByProduct, which can therefore read the
                    // Budget field set here.
                    BudgetContext2 vContexto;
                    vContexto.Budget = SingletonHolder02725.Invoke(bsDados) as Orcamento;
                    // The method stops if bsDados does not hold an Orcamento, or if Sentinel0832
                    // on it gives anything other than 0.
                    if (vContexto.Budget == null || (int)Sentinel0832.Invoke(vContexto.Budget) != 0)
                    {
                        SingletonHolder14520.Invoke(StringTable.GetString(242782), StringTable.GetString(210034), (MessageBoxButtons)IntConstants.GetIndex(154940), (MessageBoxIcon)IntConstants.GetIndex(154944));
                        return;
                    }

                    // With no product already selected and an empty code field, there is nothing
                    // to add, so the user is told and the method returns.
                    if (selectedProduct == null && StringEmptyChecker.Invoke(InstanceHolder148.Invoke(productCodeEdit)))
                    {
                        SingletonHolder14520.Invoke(StringTable.GetString(242881), StringTable.GetString(210034), (MessageBoxButtons)IntConstants.GetIndex(154948), (MessageBoxIcon)IntConstants.GetIndex(154952));
                        return;
                    }

                    if (selectedProduct == null)
                        selectedProduct = ProdutoRepository.Invoke(InstanceHolder148.Invoke(productCodeEdit), IntConstants.GetIndex(154956) != 0, null);

                    // When the unit value fails the SingletonHolder0179 check against zero, focus
                    // goes back to phoneEdit so the user can correct it.
                    if (SingletonHolder0179.Invoke(valorUnitario, decimal.Zero))
                    {
                        SingletonHolder14520.Invoke(StringTable.GetString(242940), StringTable.GetString(242705), (MessageBoxButtons)IntConstants.GetIndex(154960), (MessageBoxIcon)IntConstants.GetIndex(154964));
                        InstanceHolder0096.Invoke(phoneEdit);
                        return;
                    }

                    // The quantity gets the same check, and focus goes back to discountEdit.
                    if (SingletonHolder0179.Invoke(quantidade, decimal.Zero))
                    {
                        SingletonHolder14520.Invoke(StringTable.GetString(243019), StringTable.GetString(242705), (MessageBoxButtons)IntConstants.GetIndex(154968), (MessageBoxIcon)IntConstants.GetIndex(154972));
                        InstanceHolder0096.Invoke(discountEdit);
                        return;
                    }

                    // The transaction is bound to the same object that is later passed to every
                    // SingletonHolder933 save call. The item, composition and budget writes
                    // therefore commit or roll back together.
                    vTransacao = InstanceHolder11010.BeginTransaction(SingletonHolder09622.Invoke(this));
                    try
                    {
                        // valorTotal and valorBruto both start from MarkerSlot110(valorUnitario,
                        // quantidade). They differ only in the constant arguments given to
                        // InstanceHolder06210.
                        valorTotal = InstanceHolder06210.Invoke(MarkerSlot110.Invoke(valorUnitario, quantidade), IntConstants.GetIndex(154976), IntConstants.GetIndex(154980) != 0);
                        valorDesconto = InstanceHolder1093.Invoke(InstanceHolder148.Invoke(noteEdit), valorTotal);
                        valorBruto = InstanceHolder06210.Invoke(MarkerSlot110.Invoke(valorUnitario, quantidade), IntConstants.GetIndex(154984), IntConstants.GetIndex(154988) != 0);

                        // When the SingletonHolder1044 setting is off, the discount is combined
                        // with the quantity before the checks below.
                        if (!SingletonHolder1044.Invoke(AppInfo.Configuracao))
                            valorDesconto = InstanceHolder06210.Invoke(MarkerSlot110.Invoke(valorDesconto, quantidade), IntConstants.GetIndex(154992), IntConstants.GetIndex(154996) != 0);

                        // A discount is rejected when it passes both IvoryCompass checks, against
                        // zero and against the line total. The transaction is rolled back before
                        // this return.
                        if (IvoryCompass.Invoke(valorDesconto, decimal.Zero) && IvoryCompass.Invoke(valorDesconto, valorTotal))
                        {
                            SingletonHolder14520.Invoke(StringTable.GetString(229600), StringTable.GetString(210034), (MessageBoxButtons)IntConstants.GetIndex(155000), (MessageBoxIcon)IntConstants.GetIndex(155004));
                            TransactionRollbacker.RollbackTransaction(vTransacao);
                            return;
                        }

                        valorLiquido = InstanceHolder06210.Invoke(SingletonHolder03312.Invoke(valorTotal, valorDesconto), IntConstants.GetIndex(155008), IntConstants.GetIndex(155012) != 0);
                        valorTotal = InstanceHolder06210.Invoke(SingletonHolder03312.Invoke(valorTotal, valorDesconto), IntConstants.GetIndex(155016), IntConstants.GetIndex(155020) != 0);

                        vItemExistente = null;
                        vItemAgrupar = null;
                        // Lines are only merged when the SingletonHolder13312 setting is on.
                        // Otherwise vItemExistente stays null and a new item is always created.
                        agruparItens = SingletonHolder13312.Invoke(AppInfo.Configuracao);

                        if (agruparItens)
                        {
                            // The loop does not stop at a match. If several items qualify, the
                            // last one seen is kept in vItemExistente and vItemAgrupar.
                            vItens = SentinelHolder136.Invoke(Holder0615.Invoke(vContexto.Budget));
                            try
                            {
                                while (BeaconSentinel.Invoke(vItens))
                                {
                                    vItem = InstanceHolder06412.Invoke(vItens);
                                    // An item is a candidate when its SingletonHolder01025 value
                                    // passes the SingletonHolder0459 check against the new unit
                                    // value. Its product must also match selectedProduct, either
                                    // through InstanceHolder050 or through the key of the product
                                    // that Holder1326 returns.
                                    if (SingletonHolder0459.Invoke(SingletonHolder01025.Invoke(vItem), valorUnitario))
                                    {
                                        if (InstanceHolder050.Invoke(vItem) == SharedHolder127.Invoke(selectedProduct) || SharedHolder127.Invoke(Holder1326.Invoke(vItem)) == SharedHolder127.Invoke(selectedProduct))
                                        {
                                            vItemExistente = vItem;
                                            // A non-null result from FindItemByProduct takes
                                            // priority as the merge target. Only when it returns
                                            // null is the quantity test on the next branch tried.
                                            if (FindItemByProduct(ref vContexto) != null)
                                            {
                                                vItemAgrupar = FindItemByProduct(ref vContexto);
                                            }
                                            else if (QuantityComparer.Invoke(InstanceHolder0982.Invoke(quantidade, SingletonHolder05716.Invoke(vItemExistente)), SingletonHolder1421.Invoke(selectedProduct)) && IvoryCompass.Invoke(SingletonHolder1421.Invoke(selectedProduct), decimal.Zero))
                                            {
                                                if (SingletonHolder0459.Invoke(SingletonHolder01025.Invoke(vItemExistente), SingletonHolder20.Invoke(selectedProduct)))
                                                    vItemAgrupar = vItem;
                                            }
                                        }
                                    }
                                }
                            }
                            finally
                            {
                                // The budget's item enumerator is disposed even if a comparison
                                // throws partway through the loop.
                                if (vItens != null)
                                    InstanceHolder08610.Invoke(vItens);
                            }
                        }

                        // The existing line is updated instead of adding a new one only when
                        // grouping is on, a matching item was found, and either its value still
                        // matches the unit value or a merge target was chosen.
                        if (vItemExistente != null && agruparItens && (SingletonHolder0459.Invoke(SingletonHolder01025.Invoke(vItemExistente), valorUnitario) || vItemAgrupar != null))
                        {
                            vItemAtualizar = vItemExistente;
                            if (vItemAgrupar != null)
                            {
                                vItemAtualizar = vItemAgrupar;
                                valorBruto = MarkerSlot110.Invoke(SingletonHolder0711.Invoke(selectedProduct), InstanceHolder0982.Invoke(SingletonHolder05716.Invoke(vItemAtualizar), quantidade));
                                valorLiquido = SingletonHolder03312.Invoke(valorBruto, InstanceHolder0982.Invoke(SingletonHolder0414.Invoke(vItemAtualizar), valorDesconto));
                                Holder0986.Invoke(vItemAtualizar, valorBruto);
                                FalconSentinel.Invoke(vItemAtualizar, valorLiquido);
                                SelfInstanceHolder102.Invoke(vItemAtualizar, SingletonHolder0711.Invoke(selectedProduct));
                            }
                            else
                            {
                                // Without a merge target, the new gross and net values are added
                                // onto the item's existing ones instead of being recalculated from
                                // a product value.
                                Holder0986.Invoke(vItemAtualizar, InstanceHolder0982.Invoke(SharedHolder103.Invoke(vItemAtualizar), valorBruto));
                                FalconSentinel.Invoke(vItemAtualizar, InstanceHolder0982.Invoke(SingletonHolder01518.Invoke(vItemAtualizar), valorLiquido));
                            }
                            Sentinel1312.Invoke(vItemAtualizar, InstanceHolder0982.Invoke(SingletonHolder05716.Invoke(vItemAtualizar), quantidade));
                            SingletonHolder09521.Invoke(vItemAtualizar, InstanceHolder0982.Invoke(SingletonHolder0414.Invoke(vItemAtualizar), valorDesconto));
                            InstanceHolder0192.Invoke(vItemAtualizar, vContexto.Budget);
                            InstanceHolder0647.Invoke(vItemAtualizar, InstanceHolder148.Invoke(codeEdit));
                            SingletonHolder11722.Invoke(vItemAtualizar, SingletonHolder12725.Invoke(SingletonHolder066.Invoke(selectedProduct), SingletonHolder01518.Invoke(vItemAtualizar)));
                            SingletonHolder13616.Invoke(vItemAtualizar, SingletonHolder443.Invoke());
                            dataAtual = SingletonHolder0365.Invoke();
                            InstanceHolder10912.Invoke(vItemAtualizar, FjordGrove.Invoke(ref dataAtual));
                            InstanceHolder0855.Invoke(vItemAtualizar, AppInfo.Funcionario);

                            // Composition entries are created only when compositionList has more
                            // entries than the threshold constant. Each product in the list gets
                            // one entry, linked to the updated item, carrying that product's
                            // SingletonHolder20 value, and saved inside the transaction.
                            if (SentinelHolder64.Invoke(compositionList) > IntConstants.GetIndex(155024))
                            {
                                vProdutos = InstanceHolder0216.Invoke(compositionList);
                                try
                                {
                                    while (SingletonHolder04716.Invoke(ref vProdutos))
                                    {
                                        vProduto = EnumeratorCurrent2.Invoke(ref vProdutos);
                                        vComposicao = Sentinel0732.Invoke();
                                        Holder0443.Invoke(vComposicao, vItemAtualizar);
                                        IrisSentinel.Invoke(vComposicao, vProduto);
                                        SelfHolder55.Invoke(vComposicao, SingletonHolder20.Invoke(vProduto));
                                        SingletonHolder933.Invoke(SingletonHolder09622.Invoke(this), vComposicao);
                                    }
                                }
                                finally
                                {
                                    // The list enumerator is a struct held in a local, so it is
                                    // disposed explicitly in finally.
                                    vProdutos.Dispose();
                                }
                            }

                            // The budget goes through SingletonHolder243 before the optional
                            // dialog and the saves, so what is saved reflects that step.
                            SingletonHolder243.Invoke(vContexto.Budget);
                            if (InstanceHolder0053.Invoke(AppInfo.Configuracao))
                                OpenBudgetDialog();

                            SingletonHolder933.Invoke(SingletonHolder09622.Invoke(this), vItemAtualizar);
                            // On this path the saving flag is set between the item save and the
                            // budget save. On the new-item path it is set only after both saves.
                            saving = IntConstants.GetIndex(155028) != 0;
                            SingletonHolder933.Invoke(SingletonHolder09622.Invoke(this), vContexto.Budget);
                            SingletonHolder11818.CommitTransaction(vTransacao);
                            LagoonSentinel.Invoke(bsDados);
                            ConfigureControls();
                            InstanceHolder0096.Invoke(productCodeEdit);
                            InstanceHolder0887.Invoke(tabControl, detailsTab);
                            // Returning here skips the new-item code below, so a merged line is
                            // never also added as a new item.
                            return;
                        }

                        // A new item is filled with the values computed above. Unlike the merge
                        // path, it also receives the description text and the selected product.
                        vNovoItem = Holder1047.Invoke();
                        SingletonHolder0198.Invoke(vNovoItem, InstanceHolder148.Invoke(descriptionEdit));
                        SingletonHolder08112.Invoke(vNovoItem, selectedProduct);
                        Sentinel1312.Invoke(vNovoItem, quantidade);
                        SelfInstanceHolder102.Invoke(vNovoItem, valorUnitario);
                        SingletonHolder09521.Invoke(vNovoItem, valorDesconto);
                        Holder0986.Invoke(vNovoItem, valorBruto);
                        FalconSentinel.Invoke(vNovoItem, valorLiquido);
                        InstanceHolder0192.Invoke(vNovoItem, vContexto.Budget);
                        InstanceHolder0647.Invoke(vNovoItem, InstanceHolder148.Invoke(codeEdit));
                        SingletonHolder11722.Invoke(vNovoItem, SingletonHolder12725.Invoke(SingletonHolder066.Invoke(selectedProduct), SingletonHolder01518.Invoke(vNovoItem)));
                        SingletonHolder13616.Invoke(vNovoItem, SingletonHolder443.Invoke());
                        dataAtual = SingletonHolder0365.Invoke();
                        InstanceHolder10912.Invoke(vNovoItem, FjordGrove.Invoke(ref dataAtual));
                        InstanceHolder0855.Invoke(vNovoItem, AppInfo.Funcionario);

                        if (SentinelHolder64.Invoke(compositionList) > IntConstants.GetIndex(155032))
                        {
                            vProdutos = InstanceHolder0216.Invoke(compositionList);
                            try
                            {
                                while (SingletonHolder04716.Invoke(ref vProdutos))
                                {
                                    vProdutoNovo = EnumeratorCurrent2.Invoke(ref vProdutos);
                                    vComposicaoNovo = Sentinel0732.Invoke();
                                    Holder0443.Invoke(vComposicaoNovo, vNovoItem);
                                    IrisSentinel.Invoke(vComposicaoNovo, vProdutoNovo);
                                    SelfHolder55.Invoke(vComposicaoNovo, SingletonHolder20.Invoke(vProdutoNovo));
                                    SingletonHolder933.Invoke(SingletonHolder09622.Invoke(this), vComposicaoNovo);
                                }
                            }
                            finally
                            {
                                vProdutos.Dispose();
                            }
                        }

                        SingletonHolder11625.Invoke(Holder0615.Invoke(vContexto.Budget), vNovoItem);
                        SingletonHolder243.Invoke(vContexto.Budget);
                        if (InstanceHolder0053.Invoke(AppInfo.Configuracao))
                            OpenBudgetDialog();

                        SingletonHolder933.Invoke(SingletonHolder09622.Invoke(this), vNovoItem);
                        SingletonHolder933.Invoke(SingletonHolder09622.Invoke(this), vContexto.Budget);
                        saving = IntConstants.GetIndex(155036) != 0;
                        SingletonHolder11818.CommitTransaction(vTransacao);
                        LagoonSentinel.Invoke(bsDados);
                        ConfigureControls();
                        InstanceHolder0096.Invoke(productCodeEdit);
                        InstanceHolder0887.Invoke(tabControl, detailsTab);
                    }
                    catch (Exception erro)
                    {
                        vErro = erro;
                        // The rollback depends on what Holder1083.IsTransactionActive returns. The
                        // message that follows is shown in either case, and the exception is not
                        // rethrown from here.
                        if (!Holder1083.IsTransactionActive(vTransacao))
                            TransactionRollbacker.RollbackTransaction(vTransacao);
                        // The text of the inner exception is shown when there is one; otherwise
                        // the text of the caught exception itself.
                        SingletonHolder14520.Invoke(InstanceHolder04610.Invoke(vErro) != null ? SingletonHolder12615.Invoke(InstanceHolder04610.Invoke(vErro)) : SingletonHolder12615.Invoke(vErro), StringTable.GetString(210034), (MessageBoxButtons)IntConstants.GetIndex(155040), (MessageBoxIcon)IntConstants.GetIndex(155044));
                    }
                }
                finally
                {
                    // This runs on every exit from the inner try, including the early validation
                    // returns, so a failed or finished attempt never leaves a stale product
                    // selected.
                    selectedProduct = null;
                }
            }
            catch (Exception e)
            {
                // This only catches what escapes the inner handlers: failures during validation,
                // before the transaction starts, or inside the inner catch itself. Each local is
                // stored in its own slot, then the exception is logged with them and rethrown with
                // its stack trace intact.
                object[] vDados = new object[IntConstants.GetIndex(155048)];
                vDados[IntConstants.GetIndex(155052)] = this;
                vDados[IntConstants.GetIndex(155056)] = valorUnitario;
                vDados[IntConstants.GetIndex(155060)] = quantidade;
                vDados[IntConstants.GetIndex(155064)] = valorDesconto;
                vDados[IntConstants.GetIndex(155068)] = valorTotal;
                vDados[IntConstants.GetIndex(155072)] = valorLiquido;
                vDados[IntConstants.GetIndex(155076)] = valorBruto;
                vDados[IntConstants.GetIndex(155080)] = vTransacao;
                vDados[IntConstants.GetIndex(155084)] = vItemExistente;
                vDados[IntConstants.GetIndex(155088)] = vItemAgrupar;
                vDados[IntConstants.GetIndex(155092)] = agruparItens;
                vDados[IntConstants.GetIndex(155096)] = vItens;
                vDados[IntConstants.GetIndex(155100)] = vItem;
                vDados[IntConstants.GetIndex(155104)] = vItemAtualizar;
                vDados[IntConstants.GetIndex(155108)] = dataAtual;
                vDados[IntConstants.GetIndex(155112)] = vProdutos;
                vDados[IntConstants.GetIndex(155116)] = vProduto;
                vDados[IntConstants.GetIndex(155120)] = vComposicao;
                vDados[IntConstants.GetIndex(155124)] = vNovoItem;
                vDados[IntConstants.GetIndex(155128)] = vProdutoNovo;
                vDados[IntConstants.GetIndex(155132)] = vComposicaoNovo;
                vDados[IntConstants.GetIndex(155136)] = vErro;
                ExceptionLogger.Log(e, vDados);
                throw;
            }
        }
    }
}
