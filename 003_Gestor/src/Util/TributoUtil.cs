/*
 * Provides static helpers for NF-e tax fields. They build a product's tax situation code from the
 * global configuration's CRT, convert between two-digit numeric state codes and two-letter state
 * abbreviations, rewrite a CFOP's first digit by comparing emitter and destination states, and
 * look up a CFOP from movement-type rules. GetCST and VerificarTipoOperacaoCfop read the shared
 * AppInfo.Configuracao, so it must be loaded before they run. GetCFOPTipoMovimentacao queries
 * NHibernateHelper.CurrentSession, so a session must be open. Most failures are reported by
 * throwing a plain Exception with a Portuguese message.
 */
using Gestor.Modelos;
using Newtonsoft.Json.Linq;
using NHibernate;
using NHibernate.Criterion;
using System;

namespace Gestor.Ferramentas
{
    public static class TributoUtil
    {
        /// <summary>
        /// Returns the tributo's CSOSN under the CrtSimples and MicroEmpreendedorIndividual regimes
        /// and its CST under RegimePadrao and SimplesExcesso. When incluirOrigem is true, the code
        /// is prefixed with the first character of the product's origin code.
        /// </summary>
        public static string GetCST(Produto produto, bool incluirOrigem = true, Tributo tribPadrao = null)
        {
            int regime = (int)ConfigNFe.CRT.CrtNormal;
            var origem = "";
            Tributo trib = null;

            #region

            if (AppInfo.Configuracao == null)
                throw new Exception("Configuração não encontrada.");
            if (string.IsNullOrEmpty(AppInfo.Configuracao.CRT))
                throw new Exception("Configuração do CRT não encontrada.");
            // This check runs even when tribPadrao is given, so a product without its own Tributo
            // is rejected before the override is considered.
            if (produto.Tributo == null)
                throw new Exception("Parâmetro produto não pode ser nulo.");
            // Only the first character of CRT is parsed, and TryParse always overwrites regime's
            // initial value. A result outside the four handled regimes reaches the final throw.
            var success = int.TryParse(AppInfo.Configuracao.CRT.Substring(0, 1), out regime);
            if (string.IsNullOrEmpty(produto.CodigoOrigem))
                throw new Exception("Origem do produto não informada.");

            #endregion

            // Example: CodigoOrigem "0" with CSOSN "102" returns "0102" when incluirOrigem is
            // true, or "102" when it is false.
            origem = produto.CodigoOrigem.Substring(0, 1);
            // When tribPadrao is given, it replaces the product's own Tributo as the source of the
            // CST or CSOSN.
            trib = tribPadrao == null ? produto.Tributo : tribPadrao;

            if (regime == (int)ConfigNFe.CRT.CrtSimples || regime == (int)ConfigNFe.CRT.MicroEmpreendedorIndividual)
            {
                if (incluirOrigem)
                    return origem + trib.CSOSN;
                else
                    return trib.CSOSN;
            }
            else if (regime == (int)ConfigNFe.CRT.RegimePadrao ||
                regime == (int)ConfigNFe.CRT.SimplesExcesso)
            {
                if (incluirOrigem)
                    return origem + trib.CST;
                else
                    return trib.CST;
            }
            else
                throw new Exception("CRT não pode ser vazio.");
        }

        /// <summary>
        /// Maps the 27 listed numeric state codes to their two-letter abbreviations, the reverse of
        /// GetCodigoUf's table. Any other number returns an empty string.
        /// </summary>
        public static string CodigoToUF(int codigoUF)
        {
            switch (codigoUF)
            {
                case 11:
                    return "RO";
                case 12:
                    return "AC";
                case 13:
                    return "AM";
                case 14:
                    return "RR";
                case 15:
                    return "PA";
                case 16:
                    return "AP";
                case 17:
                    return "TO";
                case 21:
                    return "MA";
                case 22:
                    return "PI";
                case 23:
                    return "CE";
                case 24:
                    return "RN";
                case 25:
                    return "PB";
                case 26:
                    return "PE";
                case 27:
                    return "AL";
                case 28:
                    return "SE";
                case 29:
                    return "BA";
                case 31:
                    return "MG";
                case 32:
                    return "ES";
                case 33:
                    return "RJ";
                case 35:
                    return "SP";
                case 41:
                    return "PR";
                case 42:
                    return "SC";
                case 43:
                    return "RS";
                case 50:
                    return "MS";
                case 51:
                    return "MT";
                case 52:
                    return "GO";
                case 53:
                    return "DF";
                default:
                    {
                        return string.Empty;
                    }
            }
        }

        /// <summary>
        /// The comparison is case-insensitive through ToUpper, so "sp" returns 35. Any unlisted
        /// abbreviation also returns 35, the code listed for "SP". A null UF throws at ToUpper.
        /// </summary>
        public static int GetCodigoUf(string UF)
        {
            string UFLocal = UF.ToUpper();

            switch (UFLocal)
            {
                case "RO": return 11;
                case "AC": return 12;
                case "AM": return 13;
                case "RR": return 14;
                case "PA": return 15;
                case "AP": return 16;
                case "TO": return 17;
                case "MA": return 21;
                case "PI": return 22;
                case "CE": return 23;
                case "RN": return 24;
                case "PB": return 25;
                case "PE": return 26;
                case "AL": return 27;
                case "SE": return 28;
                case "BA": return 29;
                case "MG": return 31;
                case "ES": return 32;
                case "RJ": return 33;
                case "SP": return 35;
                case "PR": return 41;
                case "SC": return 42;
                case "RS": return 43;
                case "MS": return 50;
                case "MT": return 51;
                case "GO": return 52;
                case "DF": return 53;
                default: return 35;
            }
        }

