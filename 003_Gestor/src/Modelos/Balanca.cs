/*
 * Stores a scale's settings: its BalancaModeloEnum model, an integration directory, a department
 * and an Inativo flag.
 */
using Gestor.Enums;

namespace Gestor.Modelos
{
    public class Balanca : Modelo
    {
        public Balanca()
        {
        }

        #region Propriedades
        public virtual BalancaModeloEnum Modelo { get; set; }

        public virtual string DiretorioIntegracao { get; set; }

        public virtual bool Inativo { get; set; }

        public virtual string Departamento { get; set; }
        #endregion
    }
}
