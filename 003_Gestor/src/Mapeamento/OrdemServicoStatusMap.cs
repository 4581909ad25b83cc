using FluentNHibernate.Mapping;
using Gestor.Modelos;


namespace Gestor.Mapeamento
{
    /// <summary>
    /// Nome da Classe    : OrdemServicoStatusMap.cs
    /// Descricao         : Classe OrdemServicoStatusMap  com propriedades mapiadas
    /// Data Criacao      : 01/10/2024
    /// </summary>

    /// <summary>
    /// Classe         : OrdemServicoStatusMap
    /// Descricao      : Classe OrdemServicoStatusMap  com propriedades mapiadas
    /// </summary>
    public class OrdemServicoStatusMap : ClassMap<OrdemServicoStatus>
    {
        public OrdemServicoStatusMap()
        {
            // No column names are given, so each column takes its property name. Renaming a
            // property changes the column it expects.
            Id(x => x.Id);
            Map(x => x.Descricao);
            Map(x => x.Padrao);
            Map(x => x.TipoPadrao);

            // The table name is set explicitly, so renaming the class does not move the mapping.
            Table("ordem_servico_status");
        }
    }
}
