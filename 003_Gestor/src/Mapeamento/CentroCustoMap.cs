using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    /// <summary>
    /// O mapa que a classe não tem e que os mapas que a referenciam pedem: os campos gravados da classe, cada um na
    /// coluna de mesmo nome.
    /// </summary>
    public class CentroCustoMap : ClassMap<CentroCusto>
    {
        public CentroCustoMap()
        {
            Id(x => x.Id);
            Map(x => x.Descricao);
            References(x => x.CentroCustoPai);
            Map(x => x.Conta);
        }
    }
}
