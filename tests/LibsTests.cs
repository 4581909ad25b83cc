using BrilaDex.Modelos;
using Cybevia.CargaBalanca.Interop;
using Cybevia.CargaBalanca.Interop.Enums;
using Cybevia.Consulta;
using MySql.Data.MySqlClient;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace Tests
{
    public class LibsTests
    {
        [Fact]
        public void CargaBalanca_writes_the_load_file_of_the_model_with_truncated_prices()
        {
            string dir = Path.Combine(Path.GetTempPath(), "carga_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var carga = new CargaBalanca { Modelo = ModeloBalancaEnum.modToledoMGV5 };
            var queijo = new BalancaProduto { Codigo = "123", Descricao = "QUEIJO MINAS", Validade = 10, Tipo = TipoBalancaEnum.tpvPeso, ValorVenda = 39.999m, Teclado = 1, Tecla = 5 };
            queijo.Setor.Codigo = 3;
            var pao = new BalancaProduto { Codigo = "77", Descricao = "PAO DE QUEIJO", Tipo = TipoBalancaEnum.tpvUnidade, ValorVenda = 1.5m };
            carga.Produtos.Add(queijo);
            carga.Produtos.Add(pao);

            Assert.True(carga.GerarArquivos(dir));
            string[] linhas = File.ReadAllText(Path.Combine(dir, "ITENSMGV.TXT")).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(new[] { "0300P000123003999010" + "01005" + "QUEIJO MINAS".PadRight(50), "0000U000077000150000" + "00000" + "PAO DE QUEIJO".PadRight(50) }, linhas);

            // A code too long for the file's field stops the load with the library's message.
            carga.Modelo = ModeloBalancaEnum.modFilizola;
            carga.Produtos.Add(new BalancaProduto { Codigo = "1234567", Descricao = "X" });
            Assert.Contains("1234567", Assert.Throws<Exception>(() => carga.GerarArquivos(dir)).Message);
            Directory.Delete(dir, true);
        }

        private static void ServidorConsulta()
        {
            if (Environment.GetEnvironmentVariable("CONSULTA_URL") == null)
                Environment.SetEnvironmentVariable("CONSULTA_URL", "http://127.0.0.1:18090");
        }

        [Fact]
        public void ConsultaCNPJWS_reads_the_company_and_the_service_refusal()
        {
            ServidorConsulta();
            var empresa = new ConsultaDados().ConsultaCNPJWS("11222333000181");
            Assert.Equal("COMERCIAL PAU BRASIL LTDA", empresa.RazaoSocial);
            Assert.Equal("MERCADO PAU BRASIL", empresa.NomeFantasia);
            Assert.Equal("PORTO VELHO", empresa.Cidade);
            Assert.Equal("(69) 3222-1000", empresa.Telefone);
            Assert.Equal("CNPJ inválido", Assert.Throws<Exception>(() => new ConsultaDados().ConsultaCNPJWS("123")).Message);
        }

        // The Receita look-ups need a captcha image, written to a file for the user to read, and the
        // service's answer; a refusal comes back as an exception with the service's message.
        [Fact]
        public void Captcha_look_ups_write_the_image_and_raise_the_service_refusal()
        {
            var consulta = new ConsultaDados();
            string imagem = consulta.GerarCaptchaCNPJ();
            Assert.True(new FileInfo(imagem).Length > 0);
            File.Delete(imagem);
            var erro = Assert.Throws<Exception>(() => consulta.ConsultarCPF("12345678909", "01/01/1980", "abcde"));
            Assert.False(string.IsNullOrEmpty(erro.Message));
            Assert.DoesNotContain("|", erro.Message);
        }

        [Fact]
        public void ConsultarSintegra_reads_the_state_page_and_a_missing_taxpayer()
        {
            ServidorConsulta();
            var empresa = ConsultaDados.ConsultarSintegra("RO", "11222333000181");
            Assert.Equal("00000000123456", empresa.InscricaoEstadual);
            Assert.Equal("COMERCIAL PAU BRASIL LTDA", empresa.RazaoSocial);
            Assert.Equal("1500", empresa.Numero);
            Assert.Equal("76801-000", empresa.CEP);
            Assert.Equal("Simples Nacional", empresa.RegimePagamento);
            Assert.Equal("HABILITADO", empresa.SituacaoNFe);
            Assert.StartsWith("Contribuinte não localizado!", Assert.Throws<Exception>(() => ConsultaDados.ConsultarSintegra("RO", "99999999000191")).Message);
        }

        // Column lists for the test tables: decimals default to 0, flags to false.
        private static string D(string nomes) => string.Join(", ", nomes.Split(' ').Select(n => n + " DECIMAL(15,3) NOT NULL DEFAULT 0"));
        private static string S(string nomes) => string.Join(", ", nomes.Split(' ').Select(n => n + " VARCHAR(200) NULL"));
        private static string I(string nomes) => string.Join(", ", nomes.Split(' ').Select(n => n + " INT NULL"));
        private static string B(string nomes) => string.Join(", ", nomes.Split(' ').Select(n => n + " TINYINT(1) NOT NULL DEFAULT 0"));
        private static string T(string nomes) => string.Join(", ", nomes.Split(' ').Select(n => n + " DATETIME NULL"));

        private static readonly string[] Tabelas =
        {
            "cybevia_pdv.pdv_usuario (id INT PRIMARY KEY)",
            "cybevia_pdv.pdv_titulo (id INT PRIMARY KEY, tipo_titulo VARCHAR(30))",
            "cybevia_pdv.pdv_movimento (id INT AUTO_INCREMENT PRIMARY KEY, usuario_id INT, " + T("data_abertura data_fechamento") + ", " + S("hora_abertura hora_fechamento status codigo_retaguarda") + ", "
                + D("valor_abertura total_suprimento total_sangria total_entrada total_saida saldo") + ", " + B("sinc_abertura sinc_fechamento") + ")",
            "cybevia_pdv.pdv_movimento_titulo (id INT AUTO_INCREMENT PRIMARY KEY, " + I("titulo_id movimento_id") + ", " + D("valor_entrada valor_saida saldo valor_conferido diferenca") + ")",
            "cybevia_pdv.pdv_sangria (id INT AUTO_INCREMENT PRIMARY KEY, data DATE, " + S("hora historico codigo_retaguarda") + ", valor DECIMAL(15,2), sincronizado TINYINT(1) NOT NULL DEFAULT 0, movimento_id INT)",
            "cybevia_pdv.pdv_suprimento LIKE cybevia_pdv.pdv_sangria",
            "cybevia_pdv.pdv_venda (id INT AUTO_INCREMENT PRIMARY KEY, " + T("data_venda data_faturamento") + ", " + D("valor_bruto valor_desconto valor_liquido valor_produtos valor_pago base_icms valor_icms base_pis valor_pis base_cofins valor_cofins valor_acrescimo") + ", "
                + S("hora_venda status nfce_protocolo nfce_status nfce_chave_acesso nfce_retorno emissor_fiscal cliente_cnpj_cpf cliente_nome cliente_endereco cliente_numero cliente_bairro cliente_uf ident_venda endereco_consulta nfce_modelo") + ", "
                + I("nfce_numero nfce_serie cliente_id cliente_cidade_id movimento_id usuario_id nfce_cnf") + ", nfce_xml TEXT, sincronizado TINYINT(1) NOT NULL DEFAULT 0)",
            "cybevia_pdv.pdv_venda_item (id INT AUTO_INCREMENT PRIMARY KEY, " + I("produto_id venda_id sequencia codigo_enquadramento_ipi tributo_id") + ", " + S("descricao unidade cst cfop codigo_anp descricao_anp cst_icms cst_pis cst_cofins cst_ipi modalidade_bc modalidade_bcst uf_origem_combustivel") + ", "
                + D("quantidade valor_unitario valor_bruto valor_desconto valor_liquido base_icms valor_icms aliquota_icms base_pis aliquota_pis valor_pis base_cofins aliquota_cofins valor_cofins trib_importado trib_federal trib_estadual trib_municipal trib_total desconto_venda acrescimo_venda percentual_ipi valor_base_calculo_ipi valor_ipi mva base_icmsst reducao_bc_icmsst aliquota_icmsst valor_icmsst reducao_bc_icms percentual_credito_icms valor_credito_icms percentual_credito_sn valor_credito_sn aliquota_ad_rem_icms_ret valor_icms_mono_ret") + ", "
                + B("cancelado") + ")",
            "cybevia_pdv.pdv_venda_pag (id INT AUTO_INCREMENT PRIMARY KEY, " + I("venda_id titulo_id sequencia") + ", data_vencimento DATETIME, " + D("valor_informado valor_pago") + ", " + S("gerenciador_tef rede administradora tipo_operacao codigo_autorizacao nsu") + ")",
            "cybevia_gestor.configuracao (" + I("conta_padrao_id cliente_padrao_id") + ", " + B("controlar_limite_credito") + ", " + D("percentual_multa percentual_juros") + ")",
            "cybevia_gestor.pessoa_conta_corrente (" + I("pessoa_id conta_corrente_id") + ", " + B("padrao") + ")",
            "cybevia_gestor.movimento (id INT AUTO_INCREMENT PRIMARY KEY, " + T("data_abertura data_fechamento") + ", " + S("hora_abertura hora_fechamento status codigo_retaguarda") + ", "
                + D("valor_abertura total_entrada total_saida saldo saldo_fisico") + ", " + I("funcionario_id conta_corrente_id") + ")",
            "cybevia_gestor.movimento_titulo (id INT AUTO_INCREMENT PRIMARY KEY, " + D("valor_entrada valor_saida") + ", " + I("titulo_id movimento_id") + ")",
            "cybevia_gestor.transferencia_conta (id INT AUTO_INCREMENT PRIMARY KEY, " + S("historico tipo hora_transferencia") + ", valor DECIMAL(15,2), data_transferencia DATE, " + I("conta_origem_id conta_destino_id movimento_id mov_origem_id mov_destino_id") + ")",
            "cybevia_gestor.produto (id INT PRIMARY KEY, estoque DECIMAL(15,3), tributo_id INT)",
            "cybevia_gestor.correntista (id INT PRIMARY KEY, " + D("limite_credito_utilizado limite_credito_saldo") + ")",
            "cybevia_gestor.orcamento (id INT AUTO_INCREMENT PRIMARY KEY, " + D("total_produtos total_servicos percentual_desconto valor_desconto desconto_itens percentual_acrescimo valor_acrescimo acrescimo_itens valor_pago valor_restante valor_liquido valor_bruto valor_tributos valor_entrega valor_original valor_devolvido valor_entrada valor_parcelar valor_total_informado") + ", "
                + T("data_emissao data_faturamento") + ", " + S("entrega_logradouro entrega_numero entrega_bairro status tipo_orcamento cnpj_cpf nome_cliente numero_doc hora tipo_pedido entrega_uf plano_pagamento entrega_complemento situacao_entrega numero_doc_fiscal numero_venda_pdv") + ", "
                + I("movimento_id entrega_cidade_id cliente_id vendedor_id") + ", " + B("impresso venda_entrega") + ")",
            "cybevia_gestor.orcamento_item (id INT AUTO_INCREMENT PRIMARY KEY, descricao VARCHAR(200), " + D("valor_unitario valor_desconto valor_acrescimo quantidade valor_liquido valor_bruto aliquota_icms valor_tributos") + ", " + I("sequencia orcamento_id produto_id") + ")",
            "cybevia_gestor.orcamento_pag (id INT AUTO_INCREMENT PRIMARY KEY, " + D("valor_pago valor_informado") + ", data_vencimento DATETIME, " + I("orcamento_id titulo_id receber_id") + ")",
            "cybevia_gestor.receber (id INT AUTO_INCREMENT PRIMARY KEY, " + S("historico origem status documento tipo_calculo doc_original") + ", " + T("data_emissao data_vencimento ultimo_recebimento") + ", "
                + D("valor_recebido valor_restante valor_documento valor_total valor_credito_cliente percentual_multa percentual_juros valor_juros valor_multa valor_desconto") + ", " + I("cliente_id orcamento_id") + ")",
            "cybevia_gestor.receber_baixa (id INT AUTO_INCREMENT PRIMARY KEY, data DATE, hora VARCHAR(20), " + D("valor valor_credito") + ", " + I("receber_id titulo_id movimento_id funcionario_id") + ")",
        };

        private static void Executar(Conexao cx, string sql, params object[] valores)
        {
            using (MySqlCommand cmd = cx.CreateCommand())
            {
                cmd.CommandText = sql;
                for (int i = 0; i < valores.Length; i++) cmd.Parameters.AddWithValue("p" + i, valores[i]);
                cmd.ExecuteNonQuery();
            }
        }

        private static object Valor(Conexao cx, string sql)
        {
            using (MySqlCommand cmd = cx.CreateCommand())
            {
                cmd.CommandText = sql;
                return cmd.ExecuteScalar();
            }
        }

        [Fact]
        public void Till_session_top_up_withdrawal_and_sale_are_copied_to_the_back_office()
        {
            using (var raiz = new Conexao("Server=127.0.0.1;Port=3306;Uid=root;Pwd=010466;SslMode=None"))
                foreach (var banco in new[] { "cybevia_pdv", "cybevia_gestor" })
                    Executar(raiz, "DROP DATABASE IF EXISTS " + banco + "; CREATE DATABASE " + banco);
            using (var cx = new Conexao("Server=127.0.0.1;Port=3306;Uid=root;Pwd=010466;Database=cybevia_pdv;SslMode=None"))
            {
                foreach (var tabela in Tabelas) Executar(cx, "CREATE TABLE " + tabela);
                DateTime hoje = DateTime.Today;
                Executar(cx, "INSERT INTO pdv_usuario VALUES (7); INSERT INTO pdv_titulo VALUES (1, @p0), (2, @p1)", "Dinheiro", "Cartao");
                Executar(cx, "INSERT INTO cybevia_gestor.configuracao VALUES (@p0, @p1, @p2, @p3, @p4)", 1, 99, true, 2m, 1m);
                Executar(cx, "INSERT INTO cybevia_gestor.pessoa_conta_corrente VALUES (@p0, @p1, @p2)", 7, 70, true);
                Executar(cx, "INSERT INTO cybevia_gestor.movimento (status, codigo_retaguarda, conta_corrente_id) VALUES (@p0, @p1, @p2)", "Aberto", "EMPRESA", 1);
                Executar(cx, "INSERT INTO cybevia_gestor.produto VALUES (@p0, @p1, @p2); INSERT INTO cybevia_gestor.correntista VALUES (@p3, @p4, @p5)", 5, 10m, 3, 99, 0m, 500m);
                Executar(cx, @"INSERT INTO pdv_movimento (usuario_id, data_abertura, hora_abertura, data_fechamento, hora_fechamento, valor_abertura, total_entrada, total_saida, saldo, status, codigo_retaguarda)
                               VALUES (@p0, @p1, @p2, @p1, @p3, @p4, @p5, @p6, @p7, @p8, @p9)", 7, hoje, "08:00:00", "18:00:00", 100m, 150m, 20m, 230m, "Fechado", "PDV01-1");
                Executar(cx, "INSERT INTO pdv_movimento_titulo (titulo_id, movimento_id, valor_entrada, valor_saida, saldo) VALUES (@p0, @p2, @p3, @p4, @p5), (@p1, @p2, @p6, 0, @p6)", 1, 2, 1, 130m, 20m, 210m, 20m);
                Executar(cx, "INSERT INTO pdv_suprimento (data, hora, valor, historico, movimento_id) VALUES (@p0, @p1, @p2, @p3, @p4)", hoje, "09:00:00", 50m, "TROCO", 1);
                Executar(cx, "INSERT INTO pdv_sangria (data, hora, valor, historico, movimento_id) VALUES (@p0, @p1, @p2, @p3, @p4)", hoje, "12:00:00", 20m, "RETIRADA", 1);
                Executar(cx, @"INSERT INTO pdv_venda (data_venda, data_faturamento, hora_venda, valor_bruto, valor_liquido, valor_produtos, valor_pago, status, emissor_fiscal, cliente_id, movimento_id, usuario_id, ident_venda)
                               VALUES (@p0, @p0, @p1, @p2, @p2, @p2, @p2, @p3, @p4, 0, 1, 7, @p5)", hoje, "10:00:00", 50m, "Fechado", "Nenhum", "PDV01-000001");
                Executar(cx, @"INSERT INTO pdv_venda_item (venda_id, produto_id, sequencia, descricao, unidade, quantidade, valor_unitario, valor_bruto, valor_liquido, cancelado)
                               VALUES (1, @p0, 1, @p1, @p2, @p3, @p4, @p5, @p5, 0), (1, @p0, 2, @p1, @p2, 1, @p4, @p4, @p4, 1)", 5, "QUEIJO", "KG", 2m, 25m, 50m);
                Executar(cx, "INSERT INTO pdv_venda_pag (venda_id, titulo_id, sequencia, data_vencimento, valor_informado, valor_pago) VALUES (1, 1, 1, @p0, @p2, @p2), (1, 2, 2, @p1, @p3, @p3)", hoje, hoje.AddDays(30), 30m, 20m);

                Movimento movimento = Movimento.CarregarMovimentos(cx, "sinc_abertura = 0").Single();
                // A cashier without a default account is refused; once the account is set, the next sync on the same connection goes through.
                Executar(cx, "UPDATE cybevia_gestor.pessoa_conta_corrente SET padrao = 0");
                Assert.Throws<Exception>(() => movimento.SincronizarAbertura(cx));
                Executar(cx, "UPDATE cybevia_gestor.pessoa_conta_corrente SET padrao = 1");
                Assert.True(movimento.SincronizarAbertura(cx));
                Suprimento.CarregarSuprimentos(cx, "sincronizado = 0").Single().Sincronizar(cx);
                Sangria.CarregarSangrias(cx, "sincronizado = 0").Single().Sincronizar(cx);
                // The closing waits while a sale of the session is not copied yet.
                Assert.False(movimento.SincronizarFechamento(cx));
                Venda.CarregarVendas(cx, "ven.sincronizado = 0").Single().Sincronizar(cx);
                Assert.True(movimento.SincronizarFechamento(cx));

                Assert.Equal("Fechado|210.000|2", Valor(cx, "SELECT CONCAT_WS('|', status, saldo_fisico, (SELECT COUNT(*) FROM cybevia_gestor.movimento_titulo WHERE movimento_id = 2)) FROM cybevia_gestor.movimento WHERE codigo_retaguarda = 'PDV01-1'"));
                Assert.Equal("ABERTURA DE CAIXA 1>70 100.00 2;TROCO 1>70 50.00 2;RETIRADA 70>1 20.00 2;FECHAMENTO DE CAIXA 70>1 210.00 2",
                    Valor(cx, "SELECT GROUP_CONCAT(CONCAT(historico, ' ', conta_origem_id, '>', conta_destino_id, ' ', valor, ' ', movimento_id) ORDER BY id SEPARATOR ';') FROM cybevia_gestor.transferencia_conta"));
                Assert.Equal("Faturado|99|2", Valor(cx, "SELECT CONCAT_WS('|', status, cliente_id, movimento_id) FROM cybevia_gestor.orcamento"));
                Assert.Equal(1L, Valor(cx, "SELECT COUNT(*) FROM cybevia_gestor.orcamento_item"));
                Assert.Equal(8m, Valor(cx, "SELECT estoque FROM cybevia_gestor.produto"));
                Assert.Equal("Recebido 30.000;EmAberto 20.000", Valor(cx, "SELECT GROUP_CONCAT(CONCAT(status, ' ', valor_documento) ORDER BY id SEPARATOR ';') FROM cybevia_gestor.receber"));
                Assert.Equal(1L, Valor(cx, "SELECT COUNT(*) FROM cybevia_gestor.receber_baixa"));
                Assert.Equal("20.000|480.000", Valor(cx, "SELECT CONCAT_WS('|', limite_credito_utilizado, limite_credito_saldo) FROM cybevia_gestor.correntista"));
                Assert.Equal(5, Convert.ToInt32(Valor(cx, "SELECT (SELECT sincronizado FROM pdv_venda) + (SELECT sinc_abertura + sinc_fechamento FROM pdv_movimento) + (SELECT sincronizado FROM pdv_sangria) + (SELECT sincronizado FROM pdv_suprimento)")));
            }
        }

        private static string Compilar(string pasta, string nome, string fonte, params string[] referencias)
        {
            var parametros = new CompilerParameters(new[] { "System.dll" }.Concat(referencias).ToArray(), Path.Combine(pasta, nome)) { GenerateExecutable = true };
            var resultado = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(parametros, fonte);
            Assert.False(resultado.Errors.HasErrors, string.Join("\n", resultado.Errors.Cast<CompilerError>()));
            return parametros.OutputAssembly;
        }

        // Runs GallaNor's own Main on the installer in a child process; when the form's message box
        // opens, the child prints the box's texts and ends.
        private static string RodarGallaNor(string pasta, string harness, string instalador, out int saida)
        {
            var info = new ProcessStartInfo("mono", string.Format("\"{0}\" \"{1}\" \"{2}\"", harness, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GallaNor.exe"), instalador))
            { UseShellExecute = false, RedirectStandardOutput = true, WorkingDirectory = pasta };
            using (var processo = Process.Start(info))
            {
                string texto = processo.StandardOutput.ReadToEnd();
                Assert.True(processo.WaitForExit(60000));
                saida = processo.ExitCode;
                return texto;
            }
        }

        [Fact]
        public void GallaNor_refuses_an_installer_of_another_maker_and_runs_one_of_the_maker_silently()
        {
            string pasta = Path.Combine(Path.GetTempPath(), "gallanor_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            string marca = Path.Combine(pasta, "executado.txt");
            string fonte = "using System.Reflection; [assembly: AssemblyCompany(\"{0}\")] [assembly: AssemblyProduct(\"Instalador Teste\")] [assembly: AssemblyInformationalVersion(\"2.0.1\")] "
                + "class Instalador {{ static void Main(string[] a) {{ System.IO.File.WriteAllText(@\"" + marca + "\", string.Join(\" \", a)); }} }}";
            string harness = Compilar(pasta, "harness.exe", @"using System; using System.Linq; using System.Reflection; using System.Threading; using System.Windows.Forms;
                class Harness { static void Main(string[] a) {
                    new Thread(() => { for (int i = 0; i < 600; i++) { Thread.Sleep(100);
                        try { foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) if (f.Text == ""Cybevia - Atualização do sistema"") {
                            foreach (FieldInfo c in f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)) if (c.FieldType == typeof(string)) Console.WriteLine(c.GetValue(f));
                            Console.Out.Flush(); System.Diagnostics.Process.GetCurrentProcess().Kill(); } } catch (Exception) { } } Environment.Exit(4); }) { IsBackground = true }.Start();
                    AppDomain.CurrentDomain.ProcessExit += (s, e) => { Console.WriteLine(""saida "" + Environment.ExitCode); Console.Out.Flush(); System.Diagnostics.Process.GetCurrentProcess().Kill(); };
                    Assembly.LoadFrom(a[0]).EntryPoint.Invoke(null, new object[] { new[] { a[1] } }); } }", "System.Windows.Forms.dll", "System.Core.dll");

            int saida;
            string outro = Compilar(pasta, "outro.exe", string.Format(fonte, "Outra Empresa"));
            Assert.Contains("A atualização informada não é um produto Cybevia.", RodarGallaNor(pasta, harness, outro, out saida));
            Assert.False(File.Exists(marca));

            string instalador = Compilar(pasta, "instalador.exe", string.Format(fonte, "Cybevia Tecnologia"));
            // GallaNor exits with 0 (the child reports the code and ends there: Mono's WinForms finalizers may crash the exit itself).
            Assert.Contains("saida 0", RodarGallaNor(pasta, harness, instalador, out saida));
            Assert.Equal("/VERYSILENT /FORCECLOSEAPPLICATIONS /RESTARTAPPLICATIONS", File.ReadAllText(marca));
            Directory.Delete(pasta, true);
        }
    }
}
