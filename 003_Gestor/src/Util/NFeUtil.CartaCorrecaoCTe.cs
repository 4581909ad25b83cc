/*
 * Builds request objects for correction events: a CT-e correction letter from a stored
 * transport-document event, and an MDF-e owner block from a vehicle. For the CT-e, the issuer's
 * CNPJ and state code come from the event's transport document when it has a company, and from the
 * application configuration otherwise. Event identifiers are then copied, and the selected event
 * items become corrected-field entries. Both methods read shared configuration through AppInfo and
 * rethrow any exception unchanged.
 */
using Gestor.Interfaces;
using Gestor.Modelos;
using NFe.Utils;
using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Data;
using Cybevia.DFe.Interop.Enums;
using System.Security.Cryptography.X509Certificates;
using Cybevia.DFe.Interop.Classes.CTe;
using Cybevia.DFe.Interop.Classes.MDFe;
using Cybevia.DFe.Interop.Interfaces.CTe;
using Cybevia.DFe.Interop.Interfaces.MDFe;

namespace Gestor.Ferramentas
{
    public static partial class NFeUtil
    {
        /// <summary>
        /// Returns a new CTe object on each call. The event, its transport document and its item
        /// collection are all dereferenced without checks.
        /// </summary>
        public static Cybevia.DFe.Interop.Classes.CTe.CTe RetornarCTeCartaCorrecao(ConhecimentoTransporteEvento cceCTE)
        {
            String cnpjSomenteNumeros = "";
            Cybevia.DFe.Interop.Classes.CTe.CTe cte = null;

            try
            {
                // The same company-or-configuration choice is made again for the state code, so
                // the CNPJ and the state code come from the same source.
                if (cceCTE.ConhecimentoTransporte.Empresa != null)
                {
                    cnpjSomenteNumeros = cceCTE.ConhecimentoTransporte.Empresa.Cnpj;
                }
                else
                {
                    cnpjSomenteNumeros = AppInfo.Configuracao.Cnpj;
                }

                cte = new Cybevia.DFe.Interop.Classes.CTe.CTe();
                // Empresa is always the configured company, even when the CNPJ above came from the
                // document's company.
                cte.Empresa = AppInfo.Configuracao.Empresa;
                // InformacoesCTe is built from the CNPJ first, because the sequence, key, date and
                // items below are all stored on it.
                cte.InformacoesCTe = new InformacoesCTe(cnpjSomenteNumeros);
                cte.Parametros.Ambiente = (AppInfo.Configuracao.Ambiente.Substring(0, 1) == "<producao>" ? DFeTipoAmbienteEnum.taProducao : DFeTipoAmbienteEnum.taHomologacao);
                cte.InformacoesCTe.SequenciaEvento = cceCTE.Sequencia;
                cte.InformacoesCTe.CodigoUF = cceCTE.ConhecimentoTransporte.Empresa != null ? cceCTE.ConhecimentoTransporte.Empresa.CodigoIbgeEstado : AppInfo.Configuracao.Empresa.CodigoIbgeEstado;
                cte.InformacoesCTe.Chave = cceCTE.Chave;
                cte.InformacoesCTe.DataHoraEvento = cceCTE.DataHoraEmissao;
                cte.InformacoesEvento = new CTeCartaCorrecao();

                // If at least one item passes FilterTransporteEventoItem, only the items passing
                // FilterTransporteEventoItemAlt are added; otherwise every item is added. For
                // example, with three items where one passes the first filter, only the items
                // passing the second filter are sent. When none pass, all three are sent. An empty
                // item list yields a letter with no items.
                if (cceCTE.Item.Where(FilterTransporteEventoItem).Count() > 0)
                {
                    foreach (ConhecimentoTransporteEventoItem item in cceCTE.Item.Where(FilterTransporteEventoItemAlt))
                    {
                        ICTeCartaCorrecaoItem campoCorrigido = new CTeCartaCorrecaoItem();
                        campoCorrigido.GrupoAlterado = item.Grupo;
                        campoCorrigido.CampoAlterado = item.Campo;
                        campoCorrigido.NovaInformacao = item.Valor;
                        campoCorrigido.NumeroItemAlterado = item.NumeroItemAlterado;
                        cte.InformacoesCTe.Itens.Add(campoCorrigido);
                    }
                }
                else
                {
                    foreach (ConhecimentoTransporteEventoItem conhecimentoTransporteEventoItem in cceCTE.Item)
                    {
                        ICTeCartaCorrecaoItem cteCartaCorrecaoItem = new CTeCartaCorrecaoItem();
                        cteCartaCorrecaoItem.GrupoAlterado = conhecimentoTransporteEventoItem.Grupo;
                        cteCartaCorrecaoItem.CampoAlterado = conhecimentoTransporteEventoItem.Campo;
                        cteCartaCorrecaoItem.NovaInformacao = conhecimentoTransporteEventoItem.Valor;
                        cteCartaCorrecaoItem.NumeroItemAlterado = conhecimentoTransporteEventoItem.NumeroItemAlterado;
                        cte.InformacoesCTe.Itens.Add(cteCartaCorrecaoItem);
                    }
                }

                return cte;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #region MDF-e

        /// <summary>
        /// Copies a vehicle's plate, RNTRC, type, tare, UF and owner type into a new MDFeProp. A
        /// null vehicle throws on the first field read.
        /// </summary>
        private static MDFeProp BuildMdfeVehicleProp(Veiculo v)
        {
            try
            {
                var prop = new MDFeProp();
                prop.Placa = v.Placa;
                prop.RNTRC = v.RNTRC;
                prop.TipoVeiculo = v.TipoVeiculo;
                // tpProp holds a string, so the owner type is stored as its ToString text.
                prop.tpProp = v.TipoProprietario.ToString();
                prop.Tara = v.Tara;
                prop.UF = v.Uf;

                return prop;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
