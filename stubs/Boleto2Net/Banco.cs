// Stand-in for Boleto2Net (bank slips), the real one can't be had here: the bank (one shared
// instance per bank code) and its slip rules. Every bank here uses one plain free-field layout.
using System;
using System.Collections.Generic;
using Boleto2Net.Exceptions;

namespace Boleto2Net
{
    public enum Bancos
    {
        BancoDoBrasil = 1,
        Santander = 33,
        Banrisul = 41,
        Caixa = 104,
        Bradesco = 237,
        Itau = 341,
        Safra = 422,
        Sicredi = 748,
        Sicoob = 756,
    }

    public interface IBanco
    {
        int Codigo { get; }
        int Id { get; }
        string Nome { get; }
        string Digito { get; }
        string CodigoBoleto { get; }
        string Agencia { get; }
        string Conta { get; }
        Cedente Cedente { get; set; }
        void FormataCedente();
        string FormataNossoNumero(Boleto boleto);
        string FormataCampoLivre(Boleto boleto);
    }

    public class Banco : IBanco
    {
        static readonly Dictionary<int, Banco> instancias = new Dictionary<int, Banco>();

        /// <summary>The bank for this code, the same instance on every call; null for a code it does not know.</summary>
        public static IBanco Instancia(int codigoBanco)
        {
            lock (instancias)
            {
                Banco banco;
                if (!instancias.TryGetValue(codigoBanco, out banco))
                {
                    if (!Enum.IsDefined(typeof(Bancos), codigoBanco))
                        return null;
                    banco = new Banco(codigoBanco);
                    instancias[codigoBanco] = banco;
                }
                return banco;
            }
        }

        public static IBanco Instancia(Bancos banco) => Instancia((int)banco);

        Banco(int codigo)
        {
            Codigo = codigo;
            Nome = ((Bancos)codigo).ToString();
            Digito = Calculos.Modulo11Banco(codigo.ToString("000"));
        }

        public int Codigo { get; }
        public int Id => Codigo;
        public string Nome { get; }
        public string Digito { get; }
        public string CodigoBoleto => Codigo.ToString("000") + "-" + Digito;
        public string Agencia => Cedente?.ContaBancaria?.Agencia ?? "";
        public string Conta => Cedente?.ContaBancaria?.Conta ?? "";
        public Cedente Cedente { get; set; }

        /// <summary>Checks the beneficiary's account and writes its "agência-dv / conta-dv" text.</summary>
        public void FormataCedente()
        {
            if (Cedente == null)
                throw new Boleto2NetException("Cedente não informado.");
            var conta = Cedente.ContaBancaria;
            if (conta == null || string.IsNullOrWhiteSpace(conta.Agencia) || string.IsNullOrWhiteSpace(conta.Conta))
                throw new Boleto2NetException("Conta bancária do cedente incompleta.");
            if (Calculos.Digitos(conta.Agencia).Length > 4)
                throw new Boleto2NetException("Agência com mais de 4 dígitos.");
            if (Calculos.Digitos(conta.Conta).Length > 7)
                throw new Boleto2NetException("Conta com mais de 7 dígitos.");
            Cedente.CedenteAgenciaContaCodigoBanco = Junta(conta.Agencia, conta.DigitoAgencia) + " / " + Junta(conta.Conta, conta.DigitoConta);
        }

        static string Junta(string numero, string digito) => string.IsNullOrEmpty(digito) ? numero : numero + "-" + digito;

        /// <summary>Wallet/number-dv, the number with 11 digits and its modulo-11 check digit.</summary>
        public string FormataNossoNumero(Boleto boleto)
        {
            var numero = Calculos.Digitos(boleto.NossoNumero).PadLeft(11, '0');
            return boleto.Carteira + "/" + numero + "-" + Calculos.Modulo11Banco(boleto.Carteira.PadLeft(2, '0') + numero);
        }

        /// <summary>Free field (25 digits): agência 4, carteira 2, nosso número 11, conta 7, "0".</summary>
        public string FormataCampoLivre(Boleto boleto)
        {
            var conta = Cedente.ContaBancaria;
            return Calculos.Digitos(conta.Agencia).PadLeft(4, '0')
                + Calculos.Digitos(boleto.Carteira).PadLeft(2, '0')
                + Calculos.Digitos(boleto.NossoNumero).PadLeft(11, '0')
                + Calculos.Digitos(conta.Conta).PadLeft(7, '0')
                + "0";
        }
    }
}
