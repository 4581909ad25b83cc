/*
 * Builds an outgoing fiscal note (NotaFiscal) from a sales budget (Orcamento) and can optionally
 * save it in one database transaction. It first looks up the movement type and the company's
 * fiscal series. It then asks OrcamentoController to recompute the budget totals and item prices,
 * and copies header values, the customer, product lines, change and credit lines, and payment
 * installments into the note. When gravarRegistro is set, the note is saved before its children so
 * that their foreign keys can be filled from the generated ids.
 */
using System;
using System.Linq;
using Gestor.Controllers.Venda;
using Gestor.Models.Fiscal;
using Gestor.Models.Sistema;
using Gestor.Enums;
using Gestor.Models.Venda;
using Gestor.Models.Estoque;
using Gestor.Models.Pessoas;
using Gestor.Models.Outros;

namespace Gestor.Controllers.Fiscal
{
    public partial class NFeController : FiscalController
    {
        /// <summary>
        /// Throws on any missing lookup or configuration. When gravarRegistro is false, nothing is
        /// saved and the caller receives an unsaved note.
        /// </summary>
        public NotaFiscal GerarNFe(Orcamento orcamento, ModeloSerieFiscalEnum modelo, bool operacaoPresencial = true, bool gravarRegistro = false)
        {
            // ##################################################################################################
            // ## Gerar a nota
            // ##################################################################################################
            // TIPO DE MOVIMENTAÇÃO
            TipoMovimentacao tipoMovimentacao = Get<TipoMovimentacao>(orcamento.TipoMovimentacaoID ?? 0);
            // A null TipoMovimentacaoID becomes 0 in the lookup above, so a budget without a
            // movement type fails here.
            if (tipoMovimentacao == null)
                throw new Exception("Tipo de Movimentação não encontrado");

            // Buscar série da nota
            SerieFiscal serieFiscal = Get<SerieFiscal>("CodigoUsuario = 1 AND empresaID = @empresaID66 AND modelo = @modelo", new
            {
                empresaID66 = orcamento.EmpresaID,
                modelo
            });
            // The series lookup matches CodigoUsuario = 1, the budget's company and the requested
            // model.
            if (serieFiscal == null)
                throw new Exception("Não existe série de NF-e cadastrada para esta empresa");

            if (modelo == ModeloSerieFiscalEnum.Modelo55)
            {
                // For model 55 the budget must have a person set; otherwise generation stops
                // before any totals are computed.
                if (orcamento.PessoaID == null)
                {
                    throw new Exception("Modelo NF-e requer transportadora preenchida");
                }
            }

            // ##################################################################################################
            // ## Gerar os totalizadores do Orçamento 
            // ##################################################################################################
            OrcamentoController orcamentoController = new OrcamentoController();
            // Totals and item prices must be regenerated before they are read, because the note
            // copies ValorPagar, TotalOutras and the per-item values computed here.
            orcamentoController.GerarTotalizadores(orcamento);
            orcamentoController.GerarItensPreco(orcamento);

            // Recuperar Empresa
            Empresa empresa = Get<Empresa>(orcamento.EmpresaID);
            // With an empty payment list, totalPago is 0 and ValorTroco below becomes negative
            // ValorPagar.
            decimal totalPago = orcamento.ListaPagamentos.Sum(x => x.Valor);
            decimal totalOutras = orcamento.TotalOutras;

            // Emitter and client start as the current person; the client is replaced below when
            // the budget has a person. For example, payments of 120 against ValorPagar 100 give
            // ValorRecebido 120 and ValorTroco 20.
            NotaFiscal nota = new NotaFiscal()
            {
                EmitenteID = PessoaAtual.ID,
                ClienteID = PessoaAtual.ID,
                DataHoraEntradaSaida = DateTime.Now.Date,
                TipoMovimentacaoID = orcamento.TipoMovimentacaoID,
                NaturezaOperacao = tipoMovimentacao.NaturezaOperacao,
                SerieFiscalID = serieFiscal.Id,
                TipoDocumentoFiscal = TipoNFeEnum.Saida,
                Empresa = empresa,
                EmpresaID = orcamento.EmpresaID,
                IndFinal = (modelo == ModeloSerieFiscalEnum.Modelo65 ? true : false),
                Modelo = modelo,
                ValorRecebido = totalPago,
                ValorTroco = totalPago - orcamento.ValorPagar,
                CriadoPor = UsuarioAtual.ID,
                OrcamentoID = orcamento.Id,
                TotalOutras = totalOutras,
            };

            // Only model 65 notes get the NFC-e print type; other models keep the NotaFiscal
            // default.
            if (modelo == ModeloSerieFiscalEnum.Modelo65)
                nota.ImpDanfe = TipoImpressaoEnum.DANFE_NFCe;

            // ##################################################################################################
            // ## Preencher os dados do Cliente (Destinatário) da nota fiscal
            // ##################################################################################################
            if (orcamento.PessoaID.HasValue)
            {
                // All customer data, product items, change lines and installments are filled only
                // inside this branch, so a budget with no person yields a note with no items or
                // invoices.
                Pessoa pessoa = Get<Pessoa>(orcamento.PessoaID.Value);

                if (pessoa == null)
                    throw new Exception("Não foi possível recuperar os dados da pessoa.");

                nota.ClienteID = pessoa.Id;
                nota.ClienteNome = pessoa.Nome;
                nota.ClienteLgr = pessoa.Logradouro;
                nota.ClienteNro = pessoa.Numero;
                nota.ClienteCpl = pessoa.Complemento;
                nota.ClienteBai = pessoa.Bairro;
                nota.ClienteCMun = pessoa.IBGE;
                nota.ClienteMun = pessoa.Cidade;
                nota.ClienteUF = pessoa.UF;
                nota.ClienteCEP = pessoa.CEP;
                nota.ClienteIsentoContribuinte = pessoa.IsentoContribuinte;
                nota.ClientePais = pessoa.Pais;

                // For a presential sale, model 65 takes the freight mode from the company; model
                // 55 keeps the note's own value.
                if (operacaoPresencial)
                {
                    nota.IndPres = IndicadorPresencaConsumidorEnum.PresencialLocal;
                    nota.ModFrete = (modelo == ModeloSerieFiscalEnum.Modelo65 ? empresa.ModFrete : nota.ModFrete);
                }
                else
                {
                    nota.IndPres = IndicadorPresencaConsumidorEnum.Nenhum;
                    nota.ModFrete = nota.ModFrete;
                }

                // verificar se pessoa é isento de contribuinte
                if (pessoa.IsentoContribuinte)
                    nota.IndFinal = true;

                // A person typed as non-contributor but holding a non-blank IE is sent as an ICMS
                // contributor; any other type is copied as is.
                if (pessoa.TipoIE == TipoIEDestinatarioEnum.NaoContribuinte)
                    nota.IndIEDest = (!string.IsNullOrWhiteSpace(pessoa.IE) ? TipoIEDestinatarioEnum.ContribuinteICMS : TipoIEDestinatarioEnum.NaoContribuinte);
                else
                    nota.IndIEDest = pessoa.TipoIE;

                // ITENS
                int nItem = 10;
                foreach (OrcamentoItem item in orcamento.ListaItens)
                {
                    // incrementar o número do item
                    nItem = nota.Itens.Count + 1;

                    // The product is loaded per item, and its type decides whether the item enters
                    // the note at all.
                    Produto produto = Get<Produto>(item.ProdutoID);
                    // Service products are skipped, so item numbers stay consecutive over the
                    // products that are added (nItem is the current count plus one).
                    if (produto.Tipo != TipoProdutoEnum.Servico)
                    {
                        // NCM is required for every non-service product, and the first product
                        // without one aborts the whole generation.
                        if (!produto.NCMID.HasValue)
                            throw new Exception("O produto " + produto.Nome + " não possui NCM cadastrado");

                        // The unit price is the net value divided by quantity. For example,
                        // ValorBruto 100 with a rateio discount of 10 over 3 units gives 90 / 3 =
                        // 30. A zero quantity would make this division throw.
                        decimal valorUnitario = Decimals.Arredondar((item.ValorBruto - item.ValorDescontoRateado) / item.Quantidade, 2, false);

                        // inserir item na entrada
                        NotaFiscalItem notaItem = new NotaFiscalItem(produto)
                        {
                            EmpresaID = nota.EmpresaID,
                            ValorTotal = item.ValorTotal,
                            ValorProdutos = item.ValorProdutos,
                            ValorDesconto = item.ValorDesconto,
                            ValorUnitario = valorUnitario,
                            Item = nItem,
                            DescricaoProduto = produto.Descricao,
                            CEST = produto.Cest,
                            UnidadeID = item.UnidadeVendaID ?? item.UnidadeID,
                            UnidadeMedida = item.UnidadeMedidaSigla,
                            FatorConversao = (item.FatorConversao > decimal.Zero ? item.FatorConversao : item.FatorConversaoProduto),
                            Quantidade = item.Quantidade
                        };

                        // This loads fiscal messages tied to this product, plus generic ones (no
                        // product) whose CST equals the product's CST, and attaches a copy of each
                        // to the item.
                        GetAll<ProdutoMsgFiscal>("ProdutoID = @prodID OR (ProdutoID IS NULL AND CST = @cst)", new { prodID = produto.Id, cst = produto.CST }).ToList().ForEach(msgFiscal => notaItem.MensagensFiscais.Add(new NotaFiscalItemMsgFiscal(msgFiscal)));
                        nota.Itens.Add(notaItem);
                    }
                }

                // TROCO
                if (orcamento.ValorTroco > decimal.Zero)
                {
                    // Change handling needs a configured change product. The credit product is
                    // optional and only used when change exceeds the limit.
                    int? produtoTrocoID = Parametros.Atual.ProdutoTrocoID;
                    int? produtoCreditoID = Parametros.Atual.ProdutoCreditoID;
                    Produto produtoTroco = null;
                    Unidade unidade = null;
                    Produto produtoCredito = null;

                    if (!produtoTrocoID.HasValue || produtoTrocoID.Value <= 0)
                        throw new Exception("Produto de troco não configurado");

                    // The sale value excludes the change, and the change limit is derived from the
                    // PercentualTroco parameter (default 100) applied to that value by
                    // Decimals.Calcula.
                    decimal valorVenda = orcamento.ValorPagar - orcamento.ValorTroco;
                    decimal percentualPadrao = 100;
                    decimal limiteTroco = Decimals.Calcula(Parametros.Valor("PercentualTroco", percentualPadrao), valorVenda);
                    decimal valorTroco;
                    decimal valorCredito;

                    produtoTroco = Get<Produto>(produtoTrocoID.Value);
                    if (produtoTroco == null)
                        throw new Exception("Produto de troco não encontrado");

                    if (!produtoTroco.NCMID.HasValue || produtoTroco.NCMID.Value == 0)
                        throw new Exception("Produto de troco não possui NCM cadastrado");

                    unidade = Get<Unidade>(produtoTroco.UnidadeID);
                    if (unidade == null)
                        throw new Exception("Unidade do produto de troco não encontrada");

                    // Change above the limit is split when a credit product is configured. With
                    // limit 50 and change 80, the change item gets 50 and a credit item gets 30.
                    // Without a credit product, the full 80 goes to the change item.
                    if (orcamento.ValorTroco > limiteTroco && produtoCreditoID.HasValue && produtoCreditoID.Value > 0)
                    {
                        valorTroco = limiteTroco;
                        valorCredito = orcamento.ValorTroco - limiteTroco;
                        produtoCredito = Get<Produto>(produtoCreditoID.Value);
                    }
                    else
                    {
                        valorTroco = orcamento.ValorTroco;
                        valorCredito = decimal.Zero;
                    }

                    // The change line is a single unit priced at the change value, with the
                    // description uppercased and stripped of accents.
                    NotaFiscalItem itemTroco = new NotaFiscalItem(produtoTroco)
                    {
                        EmpresaID = nota.EmpresaID,
                        ValorTotal = valorTroco,
                        ValorProdutos = valorTroco,
                        ValorDesconto = decimal.Zero,
                        ValorUnitario = valorTroco,
                        Item = nota.Itens.Count + 1,
                        DescricaoProduto = (produtoTroco.Descricao == null ? null : Texto.RemoverAcentos(produtoTroco.Descricao).ToUpper()),
                        CEST = produtoTroco.Cest,
                        UnidadeID = produtoTroco.UnidadeID,
                        UnidadeMedida = unidade?.Sigla,
                        FatorConversao = decimal.One
                    };
                    nota.Itens.Add(itemTroco);

                    // The credit line exists only when a split happened, and it is the only line
                    // in this method whose taxes are calculated with CalcularImpostosItem before
                    // being added.
                    if (valorCredito > decimal.Zero)
                    {
                        NotaFiscalItem itemCredito = new NotaFiscalItem(produtoCredito)
                        {
                            EmpresaID = nota.EmpresaID,
                            ValorTotal = valorCredito,
                            ValorProdutos = valorCredito,
                            ValorDesconto = decimal.Zero,
                            ValorUnitario = valorCredito,
                            Item = nota.Itens.Count + 1,
                            DescricaoProduto = (produtoCredito.Descricao == null ? null : Texto.RemoverAcentos(produtoCredito.Descricao).ToUpper()),
                            CEST = produtoCredito.Cest,
                            UnidadeID = produtoCredito.UnidadeID,
                            UnidadeMedida = Get<Unidade>(produtoCredito.UnidadeID)?.Sigla,
                            FatorConversao = decimal.One
                        };
                        CalcularImpostosItem(nota, itemCredito, false, false, false);
                        nota.Itens.Add(itemCredito);
                    }
                }

                // DUPLICATAS
                int parcela = 0;
                // Each budget payment becomes one installment numbered from 1, with the number
                // zero-padded to three digits (parcela 7 gives "007", 12 gives "012").
                foreach (OrcamentoPagamento dup in orcamento.ListaPagamentos)
                {
                    parcela += 1;
                    nota.Faturas.Add(new NotaFiscalFatura()
                    {
                        Numero = parcela.ToString().PadLeft(3, '0'),
                        Parcela = parcela,
                        Valor = dup.Valor,
                        DataVencimento = dup.DataVencimento,
                        FormaPagamentoID = dup.FormaPagamentoID,
                        Documento = dup.Documento,
                        Observacao = dup.Observacao
                    });
                }
            }

            if (gravarRegistro)
            {
                // Everything below shares one transaction, so a failure in any save or in
                // ItensPreco leaves nothing persisted.
                var transaction = BeginTransaction();
                try
                {
                    // The note is saved first because its generated Id is needed as the parent key
                    // for items and installments.
                    Save(nota, transaction, false);
                    foreach (NotaFiscalItem item in nota.Itens)
                    {
                        // Each item is saved before its fiscal messages, which take the item's new
                        // Id.
                        item.NotaFiscalID = nota.Id;
                        Save(item, transaction, false);

                        foreach (NotaFiscalItemMsgFiscal itemMsgFiscal in item.MensagensFiscais)
                        {
                            itemMsgFiscal.NotaFiscalItemID = item.Id;
                            Save(itemMsgFiscal, transaction, false);
                        }
                    }

                    foreach (NotaFiscalFatura dup in nota.Faturas)
                    {
                        dup.NotaFiscalID = nota.Id;
                        Save(dup, transaction, false);
                    }

                    // Price records are written inside the same transaction, after all items have
                    // ids.
                    ItensPreco(nota, transaction);

                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    // The rollback undoes every save above before the exception is thrown again to
                    // the caller.
                    transaction.Rollback();
                    throw ex;
                }
            }

            // The returned note carries generated ids only when gravarRegistro was true.
            return nota;
        }
    }
}
