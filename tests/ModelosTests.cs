using System;
using System.Linq;
using Gestor.Modelos;
using Gestor.Modelos.Estoque;
using MySql.Data.MySqlClient;
using NHibernate.Tool.hbm2ddl;
using Xunit;

namespace Tests
{
    public class ModelosTests
    {
        private const string Servidor = "server=127.0.0.1;user id=root;password=010466;SslMode=none;";

        [Fact]
        public void SessionFactory_creates_the_schema_from_the_maps_and_saves_and_reloads_a_Produto_with_its_Unidade_and_Grupo()
        {
            using (var cx = new MySqlConnection(Servidor))
            {
                cx.Open();
                new MySqlCommand("SET FOREIGN_KEY_CHECKS = 0; DROP DATABASE IF EXISTS models_test; CREATE DATABASE models_test CHARACTER SET utf8", cx).ExecuteNonQuery();
            }
            Gestor.SessionFactory.Servidor = "127.0.0.1";
            Gestor.SessionFactory.BancoDados = "models_test";
            // As on an installed server, the databases other maps name (Schema("esquadrias") ...) exist; utf8 (3 bytes a
            // character), as MySQL's before utf8mb4, keeps the widest tables (Configuracao) under the 65,535-byte row.
            var nh = Gestor.SessionFactory.GetConfig().BuildConfiguration();
            using (var cx = new MySqlConnection(Servidor))
            {
                cx.Open();
                foreach (var banco in nh.ClassMappings.Select(c => c.Table.Schema).Where(b => b != null).Distinct())
                    new MySqlCommand("CREATE DATABASE IF NOT EXISTS `" + banco + "` CHARACTER SET utf8", cx).ExecuteNonQuery();
                // The tables the maps leave to the installer (SchemaAction.None: GrupoProduto ...) are made here too,
                // past the keys other databases' tables hold on them.
                foreach (var classe in nh.ClassMappings)
                    classe.Table.SchemaActions = NHibernate.Mapping.SchemaAction.All;
                new MySqlCommand("SET FOREIGN_KEY_CHECKS = 0", cx).ExecuteNonQuery();
                new SchemaExport(nh).Create(false, true, cx);
            }

            object id;
            using (var sessao = Gestor.SessionFactory.OpenSession())
            {
                var unidade = new Unidade { Sigla = "UN", Descricao = "Unidade" };
                var grupo = new GrupoProduto { Descricao = "Ferragens" };
                sessao.Save(unidade);
                sessao.Save(grupo);
                id = sessao.Save(new Produto { Descricao = "Parafuso", Unidade = unidade, Grupo = grupo });
                sessao.Flush();
            }
            using (var sessao = Gestor.SessionFactory.OpenSession())
            {
                var produto = sessao.Get<Produto>(id);
                Assert.Equal("Parafuso", produto.Descricao);
                Assert.Equal("UN", produto.Unidade.Sigla);
                Assert.Equal("Ferragens", produto.Grupo.Descricao);
            }
        }
    }
}
