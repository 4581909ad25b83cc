using System;
using System.Linq;
using FluentNHibernate.Cfg;
using FluentNHibernate.Cfg.Db;
using Gestor.Mapeamento.Mercos;
using Gestor.Modelos.Mercos;
using MySql.Data.MySqlClient;
using NHibernate.Tool.hbm2ddl;
using Xunit;

namespace Tests
{
    public class ModelosTests
    {
        private const string Servidor = "server=127.0.0.1;user id=root;password=010466;SslMode=none;";

        [Fact]
        public void Session_factory_over_every_map_of_the_assembly_creates_the_schema_and_saves_and_reloads_an_entity()
        {
            using (var cx = new MySqlConnection(Servidor))
            {
                cx.Open();
                new MySqlCommand("DROP DATABASE IF EXISTS models_test; CREATE DATABASE models_test", cx).ExecuteNonQuery();
            }
            // As SessionFactory.GetConfig does: MySQL and every Fluent map of the Gestor assembly.
            var nh = Fluently.Configure()
                .Database(MySQLConfiguration.Standard.ConnectionString(Servidor + "database=models_test;"))
                .Mappings(m => m.FluentMappings.AddFromAssemblyOf<ProdutoMercosMap>())
                .BuildConfiguration();
            // Maps that name another database (Schema("esquadrias") ...) need it to exist, as on an installed server.
            using (var cx = new MySqlConnection(Servidor))
            {
                cx.Open();
                foreach (var banco in nh.ClassMappings.Select(c => c.Table.Schema).Where(b => b != null).Distinct())
                    new MySqlCommand("CREATE DATABASE IF NOT EXISTS `" + banco + "`", cx).ExecuteNonQuery();
            }
            new SchemaExport(nh).Create(false, true);

            using (var factory = nh.BuildSessionFactory())
            {
                object id;
                using (var sessao = factory.OpenSession())
                {
                    id = sessao.Save(new ProdutoMercos { Codigo = "P1", Nome = "Parafuso", UltimaAlteracao = new DateTime(2024, 1, 2) });
                    sessao.Flush();
                }
                using (var sessao = factory.OpenSession())
                {
                    var produto = sessao.Get<ProdutoMercos>(id);
                    Assert.Equal("Parafuso", produto.Nome);
                    Assert.Equal(new DateTime(2024, 1, 2), produto.UltimaAlteracao);
                }
            }
        }
    }
}
