using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    /// <summary>
    /// Classe de mapeamento dos Recibos
    /// </summary>
    public class ReciboMap : ClassMap<Recibo>
    {
        /// <summary>
        /// Construtor padrão do mapeamento
        /// </summary>
        public ReciboMap()
        {
            Id(x => x.Id);
            Map(x => x.DataEmissao);
            // Each receipt points to one Orcamento through a foreign key column.
            References(x => x.Orcamento);
            // EventosMapeamento(this); não existe em parte alguma, nem o que faria.
            // Called last, after every mapping and the events call, so it receives the fully built
            // map.
            // ValidadorMapeamento.Validar(this); não existe em parte alguma, nem o que faria.
        }
    }
}
