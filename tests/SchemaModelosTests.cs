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
            Migrar("teste_schema_contrato");
            var controller = new Gestor.Controllers.Servico.ContratoController();
            var contrato = new Gestor.Models.Servico.Contrato { ClienteId = 7, VigenciaInicio = new DateTime(2026, 3, 1), VigenciaFim = new DateTime(2027, 2, 28) };
            controller.Save(contrato);
            controller.InserirFaturaContrato(contrato, new[] { new Gestor.Models.Servico.ContratoFatura { Valor = 150m, DataVencimento = new DateTime(2026, 4, 10) } }.ToList());

            controller.ConfirmarContrato(contrato);

            using (var cx = new MySqlConnection(Servidor + ";Database=teste_schema_contrato"))
            {
                var receber = Dapper.SqlMapper.Query(cx, "SELECT id, pessoa_id, valor_documento FROM receber").Single();
                Assert.Equal(7, (int)receber.pessoa_id);
                Assert.Equal(150m, (decimal)receber.valor_documento);
                Assert.Equal((int)receber.id, Dapper.SqlMapper.ExecuteScalar<int>(cx, "SELECT receber_id FROM contrato_fatura"));
                Assert.Equal((int)Gestor.Enums.Situacao.SituacaoContratoEnum.Vigente, Dapper.SqlMapper.ExecuteScalar<int>(cx, "SELECT situacao FROM contrato"));
            }
        }

        // Fiscal > Notas Fiscais, Clonar (and every edit of a note: BeginTrack keeps its snapshot through Clone): the copy is
        // an unsent note with new items and no events, and the note it was copied from keeps its items' ids and its events.
        [Fact]
        public void Cloning_an_invoice_leaves_the_original_its_item_ids_and_events()
        {
            Migrar("teste_schema_notaclone");
            var configuracao = AppInfo.Configuracao;
            var conexao = Conexao.ConexaoAtual;
            // the company in use (the login's); the constructors of both go through hidden calls
            AppInfo.Configuracao = (Gestor.Modelos.Configuracao)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(Gestor.Modelos.Configuracao));
            AppInfo.Configuracao.Empresa = (Gestor.Modelos.Empresa)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(Gestor.Modelos.Empresa));
            Conexao.SetConexao(new MySqlConnection(Servidor + ";Database=teste_schema_notaclone"));
            try
            {
                var nota = new Gestor.Models.Fiscal.NotaFiscal { Id = 3 };
                nota.Itens.Add(new Gestor.Models.Fiscal.NotaFiscalItem { Id = 5, NotaFiscalId = 3 });
                nota.Eventos.Add(new Gestor.Models.Fiscal.NotaFiscalEvento { Id = 8 });

                var copia = (Gestor.Models.Fiscal.NotaFiscal)nota.Clone();

                Assert.Equal(5, nota.Itens.Single().Id);
                Assert.Equal(3, nota.Itens.Single().NotaFiscalId);
                Assert.Single(nota.Eventos);
                Assert.Equal(0, copia.Itens.Single().Id);
                Assert.Empty(copia.Eventos);
            }
            finally
            {
                AppInfo.Configuracao = configuracao;
                Conexao.SetConexao((MySqlConnection)conexao);
            }
        }

        // A grid of new lines (id 0, not saved yet): removing the second one removes that one, not the first.
        [Fact]
        public void Removing_a_new_line_removes_that_line_and_not_another_unsaved_one()
        {
            var primeira = new Gestor.Models.Fiscal.NotaFiscalItem { Descricao = "CAMISA" };
            var segunda = new Gestor.Models.Fiscal.NotaFiscalItem { Descricao = "BORDADO" };
            var linhas = new System.Windows.Forms.BindingSource { DataSource = new System.Collections.Generic.List<Gestor.Models.Fiscal.NotaFiscalItem> { primeira, segunda } };

            linhas.Remove(segunda);

            Assert.Same(primeira, linhas.Cast<Gestor.Models.Fiscal.NotaFiscalItem>().Single());
        }

        // SessionFactory.Export hands its flags to NHibernate's SchemaExport: with export off nothing runs on the
        // database, so its tables and rows stay.
        [Fact]
        public void Schema_export_with_export_off_leaves_the_tables_and_rows()
        {
            PesquisasFinanceiroFiscalTests.Banco("teste_schema_export", new[] { typeof(Gestor.Modelos.Log) }, new Gestor.Modelos.Log { Tabela = "produto", DataHora = new DateTime(2026, 3, 1) });

            SessionFactory.Export(false, false, false);

            using (var cx = new MySqlConnection(Servidor + ";Database=teste_schema_export"))
                Assert.Equal(1, Dapper.SqlMapper.ExecuteScalar<int>(cx, "SELECT COUNT(*) FROM " + SessionFactory.GetConfig().BuildConfiguration().GetClassMapping(typeof(Gestor.Modelos.Log)).Table.Name));
        }
    }
}
