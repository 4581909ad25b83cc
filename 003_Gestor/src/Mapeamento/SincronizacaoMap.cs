using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class SincronizacaoMap : FluentNHibernate.Mapping.ClassMap<Sincronizacao>
    {
        public SincronizacaoMap()
        {
            Id(x => x.Id);
            Map(x => x.Tabela);
            Map(x => x.Sequencia);
            Map(x => x.Modulo);
            // Entries are stored in dbman_backup, not a table named after the class.
            Table("dbman_backup");
        }
    }
}
