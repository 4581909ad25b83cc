/*
 * Assembles the fiscal library's CT-e object from the application's ConhecimentoTransporte model
 * and the global AppInfo.Configuracao settings. BuildCte works from top to bottom. It fills the
 * identification block (ide) first, then the emitter, the optional sender, recipient, dispatcher
 * and receiver, the service values, ICMS taxes, linked documents, cargo, road modal and complement
 * notes, each as a new object hung off retorno.infCte. It also writes back into the input model,
 * generating the numeric code and number when they are absent. It calls ParseCteType,
 * ParseTransportMode, ParseServiceType, ParseTakerV3, ParseTakerV4 and BuildVehicle to map model
 * values onto the library's types.
 */
using CTe.Classes.Informacoes;
using CTe.Classes.Informacoes.Complemento;
using CTe.Classes.Informacoes.Destinatario;
using CTe.Classes.Informacoes.Emitente;
using CTe.Classes.Informacoes.Expedidor;
using CTe.Classes.Informacoes.Identificacao;
using CTe.Classes.Informacoes.Impostos;
using CTe.Classes.Informacoes.infCTeNormal;
using CTe.Classes.Informacoes.infCTeNormal.infDocumentos;
using CTe.Classes.Informacoes.infCTeNormal.infModals;
using CTe.Classes.Informacoes.Recebedor;
using CTe.Classes.Informacoes.Remetente;
using CTe.Classes.Informacoes.Tipos;
using CTe.Classes.Informacoes.Valores;
using DFe.Classes.Flags;
using Gestor.Modelos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;


