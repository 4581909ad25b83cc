using System;
using System.Collections.Generic;
using DbUp;
using DbUp.Engine;
using MySql.Data.MySqlClient;
using Xunit;

namespace Tests
{
    public class MiscStubsTests
    {
        private const string Servidor = "Server=127.0.0.1; Port=3306;Uid=root;Pwd=010466; SslMode=Preferred";

        /// <summary>
        /// The upgrade chain of Conexao.AdaptarDB/AdaptarDBLog on MariaDB: each script runs once,
        /// statements split on ";" and on a DELIMITER block, a ";" inside quotes or a comment does
        /// not split, and the journal keeps a second run from doing anything.
        /// </summary>
        [Fact]
        public void MySqlDatabase_upgrade_runs_each_script_once_and_journals_it()
        {
            const string banco = "misc_stubs_dbup";
            using (var conexao = new MySqlConnection(Servidor))
            {
                conexao.Open();
                new MySqlCommand($"DROP DATABASE IF EXISTS {banco}; CREATE DATABASE {banco}", conexao).ExecuteNonQuery();
            }

            var scripts = new List<SqlScript>
            {
                new SqlScript("Gestor.Controller.Log.Scripts.001.sql",
                    "CREATE TABLE log_teste (id INT PRIMARY KEY AUTO_INCREMENT, texto VARCHAR(50)); -- fim; da tabela\nINSERT INTO log_teste (texto) VALUES ('a;b');"),
                new SqlScript("Gestor.Controller.Log.Scripts.002.sql",
                    "DELIMITER $$\nCREATE PROCEDURE sp_teste() BEGIN INSERT INTO log_teste (texto) VALUES ('c'); END$$\nDELIMITER ;\nCALL sp_teste();")
            };
            var conexaoBanco = $"{Servidor}; database={banco}";
            Func<UpgradeEngine> novo = () => DeployChanges.To
                .MySqlDatabase(conexaoBanco)
                .WithScripts(scripts)
                .WithTransaction()
                .LogToNowhere()
                .WithExecutionTimeout(TimeSpan.FromSeconds(60))
                .Build();

            var upgrader = novo();
            Assert.True(upgrader.IsUpgradeRequired());
            var resultado = upgrader.PerformUpgrade();
            Assert.True(resultado.Successful, resultado.Error?.ToString());

            Assert.False(novo().IsUpgradeRequired());
            Assert.True(novo().PerformUpgrade().Successful);

            using (var conexao = new MySqlConnection(conexaoBanco))
            {
                conexao.Open();
                Assert.Equal("a;b,c", Convert.ToString(new MySqlCommand("SELECT GROUP_CONCAT(texto ORDER BY id) FROM log_teste", conexao).ExecuteScalar()));
                Assert.Equal(2L, Convert.ToInt64(new MySqlCommand("SELECT COUNT(*) FROM schemaversions", conexao).ExecuteScalar()));
                new MySqlCommand($"DROP DATABASE {banco}", conexao).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The licence lock can't be checked here, so it refuses; LiberacaoException carries the
        /// lock's refusal code.
        /// </summary>
        [Fact]
        public void Licence_lock_refuses_and_LiberacaoException_carries_its_code()
        {
            var iLock = new SuperLockNet4.Globals().NewInstance();

            var erro = Assert.ThrowsAny<Exception>(() => iLock.get_InstallationCode("12345678000199", null));

            // Looked up by name: LiberacaoException.cs joins the build when 003_Gestor/left-out.txt
            // is regenerated with the licensing stand-ins in place.
            var tipo = Type.GetType("Gestor.Util.LiberacaoException, Gestor");
            Assert.True(tipo != null, "LiberacaoException.cs is still left out of 003_Gestor.");
            dynamic liberacao = Activator.CreateInstance(tipo, erro);
            Assert.Equal(ActiveLockErrCodeConstants.NotVerifiable, (ActiveLockErrCodeConstants)liberacao.Error);
        }
    }
}
