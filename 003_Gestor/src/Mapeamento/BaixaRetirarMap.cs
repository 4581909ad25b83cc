using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    /// <summary>
    /// Classe de mapeamento da BaixaRetirar
    /// </summary>
    public class BaixaRetirarMap : ClassMap<BaixaRetirar>
    {
        /// <summary>
        /// Construtor padrão do mapeamento
        /// </summary>
        public BaixaRetirarMap()
        {
            // Id(x => x.Id) makes Id the primary key.
            Id(x => x.Id);
            Map(x => x.Status);
            // Many-to-one link: the table holds a foreign key to the Cliente record rather than
            // copying its data.
            References(x => x.Cliente);
            Map(x => x.DataRetirada);
            Map(x => x.CriadoEm);
        }
    }
}
