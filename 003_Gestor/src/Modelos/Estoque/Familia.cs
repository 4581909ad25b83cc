/*
 * Represents a product family, with a Dapper search over familia_produto and an NHibernate delete
 * guarded by a usage check. Listar is static and needs no instance. ExcluirRegistro runs on an
 * entity the session already knows, counting Produto rows linked through Produto.Familia before
 * removing it. Selecionado is a plain flag for selection lists and is not read by this class.
 */
using Dapper;
using Gestor.Interfaces;
using NHibernate;
using NHibernate.Criterion;
using System.Collections;
using System.Data;

namespace Gestor.Modelos.Estoque
{
    public class Familia : ModeloSincronizacao, IRegistroExclusao, ISelecaoRegistro
    {
        public Familia()
        {
        }

        #region ISelecaoRegistro

        /// <summary>
        /// Indica se o registro esta selecionado
        /// </summary>
        public virtual bool Selecionado { get; set; }

        #endregion ISelecaoRegistro

        public virtual string Descricao { get; set; }
        public virtual bool Inativo { get; set; }
        public virtual string CodigoGeral { get; set; }

        /// <summary>
        /// Matches any family whose descricao contains filtro; for example, "peza" finds "limpeza".
        /// Null timeout and command type leave Dapper's defaults in place.
        /// </summary>
        public static IEnumerable Listar(string filtro = "")
        {
            int? timeout = null;
            CommandType? commandType = null;

            return Dapper.SqlMapper.Query<Familia>(
                    Conexao.ObterAbertaFiltrada(),
                    @"Select * from familia_produto where descricao like concat('%', @filtro, '%');",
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
        /// Exclui o registro atual
        /// </summary>
        public virtual bool ExcluirRegistro()
        {
            try
            {
                // Counts the products whose Familia equals this record. The count projection is
                // taken over the product's Id.
                var consulta = Conexao.ObterAberta().CreateCriteria<Produto>()
                                      .Add(Restrictions.Eq(nameof(Produto.Familia), this))
                                      .SetProjection(Projections.Count(nameof(NotaFiscal.Id)));

                int itensNaNota = consulta.SetProjection(Projections.Count(nameof(NotaFiscal.Id))).FutureValue<int>().Value;

                // Any positive count throws here, so a family still used by a product is never
                // deleted.
                if (itensNaNota > 0)
                {
                    throw new System.Exception("Não é possível excluir esse registro pois está sendo usado " + itensNaNota + " vezes");
                }

                Conexao.ObterAberta().Delete(this);

                // Flush is needed after Delete so the row is actually removed before true is
                // returned.
                Conexao.ObterAberta().Flush();

                return true;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns Descricao, so list and combo displays show the family name; it is null when
        /// Descricao is unset.
        /// </summary>
        public override string ToString()
        {
            return Descricao;
        }
    }
}
