/*
 * Builds text for reports: the size of a list or its items joined by commas, the name of a
 * Brazilian state from its two-digit code, and an amount in reais written out in Portuguese words.
 * For the amount, EscreverExtenso turns the value into a fixed-width digit string and cuts it into
 * three-digit groups. Each group goes to extensoDividor, which spells any number from 0 to 999.
 * EscreverExtenso then adds the scale words, "real" or "reais", and the cents. None of the methods
 * keeps state between calls, so they can be called in any order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Gestor.Utilitarios
{
    public static class FuncoesRel
    {
        /// <summary>
        /// Tamanho de uma lista
        /// </summary>
        /// <param name="obj">Objeto que implementa IList</param>
        public static int TamanhoLista(object obj)
        {
            // A null argument, or one that does not implement IList, gives 0 instead of an
            // exception; arrays and List<T> both implement IList.
            var lista = obj as IList;
            if (lista != null)
            {
                return lista.Count;
            }

            return 0;
        }

        /// <summary>
        /// Tamanho de uma lista
        /// </summary>
        public static int TamanhoLista(IList lista)
        {
            // A caller whose argument is typed as IList at compile time binds to this overload
            // instead of the object one; both return 0 for null.
            if (lista == null)
            {
                return 0;
            }

            return lista.Count;
        }

        /// <summary>
        /// Lista para String
        /// </summary>
        /// <param name="obj">Objeto que implementa IList</param>
        public static string Lista(object obj)
        {
            var lista = obj as IList;
            if (lista != null)
            {
                // The items are joined with a comma and a space, so three items give "a, b, c";
                // any argument that is not an IList gives an empty string.
                return string.Join(", ", ConvertExt.ToList<object>(lista));
            }

            return string.Empty;
        }

        /// <summary>
        /// Lista para String
        /// </summary>
        public static string Lista(IList lista)
        {
            // The list goes to ConvertExt just as it was passed in, and the items it returns are
            // joined with a comma and a space.
            return string.Join(", ", ConvertExt.ToList<object>(lista));
        }

        /// <summary>
        /// Nome da unidade federativa (estado do Brasil)
        /// </summary>
        /// <param name="codigo">Código UF</param>
        public static string NomeUF(string codigo)
        {
            // The match is exact on the whole string, so "5", " 35" or "035" is not found; a null
            // code falls through to the default branch.
            switch ((codigo ?? null))
            {
                case "12":
                    return "Acre";
                case "27":
                    return "Alagoas";
                case "16":
                    return "Amapá";
                case "13":
                    return "Amazonas";
                case "29":
                    return "Bahia";
                case "23":
                    return "Ceará";
                case "53":
                    return "Distrito Federal";
                case "32":
                    return "Espírito Santo";
                case "52":
                    return "Goiás";
                case "21":
                    return "Maranhão";
                case "51":
                    return "Mato Grosso";
                case "50":
                    return "Mato Grosso do Sul";
                case "31":
                    return "Minas Gerais";
                case "15":
                    return "Pará";
                case "25":
                    return "Paraíba";
                case "41":
                    return "Paraná";
                case "26":
                    return "Pernambuco";
                case "22":
                    return "Piauí";
                case "33":
                    return "Rio de Janeiro";
                case "24":
                    return "Rio Grande do Norte";
                case "43":
                    return "Rio Grande do Sul";
                case "11":
                    return "Rondônia";
                case "14":
                    return "Roraima";
                case "42":
                    return "Santa Catarina";
                case "28":
                    return "Sergipe";
                case "35":
                    return "São Paulo";
                case "17":
                    return "Tocantins";
                default:
                    // Codes not in the table give an empty string, not null, so the result can be
                    // joined into text without a null check.
                    return string.Empty;
            }
        }

        /// <summary>
        /// Escrever valor monetário por extenso
        /// </summary>
        /// <param name="valor">Valor</param>
        public static string EscreverExtenso(decimal valor)
        {
            // Zero, negative amounts and amounts above 999999999 return a fixed message instead of
            // words, so callers must not assume the result is always a spelled amount.
            if (valor <= 0 || valor > 999999999)
            {
                return "Valor Zerado ou Fora do Intervalo!";
            }

            // The format pads the amount to 15 integer digits, then a decimal separator, then two
            // digits of cents, rounded to two places: 2500.5 becomes "000000000002500.50".
            // Positions 0–14 are the integer part, 15 is the separator and 16–17 are the cents.
            var partExt = valor.ToString("000000000000000.00");
            string strvalue = string.Empty;

            // The loop visits positions 0, 3, 6, 9, 12 and 15: five three-digit integer groups
            // from trillions down to units, then the separator plus cents. The order matters,
            // because every step appends to strvalue and the later checks look at what has been
            // written so far.
            for (int posppart = 0; posppart <= 15; posppart += 3)
            {
                // A group of "000" adds nothing. At position 15 the substring is the separator
                // plus the cents, such as ".05", which parses to 0.05 in the same culture that
                // produced it; extensoDividor scales it back up to 5.
                strvalue = string.Concat(strvalue, extensoDividor(decimal.Parse(partExt.Substring(posppart, 3))));

                // The scale word goes right after the group's words. Each check needs strvalue to
                // be non-empty, and the group itself decides singular or plural. " e" is added
                // only when some lower integer digit is non-zero; cents are not counted here.
                if (posppart == 0 & !string.IsNullOrEmpty(strvalue))
                {
                    if (int.Parse(partExt.Substring(0, 3)) == 1)
                    {
                        strvalue = string.Concat(strvalue, " trilhão", decimal.Parse(partExt.Substring(3, 12)) > 0 ? " e" : string.Empty);
                    }
                    else if (int.Parse(partExt.Substring(0, 3)) > 1)
                    {
                        strvalue = string.Concat(strvalue, " trilhões", decimal.Parse(partExt.Substring(3, 12)) > 0 ? " e" : string.Empty);
                    }
                }
                else if (posppart == 3 & !string.IsNullOrEmpty(strvalue))
                {
                    if (int.Parse(partExt.Substring(3, 3)) == 1)
                    {
                        strvalue = string.Concat(strvalue, " bilhão", decimal.Parse(partExt.Substring(6, 9)) > 0 ? " e" : string.Empty);
                    }
                    else if (int.Parse(partExt.Substring(3, 3)) > 1)
                    {
                        strvalue = string.Concat(strvalue, " bilhões", decimal.Parse(partExt.Substring(6, 9)) > 0 ? " e" : string.Empty);
                    }
                }
                else if (posppart == 6 & !string.IsNullOrEmpty(strvalue))
                {
                    if (int.Parse(partExt.Substring(6, 3)) == 1)
                    {
                        // For 1000000 the millions group is "001", giving " um milhão". The six
                        // digits after it are all zero, so no " e" follows.
                        strvalue = string.Concat(strvalue, " milhão", decimal.Parse(partExt.Substring(9, 6)) > 0 ? " e" : string.Empty);
                    }
                    else if (int.Parse(partExt.Substring(6, 3)) > 1)
                    {
                        strvalue = string.Concat(strvalue, " milhões", decimal.Parse(partExt.Substring(9, 6)) > 0 ? " e" : string.Empty);
                    }
                }
                else if (posppart == 9 & !string.IsNullOrEmpty(strvalue))
                {
                    // "mil" has no plural form, so any non-zero thousands group gets it: 2500
                    // gives " dois mil e", since the units group "500" is non-zero.
                    if (int.Parse(partExt.Substring(9, 3)) > 0)
                    {
                        strvalue = string.Concat(strvalue, " mil", decimal.Parse(partExt.Substring(12, 3)) > 0 ? " e" : string.Empty);
                    }
                }

                if (posppart == 12)
                {
                    // A string that ends right on a scale word gets " de" before the currency, so
                    // 1000000 becomes " um milhão de reais". The length check keeps the substrings
                    // below from starting before index 0.
                    if (strvalue.Length > 8)
                    {
                        if (strvalue.Substring(strvalue.Length - 6, 6) == "bilhão" | strvalue.Substring(strvalue.Length - 6, 6) == "milhão")
                        {
                            strvalue = string.Concat(strvalue, " de");
                        }
                        else if (strvalue.Substring(strvalue.Length - 7, 7) == "bilhões" | strvalue.Substring(strvalue.Length - 7, 7) == "milhões" | strvalue.Substring(strvalue.Length - 8, 8) == "trilhões")
                        {
                            strvalue = string.Concat(strvalue, " de");
                        }
                    }

                    // The whole integer part decides the currency word: exactly 1 gives " real",
                    // more than 1 gives " reais", and 0 gives neither, so 0.50 has no currency
                    // word.
                    if (long.Parse(partExt.Substring(0, 15)) == 1)
                    {
                        strvalue = string.Concat(strvalue, " real");
                    }
                    else if (long.Parse(partExt.Substring(0, 15)) > 1)
                    {
                        strvalue = string.Concat(strvalue, " reais");
                    }

                    // " e" joins reais and cents only if something was already written. That way
                    // 0.50 comes out as " cinquenta centavos", while 1.50 gives " um real e
                    // cinquenta centavos".
                    if (int.Parse(partExt.Substring(16, 2)) > 0 && !string.IsNullOrEmpty(strvalue))
                    {
                        strvalue = string.Concat(strvalue, " e");
                    }
                }

                if (posppart == 15)
                {
                    // The cents value is read from the formatted string again rather than from the
                    // words: "01" gives " centavo" and any larger value gives " centavos".
                    if (int.Parse(partExt.Substring(16, 2)) == 1)
                    {
                        strvalue = string.Concat(strvalue, " centavo");
                    }
                    else if (int.Parse(partExt.Substring(16, 2)) > 1)
                    {
                        strvalue = string.Concat(strvalue, " centavos");
                    }
                }
            }

            // Each word added along the way carries a space before it, so the result starts with a
            // space, for example " dois mil e quinhentos reais".
            return strvalue;
        }

        /// <summary>
        /// Spells one group of up to three digits. Each word carries a space before it, and the
        /// words for hundreds, tens and units are joined with " e". A zero group returns an empty
        /// string, which lets the caller skip its scale word.
        /// </summary>
        static string extensoDividor(decimal vlparc)
        {
            if (vlparc == 0)
            {
                return string.Empty;
            }

            string strvalue = string.Empty;

            if (vlparc > 0 & vlparc < 1)
            {
                // A fraction from the cents position, such as 0.05 or 0.50, is multiplied by 100
                // to get a whole number of cents. This relies on the cents always having two
                // digits.
                vlparc = vlparc * 100;
            }

            // The value is written as three digits, so 5 becomes "005"; the three digits are then
            // read as hundreds, tens and units.
            var partValInt = vlparc.ToString("000");

            int valCentena = int.Parse(partValInt.Substring(0, 1));
            int valDezena = int.Parse(partValInt.Substring(1, 1));
            int valDezena2 = int.Parse(partValInt.Substring(2, 1));

            if (valCentena == 1)
            {
                // Exactly 100 is " cem"; 101 to 199 start with " cento", as in " cento e vinte e
                // cinco" for 125.
                strvalue = string.Concat(strvalue, valDezena + valDezena2 == 0 ? " cem" : " cento");
            }
            else if (valCentena == 2)
            {
                strvalue = string.Concat(strvalue, " duzentos");
            }
            else if (valCentena == 3)
            {
                strvalue = string.Concat(strvalue, " trezentos");
            }
            else if (valCentena == 4)
            {
                strvalue = string.Concat(strvalue, " quatrocentos");
            }
            else if (valCentena == 5)
            {
                strvalue = string.Concat(strvalue, " quinhentos");
            }
            else if (valCentena == 6)
            {
                strvalue = string.Concat(strvalue, " seiscentos");
            }
            else if (valCentena == 7)
            {
                strvalue = string.Concat(strvalue, " setecentos");
            }
            else if (valCentena == 8)
            {
                strvalue = string.Concat(strvalue, " oitocentos");
            }
            else if (valCentena == 9)
            {
                strvalue = string.Concat(strvalue, " novecentos");
            }

            if (valDezena == 1)
            {
                // A tens digit of 1 picks a single word from 10 to 19 using the units digit. " e"
                // goes before it only when there is a hundreds word, so 110 gives " cento e dez".
                if (valDezena2 == 0)
                {
                    strvalue = string.Concat(strvalue, valCentena > 0 ? " e" : string.Empty, " dez");
                }
                else if (valDezena2 == 1)
                {
                    strvalue = string.Concat(strvalue, valCentena > 0 ? " e" : string.Empty, " onze");
                }
                else if (valDezena2 == 2)
                {
                    strvalue = string.Concat(strvalue, valCentena > 0 ? " e" : string.Empty, " doze");
                }
                else if (valDezena2 == 3)
                {
                    strvalue = string.Concat(strvalue, valCentena > 0 ? " e" : string.Empty, " treze");
                }
                else if (valDezena2 == 4)
                {
                    strvalue = string.Concat(strvalue, valCentena > 0 ? " e" : string.Empty, " quatorze");
                }
                else if (valDezena2 == 5)
                {
                    strvalue = string.Concat(strvalue, valCentena > 0 ? " e" : string.Empty, " quinze");
                }
                else if (valDezena2 == 6)
                {
                    strvalue = string.Concat(strvalue, valCentena > 0 ? " e" : string.Empty, " dezesseis");
                }
                else if (valDezena2 == 7)
                {
                    strvalue = string.Concat(strvalue, valCentena > 0 ? " e" : string.Empty, " dezessete");
                }
                else if (valDezena2 == 8)
                {
                    strvalue = string.Concat(strvalue, valCentena > 0 ? " e" : string.Empty, " dezoito");
                }
                else if (valDezena2 == 9)
                {
                    strvalue = string.Concat(strvalue, valCentena > 0 ? " e" : string.Empty, " dezenove");
                }
            }
            else if (valDezena == 2)
            {
                // Tens from 2 to 9 add " e" only after a hundreds word: 20 gives " vinte" and 320
                // gives " trezentos e vinte".
                strvalue = string.Concat(strvalue, valCentena > 0 ? " e" : string.Empty, " vinte");
            }
            else if (valDezena == 3)
            {
                strvalue = string.Concat(strvalue, valCentena > 0 ? " e" : string.Empty, " trinta");
            }
            else if (valDezena == 4)
            {
                strvalue = string.Concat(strvalue, valCentena > 0 ? " e" : string.Empty, " quarenta");
            }
            else if (valDezena == 5)
            {
                strvalue = string.Concat(strvalue, valCentena > 0 ? " e" : string.Empty, " cinquenta");
            }
            else if (valDezena == 6)
            {
                strvalue = string.Concat(strvalue, valCentena > 0 ? " e" : string.Empty, " sessenta");
            }
            else if (valDezena == 7)
            {
                strvalue = string.Concat(strvalue, valCentena > 0 ? " e" : string.Empty, " setenta");
            }
            else if (valDezena == 8)
            {
                strvalue = string.Concat(strvalue, valCentena > 0 ? " e" : string.Empty, " oitenta");
            }
            else if (valDezena == 9)
            {
                strvalue = string.Concat(strvalue, valCentena > 0 ? " e" : string.Empty, " noventa");
            }

            // " e" goes before the units word only when something came before it and the number is
            // not in 10 to 19: 25 gives " vinte e cinco", and 5 alone gives " cinco".
            if (partValInt.Substring(1, 1) != "1" & valDezena2 > 0 & !string.IsNullOrEmpty(strvalue))
            {
                strvalue = string.Concat(strvalue, " e");
            }

            // Units are skipped when the tens digit is 1, because the word for 10 to 19 above
            // already covers them.
            if (partValInt.Substring(1, 1) != "1")
            {
                if (valDezena2 == 1)
                {
                    strvalue = string.Concat(strvalue, " um");
                }
                else if (valDezena2 == 2)
                {
                    strvalue = string.Concat(strvalue, " dois");
                }
                else if (valDezena2 == 3)
                {
                    strvalue = string.Concat(strvalue, " três");
                }
                else if (valDezena2 == 4)
                {
                    strvalue = string.Concat(strvalue, " quatro");
                }
                else if (valDezena2 == 5)
                {
                    strvalue = string.Concat(strvalue, " cinco");
                }
                else if (valDezena2 == 6)
                {
                    strvalue = string.Concat(strvalue, " seis");
                }
                else if (valDezena2 == 7)
                {
                    strvalue = string.Concat(strvalue, " sete");
                }
                else if (valDezena2 == 8)
                {
                    strvalue = string.Concat(strvalue, " oito");
                }
                else if (valDezena2 == 9)
                {
                    strvalue = string.Concat(strvalue, " nove");
                }
            }

            return strvalue;
        }

    }
}
