using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class SincronizacaoMap : FluentNHibernate.Mapping.ClassMap<Sincronizacao>
    {
        public SincronizacaoMap()
        {
            Id(x => x.Id);
            // Registro e UltimoValor, como o frmReplicacao os lê e grava, nas colunas Tabela e Sequencia.
            Map(x => x.Registro, "Tabela");
            Map(x => x.UltimoValor, "Sequencia");
            Map(x => x.Modulo);
            // Entries are stored in dbman_backup, not a table named after the class.
            Table("dbman_backup");
        }
    }
}
