/*
 * Turns text codes, read from the first one or two characters of input strings, into CTe library
 * values: the taker for two layout classes, the service type, the transport mode and the CTe type.
 * It also fetches the protocol for an access key. Each parser maps the codes it knows and throws
 * an exception with R.erroFatal for any other value. The helpers share no state and can be called
 * in any order.
 */
using System;
using CTe.Classes.Informacoes.Identificacao;
using CTe.Classes.Informacoes.Tipos;
using CTe.Classes.Protocolo;
using CTe.Classes.Servicos.Consulta;
using CTe.Servicos.ConsultaProtocolo;

namespace Gestor.Controllers
{
    public partial class CTeController
    {
        #region Private Methods

        private toma4 ParseTakerV4(string tipoToma)
        {
            toma4 tomador = new toma4();

            int codigo;
            // Substring throws if the string is empty, and a null string throws too. If the first
            // character is not a digit, TryParse leaves codigo at 0, so an input like "X..." maps
            // to Remetente instead of reaching the default branch.
            int.TryParse(tipoToma.Substring(0, 1), out codigo);

            switch (codigo)
            {
                case 0:
                    tomador.toma = toma.Remetente;
                    break;
                case 1:
                    tomador.toma = toma.Expedidor;
                    break;
                case 2:
                    tomador.toma = toma.Recebedor;
                    break;
                case 3:
                    tomador.toma = toma.Destinatario;
                    break;
                case 4:
                    tomador.toma = toma.Outros;
                    break;
                default:
                    throw new Exception(R.erroFatal);
            }

            return tomador;
        }

        private toma3 ParseTakerV3(string tipoToma)
        {
            // Uses the same digit-to-taker mapping as ParseTakerV4 but builds a toma3, so the two
            // switches must be kept in step.
            toma3 tomador = new toma3();

            int codigo;
            int.TryParse(tipoToma.Substring(0, 1), out codigo);

            switch (codigo)
            {
                case 0:
                    tomador.toma = toma.Remetente;
                    break;
                case 1:
                    tomador.toma = toma.Expedidor;
                    break;
                case 2:
                    tomador.toma = toma.Recebedor;
                    break;
                case 3:
                    tomador.toma = toma.Destinatario;
                    break;
                case 4:
                    tomador.toma = toma.Outros;
                    break;
                default:
                    throw new Exception(R.erroFatal);
            }

            return tomador;
        }

        private tpServ ParseServiceType(string tipoServico)
        {
            int codigo;
            // A non-digit first character also gives 0 here, which returns tpServ.normal.
            int.TryParse(tipoServico.Substring(0, 1), out codigo);

            // Codes 4 and 5 have no case and throw, as does any code above 8.
            switch (codigo)
            {
                case 0:
                    return tpServ.normal;
                case 1:
                    return tpServ.subcontratacao;
                case 2:
                    return tpServ.redespacho;
                case 3:
                    return tpServ.redespachointermediario;
                case 6:
                    return tpServ.transportedepessoas;
                case 7:
                    return tpServ.transportedevalores;
                case 8:
                    return tpServ.excessodebagagem;
                default:
                    throw new Exception(R.erroFatal);
            }
        }

        private modal ParseTransportMode(string tipoModal)
        {
            int codigo;
            // Two characters are read, so the code must be zero-padded. For example, "03 ..."
            // parses to 3, and 3 - 1 = 2 selects aquaviario. Both "00" and text that does not
            // parse give -1, which throws.
            int.TryParse(tipoModal.Substring(0, 2), out codigo);

            switch (codigo - 1)
            {
                case 0:
                    return modal.rodoviario;
                case 1:
                    return modal.aereo;
                case 2:
                    return modal.aquaviario;
                case 3:
                    return modal.ferroviario;
                case 4:
                    return modal.dutoviario;
                default:
                    throw new Exception(R.erroFatal);
            }
        }

        tpCTe ParseCteType(string pTipo)
        {
            // The first character is compared as text against resource strings, and the first
            // match wins.
            string codigo = pTipo.Substring(0, 1);

            if (codigo == R.CTe_tpCteNormal)
                return tpCTe.Normal;
            if (codigo == R.CTe_tpCteComplementarValores)
                return tpCTe.Complemento;
            if (codigo == R.CTe_tpCteAnulacao)
                return tpCTe.Anulacao;
            if (codigo == R.CTe_tpCteSubstituicao)
                return tpCTe.Substituto;

            throw new Exception(R.erroFatal);
        }

        protCTe GetCteProtocol(string pChaveDeAcesso)
        {
            // The access key goes to the protocol query service with null as its second argument.
            retConsSitCTe retorno = new ConsultaProtcoloServico().ConsultaProtocolo(pChaveDeAcesso, null);

            if (retorno != null)
            {
                // Only status 100 gives back the protocol. Any other status throws with the
                // service's xMotivo text.
                if (retorno.cStat == 100)
                {
                    return retorno.protCTe;
                }
                else
                {
                    throw new Exception(retorno.xMotivo);
                }
            }
            else
            {
                throw new Exception(R.erroFatal);
            }
        }
        #endregion
    }
}
