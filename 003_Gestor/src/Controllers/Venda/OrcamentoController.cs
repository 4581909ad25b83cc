/*
 * Reads a discount base for a quote id from a stored query, and splits a scale barcode into
 * product code, quantity, total and a derived unit price.
 */
using Dapper;
using Gestor.Classes;
using Gestor.Controllers.Estoque;
using Gestor.Controllers.Financeiro;
using Gestor.Enums;
using Gestor.Models.Estoque;
using Gestor.Models.Financeiro;
using Gestor.Models.Venda;
using MySql.Data.MySqlClient;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Gestor.Controllers.Venda
{
    public partial class OrcamentoController : FinanceiroController
    {

        public delegate void InserirItemHandler(object sender, OrcamentoItem item);
        public event InserirItemHandler OnInserirItem;
        public OrcamentoController()
        {

        }

        public decimal GetBaseDesconto(int orcamentoId)
        {
            var query = string.Format(Db.GetQuery(eQuery.OBTER_BASE_DESCONTO), orcamentoId);

            // SingleOrDefault yields 0 when the query returns no row and throws when it returns
            // more than one.
            return Query<decimal>(query).SingleOrDefault();
        }

        public DadosBalanca GetDadosBalanca(string codigo)
        {
            var dadosBalanca = new DadosBalanca();

            // Codes of any other length return a DadosBalanca left at its default values.
            if (codigo.Length == eBalancaTamanhoCodigo.SESSENTA.ToInt())
            {
                // Each field's start index is its enum value minus one, and its length is that
                // same enum value.
                dadosBalanca.CodigoProduto = StringToDecimal(codigo.Substring(eBalancaCodigo.CODIGO_PRODUTO.ToInt() - 1, eBalancaCodigo.CODIGO_PRODUTO.ToInt()));
                dadosBalanca.Quantidade = StringToDecimal(codigo.Substring(eBalancaCodigo.QUANTIDADE.ToInt() - 1, eBalancaCodigo.QUANTIDADE.ToInt()), true);
                dadosBalanca.Total = StringToDecimal(codigo.Substring(eBalancaCodigo.TOTAL.ToInt() - 1, eBalancaCodigo.TOTAL.ToInt()));
                // Unit price is total divided by quantity, with zero quantity treated as 1; for
                // example, total 10 and quantity 2 give 5.
                dadosBalanca.ValorProduto = StringToDecimal(Convert.ToString(decimal.Divide(dadosBalanca.Total, (dadosBalanca.Quantidade == 0 ? 1 : dadosBalanca.Quantidade))));
            }

            return dadosBalanca;
        }

    }
}
