using System;
using System.Linq;
using Gestor.Modelos;
using Gestor.Padrao;

namespace Gestor
{
    /// <summary>
    /// O que as outras partes da janela chamam e nenhuma delas declara.
    /// </summary>
    public partial class frmOrcamento : JanelaPadrao
    {
        /// <summary>O produto escolhido na janela de seleção entra como os da busca por texto (ShowProduct).</summary>
        private void SelectProduct()
        {
            using (frmSelecionarProduto selecao = new frmSelecionarProduto())
            {
                selecao.OnSelecionarObjeto += (sender, e, objeto) => ShowProduct(objeto as Produto);
                selecao.ShowDialog();
            }
        }

        /// <summary>Antes de um registro novo ou da carga: nenhum produto escolhido e os campos de entrada limpos.</summary>
        private void InitializeControls()
        {
            selectedProduct = null;
            InitializeBindings();
        }

        // Nada diz que controles mostram o produto, que passo confirma o orçamento nem como a grade entra na descrição.
        private void RefreshProductDetails()
        {
            throw new NotSupportedException("frmOrcamento.RefreshProductDetails");
        }

        private void ConfirmBudget()
        {
            throw new NotSupportedException("frmOrcamento.ConfirmBudget");
        }

        private string BuildProductDescription(Produto produto, object grade)
        {
            throw new NotSupportedException("frmOrcamento.BuildProductDescription");
        }

        /// <summary>Os totais do orçamento atual recalculados e mostrados.</summary>
        private void AtualizarTotais()
        {
            ((Orcamento)bsDados.Current).Recalcular();
            bsDados.ResetCurrentItem();
        }

        /// <summary>Produto e orçamento do item que SaveBudget grava; as linhas do mesmo produto somam a quantidade.</summary>
        private sealed class BudgetSaveContext
        {
            public Orcamento Budget;
            public Produto Product;

            public bool MatchesProduct(OrcamentoItem item)
            {
                return item.Produto != null && item.Produto.Id == Product.Id;
            }

            public OrcamentoItem FindFirstProductItem()
            {
                return Budget.Items.FirstOrDefault(MatchesProduct);
            }
        }

        /// <summary>Produto e valor unitário da devolução que SaveBudgetItems abate das linhas do orçamento.</summary>
        private sealed class BudgetSaveContext2
        {
            public Produto Product;
            public decimal MinimumValue;
            public Func<OrcamentoItem, bool> ItemPredicate;

            public bool IsSameProduct(OrcamentoItem item)
            {
                return item.Produto != null && item.Produto.Id == Product.Id;
            }

            public bool HasMatchingValue(OrcamentoItem item)
            {
                return IsSameProduct(item) && item.ValorUnitario == MinimumValue;
            }

            public bool HasEqualValue(OrcamentoItem item)
            {
                return HasMatchingValue(item);
            }
        }

        /// <summary>Cópia do orçamento guardada antes da conversão em venda; nada diz onde.</summary>
        private sealed class BackupOrcamento
        {
            public static BackupOrcamento BuscarBackup(frmOrcamento janela)
            {
                return new BackupOrcamento();
            }

            public void Salvar(Orcamento orcamento)
            {
                throw new NotSupportedException("frmOrcamento.BackupOrcamento.Salvar");
            }
        }

        /// <summary>Impressão do orçamento; nada diz com que relatório.</summary>
        private sealed class RelatorioOrcamento
        {
            public RelatorioOrcamento(Orcamento orcamento) { }

            public void Imprimir()
            {
                throw new NotSupportedException("frmOrcamento.RelatorioOrcamento.Imprimir");
            }
        }

        /// <summary>Filtro SQL extra da busca de produtos; o nome do filtro está oculto e nada diz de onde vem.</summary>
        private static class retSQL
        {
            public static string Filtro(string nome)
            {
                throw new NotSupportedException("frmOrcamento.retSQL.Filtro");
            }
        }

        /// <summary>Relatórios pelo código interno (o recibo); a visualização é ImpressaoRelatorio.Imprimir.</summary>
        private static class Relatorios
        {
            public static Relatorio Selecionar(string codigo)
            {
                return Gestor.Sessao.QueryOver<Relatorio>().Where(r => r.CodigoInterno == codigo).Take(1).SingleOrDefault();
            }

            public static void Visualizar(byte[] arquivo, string[] parametros, string nomeImpressora, bool imprimirDireto, string arquivoPdf, bool abrirModal, string nome, int copias, object agrupamentos)
            {
                ImpressaoRelatorio.Imprimir(arquivo, parametros, nomeImpressora, imprimirDireto, arquivoPdf, abrirModal, nome, copias, agrupamentos);
            }
        }
    }
}
