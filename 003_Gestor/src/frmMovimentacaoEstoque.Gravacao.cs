/*
 * Adds one item to the current stock movement from the form's entry fields. The save handler
 * parses the numeric text boxes, checks that a product and unit are chosen and that entries carry
 * a positive value and quantity, then converts quantity and unit price between the chosen unit and
 * the product's unit using the unit factor. Depending on configuration, movement type, origin and
 * product, it may open a fiscal complement dialog and a grid dialog, and cancelling either stops
 * the save. The movement, item, grid items and fiscal entries are written in one NHibernate
 * transaction, and the screen is refreshed afterwards.
 */
namespace Gestor
{
  using DevExpress.XtraEditors;
  using DevExpress.XtraLayout.Utils;
  using Gestor.Modelos;
  using Gestor.Modelos.Estoque;
  using Gestor.Padrao;
  using Newtonsoft.Json;
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Windows.Forms;

  using System.Data;
  using NHibernate;
  using System.Data.Common;
  using DevExpress.XtraGrid.Views.Grid;
  using Gestor.Controles;

  public partial class frmMovimentacaoEstoque : JanelaPadrao
  {
    private void SalvarClick(object sender, EventArgs e)
    {
      try
      {
        var quantidade = 0M;
        var valor = 0M;
        var valorSeguro = 0M;
        var valorIpi = 0M;
        var valorRateio = 0M;
        var valorOutros = 0M;

        // Only the out values are used below; the returned results are not checked.
        var vlQuantidade = this.textDetailStock.Text.ConvertStringNumericaInDecimal(out quantidade);
        var vlValor = this.textDetailMinimum.Text.ConvertStringNumericaInDecimal(out valor);
        var vlValorSeguro = this.textFilterDescription.Text.ConvertStringNumericaInDecimal(out valorSeguro);
        this.textDetailBarcode.Text.ConvertStringNumericaInDecimal(out valorIpi);
        this.textDetailName.Text.ConvertStringNumericaInDecimal(out valorRateio);
        this.referenceText.Text.ConvertStringNumericaInDecimal(out valorOutros);

        var movimentacao = this.bsDados.Current as MovimentacaoEstoque;

        // Matching the editor's NullText treats its placeholder text as no selection.
        if (this.itemSearch.EditValue == null || this.itemSearch.EditValue.ToString() == this.itemSearch.Properties.NullText)
        {
          DevExpress.XtraEditors.XtraMessageBox.Show("Selecione um produto para lançar o movimento.", "Avisos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          this.itemSearch.Focus();
          return;
        }

        if (this.lookUpCategory.EditValue == null)
        {
          var p = DevExpress.XtraEditors.XtraMessageBox.Show("Selecione uma unidade para lançar o produto.", "Avisos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          this.lookUpCategory.Focus();
          return;
        }

        // Non-positive value and quantity are rejected only for entries; other movement types pass
        // through. A null current movement throws here and ends up in the outer message box.
        if (valor <= 0M && ((TipoMovimentoEstoque)movimentacao.Tipo) == TipoMovimentoEstoque.Entrada)
        {
          DevExpress.XtraEditors.XtraMessageBox.Show($"Informe o valor do produto superior a zero (0), o mesmo é utilizado para calcular o valor total da NF-e.", "Avisos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          this.textDetailMinimum.Focus();
          return;
        }

        if (quantidade <= 0M && ((TipoMovimentoEstoque)movimentacao.Tipo) == TipoMovimentoEstoque.Entrada)
        {
          DevExpress.XtraEditors.XtraMessageBox.Show($"Informe a quantidade diferente de zero (0), para entradas de mercadorias no estoque.", "Avisos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          this.textDetailStock.Focus();
          return;
        }

        var convertFator = 1M;
        var siglaUnidade = "UN";
        var unidadeProduto = (this.lookUpCategory.EditValue as Unidade);
        var produto = this.itemSearch.EditValue as Produto;

        // The comparison is by reference. When the chosen unit is not the product's base unit, the
        // factor and abbreviation come from the first matching product unit row. With no match,
        // indexing the empty list throws, and the outer handler reports it.
        if (this.lookUpCategory.EditValue != produto.UnidadeMedida)
        {
          var produtoUnidade = produto.Unidades.Where(c => c.Unidade == unidadeProduto).ToList()[0];

          convertFator = produtoUnidade.Fator;

          if (!produtoUnidade.Unidade.Sigla.IsNullOrWhiteSpace())
          {
            siglaUnidade = produtoUnidade.Unidade.Sigla;
          }
        }

        var config = AppInfo.Configuracao;

        var qtd = 0M;

        // Example with factor 12 on a "CX" unit: quantity 2 becomes 24 and value 60 becomes 5 per
        // unit. For other units, quantity is divided and value multiplied, so quantity 24 with
        // factor 12 becomes 2. In both cases the quantity passes through ConvertDecimalValue.
        if (siglaUnidade == "CX")
        {
          qtd = AppHelper.ConvertDecimalValue(quantidade.Multiply(convertFator), config, true);
        }
        else
        {
          qtd = AppHelper.ConvertDecimalValue(quantidade.DivideSeguro(convertFator), config);
        }

        var valorUnitario = siglaUnidade == "CX" ? valor.DivideSeguro(convertFator) : valor.Multiply(convertFator);

        var item = new MovimentacaoEstoqueItem();

        item.Produto = this.itemSearch.EditValue as Produto;
        item.SiglaUnidade = item.Produto.SiglaUnidade;
        item.Quantidade = qtd;
        item.ValorSeguro = valorSeguro;
        item.ValorIpi = valorIpi;
        item.ValorRateio = valorRateio;
        item.ValorOutros = valorOutros;
        item.Conferido = this.checkIncludeInactive.Checked;
        item.ValorUnitario = valorUnitario;
        item.MovimentacaoEstoque = movimentacao;
        // The total is fixed here and is not recomputed if the unit price is replaced further
        // down.
        item.ValorTotal = qtd.Multiply(item.ValorUnitario);
        item.SiglaUnidadeRecebida = item.Produto.SiglaUnidadeCompra;

        var lancamentos = default(List<AjusteFiscalItem>);
        var configuracao = AppInfo.Configuracao;

        // The fiscal complement dialog runs only when configuration enables it, the movement is an
        // entry and its origin is an NF entry. A missing import record throws, which is shown as a
        // warning.
        if (AppHelper.ImportarSpedFiscalNoLancamentoFiscalPorProduto(configuracao))
        {
          if (movimentacao.Tipo == (Int32)TipoMovimentoEstoque.Entrada)
          {
            if ((movimentacao.Origem == TipoImportacaoSpedFiscalItemLancto.EntradaComNF || movimentacao.Origem == TipoImportacaoSpedFiscalItemLancto.EntradaComNFManual))
            {
              if (movimentacao.ImportarSpedFiscalItemLancto == null)
              {
                throw new ArgumentException("Importação do Sped Fiscal não localizado.");
              }

              using (var lancamento = new frmMovimentacaoEstoqueItemComplementar(item))
              {
                if (lancamento.ShowDialog() == DialogResult.OK)
                {
                  lancamentos = lancamento.Lancamentos;
                }
                else
                {
                  return;
                }
              }
            }
          }
        }

        // If this dialog is cancelled, nothing has been written yet, so the save simply stops.
        if (item.Produto.TipoMovimentoEstoque == TipoMovimentoEstoque.Entrada.DescricaoResumida())
        {
          if (new frmMovimentacaoEstoqueItemGrade(item, true).ShowDialog() != DialogResult.OK)
          {
            return;
          }
        }

        // When the product's own unit was chosen, the typed value becomes the unit price
        // unchanged.
        if (this.lookUpCategory.EditValue == item.Produto.UnidadeMedida)
        {
          item.ValorUnitario = valor;
        }

        // All writes below share this transaction. On failure it is rolled back unless already
        // committed, and the error is rethrown to the outer handler.
        var transaction = this.Dao.Session().BeginTransaction();

        try
        {
          // A new movement (Id 0) is saved first, so the item and its children can reference a
          // persisted parent.
          if (movimentacao.Id == 0)
          {
            this.Dao.Session().Save(movimentacao);
          }

          item.MovimentacaoEstoque = movimentacao;

          this.Dao.Session().Save(item);

          if (item.ItensGrade.Count > 0)
          {
            foreach (var itemGrade in item.ItensGrade)
            {
              this.Dao.Session().Save(itemGrade);
            }
          }

          if (lancamentos != null)
          {
            foreach (var lancamento in lancamentos)
            {
              this.Dao.Session().Save(lancamento);
            }
          }

          // The item is appended before CalcularTotais so the recalculated totals include it.
          // SaveOrUpdate then stores those totals.
          movimentacao.Items.Add(item);
          movimentacao.CalcularTotais();

          this.Dao.Session().SaveOrUpdate(movimentacao);

          transaction.Commit();
        }
        catch (Exception ex1)
        {
          if (!transaction.WasCommitted)
          {
            transaction.Rollback();
          }

          throw ex1;
        }

        // The screen is refreshed only after a successful commit.
        this.UpdateStockPreview();
        this.textHolderCode.Text = movimentacao.Valor.ToString("c");

        this.MontarDetalhesTributos();

        this.bsDados.ResetCurrentItem();

        this.itemSearch.Focus();
        this.itemSearch.SelectAll();
      }
      catch (Exception ex)
      {
        // Validation exceptions and persistence failures both end here and are shown as a message,
        // so the form stays open.
        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Avisos", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
    }
  }
}
