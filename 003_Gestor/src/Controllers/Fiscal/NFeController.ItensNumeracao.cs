using Dapper;
using Gestor.Classes;
using Gestor.Models.Fiscal;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Classes.Informacoes.Detalhe.ProdEspecifico;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Gestor.Controllers.Fiscal
{
    public partial class NFeController : FiscalController
    {
        /// <summary>
        /// Inserts a new item and takes its sequence number, or keeps an existing one. The item is
        /// then passed to EditarItemNfe and the note totals are recalculated, all in one
        /// transaction. Any failure rolls back every write, so the note is never left with an item
        /// whose totals were not recalculated.
        /// </summary>
        public void InserirItemNFe(NotaFiscal notaFiscal, NotaFiscalItem item)
        {
            var ibdTransaction = Conexao.ObterConexao().BeginTransaction();
            try
            {
                var camposBanco = string.Empty;

                var baseColunas = ColunaPropriedadeMap.ObterPropriedadesOrdenadas(typeof(NotaFiscalItem), "ItemID");
                // The column list and the parameter list come from the same ordered sequence, so
                // each column lines up with the parameter of the same name. Dapper binds each
                // @name to the item property of that name, NotaFiscalID included.
                var curColunas = "NotaFiscalID, " + string.Join(", ", baseColunas.Select(c => c.Coluna));
                var curParamColunas = "@NotaFiscalID, @" + string.Join(", @", baseColunas.Select(c => c.Coluna));

                if (item.Id == 0)
                {
                    // Only a new item takes the next sequence number, set before the insert so it
                    // is saved with the row; an edited item keeps its own.
                    item.Sequencia = notaFiscal.ProximoNumeroItem();
                    // The table name is built from the note type: a TipoNotaFiscal of X targets
                    // NotaFiscalXItem.
                    camposBanco = $"INSERT INTO NotaFiscal{notaFiscal?.TipoNotaFiscal}Item (" +
                                        curColunas +
                                     ") VALUES (" +
                                        curParamColunas +
                                     "); SELECT LAST_INSERT_ID();";
                    // The trailing SELECT LAST_INSERT_ID() makes the insert return the new key,
                    // which becomes item.Id before the edit step uses it.
                    item.Id = Conexao.ObterConexao().Query<int>(camposBanco, item, ibdTransaction).FirstOrDefault();
                }
                // New and existing items both reach this call, and it uses the same transaction,
                // so its writes commit or roll back together with the insert.
                EditarItemNfe(notaFiscal, item, ibdTransaction);
                RecalcularValoresNFe(notaFiscal, ibdTransaction);
                ibdTransaction.Commit();
            }
            catch (Exception ex)
            {
                // Rollback undoes the database writes only; the in-memory item keeps any Id and
                // Sequencia assigned above.
                ibdTransaction.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// Returns the next number as nine zero-padded digits, from the highest NotaFiscalID in the
        /// series. If the max is 41 it returns "000000042"; for an empty series COALESCE gives 0,
        /// so it returns "000000001".
        /// </summary>
        public string GerarNumeroNFe(int serie)
        {
            var sql = "SELECT COALESCE(MAX(NotaFiscalID), 0) FROM NotaFiscal WHERE NotaFiscalSerie = @NotaFiscalSerie";
            var maxNotaFiscal = Conexao.ObterConexao().Query<int>(sql, new { NotaFiscalSerie = serie }).FirstOrDefault();
            {
                return (++maxNotaFiscal).ToString().PadLeft(9, '0');
            }
        }

        public int GerarNumeroCNF()
        {
            // Random.Next excludes its upper bound, so the result always has eight digits, from
            // 10000000 to 99999998.
            return new Random().Next(10000000, 99999999);
        }

        /// <summary>
        /// Maps a note item to the NFe.NET prod block after checking that it has a description and
        /// an NCM. When a check fails, the exception message carries the item's sequence and
        /// product code. A CFOP that is not numeric makes Convert.ToInt32 throw.
        /// </summary>
        private prod ObterProdutoFromVendaItem(NotaFiscalItem vendaItem)
        {
            //Se o usuário não entrou com o produto ou serviço...
            if (string.IsNullOrEmpty(vendaItem.Descricao))
            {
                //...avise-o.
                throw new Exception($"Numero Sequencial \n{vendaItem.Sequencia}" +
                    $"\nCodigo produto/Serviço: \n{vendaItem.ProdutoId}\n\n Produto/Serviço em branco");
            }

            if (string.IsNullOrEmpty(vendaItem.NCM))
            {
                //...avise-o.
                throw new Exception($"Numero Sequencial \n{vendaItem.Sequencia}" +
                    $"\nCodigo produto/Serviço: \n{vendaItem.ProdutoId}\n\n Quantidade em branco");
            }

            ProdutoEspecifico prodEspec = null;
            // The fuel block (comb) is only built when both the ANP code and the ANP description
            // are filled in. Its consumption UF comes from the current company.
            if (!string.IsNullOrEmpty(vendaItem.CodigoANP))
            {
                if (!string.IsNullOrEmpty(vendaItem.DescricaoANP))
                {
                    var teste = new comb();

                    teste.cProdANP = vendaItem.CodigoANP;
                    teste.descANP = vendaItem.DescricaoANP;
                    teste.UFCons = Gestor.Controllers.Sistema.SistemaController.EmpresaAtual().UF;
                    prodEspec = teste;
                }
            }
            // The specific-product list passed to prod is empty or holds the single fuel entry.
            var prodEspecCol = new List<ProdutoEspecifico>();
            if (prodEspec != null)
            {
                prodEspecCol.Add(prodEspec);
            }

            // Only a barcode of a GTIN's length (8, 12, 13 or 14 characters) is kept. Anything else
            // becomes "SEM GTIN" for both the commercial and the taxable field.
            var codigoGtin = string.IsNullOrEmpty(vendaItem.CodigoBarra) ||
                                        !new[] { 8, 12, 13, 14 }.Contains(vendaItem.CodigoBarra.Length) ? "SEM GTIN" : vendaItem.CodigoBarra;

            //Passa as informações do produto para a proriedade prod(NFe.NET)
            var prod = new prod
            {
                cEAN = codigoGtin,
                cEANTrib = codigoGtin,
                NCM = vendaItem.NCM.SomenteNumeros(),
                nItemPed = vendaItem.Sequencia.ToString(),
                //Indica se valor do Item(vProd) entra no valor total da NF-e(vProd)
                indTot = IndicadorTotal.ValorDoItemCompoeTotalNF,
                //Descrição
                xProd = vendaItem.Descricao,
                //Quantidade Comercial
                qCom = vendaItem.Quantidade,
                //Quantidade Tributável 
                qTrib = vendaItem.Quantidade,
                //Valor Unitario Comercial
                vUnCom = vendaItem.ValorUnitario,
                //Valor Unitario Tributável
                vUnTrib = vendaItem.ValorUnitario,
                vFrete = vendaItem.ValorFrete,
                vDesc = vendaItem.ValorDesconto,
                CFOP = Convert.ToInt32(vendaItem.CFOP),
                uCom = vendaItem.UnidadeDesc,
                uTrib = vendaItem.UnidadeDesc,
                // Codigo do produto ou serviço
                cProd = vendaItem.ProdutoId.ToString(),
                //Informações do produtos ou serviços 
                ProdutoEspecifico = prodEspecCol,
                CEST = vendaItem.CEST
            };
            return prod;
        }
    }
}