        /// <summary>
        /// Keeps the last three digits of a CFOP and replaces its first digit according to the
        /// operation's scope. An empty cfop returns "". A missing state on either side, or a
        /// numeric value below 1000, returns cfop unchanged. Non-numeric text makes Convert.ToInt32
        /// throw.
        /// </summary>
        public static string VerificarTipoOperacaoCfop(string cfop, string ufEmit, string ufDest)
        {
            int op = 0;
            char primeiroNumeroCfop = Char.MinValue;
            if (string.IsNullOrEmpty(cfop))
                return "";
            if (string.IsNullOrEmpty(ufEmit) || string.IsNullOrEmpty(ufDest))
                return cfop;
            if (Convert.ToInt32(cfop) < 1000)
                return cfop;
            // Only first digits 1, 2, 3, 5 and 6 are rewritten. Any other first digit leaves op
            // equal to that digit, so "7102" comes back as "7102".
            primeiroNumeroCfop = cfop[0];
            op = Convert.ToInt32(primeiroNumeroCfop.ToString());
            switch (op)
            {
                // Example: "2102" from "SP" to "SP" becomes "1102", to "EX" becomes "3102", and to
                // "RJ" becomes "2102". string.Equals is ordinal and case-sensitive, so "sp" and
                // "SP" count as different states.
                case 1 or 2 or 3:
                    {
                        if (ufEmit.Equals(ufDest))
                        {
                            op = 1;
                        }
                        else if (ufDest.Equals("EX"))
                        {
                            op = 3;
                        }
                        else
                        {
                            op = 2;
                        }

                    }
                    break;

                // Example: "5102" from "SP" to "RJ" becomes "6102", and to "EX" becomes "7102".
                // "6102" with both states "SP" becomes "5102".
                case 5 or 6:
                    {

                        if (ufEmit.Equals(ufDest))
                        {
                            op = 5;
                        }
                        else if (ufDest.Equals("EX"))
                        {
                            op = 7;
                        }
                        else
                        {
                            if (ufDest.Equals(ufEmit))
                            {
                                if (cfop == "5929" &&
                                    AppInfo.Configuracao.CRT == "1")
                                {
                                    op = 6;
                                    cfop = "5949";
                                    break;
                                }
                            }
                            op = 6;
                        }
                    }
                    break;
            }
            return op.ToString() + cfop.Substring(1, 3);
        }

        /// <summary>
        /// Looks up the CFOP in either the "Saida" or the "Entrada" rule mapping, chosen by
        /// regraSaida, for the given tributo and movement type. A rule for the given UF is
        /// preferred over one with an empty UF.
        /// </summary>
        public static string GetCFOPTipoMovimentacao(TipoMovimentacao tipoMovimentacao, Tributo tributo, string UF, bool regraSaida)
        {
            try
            {
                if (tipoMovimentacao == null)
                {
                    throw new Exception("Tipo de Movimentação não informado.");
                }
                if (tributo == null)
                {
                    throw new Exception("Tributo não informado.");
                }

                // The string is used as an entity name by CreateCriteria. Both mappings must
                // therefore yield rows that UniqueResult can cast to TributoTipoMovimentacaoRegra.
                var tipoRegra = regraSaida ? "Saida" : "Entrada";
                // CreateAlias makes an inner join, so rules without a TipoOperacaoNfe are never
                // returned. A rule with an empty UF matches every state. SetMaxResults(1)
                // guarantees at most one row, and ordering by UF descending returns the
                // state-specific rule ahead of the generic rule when both exist.
                TributoTipoMovimentacaoRegra regra = NHibernateHelper.CurrentSession.CreateCriteria(tipoRegra)
                   .CreateAlias("TipoOperacaoNfe", "TipoOperacaoNfe")
                   .Add(Restrictions.Eq("Tributo", tributo))
                   .Add(Restrictions.Eq("TipoMovimentacao", tipoMovimentacao))
                   .Add(Restrictions.Or(Restrictions.Eq("UF", UF), Restrictions.Eq("UF", "")))
                   .AddOrder(Order.Desc("UF"))
                   .SetMaxResults(1)
                   .UniqueResult<TributoTipoMovimentacaoRegra>();

                if (regra != null)
                {
                    var cfop = regra.CFOP;
                    return cfop;
                }
                else
                {
                    // This is reached when neither a UF-specific rule nor an empty-UF rule exists.
                    // The message names NaturezaOP, the tributo's Nome and the UF, so the missing
                    // registration can be identified.
                    throw new Exception($"Não há uma regra cadastrada para o tipo de movimentação: {tipoMovimentacao.NaturezaOP}, " +
                        $"para o tributo {tributo.Nome}, " +
                        $"no UF: {UF}");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
