using System;

namespace Gestor.Atributos
{
    /// <summary>
    /// Marca uma classe mapeada pelo NHibernate, com o modo de carga dos relacionamentos.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class HibernateClasseAttribute : Attribute
    {
        public HibernateClasseAttribute(bool relacionamentosLazy = true, bool DTODesabilitarPopulacaoChilds = false)
        {
            RelacionamentosLazy = relacionamentosLazy;
            this.DTODesabilitarPopulacaoChilds = DTODesabilitarPopulacaoChilds;
        }

        public bool RelacionamentosLazy { get; }
        public bool DTODesabilitarPopulacaoChilds { get; }
    }
}
