using System;
using System.Globalization;
using System.Threading;
using DFe.Classes.Entidades;
using Gestor;
using Gestor.Abstractions;
using Gestor.Enums;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Regras de conversão que telas e controllers usam através de Gestor.ConvertExt.
    /// </summary>
    public class ControllersTests
    {
        [Fact]
        public void Decimal_text_takes_dot_or_comma_as_the_decimal_mark_in_the_brazilian_culture_and_bad_text_gives_zero()
        {
            var cultura = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            try
            {
                Assert.Equal(12.5m, "12.5".ToDecimal());
                Assert.Equal(12.5m, "12,5".ToDecimal());
                Assert.Equal(0m, "doze".ToDecimal());
                Assert.Equal(0m, DBNull.Value.ToDecimal());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = cultura;
            }
        }

        // A value typed with thousands and decimal marks reads whole, through either helper.
        [Fact]
        public void Decimal_text_with_thousands_and_decimal_marks_reads_whole_in_the_brazilian_culture()
        {
            var cultura = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            try
            {
                Assert.Equal(1234.56m, ConvertExt.ToDecimal("1.234,56"));
                Assert.Equal(1234.56m, Gestor.Ferramentas.Utilitarios.ToDecimal("1.234,56"));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = cultura;
            }
        }

        [Fact]
        public void Money_values_are_truncated_unless_rounding_is_asked()
        {
            Assert.Equal(2.99m, 2.999m.ToValor());
            Assert.Equal(3.00m, 2.996m.ToValor(2, false));
            Assert.Equal(1.234m, 1.2349m.ToValor(3));
        }

        [Fact]
        public void Flags_read_S_1_and_true_as_yes_and_anything_else_as_no()
        {
            Assert.True("s".ToBool());
            Assert.True(1.ToBool());
            Assert.True("True".ToBool());
            Assert.False("N".ToBool());
            Assert.False(((object)null).ToBool());
        }

        [Fact]
        public void Unknown_enum_text_falls_back_to_Nenhum_and_an_unknown_state_is_refused()
        {
            Assert.Equal(ModeloImpressoraEnum.Elgin, "Elgin".CheckAndConvert(typeof(ModeloImpressoraEnum)));
            Assert.Equal(ModeloImpressoraEnum.Nenhum, "Epson".CheckAndConvert(typeof(ModeloImpressoraEnum)));
            Assert.Equal(Estado.RS, "rs".EstadoSigla());
            Assert.Throws<Exception>(() => "XX".EstadoSigla());
        }

        [Fact]
        public void Sefaz_status_100_is_authorised_a_listed_or_negative_code_refused_and_an_unknown_one_indeterminate()
        {
            Assert.Equal(ClassificacaoRetornoSefaz.Autorizado, ClassificadorRetornoSefaz.Classificar(100));
            Assert.Equal(ClassificacaoRetornoSefaz.NaoAutorizado, ClassificadorRetornoSefaz.Classificar(999));
            Assert.Equal(ClassificacaoRetornoSefaz.NaoAutorizado, ClassificadorRetornoSefaz.Classificar(-1));
            Assert.Equal(ClassificacaoRetornoSefaz.Indeterminado, ClassificadorRetornoSefaz.Classificar(0));
            Assert.Equal(ClassificacaoRetornoSefaz.Indeterminado, ClassificadorRetornoSefaz.Classificar(204));
        }

        [Fact]
        public void An_unconfirmed_rejection_asks_for_a_new_query_instead_of_a_correction()
        {
            var confirmada = new RejeicaoSefazException(539, "Duplicidade de NF-e");
            var naoConfirmada = new RejeicaoSefazException(0, " ", new Exception("timeout"));

            Assert.Contains("(cStat 539)", confirmada.Message);
            Assert.Contains("Corrija os dados", confirmada.Message);
            Assert.DoesNotContain("cStat", naoConfirmada.Message);
            Assert.Contains("deve ser consultada novamente", naoConfirmada.Message);
            Assert.DoesNotContain("Retorno recebido", naoConfirmada.Message);
        }

        [Fact]
        public void Documents_keep_only_letters_and_digits_cut_to_the_field_size()
        {
            Assert.Equal("Acao123456", "Ação 12.3/4-5\t6".LetrasNumeros());
            Assert.Equal("1234567800", "12.345.678/0001-95".NotNull(10, true));
        }

        // Mercos (MercosController.GetAllProdutos): a page of products whose answer has no total-count header is the
        // last one, read once; the last-change date goes into the query as yyyy-MM-dd HH:mm:ss whatever the culture.
        [Fact]
        public void Mercos_reads_a_page_without_total_count_once_with_the_date_in_the_service_format()
        {
            var livre = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            livre.Start();
            var porta = ((System.Net.IPEndPoint)livre.LocalEndpoint).Port;
            livre.Stop();
            var consultas = new System.Collections.Concurrent.ConcurrentQueue<string>();
            var cultura = Thread.CurrentThread.CurrentCulture;
            using (var servidor = new System.Net.HttpListener())
            {
                servidor.Prefixes.Add("http://127.0.0.1:" + porta + "/");
                servidor.Start();
                new Thread(() =>
                {
                    while (true)
                    {
                        System.Net.HttpListenerContext contexto;
                        try { contexto = servidor.GetContext(); } catch { return; }
                        consultas.Enqueue(Uri.UnescapeDataString(contexto.Request.Url.Query));
                        var corpo = System.Text.Encoding.UTF8.GetBytes("[{\"id\":7}]");
                        contexto.Response.ContentType = "application/json";
                        contexto.Response.OutputStream.Write(corpo, 0, corpo.Length);
                        contexto.Response.Close();
                    }
                }) { IsBackground = true }.Start();
                Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
                try
                {
                    var controller = new Gestor.Controllers.MercosController { URL = "http://127.0.0.1:" + porta, CompanyToken = "empresa", ApplicationToken = "aplicacao" };
                    var produtos = controller.GetAllProdutos(new DateTime(2024, 5, 6, 10, 20, 30));
                    Assert.True(produtos.Wait(TimeSpan.FromSeconds(10)), "the same page is fetched again and again");
                    Assert.Equal(7, Assert.Single(produtos.Result).IdMercos);
                    Assert.Equal(new[] { "?ultima_alteracao_min=2024-05-06 10:20:30" }, consultas.ToArray());
                }
                finally
                {
                    Thread.CurrentThread.CurrentCulture = cultura;
                    servidor.Stop();
                }
            }
        }
    }
}
