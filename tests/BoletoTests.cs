using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using Gestor;
using Gestor.Ferramentas;
using Gestor.Modelos;
using Xunit;

namespace Tests
{
    public class BoletoTests
    {
        // A receivable saved in MariaDB gets its slip (Boleto2Net, Caixa) and the slip goes into the bank's remittance file.
        [Fact]
        public void Boleto_e_remessa_de_um_titulo_a_receber_salvo()
        {
            BancoGestor.Criar();
            // the company in use (the login's); the constructors of both go through hidden calls
            var empresa = (Empresa)FormatterServices.GetUninitializedObject(typeof(Empresa));
            empresa.RazaoSocial = "Empresa";
            empresa.CNPJ_CPF = "12345678000199";
            AppInfo.Configuracao = (Configuracao)FormatterServices.GetUninitializedObject(typeof(Configuracao));
            AppInfo.Configuracao.Empresa = empresa;

            var conta = new ContaCorrente { NomeConta = "Caixa Econômica", Banco = new Banco { CodigoBanco = "104", Descricao = "Caixa" }, Agencia = "1234", NumeroConta = "56789-0", Titular = "Empresa", Instrucao1 = "", Instrucao2 = "" };
            var cliente = new Correntista { Nome = "Cliente", CPF_CNPJ = "12345678909" };
            conta.Banco.Salvar();
            conta.Salvar();
            cliente.Salvar();
            var receber = new Receber { Cliente = cliente, Documento = "10/1", ValorDocumento = 150m, ValorTotal = 150m, VencimentoInicial = DateTime.Today.AddDays(10) };
            receber.Salvar();
            Assert.Equal("10/1", receber.DocumentoOriginal);

            // The slip is saved in a session of its own (Conexao.GetInstance().OpenSession() opens a new one), which
            // takes the records only once the program's session lets them go.
            SessionFactory.GetSession().Clear();
            var boleto = receber.GerarBoletoBancario(conta);
            Assert.False(string.IsNullOrEmpty(boleto.LinhaDigitavel));

            var dir = Path.Combine(Path.GetTempPath(), "teste_remessa");
            Directory.CreateDirectory(dir);
            BoletoUtil.GerarRemessaBancaria(conta, new[] { boleto }.ToList(), 1, dir);
            var arquivo = Path.Combine(dir, "REM104000001.rem");
            Assert.Contains(boleto.NumeroDocumento, File.ReadAllText(arquivo));
        }
    }
}
