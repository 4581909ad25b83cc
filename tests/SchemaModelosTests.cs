using System;
using System.Linq;
using Gestor;
using MySql.Data.MySqlClient;
using Xunit;

namespace Tests
{
    // The tables of the Dapper models (Gestor.Models.*) come from the program's DbUp step (SessionFactory.UpdateDBUp,
    // the embedded "Gestor.Script*" scripts), run after NHibernate's SchemaUpdate in Migrador.AdaptarBancoDeDados.
    public class SchemaModelosTests
    {
        private const string Servidor = "Server=127.0.0.1;Port=3306;Uid=root;Pwd=010466;SslMode=None";

        // A new database as the migration step leaves it: the NHibernate tables the script extends and the Configuracao
        // that UpdateDBUp reads afterwards (made from their maps, as SchemaUpdate makes them: on this MariaDB SchemaUpdate
        // can't update tables that exist, MySql.Data's index schema read throws InvalidCastException; Configuracao's strings as
        // TEXT, else its row is too large here), then the program's DbUp step.
        internal static void Migrar(string banco)
        {
            PesquisasFinanceiroFiscalTests.Banco(banco, new[] { typeof(Gestor.Modelos.Log), typeof(Gestor.Modelos.ManifestacaoDFeEvento),
                typeof(Gestor.Modelos.OrcamentoDevolucaoItem), typeof(Gestor.Modelos.Pagar), typeof(Gestor.Modelos.Receber) });
            var nh = SessionFactory.GetConfig().BuildConfiguration();
            var configuracao = nh.GetClassMapping(typeof(Gestor.Modelos.Configuracao)).Table.SqlCreateString(NHibernate.Dialect.Dialect.GetDialect(nh.Properties), nh.BuildMapping(), null, null);
            using (var cx = new MySqlConnection(Servidor + ";Database=" + banco))
                Dapper.SqlMapper.Execute(cx, configuracao.Replace("VARCHAR(255)", "TEXT"));
            SessionFactory.UpdateDBUp();
        }

        // Serviço > Contratos, Confirmar: each installment becomes a receivable (the Dapper Receber, written to the
        // receber table the NHibernate map also uses), the installment keeps its id and the contract turns Vigente.
        [Fact]
        public void Confirming_a_contract_writes_its_installments_as_receivables()
        {
            Migrar("s20schema_contrato");
            var controller = new Gestor.Controllers.Servico.ContratoController();
            var contrato = new Gestor.Models.Servico.Contrato { ClienteId = 7, VigenciaInicio = new DateTime(2026, 3, 1), VigenciaFim = new DateTime(2027, 2, 28) };
            controller.Save(contrato);
            controller.InserirFaturaContrato(contrato, new[] { new Gestor.Models.Servico.ContratoFatura { Valor = 150m, DataVencimento = new DateTime(2026, 4, 10) } }.ToList());

            controller.ConfirmarContrato(contrato);

            using (var cx = new MySqlConnection(Servidor + ";Database=s20schema_contrato"))
            {
                var receber = Dapper.SqlMapper.Query(cx, "SELECT id, pessoa_id, valor_documento FROM receber").Single();
                Assert.Equal(7, (int)receber.pessoa_id);
                Assert.Equal(150m, (decimal)receber.valor_documento);
                Assert.Equal((int)receber.id, Dapper.SqlMapper.ExecuteScalar<int>(cx, "SELECT receber_id FROM contrato_fatura"));
                Assert.Equal((int)Gestor.Enums.Situacao.SituacaoContratoEnum.Vigente, Dapper.SqlMapper.ExecuteScalar<int>(cx, "SELECT situacao FROM contrato"));
            }
        }
    }
}
