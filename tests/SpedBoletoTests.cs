// Tests of the SPED file and bank-slip jobs. The project's own builders (SpedController,
// SpedContribuicoesController, FinanceiroController, BoletoUtil) cannot compile yet for want of
// pieces that are not these libraries (StringTable, AppInfo, ExceptionLogger, CRUDController ...),
// so each test makes the calls those builders make, in their order, with their values.
using System;
using System.IO;
using System.Linq;
using Boleto2Net;
using FiscalBr.Common;
using FiscalBr.Common.Sped.Enums;
using FiscalBr.EFDFiscal.Bloco0;
using FiscalBr.EFDFiscal.Bloco9;
using FiscalBr.EFDFiscal.BlocoE;
using Xunit;

namespace Tests
{
    public class SpedBoletoTests
    {
        // SpedController.BuildSpedFile / BuildBlockE / BuildBlock9: registers filled as there,
        // joined by Escritura / GeraLinhaArquivo / ToString.
        [Fact]
        public void SpedFiscal_WritesRegistersAsPipeLines()
        {
            var reg0000 = new Registro0000();
            reg0000.COD_FIN = 0 == 0 ? IndCodFinalidadeArquivo.RemessaArquivoOriginal : IndCodFinalidadeArquivo.RemessaArquivoSubstituto;
            reg0000.NOME = "LOJA | CENTRO".Escape();
            reg0000.CNPJ = "12345678000195";
            reg0000.UF = "SP";
            reg0000.COD_MUN = int.Parse("3550308");
            reg0000.IND_PERFIL = (IndPerfilArquivo)0;
            reg0000.IND_ATIV = (TipoAtivSpedFiscal)1;
            reg0000.COD_VER = (CodVersaoSpedFiscal)18;
            reg0000.DT_INI = new DateTime(2024, 1, 1);
            reg0000.DT_FIN = new DateTime(2024, 1, 31);
            var texto = reg0000.Escritura(null, false);
            texto += new Registro0150 { COD_PART = "7", NOME = "CLIENTE", COD_PAIS = "01058", CPF = "12345678909" }.ToString();

            var e110 = new RegistroE110 { VlTotalDebitos = 1500.5m, DeducoesSaldoCredorPeriodoAnteriores = 200m, VlTotalDeducoes = 100m };
            var total = e110.VlSaldoDevedorAntesDedDeb - e110.DeducoesIcmsst;
            e110.VlRecolher = total;
            texto = StringUtilities.AdicionaLinha(texto, e110.GeraLinhaArquivo(true));
            var e116 = new RegistroE116 { DescricaoDaObrigacaoAnorecolher = "000", ValorTributo = total, DataDeVencimento = new DateTime(2024, 2, 20), MesReferencia = new DateTime(2024, 1, 31) };
            texto = StringUtilities.AdicionaLinha(texto, e116.GeraLinhaArquivo(true));
            texto += new Registro9900 { RegBlocoE = "0150", QtdRegBlocoE = 1 };

            Assert.Equal(new[]
            {
                "|0000|018|0|01012024|31012024|LOJA CENTRO|12345678000195||SP||3550308|||A|1|",
                "|0150|7|CLIENTE|01058||12345678909||||||||",
                "|E110|1500,50|0,00|0,00|0,00|0,00|0,00|0,00|0,00|200,00|0,00|100,00|1200,50|0,00|0,00|",
                "|E116|000|1200,50|20022024||||||012024|",
                "|9900|0150|1|",
                "",
            }, texto.Split(new[] { "\r\n" }, StringSplitOptions.None));
        }

