/*
 * Defines a selectable group of Correntista records that deletes itself only when no Correntista
 * still references it. ExcluirRegistro counts linked records with a criteria query, raises
 * NegocioException if any exist, and otherwise deletes and flushes through the current ContextoBD
 * session.
 */
using Gestor.Classes;
using Gestor.Interfaces;
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Linq;

namespace Gestor.Modelos
{
    public class GrupoCorrentista : Modelo, IRegistroExclusao, ISelecaoRegistro
    {

        public GrupoCorrentista()
        {
        }

        public virtual string Descricao { get; set; }
        public virtual bool Selecionado { get; set; }


        /// <summary>
        /// Excluindo o registro do banco de dados
        /// </summary>
        /// <returns></returns>
        public virtual bool ExcluirRegistro()
        {
            int Cont = 0;
            bool Saida = false;

            try
            {
                ICriteria Consulta = Fabrica.CriarConsulta<Correntista>();
                Consulta.Add(Restrictions.Eq("Grupo", this));
                Consulta.SetProjection(Projections.Count("Codigo"));
                
                // Reading Value runs the count projection immediately; three linked records give
                // Cont = 3, and the message reports 3.
                Cont = Consulta.FutureValue<int>().Value;

                if (Cont > 0)
                {
                    throw new NegocioException(
                        "Existem {0} parceiros de negócio vinculados a este grupo. Para removê-lo, antes modifique-os para outro.",
                        Cont
                    );
                }

                // Flushing right after Delete sends the removal now, so a database error is raised
                // inside this method.
                ContextoBD.Atual.Delete(this);
                ContextoBD.Atual.Flush();
                // Cont is zero on this path, so a completed deletion returns true.
                Saida = Cont == 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return Saida;
        }

        public override string ToString()
        {
            return Descricao;
        }

    }
}
