/*
 * Computes charges on an amount: compound and simple interest over a period counted in fractional
 * months, a percentage fine, and a tax estimate looked up by NCM code. The methods share no state,
 * and only the tax method reads from the database session.
 */
using Gestor.Modelos;
using System;
using System.Linq;

namespace Gestor.Ferramentas
{
    public static class ValoresUtil
    {
        public static decimal CalcularValorJurosComposto(decimal valorOriginal, decimal taxaJuros, DateTime dataVencimento, DateTime dataEmissao)
        {
            int diasCorridos = DateTime.DaysInMonth(dataEmissao.Year, dataEmissao.Month);
            int diasUteis = DateTime.DaysInMonth(dataVencimento.Year, dataVencimento.Month);

            DateTime I22 = new DateTime(dataVencimento.Year, dataVencimento.Month, 25);
            DateTime I23 = new DateTime(dataEmissao.Year, dataEmissao.Month, 25);

            TimeSpan I24 = I22 - I23;

            decimal I25 = diasCorridos;

            // This gives the number of whole months between the due and issue months. It is
            // counted from the year and month numbers of each date.
            // For example, Jan 25 to Mar 25 is 2.
            var I26 = (dataVencimento.Year - dataEmissao.Year) * 12 + dataVencimento.Month - dataEmissao.Month;

            // Months = unused share of the issue month (issue day counted) + (I26 - 1) whole
            // months + elapsed share of the due month. Issue Jan 10 and due Mar 5 give 22/31 + 1 +
            // 4/31 ≈ 1.84.
            var I28 = Convert.ToDouble(diasCorridos - dataEmissao.Day + 1) / diasCorridos + (I26 - 1) + Convert.ToDouble(dataVencimento.Day - 1) / diasUteis;

            // This is the growth factor minus one, so the method returns only the interest, not
            // the principal plus interest.
            var I29 = Convert.ToDecimal(Math.Pow(1 + Convert.ToDouble(taxaJuros) / 100, I28) - 1);

            return valorOriginal * I29;
        }

        public static decimal CalcularValorJurosSimples(decimal valorOriginal, decimal taxaJuros, DateTime dataVencimento, DateTime dataEmissao)
        {
            DateTime Emissao = dataEmissao;
            DateTime Vencimento = dataVencimento;

            int H22 = DateTime.DaysInMonth(Emissao.Year, Emissao.Month) - Emissao.Day + 1;

            int I22 = Convert.ToInt32(DateTime.DaysInMonth(Emissao.Year, Emissao.Month));

            double H23 = Convert.ToDouble(H22) / I22;

            int I23 = Vencimento.Day;

            int J23 = Convert.ToInt32(DateTime.DaysInMonth(Vencimento.Year, Vencimento.Month));

            double K23 = Convert.ToDouble(I23 - 1) / J23;

            // Adding the remaining days of the issue month lands on the first day of the next
            // month, so I24 counts only the whole months in between.
            var H24 = new DateTime(Emissao.Year, Emissao.Month, Emissao.Day)
                .AddDays(H22);

            var Prazo = new DateTime(Vencimento.Year, Vencimento.Month, 1);

            var I24 = (Prazo.Year - H24.Year) * 12 + Prazo.Month - H24.Month;

            // With issue Jan 10 and due Mar 5, this is 22/31 + 1 + 4/31, which gives 1.84. At a
            // rate of 2 on 1000, the method returns 36.80.
            var I25 = (Convert.ToDecimal(H23) + I24 + Convert.ToDecimal(K23)).Arredondar(2);

            var I28 = (Convert.ToDouble(taxaJuros) / 100) * Convert.ToDouble(I25);

            var I29 = I28 * Convert.ToDouble(valorOriginal);

            Console.WriteLine(string.Format("Função retorno", I29));

            return (valorOriginal * Convert.ToDecimal(I28)).Arredondar(2);
        }
        public static decimal CalcularValorMulta(decimal valorOriginal, decimal taxaMulta)
        {
            // The rate is a percentage, so 1000 at 2 gives 20.
            return valorOriginal * taxaMulta / 100;
        }
        public static decimal CalcularTributoIBPT(string ncm, decimal valorLiquido)
        {
            if (ncm.Vazio())
            {
                return 0;
            }

            var codigoNcm = ncm;
            // Only the first row matching the code is used.
            var objeto = CGlobal.GetCurrentSession().QueryOver<TaxClassification>().Where(x => x.CodigoNCM == codigoNcm).Take(1).SingleOrDefault();

            if (objeto != null)
            {
                var porcentagem = objeto.ImpostosEstaduais + objeto.ImpostosMunicipais + objeto.ImpostosFederais;

                // A missing row or a summed rate of zero or less both yield 0.
                if (porcentagem > 0)
                    return (valorLiquido * porcentagem / 100).Arredondar(2);
            }

            return 0;
        }
    }
}
