/*
 * Represents a product manufacturer and handles it in two ways. The static Listar reads matching
 * rows from fabricante_produto with Dapper over Conexao.ObterAbertaFiltrada. ExcluirRegistro works
 * on a loaded instance through the NHibernate session from Conexao.ObterAberta: it counts the
 * Produto rows pointing at this manufacturer and deletes only when that count is zero. Members are
 * virtual so NHibernate can proxy the entity.
 */
using Dapper;
using Gestor.Interfaces;
using NHibernate;
using NHibernate.Criterion;
using System.Collections;
using System.Data;

namespace Gestor.Modelos.Estoque
{
    public class Fabricante : ModeloSincronizacao, IRegistroExclusao, ISelecaoRegistro
    {
        public Fabricante()
        {
        }

        public virtual string Descricao { get; set; }
        public virtual bool Inativo { get; set; }
        public virtual string CodigoGeral { get; set; }

        /// <summary>
        /// Wraps filtro in % on both sides, so it matches descricao anywhere. With the default
        /// empty filter the pattern becomes '%%', which matches every non-null descricao. buffered:
        /// true loads all rows before returning.
        /// </summary>
        public static IEnumerable Listar(string filtro = "")
        {
            int? timeout = null;
            CommandType? commandType = null;

            return Dapper.SqlMapper.Query<Fabricante>(
                    Conexao.ObterAbertaFiltrada(),
                    @"Select * from fabricante_produto where descricao like concat('%', @filtro, '%');",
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
                // Counts the products whose Fabricante is this instance. nameof(NotaFiscal.Id)
                // only yields the text "Id", so the count runs over the product's own Id.
                var consulta = Conexao.ObterAberta().CreateCriteria<Produto>()
                                      .Add(Restrictions.Eq(nameof(Produto.Fabricante), this))
                                      .SetProjection(Projections.Count(nameof(NotaFiscal.Id)));

                // Reading Value on the FutureValue is what executes the count query.
                int itensNaNota = consulta.SetProjection(Projections.Count(nameof(NotaFiscal.Id))).FutureValue<int>().Value;

                // Even one referencing product blocks the delete, and the message reports how many
                // there are.
                if (itensNaNota > 0)
                {
                    throw new System.Exception("Não é possível excluir esse registro pois está sendo usado " + itensNaNota + " vezes");
                }

                Conexao.ObterAberta().Delete(this);

                // Flush sends the DELETE now, so a database error is raised inside this method.
                // The method never returns false; any failure reaches the caller as an exception.
                Conexao.ObterAberta().Flush();

                return true;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        #region ISelecaoRegistro

        /// <summary>
        /// Indica se o registro está selecionado
        /// </summary>
        public virtual bool Selecionado { get; set; }

        #endregion ISelecaoRegistro

        public override string ToString()
        {
            return Descricao;
        }
    }
}
