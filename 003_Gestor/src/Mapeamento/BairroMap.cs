using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    /// <summary>
    /// O bairro que o Correntista referencia: os campos gravados da classe.
    /// </summary>
    public class BairroMap : ClassMap<Bairro>
    {
        public BairroMap()
        {
            Id(x => x.Id);
            Map(x => x.Nome);
            Map(x => x.TaxaEntrega);
            Map(x => x.Inativo);
            Map(x => x.UF);
            References(x => x.Cidade);
        }
    }
}
