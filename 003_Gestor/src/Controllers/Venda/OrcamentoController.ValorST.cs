/*
 * Zeroes or recomputes the ST base of every item in a quote and then refreshes the quote totals.
 * Each method opens its own connection and transaction, writes the items, recalculates totals
 * inside that same transaction and commits only at the end. An exception before Commit means
 * nothing is committed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dapper;
using Gestor.Controllers;
using Gestor.Controllers.Financeiro;
using Gestor.Enums;
using Gestor.Models.Pessoas;
using Gestor.Models.Venda;

namespace Gestor.Controllers.Venda
{
    public partial class OrcamentoController : FinanceiroController
    {
        public void ZerarCalculoValorST(Orcamento orcamento)
        {
            using (IDbConnection db = Database.Connection())
            using (IDbTransaction transaction = db.BeginTransaction())
            {
                // Works from the in-memory item list, so items absent from orcamento.ListaItens
                // keep their stored BCST.
                foreach (OrcamentoItem orcamentoItem in orcamento.ListaItens)
                {
                    orcamentoItem.BCST = 0;
                    db.Update(orcamentoItem, transaction);
                }

                CalcularTotalOrcamento(orcamento, transaction, null);

                transaction.Commit();
            }
        }

        public void RecalcularValorST(Orcamento orcamento)
        {
            using (IDbConnection db = Database.Connection())
            using (IDbTransaction transaction = db.BeginTransaction())
            {
                string Sql = @"
                SELECT
                    gf.ModalidadeBCST, 
                    ori.*
                FROM orcamento_item ori
                LEFT JOIN grade_financeira_produto gfp on ori.GradeFinanceiraProdutoId = gfp.Id
                LEFT JOIN grade_financeira gf on gfp.GradeFinanceiraId = gf.Id                
                WHERE ori.OrcamentoId = @OrcamentoId; ";

                // Each dynamic row holds the item columns plus ModalidadeBCST and is written back
                // as the item itself.
                foreach (dynamic r in db.Query<dynamic>(Sql, new { OrcamentoId = orcamento.Id }, transaction))
                {
                    // The grid columns come from LEFT JOINs, so an item without a fiscal grid
                    // yields a null ModalidadeBCST; such an item has no ST mode to recalculate
                    // and is left as it is.
                    if (r.ModalidadeBCST == null)
                        continue;
                    // Enum.Parse throws on text matching no ModalidadeBCSTEnum name, which stops
                    // the loop before Commit.
                    ModalidadeBCSTEnum ModalidadeBCST = (ModalidadeBCSTEnum)Enum.Parse(typeof(ModalidadeBCSTEnum), (string)r.ModalidadeBCST);
                    CalcularOrcamentoItemST(OrUsuario.Usuario, OrEmpresa.Empresa, orcamento, r, transaction, UtilsPessoa.PegarOrigemDestinoOperacao(orcamento.Pessoa), ModalidadeBCST);
                    // The cast to object is needed because extension methods such as Update cannot
                    // be dispatched on a dynamic argument.
                    db.Update((object)r, transaction);
                }

                //COMO RECALCULA TODO O INVENTARIO ITENS, NÃO PASSAR O ITEM NA FUNÇÃO 
                CalcularTotalOrcamento(orcamento, transaction, null);

                // Commit follows the totals so item changes and totals are saved together.
                transaction.Commit();
            }
        }
    }
}
