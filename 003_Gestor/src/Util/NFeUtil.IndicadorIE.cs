/*
 * Decides how the destination's state-registration status is reported on a transport document, and
 * which library handles electronic invoices. DetermineIEDestination reads the state code from the
 * configured municipality code, loads the matching account holder through an NHibernate criteria
 * query, and maps its flags to a DFeIndIEDestEnum value. RetornarBibliotecaNFe maps a
 * configuration string to a TipoBibliotecaEnum value. Both methods read the shared
 * AppInfo.Configuracao, so it must be loaded before either is called.
 */
using Cybevia.DFe.Interop.Enums;
using Cybevia.NFe.Interop;
using Cybevia.NFe.Interop.Enums;
using NHibernate.Criterion;
using System;
using System.Linq;

namespace Gestor.Ferramentas
{
    public static partial class NFeUtil
    {
        /// <summary>
        /// Returns inContribuinteNaoInformado whenever no branch picks a value, so an unknown state
        /// code, a missing account holder, or a holder whose GerarNota is not SimChar all get the
        /// same answer.
        /// </summary>
        private static DFeIndIEDestEnum DetermineIEDestination(Modelos.ConhecimentoTransporte conhecimento)
        {
            // Takes the state code as a slice of the municipality code's digits, using the start
            // and length constants. Substring throws ArgumentOutOfRangeException if the code has
            // fewer digits than start plus length.
            String codigoUF = AppInfo.Configuracao.Codigo_Municipio.ToString().Substring(BibliotecaInfo.Nacional_Transportadora_CodigoUF_Inicio, BibliotecaInfo.Nacional_Transportadora_CodigoUF_Tamanho);
            if (codigoUF == "35")
            {
                // The holder must match both the document's CPF and its id in IsTomadorPDV. A null
                // document puts null into both restrictions. UniqueResult returns null when no row
                // matches.
                Modelos.Correntista correntista = new DAO.Correntista().CreateCriteria()
                                              .Add(Restrictions.Eq("CPF", conhecimento == null ? null : conhecimento.CPF))
                                              .Add(Restrictions.Eq("IsTomadorPDV", conhecimento == null ? (int?)null : conhecimento.id)).UniqueResult<Modelos.Correntista>();

                if (correntista != null)
                {
                    // This check runs before the consumer flag, so it wins. For example, GerarNota
                    // = SimChar with an IE of " isento " becomes "ISENTO" after Trim and ToUpper,
                    // giving inNaoContribuinte even when Correntista_Consumidor is true.
                    if ((correntista.GerarNota == BibliotecaInfo.BooleanChar.SimChar) && (correntista.Inscricao_Estadual.Trim().ToUpper() == "ISENTO"))
                        return DFeIndIEDestEnum.inNaoContribuinte;

                    if (correntista.Correntista_Consumidor)
                        return DFeIndIEDestEnum.inConsumidor;

                    // Any holder that reaches this point with GerarNota set returns
                    // inContribuinte. The value computed from Contribuinte_Substituicao and
                    // Contribuinte_ICMS on the next line does not change that result.
                    if (correntista.GerarNota == BibliotecaInfo.BooleanChar.SimChar)
                    {
                        bool tomador_e_contribuinte = correntista.Contribuinte_Substituicao ? true : correntista.Contribuinte_ICMS;

                        return DFeIndIEDestEnum.inContribuinte;
                    }
                }
                // In this branch the fallback is returned at once, so the later state checks are
                // never reached.
                return DFeIndIEDestEnum.inContribuinteNaoInformado;
            }

            // States in this list use the same three checks in the same order. If none of them
            // returns, control falls through the later if blocks to the final return.
            if (new String[] { "32", "30", "34", "33", "38", "39" }.Contains(codigoUF))
            {
                Modelos.Correntista correntista = new DAO.Correntista().CreateCriteria()
                                              .Add(Restrictions.Eq("CPF", conhecimento == null ? null : conhecimento.CPF))
                                              .Add(Restrictions.Eq("IsTomadorPDV", conhecimento == null ? (int?)null : conhecimento.id)).UniqueResult<Modelos.Correntista>();

                if (correntista != null)
                {
                    if ((correntista.GerarNota == BibliotecaInfo.BooleanChar.SimChar) && (correntista.Inscricao_Estadual.Trim().ToUpper() == "ISENTO"))
                        return DFeIndIEDestEnum.inNaoContribuinte;
                    else if (correntista.Correntista_Consumidor)
                        return DFeIndIEDestEnum.inConsumidor;
                    else if (correntista.GerarNota == BibliotecaInfo.BooleanChar.SimChar)
                    {
                        bool tomador_e_contribuinte = correntista.Contribuinte_Substituicao ? true : correntista.Contribuinte_ICMS;

                        return DFeIndIEDestEnum.inContribuinte;
                    }
                }
            }

            // The state code holds only one value, so at most one of these state blocks runs for a
            // call.
            if (codigoUF == "31")
            {
                Modelos.Correntista correntista = new DAO.Correntista().CreateCriteria()
                                              .Add(Restrictions.Eq("CPF", conhecimento == null ? null : conhecimento.CPF))
                                              .Add(Restrictions.Eq("IsTomadorPDV", conhecimento == null ? (int?)null : conhecimento.id)).UniqueResult<Modelos.Correntista>();

                if (correntista != null)
                {
                    if ((correntista.GerarNota == BibliotecaInfo.BooleanChar.SimChar) && (correntista.Inscricao_Estadual.Trim().ToUpper() == "ISENTO"))
                        return DFeIndIEDestEnum.inNaoContribuinte;
                    else if (correntista.Correntista_Consumidor)
                        return DFeIndIEDestEnum.inConsumidor;
                    else if (correntista.GerarNota == BibliotecaInfo.BooleanChar.SimChar)
                    {
                        bool tomador_e_contribuinte = correntista.Contribuinte_Substituicao ? true : correntista.Contribuinte_ICMS;

                        return DFeIndIEDestEnum.inContribuinte;
                    }
                }
            }

            if (codigoUF == "37")
            {
                Modelos.Correntista correntista = new DAO.Correntista().CreateCriteria()
                                              .Add(Restrictions.Eq("CPF", conhecimento == null ? null : conhecimento.CPF))
                                              .Add(Restrictions.Eq("IsTomadorPDV", conhecimento == null ? (int?)null : conhecimento.id)).UniqueResult<Modelos.Correntista>();

                if (correntista != null)
                {
                    if ((correntista.GerarNota == BibliotecaInfo.BooleanChar.SimChar) && (correntista.Inscricao_Estadual.Trim().ToUpper() == "ISENTO"))
                        return DFeIndIEDestEnum.inNaoContribuinte;
                    else if (correntista.Correntista_Consumidor)
                        return DFeIndIEDestEnum.inConsumidor;
                    else if (correntista.GerarNota == BibliotecaInfo.BooleanChar.SimChar)
                    {
                        bool tomador_e_contribuinte = correntista.Contribuinte_Substituicao ? true : correntista.Contribuinte_ICMS;

                        return DFeIndIEDestEnum.inContribuinte;
                    }
                }
            }

            // This is the common fallback for codes outside every list, and for listed states
            // whose holder matched none of the rules.
            return DFeIndIEDestEnum.inContribuinteNaoInformado;
        }

        /// <summary>
        /// Returns NFeDotNet for "1" and for any value other than "2", which returns AcbrNFe. For
        /// example, an empty or unexpected setting still gives NFeDotNet.
        /// </summary>
        public static TipoBibliotecaEnum RetornarBibliotecaNFe()
        {
            try
            {
                if (AppInfo.Configuracao.Formato_Impressao_DACTE == "1")
                    return TipoBibliotecaEnum.NFeDotNet;

                if (AppInfo.Configuracao.Formato_Impressao_DACTE == "2")
                    return TipoBibliotecaEnum.AcbrNFe;

                return TipoBibliotecaEnum.NFeDotNet;
            }
            catch (Exception ex)
            {
                // Logs the exception and then rethrows it with throw, which keeps the original
                // stack trace, so callers still see the failure.
                Util.GravarErro(ex);
                throw;
            }
        }
    }
}