        // SpedContribuicoesController.BuildSpedContribuicoes writes with ToStringAndValidate: a
        // register missing a required field stops the file instead of writing a short line.
        [Fact]
        public void SpedContribuicoes_ToStringAndValidate_RefusesMissingRequiredField()
        {
            var reg0150 = new FiscalBr.EFDContribuicoes.Bloco0.Registro0150 { CodPart = "15", Pais = "01058", Cnpj = "12345678000195" };
            var erro = Assert.Throws<InvalidOperationException>(() => reg0150.ToStringAndValidate());
            Assert.Contains("Nome", erro.Message);
            reg0150.Nome = "FORNECEDOR";
            Assert.Equal("|0150|15|FORNECEDOR|01058|12345678000195|||||||||\r\n", reg0150.ToStringAndValidate());
        }

        // FinanceiroController.GerarBoleto2Net / GerarRemessaBancaria / LerArquivoRetorno: the slip
        // built as there, its bar code and digitable line, then the remittance written and read back.
        [Fact]
        public void Boleto_DigitableLineAndRemittanceRoundTrip()
        {
            var cedente = new Cedente { Nome = "LOJA CENTRO", CPFCNPJ = "12.345.678/0001-95" };
            cedente.Codigo = "123456";
            cedente.ContaBancaria = new ContaBancaria
            {
                Agencia = "1234", DigitoAgencia = "5", Conta = "12345", DigitoConta = "6",
                CarteiraPadrao = "09", VariacaoCarteiraPadrao = "",
                TipoCarteiraPadrao = TipoCarteira.CarteiraCobrancaSimples, TipoImpressaoBoleto = TipoImpressaoBoleto.Empresa,
                TipoFormaCadastramento = TipoFormaCadastramento.ComRegistro,
            };
            var sacado = new Sacado { CPFCNPJ = "123.456.789-09", Nome = "CLIENTE" };
            sacado.Endereco.LogradouroEndereco = "RUA A";

            var bancoBoleto = Boleto2Net.Banco.Instancia(237);
            var boletos = new Boletos { Banco = bancoBoleto };
            bancoBoleto.Cedente = cedente;
            bancoBoleto.FormataCedente();
            var boleto = new Boleto(bancoBoleto);
            boleto.DataEmissao = new DateTime(2024, 5, 1);
            boleto.DataVencimento = new DateTime(2024, 5, 15);
            boleto.ValorTitulo = 150.75m;
            boleto.NossoNumero = "1";
            boleto.EspecieDocumento = TipoEspecieDocumento.DM;
            boleto.NumeroDocumento = "4711";
            boleto.Sacado = sacado;
            boleto.ValorMulta = 3m;
            boleto.ValidarDados();
            boletos.Add(boleto);

            Assert.Equal("23791971700000150751234090000000000100123450", boleto.CodigoBarra.CodigoDeBarras);
            Assert.Equal("23791.23405 90000.000001 01001.234507 1 97170000015075", boleto.CodigoBarra.LinhaDigitavel);
            Assert.Equal("1234-5 / 12345-6", cedente.CedenteAgenciaContaCodigoBanco);

            byte[] arquivo;
            using (var arquivoRemessa = new MemoryStream())
            {
                new ArquivoRemessa(boletos.Banco, TipoArquivo.CNAB400, 3).GerarArquivoRemessa(boletos, arquivoRemessa);
                arquivo = arquivoRemessa.ToArray();
            }
            Assert.All(System.Text.Encoding.ASCII.GetString(arquivo).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries), l => Assert.Equal(400, l.Length));

            var lidos = new ArquivoRetorno(bancoBoleto, TipoArquivo.CNAB400, true).LerArquivoRetorno(new MemoryStream(arquivo));
            var lido = Assert.Single(lidos);
            Assert.Equal("4711", lido.NumeroDocumento);
            Assert.Equal("00000000001", lido.NossoNumero);
            Assert.Equal(new DateTime(2024, 5, 15), lido.DataVencimento);
            Assert.Equal(150.75m, lido.ValorTitulo);
            Assert.Equal(3m, lido.ValorMulta);
            Assert.Equal("01", lido.CodigoMovimentoRetorno);
            Assert.Equal("12345678909", lido.Sacado.CPFCNPJ);
        }
    }
}
