/*
 * Holds a tax rule: CST and CSOSN codes, several rates, CFOP, substitution and base-reduction
 * values, plus lists of extra rates and movement-type rules. ExcluirRegistro deletes a record only
 * after it finds no linked products and no linked invoice items. It checks products first, then
 * invoice items, and throws on the first nonzero count. GetTributo loads one row with raw SQL
 * through Dapper on the session's open connection, instead of going through the criteria API.
 */
using System.Linq;
using Dapper;
using Newtonsoft.Json;
using NHibernate.Criterion;
using Gestor.Interfaces;
using System.Collections.Generic;

namespace Gestor.Modelos
{
    public class Tributo : ModeloSincronizacao, IRegistroExclusao
    {
        /// <summary>
        /// Both lists start empty, so a new instance can take rates and rules without null checks.
        /// </summary>
        public Tributo()
        {
            this.Aliquotas = new List<TributoAliquota>();
            this.RegrasTipoMovimentacao = new List<TributoTipoMovimentacao>();
        }
        public virtual string Descricao { get; set; }
        public virtual string CST_PIS { get; set; }
        public virtual string CST_COFINS { get; set; }
        public virtual string CST_IPI { get; set; }
        public virtual string CST { get; set; }
        public virtual string CSOSN { get; set; }
        public virtual decimal AliquotaISS { get; set; }
        public virtual decimal AliquotaINSS { get; set; }
        public virtual decimal AliquotaIRRF { get; set; }
        public virtual decimal AliquotaPIS { get; set; }
        public virtual decimal AliquotaCOFINS { get; set; }
        public virtual IList<TributoAliquota> Aliquotas { get; set; }
        public virtual string CFOP { get; set; }
        public virtual decimal Aliquota { get; set; }
        public virtual string AliquotaECF { get; set; }
        public virtual bool SubstituicaoTributaria { get; set; }
        public virtual decimal ReducaoBC { get; set; }
        public virtual IList<TributoTipoMovimentacao> RegrasTipoMovimentacao { get; set; }
        public virtual string CodigoGeral { get; set; }

        public override string ToString()
        {
            // Text output is produced by the shared persistence helper, not built here.
            return Helpers.PersistenciaHelper.ToString(this);
        }

        public virtual bool ExcluirRegistro()
        {
            // The projection counts the Produto rows linked to this tax, and FutureValue defers the query
            // until Value is first read.
            var xProdutos = Interop.Repositorio.Current.GetRepositorioAsync()
                .CreateCriteria(typeof(Produto))
                .Add(Restrictions.Eq("Tributo", this))
                .SetProjection(Projections.RowCount());
            var produtos = xProdutos
                .FutureValue<int>();
            // Any positive count stops the deletion with an exception, so a false return never
            // happens.
            if (produtos.Value > 0)
            {
                throw new System.Exception(
                    $@"O tributo excluído está vinculado a {produtos.Value} Produto(s) e a exclusão causará 
inconsistências no gestor! Exclusão não sincronizada!");
            }

            // Reached only when no product uses this tax. Invoice items are counted the same way.
            var xNotaFiscalItens = Interop.Repositorio.Current.GetRepositorioAsync()
                .CreateCriteria(typeof(NotaFiscalItem))
                .Add(Restrictions.Eq("Tributo", this))
                .SetProjection(Projections.RowCount());
            var notaFiscalItens = xNotaFiscalItens.FutureValue<int>();

            if (notaFiscalItens.Value > 0)
            {
                throw new System.Exception(
                    $@"O tributo excluído está vinculado a {notaFiscalItens.Value} item(ns) de nota fiscal e
a exclusão causará inconsistências no gestor! Exclusão não sincronizada!");
            }

            // Reached only when both counts are zero. The delete goes through the sync repository
            // and is followed by an explicit commit.
            Interop.Repositorio.Current.GetRepositorioSync<Tributo>().ExecuteDelete(this);
            Interop.CommitChangesNH();

            return true;

        }

        /// <summary>
        /// SingleOrDefault returns null when no row has that id and throws when more than one row
        /// does.
        /// </summary>
        public static Tributo GetTributo(int idTributo)
        {
            string sql = @"SELECT * FROM tributos WHERE idTributo = @idTributo";

            // The id is passed as a parameter object, so it is never concatenated into the SQL
            // text.
            return Interop.Repositorio.Current.GetRepositorioSync<Tributo>().GetSession().Connection
                .Query<Tributo>(sql,
                    new { idTributo = idTributo }).SingleOrDefault();
        }
    }
}
