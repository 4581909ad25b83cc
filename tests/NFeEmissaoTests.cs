using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Linq;
using System.Reflection;
using Dapper;
using Gestor;
using Gestor.Controllers.Fiscal;
using Gestor.Enums;
using Gestor.Enums.Situacao;
using Gestor.Models.Cadastros;
using Gestor.Models.Fiscal;
using Gestor.Models.Sistema;
using MySql.Data.MySqlClient;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Emissão de uma NF-e salva no MariaDB pelo NFeController (AutorizarNFe -> GetNFe -> biblioteca fiscal e
    /// o autorizador local de stubs/DFe): a nota volta do banco autorizada e com a chave de acesso.
    /// </summary>
    public class NFeEmissaoTests
    {
        private const string Servidor = "Server=127.0.0.1;Port=3306;Uid=root;Pwd=010466;SslMode=None";
        private const string Banco = "teste_nfe_emissao";

        // Tabela de cada modelo a partir das suas colunas ([Table]/[Column]), como a gravação da nota as usa.
        private static string CriarTabela(Type tipo)
        {
            var colunas = tipo.GetProperties().Where(p => p.GetCustomAttribute<ColumnAttribute>() != null && p.CanWrite)
                .Select(p =>
                {
                    var t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                    var nome = p.GetCustomAttribute<ColumnAttribute>().Name ?? p.Name;
                    if (nome == "id") return "id INT AUTO_INCREMENT PRIMARY KEY";
                    var sql = t == typeof(string) ? "TEXT" : t == typeof(decimal) || t == typeof(double) ? "DECIMAL(18,4)"
                        : t == typeof(DateTime) ? "DATETIME" : t == typeof(byte[]) ? "BLOB" : t == typeof(bool) ? "TINYINT(1)" : "BIGINT";
                    return "`" + nome + "` " + sql + " NULL";
                });
            return $"CREATE TABLE `{tipo.GetCustomAttribute<TableAttribute>().Name}` ({string.Join(", ", colunas.Distinct())})";
        }

        // O item da NF-e leva o código de barras quando tem o tamanho de um GTIN (8, 12, 13 ou 14 dígitos).
        [Fact]
        public void The_item_keeps_an_8_12_or_13_digit_barcode_as_its_GTIN()
        {
            var obter = typeof(NFeController).GetMethod("ObterProdutoFromVendaItem", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (var (codigo, esperado) in new[] { ("7891000315507", "7891000315507"), ("96385074", "96385074"), ("036000291452", "036000291452"), ("78910003155", "SEM GTIN") })
            {
                var item = new NotaFiscalItem { Descricao = "PRODUTO", NCM = "22030000", CFOP = "5102", CodigoBarra = codigo };
                var prod = (NFe.Classes.Informacoes.Detalhe.prod)obter.Invoke(new NFeController(), new object[] { item });
                Assert.Equal(esperado, prod.cEAN);
                Assert.Equal(esperado, prod.cEANTrib);
            }
        }

        [Fact]
        public void A_saved_NFe_is_authorised_and_reads_back_its_status_and_access_key()
        {
            var pasta = Path.Combine(Path.GetTempPath(), Banco);
            if (Directory.Exists(pasta)) Directory.Delete(pasta, true);
            Directory.CreateDirectory(pasta);
            NFe.Utils.ConfiguracaoServico.DiretorioAutorizador = Path.Combine(pasta, "autorizador");
            // serviço 3.10: o envio do lote é seguido da consulta do recibo (o ramo do AutorizarNFe que lê o protocolo)
            NFe.Utils.ConfiguracaoServico.Instancia.VersaoNFeAutorizacao = DFe.Classes.Flags.VersaoServico.Versao310;
            var pfx = Path.Combine(pasta, "cert.pfx");
            // certificado A1 de teste (sem senha), feito pelo openssl
            var openssl = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("sh", "-c \"openssl req -x509 -newkey rsa:2048 -nodes -subj /CN=EMPRESA -days 2 -keyout k.pem -out c.pem "
                + "&& openssl pkcs12 -export -inkey k.pem -in c.pem -passout pass: -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1 -out cert.pfx\"") { WorkingDirectory = pasta, UseShellExecute = false, RedirectStandardError = true });
            openssl.WaitForExit();

            using (var cx = new MySqlConnection(Servidor))
            {
                cx.Open();
                new MySqlCommand($"DROP DATABASE IF EXISTS {Banco}; CREATE DATABASE {Banco}", cx).ExecuteNonQuery();
                cx.ChangeDatabase(Banco);
                foreach (var tipo in new[] { typeof(Empresa), typeof(Cidade), typeof(SerieFiscal), typeof(NotaFiscal), typeof(NotaFiscalItem) })
                    new MySqlCommand(CriarTabela(tipo), cx).ExecuteNonQuery();
                new MySqlCommand("CREATE TABLE configuracao (empresa_id INT, chave VARCHAR(100), valor TEXT)", cx).ExecuteNonQuery();
            }
            var conexao = new MySqlConnection(Servidor + ";Database=" + Banco);
            Conexao.SetConexao(conexao);
            SessionFactory.Servidor = "127.0.0.1"; // o servidor da sessão (o log das gravações vai por ela)
            SessionFactory.BancoDados = Banco;

            var controller = new NFeController();
            var cidade = new Cidade { Nome = "JOAO PESSOA", CodigoIbge = "2507507", UF = "PB" };
            controller.Inserir(cidade);
            var empresa = new Empresa { RazaoSocial = "EMPRESA TESTE", CNPJ_CPF = "12.345.678/0001-95", IE_RG = "161234567", UF = "PB", CidadeId = cidade.Id,
                Logradouro = "RUA A", Numero = "10", Bairro = "CENTRO", CEP = "58000000", RegimeTributario = RegimeTributarioEnum.RegimeNormal };
            controller.Inserir(empresa);
            var serie = new SerieFiscal { EmpresaId = empresa.Id, Modelo = ModeloSerieFiscalEnum.NFe, Serie = 1 };
            controller.Inserir(serie);
            foreach (var (chave, valor) in new[] { ("certificado_local", ((int)TipoCertificadoLocalEnum.LocalArquivo).ToString()), ("certificado_digital_arquivo", pfx) })
                conexao.Execute("INSERT INTO configuracao VALUES (@empresa, @chave, @valor)", new { empresa = empresa.Id, chave, valor });

            // a empresa em uso (a do login); o construtor da configuração passa por chamadas ocultas
            var emUso = (Gestor.Modelos.Empresa)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(Gestor.Modelos.Empresa));
            emUso.Id = empresa.Id;
            AppInfo.Configuracao = (Gestor.Modelos.Configuracao)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(Gestor.Modelos.Configuracao));
            AppInfo.Configuracao.Empresa = emUso;
            var nota = new NotaFiscal { EmpresaId = empresa.Id, DFeSerieId = serie.Id, Modelo = ModeloSerieFiscalEnum.NFe, NaturezaOperacao = "VENDA",
                Numero = "321", Tipo = TipoNFeEnum.Saida, Finalidade = FinalidadeNFeEnum.Normal, DestinoOperacao = TipoOperacaoNFeEnum.Interna,
                IndicadorPresencaConsumidor = IndicadorPresencaConsumidorEnum.OperacaoPresencial, TipoImpressao = TipoImpressaoEnum.Retrato,
                TipoEmissao = TipoEmissaoNFeEnum.Normal, ModalidadeFrete = ModalidadeFreteEnum.SemCobrancaFrete, DataEmissao = DateTime.Today,
                DataEntSai = DateTime.Today, HoraEntSai = "10:00", DestinatarioId = 1, DestinatarioNome = "CLIENTE", DestinatarioCNPJCPF = "98765432000110",
                DestinatarioLogradouro = "RUA B", DestinatarioNumero = "5", DestinatarioBairro = "CENTRO", DestinatarioCidadeId = cidade.Id,
                DestinatarioUF = "PB", DestinatarioNaoContribuinte = true, SemPagamento = true, ValorProdutos = 10, ValorNota = 10 };
            controller.Inserir(nota);
            var item = new NotaFiscalItem { NotaFiscalId = nota.Id, Sequencia = 1, ProdutoId = 1, Descricao = "PRODUTO", NCM = "22030000", CFOP = "5102",
                UnidadeDesc = "UN", Quantidade = 2, ValorUnitario = 5, CSTICMS = "00", CSTPIS = "07", CSTCOFINS = "07" };
            controller.Inserir(item);
            nota.Itens.Add(item);

            controller.AutorizarNFe(nota);

            // lida de volta do banco numa conexão própria
            using (var cx = new MySqlConnection(Servidor + ";Database=" + Banco))
            {
                var gravada = cx.QuerySingle("SELECT situacao, cstat, chave_acesso, protocolo FROM nota_fiscal WHERE id = @id", new { id = nota.Id });
                Assert.Equal((long)SituacaoNFeEnum.Concluido, (long)gravada.situacao);
                Assert.Equal(100L, (long)gravada.cstat);
                Assert.Matches("^25\\d{4}12345678000195550010000003211\\d{9}$", (string)gravada.chave_acesso);
                Assert.False(string.IsNullOrEmpty((string)gravada.protocolo));
            }
        }
    }
}
