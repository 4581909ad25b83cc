/*
 * Builds the tax block (ICMS, PIS, COFINS, total taxes) of an electronic invoice item from a
 * stored NotaFiscalItem, and loads a stored NotaFiscal together with its child lists from the
 * database through Dapper queries. NFeMontaImposto drives the tax side: it checks the ICMS CST,
 * picks an ICMS builder by tax regime, then calls the PIS and COFINS builders, which map the
 * item's CST code to the matching library group. On the loading side, CarregarNotaFiscal reads the
 * header and company, then fills Itens and Faturas. Each NFeCarregarLista method clears one
 * collection and refills it, and does so only for a note that already has a positive Id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Gestor.Models.Fiscal;
using Gestor.Models.Sistema;
using Gestor.Controllers.Fiscal;
using System.Collections;
using System.Windows;
using Newtonsoft.Json;
using NFe.Classes;
using NFe.Classes.Informacoes;
using NFe.Classes.Informacoes.Transporte;
using NFe.Classes.Informacoes.Identificacao;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Informacoes.Totais;
using NFe.Classes.Informacoes.Detalhe.Tributacao;
using NFe.Classes.Informacoes.Pagamento;
using NFe.Utils;
using NFe.Utils.NFe;
using NFe.Servicos;
using NFe.Servicos.Retorno;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.Tipos;
using Dapper;

namespace Gestor.Controllers.Fiscal
{ 
    public partial class NFeController : FiscalController
    {
        /// <summary>
        /// Returns an empty PIS when the item has no PIS CST, leaving TipoPIS unassigned. Otherwise
        /// the CST string must parse as an integer, or Convert.ToInt32 throws. The number is then
        /// cast to CSTPIS and picks one of four shapes.
        /// </summary>
        private PIS NFeMontacaPIS(NotaFiscalItem item)
        {
            PIS pis = new PIS();

            if (!EhNuloOuVazio(item.CSTPIS))
            {
                var cstPis = (CSTPIS)Convert.ToInt32(item.CSTPIS);
                // A number that matches no listed case, such as 50, is still a valid cast and
                // lands in default. That gives a PISOutr carrying that CST with base, rate and
                // value all set to 0.
                switch (cstPis)
                {
                    case CSTPIS.pis01:
                    case CSTPIS.pis02:
                        // For codes 01 and 02 the base, rate and value are copied from the item as
                        // stored, with no recalculation here.
                        var pisRet = new PISAliq();
                        {
                            pisRet.CST = cstPis;
                            pisRet.vBC = item.BasePIS;
                            pisRet.pPIS = item.AliquotaPIS;
                            pisRet.vPIS = item.ValorPIS;
                        }

                        pis.TipoPIS = pisRet;
                        break;
                    case CSTPIS.pis04:
                    case CSTPIS.pis05:
                    case CSTPIS.pis06:
                    case CSTPIS.pis07:
                    case CSTPIS.pis08:
                    case CSTPIS.pis09:
                        // Only the CST is set for these codes, since this group carries no base or
                        // value.
                        var pisRet1 = new PISNT();
                        {
                            pisRet1.CST = cstPis;
                        }

                        pis.TipoPIS = pisRet1;
                        break;
                    // Code 99 keeps the item's base, rate and value, unlike the default branch
                    // below, which zeroes them.
                    case CSTPIS.pis99:
                        var pisRet2 = new PISOutr();
                        {
                            pisRet2.CST = CSTPIS.pis99;
                            pisRet2.vBC = item.BasePIS;
                            pisRet2.pPIS = item.AliquotaPIS;
                            pisRet2.vPIS = item.ValorPIS;
                        }

                        pis.TipoPIS = pisRet2;
                        break;
                    default:
                        var pisIem = new PISOutr();
                        {
                            pisIem.CST = cstPis;
                            pisIem.vBC = 0;
                            pisIem.pPIS = 0;
                            pisIem.vPIS = 0;
                        }

                        pis.TipoPIS = pisIem;

                        break;
                }

            }

            return pis;
        }

        /// <summary>
        /// Mirrors NFeMontacaPIS exactly, but reads the COFINS fields. An empty CST leaves
        /// TipoCOFINS unassigned, a non-numeric one throws, and unlisted codes become a zeroed
        /// COFINSOutr.
        /// </summary>
        private COFINS NFeMontacaCofins(NotaFiscalItem item)
        {
            COFINS cofins = new COFINS();

            if (!EhNuloOuVazio(item.CSTCOFINS))
            {
                var cofinsST = (CSTCOFINS) Convert.ToInt32(item.CSTCOFINS);

                switch (cofinsST)
                {
                    case CSTCOFINS.cofins01:
                    case CSTCOFINS.cofins02:
                        var cofinsAliq = new COFINSAliq();
                        {
                            cofinsAliq.CST = cofinsST;
                            cofinsAliq.vBC = item.BaseCOFINS;
                            cofinsAliq.pCOFINS = item.AliquotaCOFINS;
                            cofinsAliq.vCOFINS = item.ValorCOFINS;
                        }

                        cofins.TipoCOFINS = cofinsAliq;
                        break;
                    case CSTCOFINS.cofins04:
                    case CSTCOFINS.cofins05:
                    case CSTCOFINS.cofins06:
                    case CSTCOFINS.cofins07:
                    case CSTCOFINS.cofins08:
                    case CSTCOFINS.cofins09:
                        var cofinsNt = new COFINSNT();
                        {
                            cofinsNt.CST = cofinsST;
                        }

                        cofins.TipoCOFINS = cofinsNt;
                        break;
                    case CSTCOFINS.cofins99:
                        var cofinsOutr = new COFINSOutr();
                        {
                            cofinsOutr.CST = CSTCOFINS.cofins99;
                            cofinsOutr.vBC = item.BaseCOFINS;
                            cofinsOutr.pCOFINS = item.AliquotaCOFINS;
                            cofinsOutr.vCOFINS = item.ValorCOFINS;
                        }
                        
                        cofins.TipoCOFINS = cofinsOutr;
                        break;
                    default:
                        var cofinsOutr1 = new COFINSOutr();
                        {
                            cofinsOutr1.CST = cofinsST;
                            cofinsOutr1.vBC = 0;
                            cofinsOutr1.pCOFINS = 0;
                            cofinsOutr1.vCOFINS = 0;
                        }
                        
                        cofins.TipoCOFINS = cofinsOutr1;
                        break;
                }
            }

            return cofins;
        }

        /// <summary>
        /// When cst is the normal regime (RegimeTributarioEnum.RegimeNormal), the normal ICMS builder is used; any other value
        /// uses MontaIcmsSn. ICMS is mandatory, so a missing cst_icms throws before anything is
        /// built, while PIS and COFINS tolerate an empty CST.
        /// </summary>
        private imposto NFeMontaImposto(int cst, NotaFiscalItem item)
        {
            // The check runs before any builder is called, so an item missing its ICMS CST never
            // produces a partial tax block. The message names the item sequence and product id so
            // the product record can be corrected.
            if (EhNuloOuVazio(item.CSTICMS))
            {
                throw new Exception(String.Format("O item {0} está sem o CST de ICMS, revise o cadastro do produto {1}", item.Sequencia, item.ProdutoId));
            }

            // cst is compared with the integer value of RegimeNormal. Every other regime value
            // takes PreencherICMSTagICMS, the builder that is actually called here.
            var icmsBasico = cst == (int) Gestor.Enums.RegimeTributarioEnum.RegimeNormal ? MontaIcmsNormal(item) : PreencherICMSTagICMS(item);

            var icmsImpoto = new imposto();
            var icmsTributo = new ICMS();
            icmsTributo.TipoICMS = icmsBasico;

            icmsImpoto.ICMS = icmsTributo;
            icmsImpoto.PIS = NFeMontacaPIS(item);
            icmsImpoto.COFINS = NFeMontacaCofins(item);
            // vTotTrib is copied straight from the item's stored tax total and is not summed from
            // the groups built above.
            icmsImpoto.vTotTrib = item.ValorTributos;

            return icmsImpoto;
        }

        /// <summary>
        /// Events are matched by access key rather than by the note's Id, so a note without a key
        /// will find no events.
        /// </summary>
        public IEnumerable<NotaFiscalEvento> NFeListaEventos(string chaveAcesso)
        {
            string sql = this.GetSql("Fiscal.NFe.lista-eventos");

            return db.Query<NotaFiscalEvento>(sql, new
            {
                chaveAcesso = chaveAcesso,
            });
        }

        public IEnumerable<NotaFiscalFatura> NFeListaFaturas(int idNotaFiscal)
        {
            var select = this.GetSelectSql<NotaFiscalFatura>();
            var sql = this.GetSql("rodape");
            var sqlTop = string.Format(select, sql, "AND nff.id_nota_fiscal = @idNotaFiscal");

            return db.Query<NotaFiscalFatura>(sqlTop, new
            {
                idNotaFiscal = idNotaFiscal,
            });
        }

        /// <summary>
        /// Builds the item query the same way as NFeListaFaturas. It then runs one extra query per
        /// item to attach its fiscal messages, so a note with 20 items costs 21 queries.
        /// </summary>
        public IEnumerable<NotaFiscalItem> NFeListaItens(int idNotaFiscal)
        {
            var select = this.GetSelectSql<NotaFiscalItem>();
            var sql = this.GetSql("Fiscal.NFe.lista-itens");
            var sqlTop = string.Format(select, sql, "AND NFi.id_nota_fiscal = @idNotaFiscal");

            var lista = db.Query<NotaFiscalItem>(sqlTop, new
            {
                idNotaFiscal = idNotaFiscal,
            });

            foreach (var obj in lista)
            {
                // Each item object itself is passed as the parameter source, so the message
                // query's parameters bind to that item's property values.
                string sqlMsgExt = this.GetSql("Fiscal.NFe.lista-item-msg-fiscal");
                obj.MsgFiscais = db.Query<NotaFiscalItemMsgFiscal>(sqlMsgExt, obj).ToList();
            }

            // Dapper buffers results by default, so the MsgFiscais set in the loop stay on the
            // objects returned here.
            return lista;
        }

        public void NFeCarregarListaFaturas(NotaFiscal notaFiscal)
        {
            // A note that is not yet saved (Id 0) keeps its current in-memory list untouched.
            // Clearing first keeps a repeated load from duplicating rows.
            if (notaFiscal.Id > 0)
            {
                notaFiscal.Faturas.Clear();
                notaFiscal.Faturas.AddRange(NFeListaFaturas(notaFiscal.Id));
            }
        }

        public void NFeCarregarListaEventos(NotaFiscal notaFiscal)
        {
            // The guard is on Id, but the lookup uses ChaveAcesso.
            if (notaFiscal.Id > 0)
            {
                notaFiscal.Eventos.Clear();
                notaFiscal.Eventos.AddRange(NFeListaEventos(notaFiscal.ChaveAcesso));
            }
        }

        public void NFeCarregarListaReboques(NotaFiscal notaFiscal)
        {
            if (notaFiscal.Id > 0)
            {
                notaFiscal.Reboques.Clear();
                // The note object is the parameter source for the named filter, so the filter's
                // parameters bind to the note's properties.
                notaFiscal.Reboques.AddRange(this.GetAll<NotaFiscalReboque>("Filtro.fiscal.id_nota_fiscal", notaFiscal));
            }
        }

        public void NFeCarregarListaDocRef(NotaFiscal notaFiscal)
        {
            if (notaFiscal.Id > 0)
            {
                notaFiscal.DocumentosReferenciados.Clear();
                notaFiscal.DocumentosReferenciados.AddRange(this.GetAll<NotaFiscalDocRef>("Filtro.fiscal.id_nota_fiscal", notaFiscal));
            }
        }

        public void NFeCarregarListaItens(NotaFiscal notaFiscal)
        {
            if (notaFiscal.Id > 0)
            {
                notaFiscal.Itens.Clear();
                notaFiscal.Itens.AddRange(NFeListaItens(notaFiscal.Id));
            }
        }

        /// <summary>
        /// Returns null when no note matches the filter. A found note gets its company, items and
        /// faturas; events, Reboques and referenced documents stay as loaded until their own
        /// NFeCarregarLista methods are called.
        /// </summary>
        public NotaFiscal CarregarNotaFiscal(string filtro, object param)
        {
            NotaFiscal notaFiscal = this.Get<NotaFiscal>(filtro, param);

            if (notaFiscal != null)
            {
                notaFiscal.Empresa = Get<Empresa>(notaFiscal.EmpresaId);
                this.NFeCarregarListaItens(notaFiscal);
                this.NFeCarregarListaFaturas(notaFiscal);
            }

            return notaFiscal;
        }

    }
}
