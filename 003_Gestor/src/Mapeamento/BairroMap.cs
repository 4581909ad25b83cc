using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    /// <summary>
    /// O mapa que a classe não tem e que os mapas que a referenciam pedem: os campos gravados da classe, cada um na
    /// coluna de mesmo nome.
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
