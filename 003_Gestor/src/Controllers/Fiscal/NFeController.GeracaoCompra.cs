/*
 * Turns an imported NF-e XML and its selected item list into a purchase record with its items, all
 * saved in one transaction. GerarCompra builds the purchase header from the XML and saves it, then
 * saves one item per entry in listaItens. For each item it reads the tax codes from the matching
 * XML detail line and may convert quantity and unit price using the product's unit settings. Any
 * exception rolls back everything saved so far.
 */
using Gestor.Controllers.Estoque;
using Gestor.Enums;
using Gestor.Enums.Situacao;
using Gestor.Models.Estoque;
using Gestor.Ferramentas;
using NFe.Classes.Informacoes.Observacoes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Gestor.Controllers.Fiscal
{
    public partial class NFeController : FiscalController
    {
        public Compra GerarCompra(ImportacaoXML importacao, List<ImportacaoXMLItem> listaItens)
        {
            // When ValidarEmpresa returns null, the import is assigned to the logged-in user's
            // company. That value then flows into the purchase's EmpresaID below.
            if (ValidarEmpresa(importacao) is null)
            {
                importacao.EmpresaID = UsuarioLogado.Empresa().EmpresaID;
            }

            Compra compra = new Compra
            {
                GeradoXML = importacao.GeradoXML,
                DocumentoTipo = CompraTipoDocEnum.NFe,
                DataCompra = DateTime.Now,
                DataCadastro = DateTime.Now,
                DataSaida = importacao.DataSaida,
                EmpresaID = importacao.EmpresaID,
                XMLImportacao = importacao.XMLImportacao,
                Situacao = SituacaoCompraEnum.Aberta,
                NCM = importacao.NFe.infNFe.det.FirstOrDefault().prod.NCM,
                CFOP = importacao.NFe.infNFe.det.FirstOrDefault().prod.CFOP,
                CEST = importacao.NFe.infNFe.det.FirstOrDefault().prod.CEST,
                Observacao = importacao.NFe.infNFe.infAdic?.infCpl,
                ImportacaoXMLID = importacao.ImportacaoXMLID,
                UsuarioID = UsuarioLogado.Usuario().UsuarioID
            };

            using (var trans = _compraController.GetTransacao())
            {
                try
                {
                    // The header is saved inside the transaction before any item, and nothing is
                    // committed until every item has been saved.
                    _compraController.Salvar(compra, trans);

                    foreach (var item in listaItens)
                    {
                        string CSTICMS = string.Empty;
                        string CSTPIS = string.Empty;
                        string CSTCOFINS = string.Empty;

                        // The XML line is matched by cProd equal to the supplier code. Two
                        // matching lines make SingleOrDefault throw, and no match leaves it null
                        // so the next accesses throw. Either way the catch rolls back the whole
                        // purchase.
                        var itemImportado = importacao.NFe.infNFe.det.SingleOrDefault(x => x.prod.cProd == item.CodigoFornecedor);

                        var cst = ObterValorICMS(itemImportado.imposto.ICMS, "")?.ToString();

                        // If the ICMS value does not parse as a Csticms name, CSTICMS stays empty.
                        // Otherwise the enum's integer goes through PreencherNoInicio with '0' and
                        // 2. PIS and COFINS below follow the same pattern.
                        if (Enum.TryParse(cst, out NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos.Csticms CSTICMSEnum))
                        {
                            int CSTIC = (int)CSTICMSEnum;
                            CSTICMS = CSTIC.PreencherNoInicio('0', 2);
                        }

                        var cstp = ObterValorPIS(itemImportado.imposto.PIS, "")?.ToString();

                        if (Enum.TryParse(cstp, out NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.Tipos.CSTPIS cstpisEnum))
                        {
                            int CSTPIS2 = (int)cstpisEnum;
                            CSTPIS = CSTPIS2.PreencherNoInicio('0', 2);
                        }

                        var cstco = ObterValorCOFINS(itemImportado.imposto.COFINS, "")?.ToString();

                        if (Enum.TryParse(cstco, out NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.Tipos.CSTCOFINS cstcoEnum))
                        {
                            int CSTCO = (int)cstcoEnum;
                            CSTCOFINS = CSTCO.PreencherNoInicio('0', 2);
                        }

                        CompraItem compraItem = new CompraItem() { CompraID = item.CompraID };
                        compraItem.ImportacaoXMLItemID = item.ImportacaoXMLItemID;
                        compraItem.CodigoProdutoFornecedor = item.CodigoFornecedor;
                        compraItem.TipoNotaFiscalItem = item.TipoNotaFiscalItem;
                        compraItem.QuantidadeNotaFiscal = item.QuantidadeNotaFiscal;
                        compraItem.ValorUnitario = item.ValorUnitario;
                        compraItem.Nome = itemImportado.prod.xProd;
                        compraItem.CSTICMS = CSTICMS;
                        compraItem.CSTPIS = CSTPIS;
                        compraItem.CSTCOFINS = CSTCOFINS;
                        compraItem.Revisao = false;
                        compraItem.NCM = itemImportado.prod.NCM;
                        compraItem.VFrete = Convert.ToDecimal(itemImportado.prod.vFrete);

                        compraItem.VSeg = Convert.ToDecimal(itemImportado.prod.vSeg);
                        compraItem.VOutro = Convert.ToDecimal(itemImportado.prod.vOutro);
                        compraItem.VDesc = Convert.ToDecimal(itemImportado.prod.vDesc);

                        compraItem.Valor = Convert.ToDecimal(itemImportado.prod.vProd);

                        int cfop = itemImportado.prod.CFOP;
                        compraItem.CFOP = cfop.ToString();
                        compraItem.EAN = item.EAN;

                        // The defaults mean a factor of 1 with Multiplicar, which leaves quantity
                        // and price unchanged when no unit setting is found.
                        decimal quantidadePadrao = 1;
                        TipoCalculoProdutoUnidadeEnum tipo = TipoCalculoProdutoUnidadeEnum.Multiplicar;

                        var produto = GetAll<Produto>("", item).FirstOrDefault();

                        // Conversion is attempted only when the product's unit matches the unit
                        // mapped from the note's unit. If no product is found, the null comparison
                        // is false and conversion is skipped.
                        if (produto?.UnidadeID == UnidadeController.UnidadeXMLUnidadeID(item.UnidadeNotaFiscal))
                        {
                            var unidadeXml = GetAll<Unidade>("", item).FirstOrDefault();

                            if (unidadeXml != null)
                            {
                                var produtoUnidade = _produtoController.GetAllUnidades(produto.ProdutoID, unidadeXml?.UnidadeID).SingleOrDefault();

                                if (produtoUnidade != null)
                                {
                                    quantidadePadrao = produtoUnidade.Quantidade;

                                    // A Zerado calculation type keeps the Multiplicar default
                                    // instead of overriding it.
                                    if (produtoUnidade.CalculoProdutoUnidade != TipoCalculoProdutoUnidadeEnum.Zerado)
                                    {
                                        tipo = produtoUnidade.CalculoProdutoUnidade;
                                    }
                                }

                                // Quantity and unit price move in opposite directions, so their
                                // product stays the same. For example, with a factor of 12, 5
                                // units at 24 become 60 units at 2, and both give 120. A factor of
                                // 0 skips the conversion and avoids dividing by zero.
                                if (tipo == TipoCalculoProdutoUnidadeEnum.Multiplicar && quantidadePadrao != 0)
                                {
                                    compraItem.QuantidadeNotaFiscal = compraItem.QuantidadeNotaFiscal * quantidadePadrao;
                                    compraItem.ValorUnitario = compraItem.ValorUnitario / quantidadePadrao;
                                }

                                else if (tipo == TipoCalculoProdutoUnidadeEnum.Dividir && quantidadePadrao != 0)
                                {
                                    // With Dividir and a factor of 12, 60 units at 2 become 5
                                    // units at 24.
                                    compraItem.QuantidadeNotaFiscal = compraItem.QuantidadeNotaFiscal / quantidadePadrao;
                                    compraItem.ValorUnitario = compraItem.ValorUnitario * quantidadePadrao;
                                }
                            }
                        }

                        // This must follow the conversion, because it uses the already adjusted
                        // QuantidadeNotaFiscal.
                        compraItem.QuantidadeTotal = Funcoes.Calcular(compraItem.QuantidadeNotaFiscal, Funcoes.Calcular(compraItem.QuantidadeConversao, compraItem.QuantidadeEmbalagem));

                        // A discount is written only when the converted value is above zero.
                        // Otherwise the item keeps its default.
                        if (Funcoes.ConverterDecimalPadraoBanco(item.Desconto) > 0)
                        {
                            compraItem.Desconto = Funcoes.ConverterDecimalPadraoBanco(item.Desconto);
                        }

                        _compraItemController.Salvar(compraItem, trans);
                    }

                    trans.Commit();

                    return compra;
                }

                catch (Exception e)
                {
                    // Rollback discards the header and any items already saved in this call before
                    // the exception is rethrown to the caller.
                    trans.Rollback();
                    throw e;
                }
            }
        }
    }
}
