/*
 * Maps three entity classes to database tables with FluentNHibernate, each with an Id, plain
 * property columns and an explicit table name.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class TabelaGeralMap : ClassMap<TabelaGeral>
    {
        public TabelaGeralMap()
        {
            Id(x => x.Id);
            // With no column name given, each Map call uses the property name as the column name.
            Map(x => x.Descricao);
            Map(x => x.Valor);
            // Without this call, the table name would come from the class name.
            Table("tabela_geral");
        }
    }

    #region Entidades

    /// <summary>
    /// The map's name differs from its entity's name; only the generic argument sets which class is
    /// mapped.
    /// </summary>
    public class TipoAjusteFiscalMap : ClassMap<AjusteFiscalItemTipo>
    {
        public TipoAjusteFiscalMap()
        {
            Id(x => x.Id);
            Map(x => x.CodigoAjuste);
            Map(x => x.Descricao);
            Map(x => x.BaseCalculoICMS);
            Map(x => x.AliquotaICMS);
            Map(x => x.CodigoItem);
            Map(x => x.ValorICMS);
            Map(x => x.ValorOutros);                        
            Table("ajuste_fiscal_item_tipo");
        }
    }

    #endregion

    #region Controle

    public class AtualizacaoMap : ClassMap<Atualizacao>
    {
        public AtualizacaoMap()
        {
            Id(x => x.Id);
            Map(x => x.Caminho);
            Map(x => x.Arquivo);
            Map(x => x.Versao);
            Map(x => x.Produto);
            // The table name "update" is also a SQL keyword, so it is quoted like the other
            // backtick-quoted table names of these maps.
            Table("`update`");
        }
    }

    #endregion
}
