/*
 * Loads the child rows that belong to one parent record: lançamentos of a conciliação item,
 * lançamentos of a conciliação config, and títulos of a movimento. Each method looks up the column
 * mapped to the child's reference to its parent, passes that column to
 * SqlBuilderExpression.SqlBase, filters on it with the given id, and runs the query on
 * Conexao.Principal. The methods share no state and can be called in any order.
 */
using Gestor.Classes;
using Gestor.Classes.Boleto;
using Gestor.Controllers.Core;
using Gestor.Enums;
using Gestor.Enums.Situacao;
using Gestor.Forms;
using Gestor.Models;
using Gestor.Models.Fiscal;
using Gestor.Models.Financeiro;
using Gestor.Models.Sistema;
using Serilog;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Gestor.Controllers.Financeiro
{
    public partial class FinanceiroController : CRUDController
    {
        #region Conciliação

        /// <summary>
        /// Retorna a lista dos lançamentos da conciliacaoItemId
        /// </summary> 
        public IEnumerable<ConciliacaoBancoItemLancamento> ListaConciliacaoLancamentos(int conciliacaoBancoItemId)
        {
            // The column behind the parent reference is used twice: it is handed to SqlBase, and
            // it is the WHERE column, so only rows pointing at this item are returned.
            string colunaIgnorar = TableAttribute.ObterColuna<ConciliacaoBancoItemLancamento>(nameof(ConciliacaoBancoItemLancamento.ConciliacaoBancoItem));
            // Only column names taken from the mapping go into the SQL text; the id itself is
            // bound as the @Id parameter.
            string sql = "SELECT " + SqlBuilderExpression<ConciliacaoBancoItemLancamento>.ObterCamposSelect() + " " +
                         SqlBuilderExpression<ConciliacaoBancoItemLancamento>.SqlBase(colunaIgnorar) + " " +
                         " WHERE " + colunaIgnorar + " = @Id)";

            return Conexao.Principal.Query<ConciliacaoBancoItemLancamento>(sql, new { Id = conciliacaoBancoItemId });
        }

        /// <summary>
        /// Retorna a lista dos lançamentos da ConciliacaoBancoConfigId
        /// </summary> 
        public IEnumerable<ConciliacaoBancoConfigLanc> ListaConciliacaoConfigLancamentos(int conciliacaoBancoConfigId)
        {
            // Uses the same pattern, keyed on the column behind the ConciliacaoBancoConfig
            // reference.
            string colunaIgnorar = TableAttribute.ObterColuna<ConciliacaoBancoConfigLanc>(nameof(ConciliacaoBancoConfigLanc.ConciliacaoBancoConfig));
            string sql = "SELECT " + SqlBuilderExpression<ConciliacaoBancoConfigLanc>.ObterCamposSelect() + " " +
                         SqlBuilderExpression<ConciliacaoBancoConfigLanc>.SqlBase(colunaIgnorar) + " " +
                         " WHERE " + colunaIgnorar + " = @Id)";

            return Conexao.Principal.Query<ConciliacaoBancoConfigLanc>(sql, new { Id = conciliacaoBancoConfigId });
        }

        #endregion Conciliação

        #region MovimentoTitulo

        /// <summary>
        /// Retorna a lista dos títulos do movimento informado.
        /// </summary> 
        public IEnumerable<MovimentoTitulo> ListaMovimentoTitulos(int movimentoId)
        {
            // Keyed on the Movimento column, so movimentoId 10 returns the títulos whose movimento
            // column equals 10.
            string colunaIgnorar = TableAttribute.ObterColuna<MovimentoTitulo>(nameof(MovimentoTitulo.Movimento));
            string sql = "SELECT " + SqlBuilderExpression<MovimentoTitulo>.ObterCamposSelect() + " " +
                         SqlBuilderExpression<MovimentoTitulo>.SqlBase(colunaIgnorar) + " " +
                         " WHERE " + colunaIgnorar + " = @Id)";

            return Conexao.Principal.Query<MovimentoTitulo>(sql, new { Id = movimentoId });
        }

        #endregion MovimentoTitulo
    }
}
