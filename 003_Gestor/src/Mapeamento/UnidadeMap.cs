using FluentNHibernate.Mapping;
using Gestor.Modelos.Estoque;

namespace Gestor.Mapeamento
{
    /// <summary>
    /// A unidade de medida que o produto, o item da nota e a configuração referenciam: os campos gravados da classe.
    /// </summary>
    public class UnidadeMap : ClassMap<Unidade>
    {
        public UnidadeMap()
        {
            Id(x => x.Id);
            Map(x => x.Descricao);
            Map(x => x.Sigla);
            Map(x => x.CodigoGeral);
            Map(x => x.SequenciaSincronizacao);
            Map(x => x.Uuid);
        }
    }
}
