// Stand-in for Boleto2Net (bank slips), the real one can't be had here: the FEBRABAN bar code
// rules (44-digit code, digitable line, modulo 10/11 check digits, due-date factor).
using System;
using System.Linq;
using System.Text;

namespace Boleto2Net
{
    internal static class Calculos
    {
        public static string Digitos(string texto) => new string((texto ?? "").Where(char.IsDigit).ToArray());

        /// <summary>Modulo 10, weights 2,1,2,... from the right, the digits of each product summed.</summary>
        public static int Modulo10(string numero)
        {
            int soma = 0, peso = 2;
            for (int i = numero.Length - 1; i >= 0; i--)
            {
                int p = (numero[i] - '0') * peso;
                soma += p / 10 + p % 10;
                peso = peso == 2 ? 1 : 2;
            }
            return (10 - soma % 10) % 10;
        }

        /// <summary>Sum of the digits with weights 2..9 from the right, repeating.</summary>
        static int Soma11(string numero)
        {
            int soma = 0, peso = 2;
            for (int i = numero.Length - 1; i >= 0; i--)
            {
                soma += (numero[i] - '0') * peso;
                peso = peso == 9 ? 2 : peso + 1;
            }
            return soma;
        }

        /// <summary>General check digit of the bar code: 11 - (sum mod 11); 0, 10 and 11 become 1.</summary>
        public static int Modulo11CodigoBarras(string numero)
        {
            int dv = 11 - Soma11(numero) % 11;
            return dv == 0 || dv == 10 || dv == 11 ? 1 : dv;
        }

        /// <summary>Check digit of a bank code or number: 11 - (sum mod 11); 10 becomes "X", 11 becomes "0".</summary>
        public static string Modulo11Banco(string numero)
        {
            int dv = 11 - Soma11(numero) % 11;
            return dv == 10 ? "X" : dv == 11 ? "0" : dv.ToString();
        }

        /// <summary>Days from 07/10/1997; from 22/02/2025 the factor starts again at 1000.</summary>
        public static int FatorVencimento(DateTime vencimento)
        {
            int dias = (vencimento.Date - new DateTime(1997, 10, 7)).Days;
            if (dias < 1000)
                throw new Exceptions.Boleto2NetException("Data de vencimento fora do intervalo do fator: " + vencimento.ToString("dd/MM/yyyy"));
            return dias <= 9999 ? dias : (dias - 10000) % 9000 + 1000;
        }

        /// <summary>bank 3, currency 1 (9 = real), DV 1, factor 4, value 10 (cents), free field 25.</summary>
        public static string CodigoBarras(int banco, DateTime vencimento, decimal valor, string campoLivre)
        {
            if (campoLivre.Length != 25)
                throw new Exceptions.Boleto2NetException("Campo livre deve ter 25 dígitos.");
            var centavos = decimal.Round(valor * 100m, 0, MidpointRounding.AwayFromZero);
            if (centavos < 0 || centavos > 9999999999m)
                throw new Exceptions.Boleto2NetException("Valor do título fora do limite do código de barras.");
            var semDv = banco.ToString("000") + "9" + FatorVencimento(vencimento).ToString("0000") + ((long)centavos).ToString("0000000000") + campoLivre;
            return semDv.Substring(0, 4) + Modulo11CodigoBarras(semDv) + semDv.Substring(4);
        }

        /// <summary>The five fields of the digitable line, from the 44-digit bar code.</summary>
        public static string LinhaDigitavel(string codigoBarras)
        {
            string livre = codigoBarras.Substring(19, 25);
            string c1 = codigoBarras.Substring(0, 4) + livre.Substring(0, 5);
            string c2 = livre.Substring(5, 10);
            string c3 = livre.Substring(15, 10);
            c1 += Modulo10(c1);
            c2 += Modulo10(c2);
            c3 += Modulo10(c3);
            var sb = new StringBuilder();
            sb.Append(c1, 0, 5).Append('.').Append(c1, 5, 5).Append(' ');
            sb.Append(c2, 0, 5).Append('.').Append(c2, 5, 6).Append(' ');
            sb.Append(c3, 0, 5).Append('.').Append(c3, 5, 6).Append(' ');
            sb.Append(codigoBarras[4]).Append(' ');
            sb.Append(codigoBarras, 5, 14);
            return sb.ToString();
        }
    }
}
