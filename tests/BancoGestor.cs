using System.Linq;
using MySql.Data.MySqlClient;
using NHibernate.Tool.hbm2ddl;

namespace Tests
{
    // The database the tests of Gestor's models share, made once per run from the maps through SessionFactory.GetConfig.
    // SessionFactory keeps the first factory it builds for the whole process, so every test class uses this one.
    internal static class BancoGestor
    {
        private const string Servidor = "server=127.0.0.1;user id=root;password=010466;SslMode=none;";
        private static bool criado;

        public static void Criar()
        {
            if (criado && Gestor.SessionFactory.BancoDados == "teste_gestor") return;
            // A test of another database (NFeEmissaoTests) may have left the program's factory on it.
            Gestor.SessionFactory.Servidor = "127.0.0.1";
            Gestor.SessionFactory.BancoDados = "teste_gestor";
            Gestor.SessionFactory.ResetSessionFactory();
            if (criado) return;
            var nh = Gestor.SessionFactory.GetConfig().BuildConfiguration();
            using (var cx = new MySqlConnection(Servidor))
            {
                cx.Open();
                new MySqlCommand("SET FOREIGN_KEY_CHECKS = 0; DROP DATABASE IF EXISTS teste_gestor; CREATE DATABASE teste_gestor CHARACTER SET utf8", cx).ExecuteNonQuery();
                foreach (var banco in nh.ClassMappings.Select(c => c.Table.Schema).Where(b => b != null).Distinct())
                    new MySqlCommand("CREATE DATABASE IF NOT EXISTS `" + banco + "` CHARACTER SET utf8", cx).ExecuteNonQuery();
                foreach (var classe in nh.ClassMappings)
                    classe.Table.SchemaActions = NHibernate.Mapping.SchemaAction.All;
                // The tables of those databases that other test databases point at are dropped and made again.
                cx.ChangeDatabase("teste_gestor");
                new MySqlCommand("SET FOREIGN_KEY_CHECKS = 0", cx).ExecuteNonQuery();
                new SchemaExport(nh).Create(false, true, cx);
            }
            criado = true;
        }
    }
}
