using System;
using Cybevia.Boleto.Interop.Interfaces;
using Gestor.Modelos;

namespace Cybevia.Boleto.Interop
{
    /// <summary>Geração de boletos a partir da conta corrente e dos boletos do Gestor.</summary>
    public partial class GeracaoBoleto
    {
        public GeracaoBoleto(ContaCorrente contaCorrente, string diretorioRemessa)
        {
            if (contaCorrente == null)
                throw new ArgumentNullException("contaCorrente");
            if (contaCorrente.Banco != null)
            {
                Banco = contaCorrente.Banco.CodigoBanco;
                Layout = contaCorrente.Banco.LayoutRemessa;
            }
            CedenteNome = contaCorrente.Titular;
            CodigoCedente = string.IsNullOrEmpty(contaCorrente.CodigoCedente) ? contaCorrente.Convenio : contaCorrente.CodigoCedente;
            SepararDigito(contaCorrente.Agencia, out string agencia, out string digitoAgencia);
            SepararDigito(contaCorrente.NumeroConta, out string conta, out string digitoConta);
            Agencia = agencia;
            DigitoAgencia = digitoAgencia;
            Conta = conta;
            DigitoConta = digitoConta;
            Parametros.CarteiraPadrao = contaCorrente.Carteira;
            Parametros.LocalPagamento = contaCorrente.LocalPagamento;
            Parametros.DiasProtesto = contaCorrente.DiasProtesto;
            Boleto.Instrucao1 = contaCorrente.Instrucao1;
            Boleto.Instrucao2 = contaCorrente.Instrucao2;
            DiretorioRemessa = string.IsNullOrEmpty(diretorioRemessa) ? contaCorrente.DiretorioRemessa : diretorioRemessa;
        }

        /// <summary>Calcula o boleto do Gestor (o título entra nesta geração).</summary>
        public BoletoGerado RetornaBoleto(Gestor.Modelos.Boleto boleto)
        {
            var titulo = (TituloBoleto)CriarNovoTituloBoleto();
            titulo.NumeroDocumento = boleto.NumeroDocumento;
            // Sem nosso número, o título usa o número do documento (a sequência da conta).
            titulo.NossoNumero = string.IsNullOrEmpty(boleto.NossoNumero) ? boleto.NumeroDocumento : boleto.NossoNumero;
            titulo.DataVencimento = boleto.DataVencimento;
            titulo.ValorDocumento = boleto.ValorDocumento != 0m || boleto.Receber == null ? boleto.ValorDocumento : boleto.Receber.ValorDocumento;
            titulo.InstrucoesCaixa = Boleto.Instrucao1;
            titulo.Sacado = new SacadoBoleto { Nome = boleto.SacadoNome, CpfCnpj = boleto.SacadoCNPJCPF, Endereco = boleto.SacadoEndereco };
            return RetornaBoleto(titulo);
        }

        /// <summary>"1234-5" dá "1234" e "5"; sem traço, o dígito fica vazio.</summary>
        static void SepararDigito(string texto, out string numero, out string digito)
        {
            var partes = (texto ?? "").Split('-');
            numero = partes[0].Trim();
            digito = partes.Length > 1 ? partes[1].Trim() : "";
        }
    }

    public static class GeracaoBoletoFactory
    {
        /// <summary>A geração da conta; nenhuma quando a conta não tem banco.</summary>
        public static GeracaoBoleto ObterGateway(ContaCorrente contaCorrente, string diretorioRemessa)
        {
            if (contaCorrente == null || contaCorrente.Banco == null)
                return null;
            return new GeracaoBoleto(contaCorrente, diretorioRemessa);
        }
    }
}