namespace Gestor.Controllers
{
    public partial class CTeController
    {
        /// <summary>
        /// Builds the whole CT-e object from one transport document and returns it. It throws in
        /// four cases: the taker is set to others without a Tomador, Serie.Numero cannot convert to
        /// a short, CST is shorter than two characters, or a quantity unit names no cUnid value.
        /// </summary>
        private CTe.Classes.CTe BuildCte(Modelos.ConhecimentoTransporte cte)
        {
            // Defaults to the homologation (test) environment. Only the exact configuration text
            // "Produção", accent included, switches to production, so any other spelling stays in
            // homologation.
            var tipoAmbiente = TipoAmbiente.Homologacao;

            if (AppInfo.Configuracao.NFeGeradorAmbiente == "Produção")
            {
                tipoAmbiente = TipoAmbiente.Producao;
            }

            // Mutates the caller's model: a missing numeric code is generated and kept on cte, so
            // a later call reuses it instead of making a new one.
            if (string.IsNullOrEmpty(cte.CodigoNumerico))
            {
                cte.GerarCodigoNumerico();
            }

            if (string.IsNullOrEmpty(cte.Numero))
            {
                cte.GerarNumero();
            }
            else
            {
                // An existing number is left-padded to nine digits, e.g. "123" becomes
                // "000000123", and values of nine or more characters pass through unchanged. The
                // padded text is also written back to cte.
                cte.Numero = cte.Numero.PadLeft(9, '0');
            }

            var retorno = new CTe.Classes.CTe();
            retorno.infCte = new infCte();
            retorno.infCte.versao = CTe.Classes.Servicos.Tipos.versao.ve400;

            // Each TryParse leaves 0 on failure or null input instead of throwing, so a
            // non-numeric code or IBGE city code becomes 0 in the output. MunicipioEnvio,
            // MunicipioInicio and MunicipioFim must themselves be non-null, because CodigoIBGE is
            // read from them directly.
            int codigoNumerico;
            int.TryParse(cte.CodigoNumerico, out codigoNumerico);
            int numero;
            int.TryParse(cte.Numero, out numero);
            int municipioEnvio;
            int.TryParse(cte.MunicipioEnvio.CodigoIBGE.Trim(), out municipioEnvio);
            int municipioInicio;
            int.TryParse(cte.MunicipioInicio.CodigoIBGE, out municipioInicio);
            int municipioFim;
            int.TryParse(cte.MunicipioFim.CodigoIBGE, out municipioFim);

            var ide = new ide();
            retorno.infCte.ide = ide;
            // The issuing UF comes from configuration, not from the document, so cUF follows the
            // emitter's configured state.
            ide.cUF = Util.ConverterUF(AppInfo.Configuracao.UF);
            ide.cCT = codigoNumerico;
            ide.CFOP = cte.Cfop.Codigo.ToInt();
            // natOp is cut to its first 60 characters; a 75-character CFOP description keeps only
            // characters 0 to 59.
            ide.natOp = cte.Cfop.Descricao.Length > 60 ? cte.Cfop.Descricao.Substring(0, 60) : cte.Cfop.Descricao;
            // Series model "67" selects CT-e OS, and every other model gives a regular CT-e. This
            // choice later decides whether infServico is filled and whether the road container is
            // rodoOS or rodo.
            ide.mod = cte.Serie.Modelo == "67" ? ModeloDocumento.CTeOS : ModeloDocumento.CTe;
            // Convert.ToInt16 throws on text that is not a whole number or is above 32767, so the
            // series number must be a small integer.
            ide.serie = Convert.ToInt16(cte.Serie.Numero);
            ide.nCT = numero;
            // dhEmi is the local clock at build time, not a stored date, so building the same
            // document again gives a new issue timestamp.
            ide.dhEmi = DateTime.Now;
            ide.tpImp = tpImp.Retrato;
            ide.tpEmis = tpEmis.teNormal;
            ide.tpAmb = tipoAmbiente;
            ide.tpCTe = ParseCteType(cte.TipoConhecimentoTransporte);
            ide.procEmi = procEmi.AplicativoContribuinte;
            ide.verProc = "1.0";
            ide.cMunEnv = municipioEnvio;
            ide.xMunEnv = cte.MunicipioEnvio.Nome;
            ide.UFEnv = Util.ConverterUF(cte.UFEnvio);
            ide.modal = ParseTransportMode(cte.Modal);
            ide.tpServ = ParseServiceType(cte.TipoServico);
            ide.cMunIni = municipioInicio;
            ide.xMunIni = cte.MunicipioInicio.Nome;
            ide.UFIni = Util.ConverterUF(cte.UFInicio);
            ide.cMunFim = municipioFim;
            ide.xMunFim = cte.MunicipioFim.Nome;
            ide.UFFim = Util.ConverterUF(cte.UFFim);
            ide.retira = retira.Nao;

            // Taker IE indicator: the non-contributor flag wins. Otherwise the IE is passed
            // through LimparTexto, upper-cased and compared with "ISENTO". A null IE skips this
            // and counts as ContribuinteIcms.
            indIEToma indicadorIE;
            if (!cte.TomadorNaoContribuinte)
            {
                var ieTomador = cte.TomadorIE == null ? null : Util.LimparTexto(cte.TomadorIE).ToUpper();
                indicadorIE = ieTomador == "ISENTO" ? indIEToma.ContribuinteIsento : indIEToma.ContribuinteIcms;
            }
            else
            {
                indicadorIE = indIEToma.NaoContribuinte;
            }
            ide.indIEToma = indicadorIE;

            // The V3 taker form is resolved first. When its toma is Outros, the taker is a third
            // party whose full identification and address go into toma4. Otherwise the toma3
            // object itself is stored and no taker address is written.
            tomaBase3 tomador = ParseTakerV3(cte.IndicadorTomador);
            if (tomador.toma == toma.Outros)
            {
                // The third-party branch needs the Tomador entity to choose between CNPJ and CPF,
                // so a missing one stops the whole build with an exception.
                if (cte.Tomador == null)
                {
                    throw new Exception("Tomador não definido para o CT-e SINGEM.");
                }

                ide.toma4 = ParseTakerV4(cte.IndicadorTomador);

                // Legal entities fill only CNPJ and every other person type fills only CPF, both
                // from the same CpfCnpj text.
                if (cte.Tomador.TipoPessoa == Modelos.TipoPessoa.Juridica)
                    ide.toma4.CNPJ = cte.Tomador.CpfCnpj.ToNumeroString();
                else
                    ide.toma4.CPF = cte.Tomador.CpfCnpj.ToNumeroString();

                // TomadorCEP may be null; the null-conditional call then hands null to TryParse,
                // which leaves the CEP at 0.
                int cepTomador;
                int.TryParse(cte.TomadorCEP?.ToNumeroString(), out cepTomador);

                ide.toma4.IE = Util.RemoverAcentos(cte.TomadorIE);
                ide.toma4.xNome = Util.RemoverAcentos(cte.TomadorNome);
                ide.toma4.xFant = Util.RemoverAcentos(cte.TomadorFantasia);
                ide.toma4.enderToma = new enderToma();
                ide.toma4.enderToma.xLgr = Util.RemoverAcentos(cte.TomadorEndereco);
                ide.toma4.enderToma.nro = Util.RemoverAcentos(cte.TomadorNumero);
                ide.toma4.enderToma.xCpl = Util.RemoverAcentos(cte.TomadorComplemento);
                ide.toma4.enderToma.xBairro = Util.RemoverAcentos(cte.TomadorBairro);
                // A missing taker city gives an empty name and code 0 instead of an exception.
                ide.toma4.enderToma.xMun = cte.TomadorCidade != null ? cte.TomadorCidade.Nome : "";
                ide.toma4.enderToma.cMun = cte.TomadorCidade != null ? cte.TomadorCidade.CodigoIBGE.ToLong() : 0;
                // The taker's country is fixed to the BRASIL name and code pair, whatever its
                // address says.
                ide.toma4.enderToma.xPais = "BRASIL";
                ide.toma4.enderToma.cPais = 1058;
                ide.toma4.enderToma.UF = Util.ConverterUF(cte.TomadorUF);
                ide.toma4.enderToma.CEP = cepTomador;
                // indGlobalizado is written only in this branch, so a toma3 taker never carries
                // the globalized flag, even when cte.Globalizado is true.
                ide.indGlobalizado = cte.Globalizado ? (byte)1 : (byte)0;

                // The phone is set only when present, leaving fone unset rather than empty.
                if (!string.IsNullOrEmpty(cte.TomadorTelefone))
                {
                    ide.toma4.fone = cte.TomadorTelefone.ToNumeroString();
                }
            }
            else
            {
                ide.toma3 = tomador;
            }

            // Emitter data comes entirely from AppInfo.Configuracao, not from the document model.
            var emitente = new emit();
            retorno.infCte.emit = emitente;
            emitente.CNPJ = AppInfo.Configuracao.Cnpj.ToNumeroString();
            emitente.IE = AppInfo.Configuracao.IE;
            // xFant always carries the real company name, and only xNome is replaced by the fixed
            // no-fiscal-value text in homologation. The same name substitution is applied to each
            // party below.
            emitente.xFant = Util.RemoverAcentos(AppInfo.Configuracao.RazaoSocial);
            if (ide.tpAmb == TipoAmbiente.Homologacao)
                emitente.xNome = "CT-E EMITIDO EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL";
            else
                emitente.xNome = Util.RemoverAcentos(AppInfo.Configuracao.RazaoSocial);

            // City and CEP are read with null-conditional access, so a missing configured city or
            // CEP gives 0 instead of throwing.
            int municipioEmitente;
            int.TryParse(AppInfo.Configuracao.Cidade?.CodigoIBGE, out municipioEmitente);
            long cepEmitente;
            long.TryParse(AppInfo.Configuracao.CEP?.ToNumeroString(), out cepEmitente);

            var enderEmit = new enderEmit();
            emitente.enderEmit = enderEmit;
            enderEmit.xLgr = Util.RemoverAcentos(AppInfo.Configuracao.Endereco);
            enderEmit.nro = Util.RemoverAcentos(AppInfo.Configuracao.Numero);
            enderEmit.xBairro = Util.RemoverAcentos(AppInfo.Configuracao.Bairro);
            enderEmit.cMun = municipioEmitente;
            enderEmit.xMun = AppInfo.Configuracao.Cidade == null ? null : Util.RemoverAcentos(AppInfo.Configuracao.Cidade.Nome);
            enderEmit.CEP = cepEmitente;
            enderEmit.UF = Util.ConverterUF(AppInfo.Configuracao.UF);

            // Each optional party block is built only when its linked entity is set. The entity is
            // read only for TipoPessoa (and, for the dispatcher, Pais), while names and addresses
            // come from the flat fields on cte.
            if (cte.Remetente != null)
            {
                var Remetente = new rem();
                retorno.infCte.rem = Remetente;

                if (cte.Remetente.TipoPessoa == Modelos.TipoPessoa.Juridica)
                    Remetente.CNPJ = cte.RemetenteCpfCnpj.ToNumeroString();
                else
                    Remetente.CPF = cte.RemetenteCpfCnpj.ToNumeroString();

                Remetente.IE = cte.RemetenteIE;
                Remetente.xFant = Util.RemoverAcentos(cte.RemetenteFantasia);
                if (ide.tpAmb == TipoAmbiente.Homologacao)
                    Remetente.xNome = "CT-E EMITIDO EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL";
                else
                    Remetente.xNome = Util.RemoverAcentos(cte.RemetenteNome);

                if (!string.IsNullOrEmpty(cte.RemetenteTelefone))
                    Remetente.fone = cte.RemetenteTelefone.ToNumeroString();

                int municipioRemetente;
                int.TryParse(cte.RemetenteCidade?.CodigoIBGE, out municipioRemetente);
                long cepRemetente;
                // RemetenteCEP is parsed as it is stored, so it must hold digits only; text such
                // as "01310-100" makes TryParse fail and the CEP becomes 0.
                long.TryParse(cte.RemetenteCEP, out cepRemetente);

                var enderReme = new enderReme();
                retorno.infCte.rem.enderReme = enderReme;
                enderReme.xLgr = Util.RemoverAcentos(cte.RemetenteEndereco);
                enderReme.nro = Util.RemoverAcentos(cte.RemetenteNumero);
                enderReme.xBairro = Util.RemoverAcentos(cte.RemetenteBairro);
                enderReme.cMun = municipioRemetente;
                enderReme.xMun = cte.RemetenteCidade == null ? null : Util.RemoverAcentos(cte.RemetenteCidade.Nome);
                enderReme.CEP = cepRemetente;
                enderReme.UF = Util.ConverterUF(cte.RemetenteUF);
                enderReme.xPais = "BRASIL";
                enderReme.cPais = 1058;
            }

            if (cte.Destinatario != null)
            {
                var destinatario = new dest();
                retorno.infCte.dest = destinatario;

                if (cte.Destinatario.TipoPessoa == Modelos.TipoPessoa.Juridica)
                    destinatario.CNPJ = cte.DestinatarioCpfCnpj.ToNumeroString();
                else
                    destinatario.CPF = cte.DestinatarioCpfCnpj.ToNumeroString();

                destinatario.IE = cte.DestinatarioIE;
                if (ide.tpAmb == TipoAmbiente.Homologacao)
                    destinatario.xNome = "CT-E EMITIDO EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL";
                else
                    destinatario.xNome = Util.RemoverAcentos(cte.DestinatarioNome);

                // The recipient's email is set only when one is filled in.
                if (!string.IsNullOrEmpty(cte.DestinatarioEmail))
                    destinatario.email = Util.RemoverAcentos(cte.DestinatarioEmail);

                int municipioDestinatario;
                int.TryParse(cte.DestinatarioCidade?.CodigoIBGE, out municipioDestinatario);
                long cepDestinatario;
                long.TryParse(cte.DestinatarioCEP, out cepDestinatario);

                var enderDest = new enderDest();
                destinatario.enderDest = enderDest;
                enderDest.xLgr = Util.RemoverAcentos(cte.DestinatarioEndereco);
                enderDest.nro = Util.RemoverAcentos(cte.DestinatarioNumero);
                enderDest.xBairro = Util.RemoverAcentos(cte.DestinatarioBairro);
                enderDest.cMun = municipioDestinatario;
                enderDest.xMun = cte.DestinatarioCidade == null ? null : Util.RemoverAcentos(cte.DestinatarioCidade.Nome);
                enderDest.CEP = cepDestinatario;
                enderDest.UF = Util.ConverterUF(cte.DestinatarioUF);
                enderDest.xPais = "BRASIL";
                enderDest.cPais = 1058;
            }

            if (cte.Expedidor != null)
            {
                // The dispatcher CEP keeps only its digits before parsing, so "01310-100" becomes
                // the int 1310100. A null CEP stays null and parses to 0.
                var cepExpedidorTexto = cte.ExpedidorCEP == null ? null : Regex.Replace(cte.ExpedidorCEP, "[^0-9]", "");
                int cepExpedidor;
                int.TryParse(cepExpedidorTexto, out cepExpedidor);

                var expedidor = new exped();
                retorno.infCte.exped = expedidor;

                if (ide.tpAmb == TipoAmbiente.Homologacao)
                    expedidor.xNome = "CT-E EMITIDO EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL";
                else
                    expedidor.xNome = cte.ExpedidorNome;

                // For the dispatcher, and below for the receiver, document numbers and address
                // fields are copied without ToNumeroString or RemoverAcentos, so they reach the
                // XML exactly as stored.
                if (cte.Expedidor.TipoPessoa == Modelos.TipoPessoa.Juridica)
                    expedidor.CNPJ = cte.ExpedidorCpfCnpj;
                else
                    expedidor.CPF = cte.ExpedidorCpfCnpj;

                expedidor.IE = cte.ExpedidorIE;
                expedidor.enderExped = new enderExped();
                expedidor.enderExped.CEP = cepExpedidor;
                expedidor.enderExped.xMun = cte.ExpedidorCidade != null ? cte.ExpedidorCidade.Nome : "";
                expedidor.enderExped.cMun = cte.ExpedidorCidade != null ? cte.ExpedidorCidade.CodigoIBGE.ToLong() : 0;
                // The dispatcher's country follows its linked Pais when present and otherwise
                // falls back to the BRASIL pair. Pais.Codigo must convert to an int.
                expedidor.enderExped.xPais = cte.Expedidor.Pais != null ? cte.Expedidor.Pais.Nome : "BRASIL";
                expedidor.enderExped.cPais = cte.Expedidor.Pais != null ? cte.Expedidor.Pais.Codigo.ToInt() : 1058;
                expedidor.enderExped.xLgr = cte.ExpedidorEndereco;
                expedidor.enderExped.UF = Util.ConverterUF(cte.ExpedidorUF);
                expedidor.enderExped.nro = cte.ExpedidorNumero;
                expedidor.enderExped.xBairro = cte.ExpedidorBairro;
                expedidor.enderExped.xCpl = cte.ExpedidorComplemento;

                if (!string.IsNullOrEmpty(cte.ExpedidorTelefone))
                    expedidor.fone = cte.ExpedidorTelefone.ToNumeroString();
            }

            if (cte.Recebedor != null)
            {
                int cepRecebedor;
                // RecebedorCEP is also parsed without removing punctuation, so it must be digits
                // only to become non-zero.
                int.TryParse(cte.RecebedorCEP, out cepRecebedor);

                var Recebedor = new receb();
                retorno.infCte.receb = Recebedor;

                if (ide.tpAmb == TipoAmbiente.Homologacao)
                    Recebedor.xNome = "CT-E EMITIDO EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL";
                else
                    Recebedor.xNome = Util.RemoverAcentos(cte.RecebedorNome);

                if (cte.Recebedor.TipoPessoa == Modelos.TipoPessoa.Juridica)
                    Recebedor.CNPJ = cte.RecebedorCpfCnpj;
                else
                    Recebedor.CPF = cte.RecebedorCpfCnpj;

                Recebedor.IE = cte.RecebedorIE;
                // The receiver phone is copied even when empty or null. For the other parties, an
                // empty phone is skipped.
                Recebedor.fone = cte.RecebedorTelefone;
                Recebedor.enderReceb = new enderReceb();

                var enderRecebedor = Recebedor.enderReceb;
                enderRecebedor.xLgr = cte.RecebedorEndereco;
                enderRecebedor.CEP = cepRecebedor;
                // A missing receiver city passes null on to ToLong and leaves xMun null.
                var codigoMunicipioRecebedor = cte.RecebedorCidade == null ? null : cte.RecebedorCidade.CodigoIBGE;
                enderRecebedor.cMun = codigoMunicipioRecebedor.ToLong();
                enderRecebedor.xMun = cte.RecebedorCidade == null ? null : cte.RecebedorCidade.Nome;
                enderRecebedor.cPais = 1058;
                enderRecebedor.xPais = "BRASIL";
                enderRecebedor.nro = cte.RecebedorNumero;
                enderRecebedor.xBairro = cte.RecebedorBairro;
                enderRecebedor.xCpl = cte.RecebedorComplemento;
                enderRecebedor.UF = Util.ConverterUF(cte.RecebedorUF);
            }

            // Both totals are taken as stored in the model; the component list below is not summed
            // into them.
            var valoresPrest = new vPrest();
            retorno.infCte.vPrest = valoresPrest;
            valoresPrest.vTPrest = cte.TotalValorPrestacao;
            valoresPrest.vRec = cte.Valor;

            // Each model component becomes one Comp entry in the same order, and an empty
            // Componentes list adds none.
            foreach (var item in cte.Componentes)
            {
                var comp = new Comp();
                comp.xNome = item.XComp;
                comp.vComp = item.VComp;
                valoresPrest.Comp.Add(comp);
            }

            var impostos = new imp();
            retorno.infCte.imp = impostos;
            impostos.ICMS = new CTe.Classes.Informacoes.Impostos.Tributacao.ICMS();

            // Only the first two characters of CST pick the ICMS group, so CST needs at least two
            // characters or Substring throws; "SN" marks Simples Nacional. A code that matches no
            // case, e.g. "70", leaves TipoICMS unset on the new ICMS object.
            var cst = cte.CST.Substring(0, 2);
            switch (cst)
            {
                case "00":
                    impostos.ICMS.TipoICMS = new CTe.Classes.Informacoes.Impostos.ICMS.ICMS00
                    {
                        CST = CTe.Classes.Informacoes.Tipos.CST.CST00,
                        vBC = cte.BaseCalculoICMS,
                        pICMS = cte.AliquotaICMS,
                        vICMS = cte.ValorICMS
                    };
                    break;

                case "20":
                    impostos.ICMS.TipoICMS = new CTe.Classes.Informacoes.Impostos.ICMS.ICMS20
                    {
                        CST = CTe.Classes.Informacoes.Tipos.CST.CST20,
                        vBC = cte.BaseCalculoICMS,
                        pRedBC = cte.PercentualReducaoBC,
                        pICMS = cte.AliquotaICMS,
                        vICMS = cte.ValorICMS
                    };
                    break;

                // CSTs 40, 41 and 51 share the ICMS45 group, which carries only the code. The enum
                // value is looked up by name, e.g. "41" becomes CST41.
                case "40":
                case "41":
                case "51":
                    impostos.ICMS.TipoICMS = new CTe.Classes.Informacoes.Impostos.ICMS.ICMS45
                    {
                        CST = (CTe.Classes.Informacoes.Tipos.CST)Enum.Parse(typeof(CTe.Classes.Informacoes.Tipos.CST), "CST" + cst)
                    };
                    break;

                case "60":
                    impostos.ICMS.TipoICMS = new CTe.Classes.Informacoes.Impostos.ICMS.ICMS60
                    {
                        CST = CTe.Classes.Informacoes.Tipos.CST.CST60
                    };
                    break;

                case "90":
                    impostos.ICMS.TipoICMS = new CTe.Classes.Informacoes.Impostos.ICMS.ICMS90
                    {
                        CST = CTe.Classes.Informacoes.Tipos.CST.CST90,
                        pRedBC = cte.PercentualReducaoBC,
                        vBC = cte.BaseCalculoICMS,
                        pICMS = cte.AliquotaICMS,
                        vICMS = cte.ValorICMS
                    };
                    break;

                // Simples Nacional goes out as ICMSSN with CST90 and the Simples indicator, with
                // no base, rate or amount.
                case "SN":
                    impostos.ICMS.TipoICMS = new CTe.Classes.Informacoes.Impostos.ICMS.ICMSSN
                    {
                        CST = CTe.Classes.Informacoes.Tipos.CST.CST90,
                        indSN = CTe.Classes.Informacoes.Tipos.indSN.Simples
                    };
                    break;
            }

            // The ICMSUFFim block is filled for every document, whatever the CST, with values
            // taken directly from the model.
            impostos.ICMSUFFim = new ICMSUFFim();
            impostos.ICMSUFFim.vBCUFFim = cte.BaseCalculoUFFim;
            impostos.ICMSUFFim.pFCPUFFim = cte.PercentualFCPUFFim;
            impostos.ICMSUFFim.pICMSInter = cte.AliquotaInterestadual;
            impostos.ICMSUFFim.pICMSUFFim = cte.AliquotaUFFim;
            impostos.ICMSUFFim.pICMSInterPart = cte.AliquotaInterestadual;
            impostos.ICMSUFFim.vFCPUFFim = cte.ValorFCPUFFim;
            impostos.ICMSUFFim.vICMSUFFim = cte.ValorICMSUFFim;
            impostos.ICMSUFFim.vICMSUFIni = cte.ValorICMSUFInicio;

            // Linked documents are split by type into three lists. Items of any other type are
            // skipped.
            var notas = new List<infNF>();
            var notasEletronicas = new List<infNFe>();
            var outrosDocumentos = new List<infOutros>();

            foreach (var item in cte.Itens)
            {
                if (item.Tipo == Modelos.TipoConhecimentoTransporteDocumento.NotaFiscal)
                {
                    var informacaoDeDocDeclaracao = new infNF();
                    informacaoDeDocDeclaracao.nDoc = item.NotaFiscal;
                    informacaoDeDocDeclaracao.nPed = item.Pedido;

                    // Only models "01" and "04" set mod, and any other model leaves the library
                    // default. Modelo must have at least two characters.
                    var modelo = item.Modelo.Substring(0, 2);
                    if (modelo == "01")
                        informacaoDeDocDeclaracao.mod = CTe.Classes.Informacoes.Tipos.mod.modelo1_1A;
                    else if (modelo == "04")
                        informacaoDeDocDeclaracao.mod = CTe.Classes.Informacoes.Tipos.mod.modelo4;

                    // A CFOP that does not parse becomes 0.
                    int cfopNota;
                    int.TryParse(item.Cfop, out cfopNota);

                    informacaoDeDocDeclaracao.serie = item.Serie;
                    var dataEmissao = item.DataEmissao;
                    // Paper invoices keep only the date part of DataEmissao, while the
                    // other-document branch below passes the full date and time.
                    informacaoDeDocDeclaracao.dEmi = dataEmissao.Date;
                    informacaoDeDocDeclaracao.vBC = item.BCICMS;
                    informacaoDeDocDeclaracao.vICMS = item.ValorICMS;
                    informacaoDeDocDeclaracao.vBCST = item.BCICMSST;
                    informacaoDeDocDeclaracao.vST = item.ValorICMSST;
                    informacaoDeDocDeclaracao.vProd = item.ValorProdutos;
                    informacaoDeDocDeclaracao.vNF = item.ValorTotalMercadoria;
                    informacaoDeDocDeclaracao.nCFOP = cfopNota;
                    informacaoDeDocDeclaracao.nPeso = item.Peso;
                    informacaoDeDocDeclaracao.PIN = item.Pin;
                    notas.Add(informacaoDeDocDeclaracao);
                }
                else if (item.Tipo == Modelos.TipoConhecimentoTransporteDocumento.NotaFiscalEletronica)
                {
                    var informacaoDeDocFatura = new infNFe();
                    informacaoDeDocFatura.chave = item.ChaveAcesso;
                    informacaoDeDocFatura.PIN = item.Pin;
                    notasEletronicas.Add(informacaoDeDocFatura);
                }
                else if (item.Tipo == Modelos.TipoConhecimentoTransporteDocumento.Outros)
                {
                    var informacaoDeDocOutros = new infOutros();
                    informacaoDeDocOutros.dEmi = item.DataEmissao;
                    informacaoDeDocOutros.nDoc = item.NumeroDocumento;
                    informacaoDeDocOutros.descOutros = item.Descricao;
                    informacaoDeDocOutros.vDocFisc = item.ValorTotalMercadoria;

                    // The first two characters of Modelo select tpDoc: "00" declaration, "10"
                    // pipeline, "59" CF-e SAT, "65" NFC-e and "99" others. Unmatched codes leave
                    // tpDoc at its default.
                    var tipoDocumento = item.Modelo.Substring(0, 2);
                    if (tipoDocumento == "00")
                        informacaoDeDocOutros.tpDoc = CTe.Classes.Informacoes.Tipos.tpDoc.Declaracao;
                    else if (tipoDocumento == "10")
                        informacaoDeDocOutros.tpDoc = CTe.Classes.Informacoes.Tipos.tpDoc.Dutoviario;
                    else if (tipoDocumento == "59")
                        informacaoDeDocOutros.tpDoc = CTe.Classes.Informacoes.Tipos.tpDoc.CFeSAT;
                    else if (tipoDocumento == "65")
                        informacaoDeDocOutros.tpDoc = CTe.Classes.Informacoes.Tipos.tpDoc.NFCe;
                    else if (tipoDocumento == "99")
                        informacaoDeDocOutros.tpDoc = CTe.Classes.Informacoes.Tipos.tpDoc.Outros;

                    outrosDocumentos.Add(informacaoDeDocOutros);
                }
            }

            // The normal-CT-e section is always built, including for CT-e OS, with the cargo value
            // and predominant product from the model.
            var infCTeNorm = new infCTeNorm();
            retorno.infCte.infCTeNorm = infCTeNorm;
            infCTeNorm.infCarga = new infCarga();
            infCTeNorm.infCarga.vCarga = cte.ValorMercadoria;
            infCTeNorm.infCarga.proPred = cte.ProdutoPredominante;

            // Only CT-e OS receives the service description block.
            if (retorno.infCte.ide.mod == ModeloDocumento.CTeOS)
            {
                var servico = new CTe.Classes.Informacoes.infCTeNormal.infServico();
                servico.xDescServ = cte.DescricaoServico;
                infCTeNorm.infServico = servico;
            }

            // infDoc is created only when at least one linked document exists. It then receives
            // all three lists, so a type with no items appears as an empty list instead of being
            // absent.
            if (notas.Count > 0 || notasEletronicas.Count > 0 || outrosDocumentos.Count > 0)
            {
                infCTeNorm.infDoc = new infDoc();
                if (notas != null)
                {
                    infCTeNorm.infDoc.infNF = new List<infNF>();
                    infCTeNorm.infDoc.infNF.AddRange(notas);
                }
                if (notasEletronicas != null)
                {
                    infCTeNorm.infDoc.infNFe = new List<infNFe>();
                    infCTeNorm.infDoc.infNFe.AddRange(notasEletronicas);
                }
                if (outrosDocumentos != null)
                {
                    infCTeNorm.infDoc.infOutros = new List<infOutros>();
                    infCTeNorm.infDoc.infOutros.AddRange(outrosDocumentos);
                }
            }

            // The infQ list is created on the first quantity, so a document without quantities
            // leaves it null. Unidade must match a cUnid name exactly, since this Enum.Parse
            // overload is case-sensitive, or the build throws.
            foreach (var quantidade in cte.Quantidades)
            {
                if (infCTeNorm.infCarga.infQ == null)
                    infCTeNorm.infCarga.infQ = new List<CTe.Classes.Informacoes.infCTeNormal.infCargas.infQ>();
                infCTeNorm.infCarga.infQ.Add(new CTe.Classes.Informacoes.infCTeNormal.infCargas.infQ
                {
                    cUnid = (CTe.Classes.Informacoes.Tipos.cUnid)Enum.Parse(typeof(CTe.Classes.Informacoes.Tipos.cUnid), quantidade.Unidade),
                    tpMed = quantidade.TipoMedida,
                    qCarga = quantidade.Quantidade
                });
            }

            // The modal version is fixed. Only the road modal gets a container, so any other modal
            // leaves ContainerModal null.
            var infModalCTeNorm = new infModal();
            infCTeNorm.infModal = infModalCTeNorm;
            infModalCTeNorm.versaoModal = CTe.Classes.Informacoes.Tipos.versaoModal.Versao300;

            if (retorno.infCte.ide.modal == modal.rodoviario)
            {
                // Vehicles are collected in a fixed order: Veiculo first, then Semi1 to Semi3,
                // skipping any that are missing.
                ContainerModal containerModal = null;
                var listaVeiculos = new List<CTe.Classes.Informacoes.infCTeNormal.infModals.rodoviarioOS.veic>();

                if (cte.Veiculo != null)
                    listaVeiculos.Add(BuildVehicle(cte.Veiculo));
                if (cte.Semi1 != null)
                    listaVeiculos.Add(BuildVehicle(cte.Semi1));
                if (cte.Semi2 != null)
                    listaVeiculos.Add(BuildVehicle(cte.Semi2));
                if (cte.Semi3 != null)
                    listaVeiculos.Add(BuildVehicle(cte.Semi3));

                // CT-e OS uses rodoOS with TAF and takes just the first collected vehicle, or null
                // when there are none. A regular CT-e uses rodo with only RNTRC set.
                if (retorno.infCte.ide.mod == ModeloDocumento.CTeOS)
                {
                    var rodoOS = new rodoOS();
                    rodoOS.TAF = cte.TAF;
                    containerModal = rodoOS;
                    (containerModal as rodoOS).veic = listaVeiculos.FirstOrDefault();
                }
                else
                {
                    var rodo = new rodo();
                    rodo.RNTRC = cte.RNTRC;
                    containerModal = rodo;
                }

                infCTeNorm.infModal.ContainerModal = containerModal;
            }

            // Complement texts are copied as stored. ObsCont always gets a first entry with the
            // fixed field title and cte.Aviso, even when Aviso is empty.
            var compl = new compl();
            retorno.infCte.compl = compl;
            compl.xCaracAd = cte.CaracteristicaAdicional;
            compl.xObs = cte.Observacao;
            compl.ObsCont = new List<ObsCont>();

            var obsCont = new ObsCont();
            obsCont.xCampo = "TITULO DO CAMPO";
            obsCont.xTexto = cte.Aviso;
            compl.ObsCont.Add(obsCont);

            // A second entry titled AVISO is added only when AvisoAdicional has text.
            if (!string.IsNullOrEmpty(cte.AvisoAdicional))
            {
                var obsContAviso = new ObsCont();
                obsContAviso.xCampo = "AVISO";
                obsContAviso.xTexto = cte.AvisoAdicional;
                compl.ObsCont.Add(obsContAviso);
            }

            return retorno;
        }
    }
}
