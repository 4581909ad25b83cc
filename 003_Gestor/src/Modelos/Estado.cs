/*
 * Represents a state with name, UF and IBS rate, and refuses to save when another stored state
 * already uses the same UF.
 */
using NHibernate;
using NHibernate.Criterion;

namespace Gestor.Modelos
{
    public class Estado : Modelo
    {
        public Estado()
        {
        }

        public virtual string Nome { get; set; }

        public virtual string UF { get; set; }

        public virtual decimal AliquotaIBS { get; set; }

        #region Metodos Sobrecarregados


        public override bool OnSalvar()
        {
            var _Validar = Sessao.CreateCriteria<Estado>()
                .Add(Restrictions.Eq("UF", this.UF))
                .Add(Restrictions.Not(Restrictions.Eq("Id", this.Id)));

            // Counts rows with this UF but a different Id, so updating an existing state does not
            // collide with itself.
            var c = _Validar.SetProjection(Projections.RowCount()).UniqueResult<int>();

            if (c > 0)
                throw new ExcecaoGeral($@"A UF {this.UF} já esta sendo usada por outro Estado cadastrado.");

            return base.OnSalvar();
        }

        #endregion
    }
}
