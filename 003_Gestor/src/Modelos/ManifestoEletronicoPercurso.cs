/*
 * Records one UF on a manifesto's route and points back to the manifesto through MDFe.
 */
using System;

namespace Gestor.Modelos
{
    public class ManifestoEletronicoPercurso : Modelo, ICloneable
    {
        public ManifestoEletronicoPercurso()
            : base()
        { }

        public virtual ManifestoEletronico MDFe { get; set; }

        public virtual string UF { get; set; }

        public override object Clone()
        {
            // The as cast returns null instead of throwing if UtilEntidades.Clone returns another
            // type.
            return UtilEntidades.Clone(this) as ManifestoEletronicoPercurso;
        }
    }
}
