using System;
using System.Linq;
using System.Windows.Forms;
using Gestor.Views.Core;
using Gestor.Infrastructure.Bootstrap;
using Gestor.Infrastructure.Persistence;
using MySql.Data.MySqlClient;
using Xunit;
using Bancos = Gestor.Classes.Boleto.Banco;
using Cybevia.Boleto.Interop.Enums;

namespace Tests
{
    public class GestorTests
    {
        private const string Servidor = "Server=127.0.0.1;Port=3306;Uid=root;Pwd=010466;SslMode=None";

        [Fact]
        public void Update_decision_offers_the_update_when_the_database_is_ahead_and_records_the_revision_when_the_app_is()
        {
            Assert.Equal(AcaoAtualizacao.AtualizacaoDisponivel, UpdateDecision.Decidir(10, 12));
            Assert.Equal(AcaoAtualizacao.AtualizarVersaoBanco, UpdateDecision.Decidir(12, 10));
            Assert.Equal(AcaoAtualizacao.Nenhuma, UpdateDecision.Decidir(12, 12));
        }

        [Fact]
        public void Return_occurrence_codes_are_read_by_the_table_of_the_bank_chosen_by_its_code()
        {
            // "26" confirms entry only at Caixa, "97" is a partial settlement only at Sicredi and
            // "32" a write-off only in the base table that Sicoob and unknown banks use.
            Assert.Equal(TipoOcorrenciaEnum.ConfirmacaoEntrada, Bancos.Banco.GetBanco("104").GetTipoOcorrencia("26"));
            Assert.Equal(TipoOcorrenciaEnum.Outros, Bancos.Banco.GetBanco("748").GetTipoOcorrencia("26"));
            Assert.Equal(TipoOcorrenciaEnum.LiquidacaoParcial, Bancos.Banco.GetBanco("748").GetTipoOcorrencia("97"));
            Assert.Equal(TipoOcorrenciaEnum.Outros, Bancos.Banco.GetBanco("104").GetTipoOcorrencia("97"));
            Assert.Equal(TipoOcorrenciaEnum.BaixaTitulo, Bancos.Banco.GetBanco("756").GetTipoOcorrencia("32"));
            Assert.Equal(TipoOcorrenciaEnum.BaixaTitulo, Bancos.Banco.GetBanco("001").GetTipoOcorrencia("32"));
            Assert.Equal(TipoOcorrenciaEnum.Outros, Bancos.Banco.GetBanco("748").GetTipoOcorrencia("32"));
        }

        private static long Contar(MySqlConnection cx)
        {
            return (long)new MySqlCommand("SELECT COUNT(*) FROM gestor_scoped_test.itens", cx).ExecuteScalar();
        }

        private static void Inserir(ScopedDbContext ctx)
        {
            var cmd = (MySqlCommand)ctx.Connection.CreateCommand();
            cmd.Transaction = (MySqlTransaction)ctx.Transaction;
            cmd.CommandText = "INSERT INTO gestor_scoped_test.itens (nome) VALUES (@nome)";
            cmd.Parameters.AddWithValue("@nome", "item");
            cmd.ExecuteNonQuery();
        }

        [Fact]
        public void Scoped_context_commits_or_discards_the_work_done_in_its_transaction_on_the_callers_connection()
        {
            using (var cx = new MySqlConnection(Servidor))
            {
                cx.Open();
                foreach (string sql in new[]
                {
                    "DROP DATABASE IF EXISTS gestor_scoped_test",
                    "CREATE DATABASE gestor_scoped_test",
                    "CREATE TABLE gestor_scoped_test.itens (id INT AUTO_INCREMENT PRIMARY KEY, nome VARCHAR(20)) ENGINE=InnoDB",
                })
                    new MySqlCommand(sql, cx).ExecuteNonQuery();

                var ctx = new ScopedDbContext(cx);
                ctx.BeginTransaction();
                Inserir(ctx);
                ctx.Rollback();
                Assert.Equal(0, Contar(cx));

                ctx.BeginTransaction();
                Inserir(ctx);
                ctx.Commit();
                Assert.Equal(1, Contar(cx));

                // Work left open when the context is disposed is rolled back, and the caller's
                // connection stays open.
                ctx.BeginTransaction();
                Inserir(ctx);
                ctx.Dispose();
                Assert.Equal(System.Data.ConnectionState.Open, cx.State);
                Assert.Equal(1, Contar(cx));
            }
        }

        // The input dialog: OK gives back the typed text, masked while typed when it is a password;
        // closing it gives back no text.
        [Fact]
        public void Input_box_gives_back_the_typed_text_on_ok_and_none_when_closed()
        {
            InputBoxResult Responder(bool senha, string botao, Action<TextBox> conferir)
            {
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    var caixa = Application.OpenForms.OfType<InputBox>().FirstOrDefault();
                    if (caixa == null) return;
                    timer.Stop();
                    var texto = caixa.Controls.OfType<TextBox>().Single();
                    texto.Text = "segredo123";
                    conferir(texto);
                    caixa.Controls.OfType<Button>().Single(b => b.Name == botao).PerformClick();
                };
                timer.Start();
                try { return InputBox.Show(senha, "Senha do certificado"); }
                finally { timer.Dispose(); }
            }

            InputBoxResult ok = Responder(true, "btnOk", t => Assert.Equal('*', t.PasswordChar));
            Assert.Equal(DialogResult.OK, ok.Result);
            Assert.Equal("segredo123", ok.Text);

            InputBoxResult fechado = Responder(false, "btnCloseMessage", t => Assert.Equal('\0', t.PasswordChar));
            Assert.Equal(DialogResult.Cancel, fechado.Result);
            Assert.Null(fechado.Text);
        }
    }
}
