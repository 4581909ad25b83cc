/*
 * Builds an unsaved NotaFiscal from this Orcamento. It copies header data from the client, chooses
 * the operation type, series and nature of operation, and turns each item in Normal situation into
 * a NotaFiscalItem with its CFOP and taxes set. For APrazo payment it also creates one invoice per
 * payment, scaled to the billed share of the total, adds item freight and subtracts rebates across
 * them, and raises the last invoice so the sum reaches ValorTelhas. Sessao.Abrir() is used both to
 * look up the default series and to SaveOrUpdate each product's NCM.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using Gestor.Interfaces;
using NHibernate.Criterion;

namespace Gestor.Modelos
{
  public partial class Orcamento : Modelo, IRegistroExclusao
  {
    #region Funções
    /// <summary>
    /// alterarTipoOperacao chooses between resolving operation type and CFOP through
    /// TipoOperacao.PorBusca, using the app UF and the client UF, and taking the configured or raw
    /// values directly. A null serie is replaced by the default series of the configured model.
    /// </summary>
    public virtual NotaFiscal GerarNFe(bool alterarTipoOperacao = true, NotaFiscalSerie serie = null)
    {
      var nota = new NotaFiscal();
      nota.UsuarioCadastro = Usuario.Logado();
      nota.UsuarioAlteracao = Usuario.Logado();
      nota.DataEmissao = DateTime.Now.Date;

      nota.Orcamento = this;

      nota.Cliente = this.Cliente;
      nota.Transportadora = this.Cliente.Transportadora;
      nota.Vendedor = this.Cliente.Vendedor;
      nota.Funcionario = this.Cliente.Funcionario;
      nota.ClassificacaoFiscal = this.Cliente.ClassificacaoFiscal;
      nota.CondicaoFiscal = this.Cliente.CondicaoFiscal;
      nota.CondicaoPagamento = this.Cliente.CondicaoPagamento;
      nota.UF = this.Cliente.UF;
      nota.Email = this.Cliente.Email;

      if (alterarTipoOperacao)
      {
        // A client fiscal condition takes priority. Without one, the lookup runs only if
        // TipoOperacao is still empty at this point.
        if (nota.CondicaoFiscal != null) nota.TipoOperacao = nota.TipoOperacaoCondicaoFiscal;
        else if (nota.TipoOperacao.EhNullOuVazio())
          nota.TipoOperacao = TipoOperacao.PorBusca(
            ConfiguracaoApp.Padrao(5134221),
            AppInfo.Configuracao.UF,
            this.Cliente.UF);
      }
      else
        nota.TipoOperacao = AppInfo.Configuracao.TipoOperacao;

      if (serie != null)
      {
        nota.Serie = serie;
      }
      else
      {
        // Take(1).SingleOrDefault leaves Serie null when no default series exists for the
        // configured model.
        nota.Serie =
          Sessao.Abrir().QueryOver<NotaFiscalSerie>().Where(
          sr => sr.Padrao && sr.Modelo == ConfiguracaoApp.Padrao(12710)).Take(1).SingleOrDefault();
      }

      // Diverso clients always take NaturezaOperacaoDiverso, even when it is empty. Other clients
      // fall back to the configured default when their own value is null or empty.
      if (this.Cliente.TipoOrcamento == Enums.OrcamentoTipo.Diverso)
        nota.NaturezaOperacao = this.Cliente.NaturezaOperacaoDiverso;
      else if (!this.Cliente.NaturezaOperacao.EhNullOuVazio())
      {
        nota.NaturezaOperacao = this.Cliente.NaturezaOperacao;
      }
      else
      {
        nota.NaturezaOperacao = ConfiguracaoApp.Padrao(56553);
      }

      nota.Observacao = this.Cliente.Observacao;

      // Only Normal items are counted, so item numbers run 1, 2, 3 with no gaps for skipped items.
      int numeroItem = 0;
      foreach (OrcamentoItem Item in this.Items.Where(oi => oi.Situacao == OrcamentoItemSituacao.Normal))
      {
        numeroItem += 1;
        // Aborts the whole generation, so no note is returned.
        if (Item.Produto.NCM == null) { throw new Exception("Produto " + Item.Produto.Descricao); }
        Sessao.Abrir().SaveOrUpdate(Item.Produto.NCM);
        NotaFiscalItem notaItem = new NotaFiscalItem();
        notaItem.Produto = Item.Produto;
        notaItem.Descricao = Item.Produto.Descricao;
        notaItem.NotaFiscal = nota;
        notaItem.TabelaPreco = Item.TabelaPreco;
        notaItem.CondicaoPagamento = Item.CondicaoPagamento;
        notaItem.Numero = numeroItem;
        notaItem.Quantidade = Item.Quantidade;
        notaItem.Unidade = (Item.Unidade != null ? Item.Unidade : Item.Produto.UnidadeMedida);
        // Valor falls back to ValorUnitario when the item value is zero or negative.
        notaItem.Valor = (Item.Valor > decimal.Zero ? Item.Valor : Item.ValorUnitario);
        notaItem.ValorUnitario = (Item.ValorProduto + Item.ValorAcrescimo);
        notaItem.ValorTotalLiquido = (Item.ValorTotalLiquido);
        // ValorFrete is read from the new item before this method assigns it anywhere.
        notaItem.ValorTotalDesconto = (Item.ValorTotal - notaItem.ValorTotalLiquido) + notaItem.ValorFrete;
        notaItem.Desconto = (Item.Desconto);
        notaItem.ValorTotal = (Item.ValorTotal);
        notaItem.ClassificacaoFiscal = notaItem.ClassificacaoFiscalPadrao;
        notaItem.NCM = notaItem.Produto.NCM;
        string id;

        // Without a classification or CFOP, a configured code is used. Otherwise a configured
        // substring is stripped from the CFOP.
        if (notaItem.ClassificacaoFiscal == null || notaItem.ClassificacaoFiscal.CFOP.EhNullOuVazio())
        {
          id = ConfiguracaoApp.Padrao(5134221);
        }
        else
        {
          id = notaItem.ClassificacaoFiscal.CFOP.Replace(ConfiguracaoApp.Padrao(14485), "");
        }

        if (alterarTipoOperacao)
        {
          notaItem.CFOP = TipoOperacao.PorBusca(id, AppInfo.Configuracao.UF, nota.UF);
        }
        else
        {
          notaItem.CFOP = id;
        }

        notaItem.SituacaoTributaria = SituacaoTributaria.Obter(notaItem.Produto, true, null);
        notaItem.Icms = (notaItem.ClassificacaoFiscal != null ? notaItem.ClassificacaoFiscal.AliquotaIcms : decimal.Zero);
        notaItem.AliquotaPis = (notaItem.Produto.AliquotaPis);
        notaItem.AliquotaCOFINS = (notaItem.Produto.AliquotaCOFINS);
        notaItem.Ipi = (Item.Produto.AliquotaIpi);
        notaItem.Origem = Item.Produto.Origem;
        notaItem.IdOrcamentoItem = Item.IdOrcamentoItem;
        notaItem.CEST = Item.Produto.CEST;
        notaItem.CodigoBarras = Item.Produto.CodigoBarra;
        // Called only after all rates, origin and the CFOP have been assigned to the item.
        notaItem.CalcularImpostos();
        nota.Items.Add(notaItem);
      }

      nota.ValorProdutos = this.Items.Where(oi => oi.Situacao == OrcamentoItemSituacao.Normal).Sum(oi => oi.ValorTotal);
      // BaseCalculoIcms sums item Valor, while ValorProdutos sums ValorTotal.
      nota.BaseCalculoIcms = this.Items.Where(oi => oi.Situacao == OrcamentoItemSituacao.Normal).Sum(oi => oi.Valor);
      if (this.FormaPagamento == FormaPagamento.APrazo)
      {
        decimal fretePersonalizado = nota.Items.Sum(ni => ni.ValorFrete);
        decimal valorFrete = decimal.Zero;
        if (this.Pagamentos.Count > 0)
        {
          // Item freight is split evenly across payments; for example, 30 of freight over 3
          // payments adds 10 to each invoice.
          valorFrete = fretePersonalizado / this.Pagamentos.Count;
        }
        int parcelaItem = 1;
        decimal valorAbatimento = this.Items.Where(oi => oi.Situacao == OrcamentoItemSituacao.Normal).Sum(oi => oi.ValorAbatimento);
        // Example: Normal items total 800 out of a ValorTotal of 1000, which gives 80.00, so a 500
        // payment becomes a 400.00 invoice.
        decimal percentualFaturado = (this.Items.Where(oi => oi.Situacao == OrcamentoItemSituacao.Normal).Sum(oi => oi.ValorTotal) * 100 / this.ValorTotal).Arredondar(2);

        foreach (OrcamentoPagamento Item in this.Pagamentos)
        {
          NotaFiscalFatura Fatura = new NotaFiscalFatura();
          Fatura.Entrada = Item.Entrada;
          Fatura.Parcela = parcelaItem.ToString();
          Fatura.DataPrevista = (Item.DataPrevisao);
          Fatura.Valor = (Item.Valor * (percentualFaturado / 100)).Arredondar(2);
          if (valorFrete > decimal.Zero)
          {
            Fatura.Valor = Fatura.Valor + valorFrete;
          }

          nota.Faturas.Add(Fatura);
          parcelaItem += 1;
        }

        // The rebate is spread by each invoice's share. Invoices of 600 and 400 with a rebate of
        // 100 lose 60 and 40. Any positive rounding remainder is then taken off the last invoice.
        if (valorAbatimento > decimal.Zero)
        {
          var diferenca = (decimal)0;
          decimal totalFaturas = nota.Faturas.Sum(ct => ct.Valor);

          foreach (NotaFiscalFatura fatura in nota.Faturas)
          {
            decimal percentualFatura = (fatura.Valor * 100 / totalFaturas).Arredondar(2);
            decimal valorAbatimentoFatura = (valorAbatimento * percentualFatura / 100).Arredondar(2);
            fatura.Valor = fatura.Valor - valorAbatimentoFatura;
            diferenca = diferenca + valorAbatimentoFatura;
          }

          decimal resto = valorAbatimento - diferenca;
          if (resto > decimal.Zero)
          {
            NotaFiscalFatura ultima = nota.Faturas.LastOrDefault();
            if (ultima != null)
            {
              ultima.Valor = ultima.Valor - resto;
            }
          }
        }

        // Transport is calculated before invoices are compared with ValorTelhas.
        nota.CalcularTransporte();

        decimal notaFiscalFaturaDoisECincoOParcelas = nota.Faturas.Sum(ct => ct.Valor);
        var dif = nota.ValorTelhas - notaFiscalFaturaDoisECincoOParcelas;
        // Only a shortfall is corrected, and it is added to the last invoice. Invoices that exceed
        // ValorTelhas are left unchanged.
        if (dif > decimal.Zero)
        {
            NotaFiscalFatura fat = nota.Faturas.LastOrDefault();
            if (fat != null)
            {
              fat.Valor = fat.Valor + dif;
            }
        }
      }
      else
      {
        // Payments other than APrazo produce no invoices, only the transport calculation.
        nota.CalcularTransporte();
      }

      return nota;
    }
    #endregion
  }
}
