using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    /// <summary>
    /// A cidade que Empresa, Configuracao, Correntista, Motorista e o MDF-e referenciam: os campos gravados da
    /// classe (Selecionado é só a marca da seleção na tela).
    /// </summary>
    public class CidadeMap : ClassMap<Cidade>
    {
        public CidadeMap()
        {
            Id(x => x.Id);
            Map(x => x.Nome);
            Map(x => x.CodigoIbge);
            Map(x => x.UF);
            Map(x => x.SequenciaSincronizacao);
            Map(x => x.Uuid);
        }
    }
}
