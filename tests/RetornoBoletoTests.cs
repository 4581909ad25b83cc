using System;
using System.Runtime.Serialization;
using Gestor;
using Gestor.Modelos;
using Xunit;

namespace Tests
{
    public class RetornoBoletoTests
    {
        // A line of the bank's return file names its customer through the receivable saved under the same NossoNumero.
        [Fact]
        public void Retorno_do_banco_acha_o_cliente_pelo_nosso_numero()
        {
            BancoGestor.Criar();
            var empresa = (Empresa)FormatterServices.GetUninitializedObject(typeof(Empresa));
            empresa.CNPJ_CPF = "12345678000199";
            AppInfo.Configuracao = (Configuracao)FormatterServices.GetUninitializedObject(typeof(Configuracao));
            AppInfo.Configuracao.Empresa = empresa;
            var cliente = new Correntista { Nome = "Cliente retorno", CPF_CNPJ = "12345678909" };
            cliente.Salvar();
            new Receber { Cliente = cliente, Documento = "RET/1", ValorDocumento = 10m, ValorTotal = 10m, VencimentoInicial = DateTime.Today, NossoNumero = "RET777" }.Salvar();

            Assert.Equal("Cliente retorno", new Gestor.Classes.DadosRetorno { NossoNumero = "RET777" }.NomeCliente);
            Assert.Null(new Gestor.Classes.DadosRetorno { NossoNumero = "RET000" }.NomeCliente);
        }
    }
}
