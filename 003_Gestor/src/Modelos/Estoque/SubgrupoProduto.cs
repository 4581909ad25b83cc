/*
 * Represents a product subgroup that belongs to a GrupoProduto. Listar searches sub_grupo_produto
 * by description through Dapper. ExcluirRegistro refuses to delete a subgroup while any Produto
 * references it through Produto.Subgrupo, and otherwise deletes and flushes through the NHibernate
 * session from Conexao.ObterAberta. The parent group is exposed both as the object Grupo and as
 * the key GrupoId.
 */
using Dapper;
using Gestor.Interfaces;
using NHibernate;
using NHibernate.Criterion;
using System.Collections;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;

namespace Gestor.Modelos.Estoque
{
    public class SubgrupoProduto : ModeloSincronizacao, IRegistroExclusao, ISelecaoRegistro
    {
        public SubgrupoProduto()
        {
        }

        #region ISelecaoRegistro

        /// <summary>
        /// Indica se o registro está selecionado
        /// </summary>
        public virtual bool Selecionado { get; set; }

        #endregion ISelecaoRegistro

        public virtual string Descricao { get; set; }
        public virtual bool Inativo { get; set; }
        /// <summary>
        /// Grupo holds the related group object, while GrupoId carries the same link as a plain key
        /// tagged with the grupo_id column name.
        /// </summary>
        public virtual GrupoProduto Grupo { get; set; }

        [Column("grupo_id")]
        public virtual int GrupoId { get; set; }

        public virtual string CodigoGeral { get; set; }

        public static IEnumerable Listar(string filtro = "")
        {
            int? timeout = null;
            CommandType? commandType = null;

            // Select * returns every column for rows whose descricao contains filtro. The empty
            // default returns all rows with a non-null descricao, fully buffered in memory.
            return Dapper.SqlMapper.Query<SubgrupoProduto>(
                    Conexao.ObterAbertaFiltrada(),
                    @"Select * from sub_grupo_produto where descricao like concat('%', @filtro, '%');",
                    new
                    {
                        filtro = filtro
                    },
                    null,
                    buffered: true,
                    commandTimeout: timeout,
                    commandType: commandType);
        }

        /// <summary>
        /// Returns Descricao for display; it is null when Descricao is unset.
        /// </summary>
        public override string ToString()
        {
            return Descricao;
        }

        /// <summary>
        /// Exclui o registro atual
        /// </summary>
        public virtual bool ExcluirRegistro()
        {
            try
            {
                // Counts the products whose Subgrupo is this instance; the projection counts
                // product Ids.
                var consulta = Conexao.ObterAberta().CreateCriteria<Produto>()
                                      .Add(Restrictions.Eq(nameof(Produto.Subgrupo), this))
                                      .SetProjection(Projections.Count(nameof(NotaFiscal.Id)));

                int itensNaNota = consulta.SetProjection(Projections.Count(nameof(NotaFiscal.Id))).FutureValue<int>().Value;

                // For example, a count of 3 throws "...usado 3 vezes" and the subgroup stays in
                // place.
                if (itensNaNota > 0)
                {
                    throw new System.Exception("Não é possível excluir esse registro pois está sendo usado " + itensNaNota + " vezes");
                }

                Conexao.ObterAberta().Delete(this);

                // Flush pushes the pending DELETE to the database before the method reports
                // success with true.
                Conexao.ObterAberta().Flush();

                return true;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
    }
}
