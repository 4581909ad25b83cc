using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Gestor;
using Gestor.Controles;
using MySql.Data.MySqlClient;
using Xunit;

namespace Tests
{
    // The searches of Pesquisas (and the person lookups of Controles.Lookup) over tables made from the program's maps,
    // each on a MariaDB database of its own (helpers of PesquisasFinanceiroFiscalTests).
    public class PesquisasTests
    {
        private const string Servidor = "Server=127.0.0.1;Port=3306;Uid=root;Pwd=010466;SslMode=None";

        // Estoque > Baixa de Retiradas: the withdrawal search's text finds the withdrawals of the period whose client's
        // name holds it, or whose number it is.
        [Fact]
        public void Withdrawal_search_finds_by_client_name_and_number()
        {
            var ids = PesquisasFinanceiroFiscalTests.Banco("teste_retirar_cliente", new[] { typeof(Gestor.Modelos.BaixaRetirar), typeof(Gestor.Modelos.Correntista) },
                new Gestor.Modelos.Correntista { RazaoSocial = "MARIA SILVA", Uuid = "1" }, new Gestor.Modelos.Correntista { RazaoSocial = "JOAO SOUZA", Uuid = "2" });
            object[] retiradas;
            using (var sessao = SessionFactory.OpenSession())
            {
                Func<object, object> retirada = id => sessao.Save(new Gestor.Modelos.BaixaRetirar { Cliente = sessao.Load<Gestor.Modelos.Correntista>(id), Status = Gestor.Enums.StatusRetirarEnum.Emitido, CriadoEm = new DateTime(2026, 3, 10) });
                retiradas = new[] { retirada(ids[0]), retirada(ids[1]) };
                sessao.Flush();
            }
            Func<string, int[]> pesquisar = texto => PesquisasFinanceiroFiscalTests.Pesquisar(typeof(Gestor.Pesquisas.frmPesquisarBaixaRetirar), typeof(Gestor.Forms.Retirar.frmBaixaRetirar),
                "FiltroPeriodo", "txtNomeRazaoPesquisar", "gcPessoas", frm => ((TextEdit)frm.Controls.Find("txtPesquisar", true).Single()).EditValue = texto);

            Assert.Equal(new[] { retiradas[0] }, pesquisar("MARIA").Cast<object>());
            Assert.Equal(new[] { retiradas[1] }, pesquisar(retiradas[1].ToString()).Cast<object>());
        }

        // Estoque > Transformações: the transformation search lists those of the period in the states ticked by
        // default (all but "Falhou na transformação").
        [Fact]
        public void Transformation_search_lists_the_period_in_the_ticked_states()
        {
            Func<Gestor.Enums.StatusTransformacaoEnum, int, Gestor.Modelos.Transformacao> transformacao = (status, mes) =>
                new Gestor.Modelos.Transformacao { Status = status, Data = new DateTime(2026, mes, 10) };
            var ids = PesquisasFinanceiroFiscalTests.Banco("teste_transformacao", new[] { typeof(Gestor.Modelos.Transformacao) },
                transformacao(Gestor.Enums.StatusTransformacaoEnum.EmEspera, 3), transformacao(Gestor.Enums.StatusTransformacaoEnum.FalhouT, 3),
                transformacao(Gestor.Enums.StatusTransformacaoEnum.EmEspera, 4));

            Assert.Equal(new[] { ids[0] }, PesquisasFinanceiroFiscalTests.Pesquisar(typeof(Gestor.Pesquisas.frmPesquisarTransformacao), typeof(frmTransformacao), null, "btnBuscar", "grdLista", frm =>
            {
                ((DateEdit)frm.Controls.Find("dtpDataInicio", true).Single()).DateTime = new DateTime(2026, 3, 1);
                ((DateEdit)frm.Controls.Find("dtpDataFim", true).Single()).DateTime = new DateTime(2026, 3, 31);
            }).Cast<object>());
        }

        // The supplier picker (Lookup.Fornecedor, as frmPagamentoRapido and frmProduto use it) offers only the people
        // flagged as suppliers.
        [Fact]
        public void Supplier_lookup_offers_only_suppliers()
        {
            using (var cx = new MySqlConnection(Servidor))
            {
                cx.Open();
                new MySqlCommand("DROP DATABASE IF EXISTS teste_pesquisa_pessoa; CREATE DATABASE teste_pesquisa_pessoa; USE teste_pesquisa_pessoa;" +
                    "CREATE TABLE pessoa (id INT PRIMARY KEY, razao_social VARCHAR(60), cnpj_cpf VARCHAR(20), cliente BIT, fornecedor BIT, funcionario BIT);" +
                    "INSERT INTO pessoa VALUES (1, 'CLIENTE', '1', 1, 0, 0), (2, 'FORNECEDOR', '2', 0, 1, 0)", cx).ExecuteNonQuery();
            }
            Conexao.SetConexao(new MySqlConnection(Servidor + ";Database=teste_pesquisa_pessoa"));
            using (var lookup = new LookUpEdit())
            {
                lookup.AsLookup<Gestor.Models.Pessoas.Pessoa>(Gestor.Controles.Lookup.Fornecedor);
                Assert.Equal(new[] { 2 }, ((IEnumerable)lookup.Properties.DataSource).Cast<Gestor.Models.Pessoas.Pessoa>().Select(p => p.Id));
            }
        }
    }
}
