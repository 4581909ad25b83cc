using System;
using System.IO;
using System.Linq;
using Cybevia.Boleto.Interop;
using Cybevia.Boleto.Interop.Enums;
using Cybevia.SINPED.Interop.Classes.SPED;
using Cybevia.SINPED.Interop.Enums;
using Gestor;
using Gestor.Infrastructure.Bootstrap;
using Xunit;

namespace Tests
{
    public class MakerLibsTests
    {
        /// <summary>
        /// The licence server can't be had and its stand-in refuses: a document that needs the
        /// check is refused, the system is locked (no usage level) and stays expired; a liberation
        /// token is refused with the server's reason.
        /// </summary>
        [Fact]
        public void Licence_check_is_refused_and_the_system_is_locked()
        {
            Assert.True(LicenseValidator.PrecisaValidarLicenca("12.345.678/0001-99"));

            Assert.False(AppHelper.ValidaLicenca());
            Assert.True(Protecao.Bloqueado);
            Assert.Null(Protecao.NivelUtilizacao);
            Assert.True(Protecao.DataVencimento < DateTime.Today);
            var erro = Assert.ThrowsAny<Exception>(() => Protecao.ImportarToken("TOKEN", "123"));
            Assert.Equal(Cybevia.LicenseServer.ServidorLicenca.Recusa, erro.Message);
        }

        /// <summary>
        /// A slip of a Caixa account gets its digitable line; its remittance file holds header,
        /// one detail and trailer; read back as a return, the entry occurrence ("01") is typed by
        /// the project's Caixa table as an entry confirmation.
        /// </summary>
        [Fact]
        public void Slip_and_remittance_of_a_title_and_its_return_typed_by_the_bank_table()
        {
            var dir = Path.Combine(Path.GetTempPath(), "maker-boleto-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var geracao = new GeracaoBoleto { Banco = "104", Agencia = "1234", Conta = "56789", DigitoConta = "0", CedenteNome = "Empresa", CedenteCpfCnpj = "12345678000199", DiretorioRemessa = dir };
            geracao.Parametros.CarteiraPadrao = "14";
            var titulo = geracao.Criar();
            titulo.Sacado("Cliente");
            titulo.DocNumero("1001");
            titulo.DataVencimento(new DateTime(2026, 3, 10));
            titulo.ValorTitulo(150.25m);

            var boleto = geracao.RetornaBoleto(geracao.Titulos[0]);
            Assert.Equal(47, boleto.LinhaDigitavel.Count(char.IsDigit));
            Assert.StartsWith("1049", boleto.CodigoBarraNumerico);

            var arquivo = geracao.GerarRemessa(7);
            var linhas = File.ReadAllLines(arquivo);
            Assert.Equal(3, linhas.Length);
            Assert.Contains("000000015025", linhas[1]);

            var retorno = new GeracaoBoleto { Banco = "104" };
            retorno.LerRetornoBase(arquivo);
            var lido = retorno.Ocorrencias.Single();
            Assert.Equal("1001", lido.NumeroDocumento);
            Assert.Equal(150.25m, lido.ValorTitulo);
            Assert.Equal(TipoOcorrenciaEnum.ConfirmacaoEntrada, lido.Ocorrencia.Tipo);
        }

        /// <summary>
        /// The EFD ICMS/IPI file of a period with one NF-e: 0000 with the period, the invoice's
        /// C100 and C190, each block closed by its x990 count and the file by 9999 with its lines.
        /// </summary>
        [Fact]
        public void Sped_fiscal_file_of_a_period_with_one_nfe()
        {
            var caminho = Path.Combine(Path.GetTempPath(), "maker-sped-" + Guid.NewGuid().ToString("N") + ".txt");
            using (var sped = new SpedFiscal { CaminhoArquivo = caminho })
            {
                sped.Bloco0.Registro0000.Dt_Ini = new DateTime(2026, 1, 1);
                sped.Bloco0.Registro0000.Dt_Fin = new DateTime(2026, 1, 31);
                sped.Bloco0.Registros0150.Add(new Registro0150 { Cod_Part = "1", Nome = "Cliente", Cod_Mun = "3550308" });
                var c100 = sped.BlocoC.NovoRegistroC100();
                c100.Ind_Oper = IndOperEnum.Saida;
                c100.Cod_Part = "1";
                c100.Vl_Icms = 18m;
                c100.RegistrosC190.Add(new RegistroC190 { Cst_Icms = "000", Cfop = "5102", Vl_Opr = 100m });
                sped.Bloco9.Registro9001.IND_MOV = IndMovEnum.BlocoComDados;
                sped.GravarArquivoSpedFiscal();
            }

            var linhas = File.ReadAllLines(caminho);
            Assert.StartsWith("|0000|", linhas[0]);
            Assert.Contains("|01012026|31012026|", linhas[0]);
            Assert.Contains(linhas, l => l.StartsWith("|C100|1|0|1|") && l.Contains("|18,00|"));
            Assert.Contains(linhas, l => l.StartsWith("|C190|000|5102|0,00|100,00|"));
            Assert.Contains("|C990|4|", linhas);
            Assert.Contains("|0990|6|", linhas);
            Assert.Equal("|9999|" + linhas.Length + "|", linhas.Last());
        }
    }
}
