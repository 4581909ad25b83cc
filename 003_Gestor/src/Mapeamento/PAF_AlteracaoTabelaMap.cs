using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    /// <summary>
    /// Nome da Classe    : PAF_AlteracaoTabelaMap.cs
    /// Descricao         : Classe PAF_AlteracaoTabelaMap  com propriedades mapiadas
    /// Data Criacao      : 06/05/2025
    /// </summary>

    /// <summary>
    /// Classe         : PAF_AlteracaoTabelaMap
    /// Descricao      : Classe PAF_AlteracaoTabelaMap  com propriedades mapiadas
    /// </summary>
    public class PAF_AlteracaoTabelaMap : ClassMap<PAF_AlteracaoTabela>
    {
        public PAF_AlteracaoTabelaMap()
        {
            // Each property maps to a column of the same name, so these property names must match
            // the columns of paf_alteracao_tabela exactly.
            Id(x => x.Id);
            Map(x => x.Tabela);
            Map(x => x.CodigoRegistro);
            Map(x => x.TipoModificacao);
            Map(x => x.DataModificacao);

            // The explicit name is needed because the class name differs from the table name.
            Table("paf_alteracao_tabela");
        }
    }
}
