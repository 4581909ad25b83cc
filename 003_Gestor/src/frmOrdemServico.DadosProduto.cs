/*
 * Manages the service order form's product and budget entry: on load it fills the status,
 * employee, client, equipment type, item and state lists, and it looks up a product from the code
 * field. A typed code goes HandleProductCodeChanged → ShowProductDetails → GetProductByCode, and
 * the product found fills the fields. The shared field currentProduct decides the source: when
 * null the product is searched by the typed text, while F4 sets it from a selector so that search
 * is skipped. Incluir prepares a new order, and UpdateBudgetButtons reveals the budget button when
 * another open window shows this order's budget.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Gestor.Modelos;
using Singletons;

namespace Gestor
{
    public partial class frmOrdemServico : Padrao.JanelaPadrao
    {
        /// <summary>
        /// Carrega as listas da janela e ajusta os campos conforme a O.S. atual
        /// </summary>
        void HandleFormLoad(object sender, EventArgs e)
        {
            // The current order is read first; when the binding source has no record it is null,
            // and the vehicles are not loaded.
            var item = bsDados.Current as OrdemServico;

            LoadStatuses();
            FilterEmployees();
            FilterClients();
            LoadEquipmentTypes();
            LoadItems();

            if (item != null)
            {
                if (item.Correntista_ != null)
                {
                    LoadVehicles(item.Correntista_);
                }
            }

            // Ajusta a lista de estados
            stateComboBox.Properties.Items.Clear();
            // The list is cleared before AddRange, so a repeated load does not duplicate the state
            // entries.
            var items = stateComboBox.Properties.Items;
            var ufs = Modelos.Cidade.ListaUF;
            items.AddRange(ufs);

            UpdateBudgetButtons();

            Funcoes.ConfigurarGrid(budgetsGridView, StringTable.GetString(26968), StringTable.GetString(239123));
            Funcoes.ConfigurarGrid(equipmentGridView, StringTable.GetString(26968), StringTable.GetString(239178));
        }

        /// <summary>
        /// Exibe o botão de orçamento quando o orçamento desta O.S. estiver aberto em outra janela
        /// </summary>
        private void UpdateBudgetButtons()
        {
            var item = bsDados.Current as OrdemServico;

            if (item != null)
            {
                // Every open frmOrcamento window is checked, and its current Orcamento Id is
                // compared to this order's Orcamento_?.Id. When the order has no budget, the
                // comparison yields null and no window matches.
                var janelasOrcamento = Application.OpenForms.OfType<frmOrcamento>().ToList();

                if (janelasOrcamento != null && janelasOrcamento.Count > 0)
                {
                    var barsVisilibityes = new List<BarItemVisibility>();

                    foreach (var janela in janelasOrcamento)
                    {
                        var orcamento = janela.bsDados.Current as Orcamento;

                        if (orcamento != null)
                        {
                            if (orcamento.Id == item.Orcamento_?.Id)
                            {
                                barsVisilibityes.Add(BarItemVisibility.Always);
                            }
                        }
                    }

                    // If any window matched, for example one of two open budget windows, the
                    // button becomes visible. This method only ever sets Always and never hides
                    // the button.
                    if (barsVisilibityes.Contains(BarItemVisibility.Always))
                    {
                        generateBudgetButton.Visibility = BarItemVisibility.Always;
                    }
                }
            }
        }

        /// <summary>
        /// Pesquisa o produto quando o código digitado foi alterado
        /// </summary>
        void HandleProductCodeChanged(object sender, EventArgs e)
        {
            // The product is searched only after a user edit, and not while focus is in the items
            // or history grid. IsModified is reset first, and currentProduct is cleared so
            // ShowProductDetails searches by the typed text.
            if (discountEdit.IsModified)
            {
                if (ActiveControl != itemsGridControl && ActiveControl != historyGrid)
                {
                    discountEdit.IsModified = false;
                    currentProduct = null;
                    ShowProductDetails();
                }
            }
        }

        private Produto GetProductByCode()
        {
            // Blank text returns null, and ShowProductDetails reports that as a product not found.
            if (String.IsNullOrWhiteSpace(discountEdit.Text))
            {
                return null;
            }

            return FuncoesProduto.PesquisarCodigoBarras(discountEdit.Text, false);
        }

        /// <summary>
        /// Preenche os campos com os dados do produto
        /// </summary>
        private void ShowProductDetails()
        {
            decimal totalGeralSemDesconto;
            int qtd;

            // The fields are cleared first so values from a previous product never remain.
            ClearProductFields();

            // A product already set, such as one chosen with F4, is kept. Otherwise it is searched
            // by code.
            if (currentProduct == null)
            {
                currentProduct = GetProductByCode();
            }

            if (currentProduct != null)
            {
                // A deactivated product gives a warning, its fields are cleared, and the method
                // returns without filling them.
                if (currentProduct.Desativado)
                {
                    XtraMessageBox.Show(StringTable.GetString(229157), StringTable.GetString(229016), MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    ClearProductFields();
                    discountEdit.Focus();
                    return;
                }

                // Calcula o total final sem nenhum desconto
                totalGeralSemDesconto = FuncoesProduto.CalcularPrecoFinalProduto(currentProduct, false, false);

                // The code field is rewritten with the product Id. IsModified is reset so
                // HandleProductCodeChanged ignores this change and does not search again.
                qtd = currentProduct.Id;
                discountEdit.Text = qtd.ToString();
                discountEdit.IsModified = false;

                priceEdit2.Text = currentProduct.Descricao;
                descriptionEdit.Text = StringTable.GetString(239213);
                // The price without any discount is formatted the same way into two fields.
                priceEdit.Text = totalGeralSemDesconto.ToString(StringTable.GetString(7402));
                serialNumberEdit.Text = totalGeralSemDesconto.ToString(StringTable.GetString(7402));

                // Com a configuração marcada o campo é liberado para edição
                if (AppInfo.Configuracao.PqGtMaximoDesconto)
                {
                    priceEdit2.Enabled = true;
                }
            }
            else
            {
                // The product was not found, so the code is emptied, a warning is shown and focus
                // returns to the code field.
                discountEdit.ResetText();

                XtraMessageBox.Show(StringTable.GetString(211913), StringTable.GetString(239222), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                discountEdit.Focus();
            }
        }

        /// <summary>
        /// Teclas de atalho
        /// </summary>
        void HandleKeyDown(object sender, KeyEventArgs e)
        {
            // F2 or Enter moves to the items grid when the budgets group is visible. Otherwise it
            // moves to the price field, but only if a code was typed.
            if (e.KeyCode == Keys.F2 || e.KeyCode == Keys.Enter)
            {
                if (budgetsGroup.Visible)
                {
                    itemsGridControl.Focus();
                    return;
                }

                if (!String.IsNullOrWhiteSpace(discountEdit.Text))
                {
                    priceEdit.Focus();
                }
            }
            else if (e.KeyCode == Keys.F4)
            {
                // The selected item is cast to Produto and stored in currentProduct, so
                // ShowProductDetails uses it without a code search.
                var produtoSelecionado = Frm.frmSelecionadorCadastroProduto();
                if (produtoSelecionado.DialogResult == DialogResult.OK)
                {
                    currentProduct = (Produto)produtoSelecionado.ItemSelecionado;
                    ShowProductDetails();
                    descriptionEdit.Focus();
                }
            }
            else if (e.KeyCode == Keys.F5)
            {
                if (budgetsGroup.Visible)
                {
                    budgetsGridView.Focus();
                }
            }
            else if (e.KeyCode == Keys.F9)
            {
                // F9 focuses the history grid only when it has a data source.
                if (historyGrid.DataSource != null)
                {
                    historyGrid.Focus();
                }
            }
        }

        void HandleRefresh(object sender, EventArgs e)
        {
            SaveOrder();
        }

        public override void Incluir()
        {
            base.Incluir();

            // After base.Incluir, the current order gets the logged-in employee, the owner is
            // cleared, and the item source is emptied before LoadItems reloads it.
            var Os = (OrdemServico)bsDados.Current;
            if (Os != null)
            {
                Os.Funcionario_ = AppInfo.Funcionario;
                ownerLookup.EditValue = null;
                itemsBindingSource.DataSource = null;
                LoadItems();
            }
        }

        /// <summary>Limpa os campos de produto</summary>
        private void ClearProductFields()
        {
            priceEdit2.ResetText();
            serialNumberEdit.ResetText();
            priceEdit.ResetText();
            brandEdit.ResetText();
            // The description is set to a fixed text rather than reset.
            descriptionEdit.Text = StringTable.GetString(32100);

            priceEdit2.Enabled = false;
        }
    }
}
