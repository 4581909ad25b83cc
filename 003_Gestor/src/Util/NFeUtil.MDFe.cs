/*
 * Turns a ManifestoEletronico record into a Cybevia MDFe object ready for XML generation, and
 * returns it. RetornarMDFe reads the manifesto in a fixed order: numbering and identification,
 * route and loading states, insurance, ANTT data (contractors and CIOTs), issuer, tractor, drivers
 * and trailers, unloading municipalities with their documents, totals, technical contact, toll
 * vouchers and payments. Data missing from the manifesto makes it throw a plain Exception with a
 * Portuguese message for the user. It also changes the manifesto it receives, because Numero is
 * either zero-padded or handed to MDFeUtil.RetornarChave. The environment comes from
 * AppInfo.Configuracao, and vehicle fields go through this class's ParseCarroceria, ParseRodado
 * and BuildMdfeVehicleProp.
 */
using Cybevia.DFe.Interop.Classes.MDFe;
using Cybevia.DFe.Interop.Enums;
using Gestor.Modelos;
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Linq;
using System.Xml.Serialization;

namespace Gestor.Ferramentas
{
    public static partial class NFeUtil
    {

        /// <summary>
        /// Fills one new MDFe object field by field and returns it. Validation is spread through
        /// the method, so a throw can happen after parts of the object are already filled; the
        /// object is then simply not returned.
        /// </summary>
        public static Cybevia.DFe.Interop.Classes.MDFe.MDFe RetornarMDFe(ManifestoEletronico manifesto)
        {

            // An empty number is handed to MDFeUtil.RetornarChave with the whole manifesto; a
            // present number is left-padded to nine digits, so "123" becomes "000000123" and is
            // written back to the manifesto.
            if (String.IsNullOrEmpty(manifesto.Numero))
            {
                MDFeUtil.RetornarChave(manifesto);
            }
            else
            {
                manifesto.Numero = manifesto.Numero.PadLeft(9, '0');
            }

            // Both start empty so that a manifesto without Empresa falls through to the series
            // check below and throws there. Later lines read manifesto.Empresa directly, and they
            // are only reached when Empresa was present.
            string Serie = "";
            string UF = String.Empty;
            if (manifesto.Empresa != null)
            {
                Serie = manifesto.Empresa.SerieMDFe;
                UF = manifesto.Empresa.UF;
            }

            if (String.IsNullOrEmpty(Serie))
            {
                throw new Exception("Preencha a série da MDF-e");
            }

            Cybevia.DFe.Interop.Classes.MDFe.MDFe mdfe = new Cybevia.DFe.Interop.Classes.MDFe.MDFe();

            mdfe.UFWebServices = UF;
            // The MDFe carries two series: this one comes from the company's SerieMDFe after
            // UtilString.SoNumero, while Ide.serie below comes from manifesto.Serie.NumeroSerie.
            mdfe.Serie = UtilString.SoNumero(Serie);

            // Only the exact text "1" selects the carrier issuer type; any other value, null
            // included, selects the own-cargo issuer type.
            mdfe.Ide.tpEmit = (manifesto.TipoEmitente == "1" ? Cybevia.DFe.Interop.Enums.MDFeTipoEmitenteEnum.teTransportadora : Cybevia.DFe.Interop.Enums.MDFeTipoEmitenteEnum.teTranspCargaPropria);
            mdfe.Ide.modelo = manifesto.Serie.Modelo;
            // Convert.ToInt32 throws FormatException when NumeroSerie or Numero hold non-numeric
            // text.
            mdfe.Ide.serie = Convert.ToInt32(manifesto.Serie.NumeroSerie);
            mdfe.Ide.nMDF = Convert.ToInt32(manifesto.Numero);
            mdfe.Ide.cMDF = manifesto.Id;
            // Builds text such as "dd/MM/yyyy HH:mm" from the date and the separate hour string,
            // then parses it with Convert.ToDateTime, which uses the current culture, so the parse
            // relies on a day-first culture and on HoraEmissao being valid time text.
            mdfe.Ide.dhEmi = Convert.ToDateTime(String.Format("{0:dd/MM/yyyy} {1}", manifesto.DataEmissao, manifesto.HoraEmissao));
            mdfe.Ide.procEmi = Cybevia.DFe.Interop.Enums.DFeProcessoEmissaoEnum.peAplicativoContribuinte;
            mdfe.Ide.verProc = ConstantesSistema.MDFE_VERSAO_APLICATIVO;
            mdfe.Ide.UFIni = manifesto.InformacoesCargaUFCarregamento;
            mdfe.Ide.UFFim = manifesto.InformacoesCargaUFDescarregamento;
            mdfe.Ide.cUF = UFUtil.RetornarCodigoUF(manifesto.Empresa.UF);
            // Only the first character of AmbienteMDFe is checked: "1" means production, anything
            // else means homologation. An empty setting makes Substring throw.
            mdfe.Ide.tpAmb = (AppInfo.Configuracao.AmbienteMDFe.Substring(0, 1) == "1" ? Cybevia.DFe.Interop.Enums.DFeTipoAmbienteEnum.taProducao : Cybevia.DFe.Interop.Enums.DFeTipoAmbienteEnum.taHomologacao);

            // Codes E, T, C and N map to the transporter types; any other code leaves tpTransp at
            // whatever the MDFe class defaults to.
            switch (manifesto.TipoTransportador)
            {
                case "E":
                    mdfe.Ide.tpTransp = Cybevia.DFe.Interop.Enums.DFeTipoTransportadorEnum.ttETC;
                    break;
                case "T":
                    mdfe.Ide.tpTransp = Cybevia.DFe.Interop.Enums.DFeTipoTransportadorEnum.ttTAC;
                    break;
                case "C":
                    mdfe.Ide.tpTransp = Cybevia.DFe.Interop.Enums.DFeTipoTransportadorEnum.ttCTC;
                    break;
                case "N":
                    mdfe.Ide.tpTransp = Cybevia.DFe.Interop.Enums.DFeTipoTransportadorEnum.ttNenhum;
                    break;
                default:            //Deixar sem priencher
                    break;
            }

            // Created before the unloading loop further down, which appends one municipality entry
            // per unloading record.
            mdfe.infDoc = new MDFeInfDoc();

            // Only R (road) and A (air) are mapped; other codes leave the modal unset, and the
            // same holds for emission type with N and C below.
            switch (manifesto.Modal)
            {
                case "R":
                    mdfe.Ide.modal = Cybevia.DFe.Interop.Enums.MDFeModalEnum.moRodoviario;
                    break;
                case "A":
                    mdfe.Ide.modal = Cybevia.DFe.Interop.Enums.MDFeModalEnum.moAereo;
                    break;
            }

            switch (manifesto.TipoEmissao)
            {
                case "N":
                    mdfe.Ide.tpEmis = Cybevia.DFe.Interop.Enums.DFeTipoEmissaoEnum.teNormal;
                    break;
                case "C":
                    mdfe.Ide.tpEmis = Cybevia.DFe.Interop.Enums.DFeTipoEmissaoEnum.teContingencia;
                    break;
            }

            // Each route state is added here to Ide.infPercurso; the same Percurso list is copied
            // again into mdfe.InfPercurso after the trailers.
            foreach (ManifestoEletronicoPercurso pc in manifesto.Percurso)
            {

                mdfe.Ide.infPercurso.Add(new MDFeInfPercurso() { UFPer = pc.UF });
            }


            // Every loading record needs a municipality; the first one without it throws, naming
            // its document. The municipality code is text and is converted to int.
            foreach (ManifestoEletronicoCarregamento cr in manifesto.InformacoesCarga)
            {
                if (cr.Municipio == null)
                {
                    throw new Exception("Informe o município para carregamento. Documento: " + cr.Documento);
                }
                mdfe.Ide.infMunCarrega.Add(new MDFeInfMunCarrega() { cMunCarrega = Convert.ToInt32(cr.Municipio.Codigo), xMunCarrega = cr.Municipio.Nome });
            }

            // Insurance responsibility is the sender by default and changes to the service taker
            // only for type "M"; the remaining fields are copied as they are.
            foreach (var seg in manifesto.Seguros)
            {
                var respSeg = Cybevia.DFe.Interop.Enums.MDFeRspSegEnum.rsRemetente;
                if (seg.Tipo == "M")
                {
                    respSeg = Cybevia.DFe.Interop.Enums.MDFeRspSegEnum.rsTomadorServico;
                }
                mdfe.seg.Add(new MDFeSeg() { respSeg = respSeg, CNPJCPF = seg.CpfCnpjResponsavel, xSeg = seg.NomeSeguradora, CNPJ = seg.CNPJ, nApol = seg.NumeroApolice, xAver = seg.NumeroAverbacao });

            }

            // Each contractor's Cnpj becomes one infContratante entry in the ANTT block.
            if (manifesto.Contratantes.Count() > 0)
            {
                foreach (ManifestoEletronicoContratante tem in manifesto.Contratantes)
                {
                    mdfe.Rodo.infANTT.infContratante.Add(new MDFeInfContratante() { CNPJ_CPF = tem.Cnpj });
                }
            }

            // Each CIOT record adds its number and CPF/CNPJ to the ANTT block.
            if (manifesto.Ciots.Count() > 0)
            {
                foreach (ManifestoEletronicoCiot tem in manifesto.Ciots)
                {
                    var item = new Cybevia.DFe.Interop.Classes.MDFe.MDFeCiot();
                    item.CIOT = tem.NumeroCiot;
                    item.CNPJ_CPF = tem.CpfCnpj;
                    mdfe.Rodo.infANTT.infCIOT.Add(item);
                }
            }

            // Issuer data comes entirely from the company; the municipality code is converted to
            // int, so it must be numeric text.
            mdfe.Emit.CNPJ = manifesto.Empresa.CNPJ;
            mdfe.Emit.IE = manifesto.Empresa.IE;
            mdfe.Emit.xNome = manifesto.Empresa.RazaoSocial;
            mdfe.Emit.xFant = manifesto.Empresa.NomeFantasia;
            mdfe.Emit.EnderEmit.xLgr = manifesto.Empresa.Endereco;
            mdfe.Emit.EnderEmit.nro = manifesto.Empresa.Numero;
            mdfe.Emit.EnderEmit.xBairro = manifesto.Empresa.Bairro;
            mdfe.Emit.EnderEmit.cMun = Convert.ToInt32(manifesto.Empresa.Municipio.Codigo);
            mdfe.Emit.EnderEmit.xMun = manifesto.Empresa.Municipio.Nome;
            int cep = 0;
            // TryParse leaves 0 when the CEP is not plain digits, e.g. "12345-678" gives 0;
            // "01310100" gives 1310100, losing the leading zero in the int.
            int.TryParse(manifesto.Empresa.CEP, out cep);
            mdfe.Emit.EnderEmit.CEP = cep;
            mdfe.Emit.EnderEmit.UF = manifesto.Empresa.UF;
            mdfe.Emit.EnderEmit.fone = manifesto.Empresa.Telefone;

            mdfe.Rodo.RNTRC = manifesto.RNTRC;

            // The tractor vehicle is required; everything in the road block from here on reads
            // manifesto.Veiculo.
            if (manifesto.Veiculo == null)
            {
                throw new Exception("Preenche o veículo trator.");
            }

            Cybevia.DFe.Interop.Interfaces.MDFe.IMDFeVeicTracao tracao = mdfe.Rodo.veicTracao;
            // The vehicle's database Id is used as the internal code, as it is for trailers below.
            tracao.cInt = manifesto.Veiculo.Id.ToString();
            // Hyphens are stripped from the plate, so "ABC-1234" becomes "ABC1234".
            mdfe.Rodo.veicTracao.placa = manifesto.Veiculo.Placa.Replace("-", "");
            mdfe.Rodo.veicTracao.RENAVAM = manifesto.Veiculo.RENAVAM;
            mdfe.Rodo.veicTracao.tara = manifesto.Veiculo.Tara;
            mdfe.Rodo.veicTracao.capKG = manifesto.Veiculo.Capacidade;
            mdfe.Rodo.veicTracao.capM3 = manifesto.Veiculo.CapacidadeM3;
            mdfe.Rodo.veicTracao.UF = manifesto.Veiculo.UF;

            // Wheel type is matched against exact display texts such as "Truck" or "Não
            // Aplicável"; text that matches none leaves tpRod unset. Trailers use ParseRodado
            // instead of this switch.
            switch (manifesto.Veiculo.TipoRodado)
            {
                case "Truck":
                    mdfe.Rodo.veicTracao.tpRod = Cybevia.DFe.Interop.Enums.CTeTipoRodadoEnum.trTruck;
                    break;
                case "Toco":
                    mdfe.Rodo.veicTracao.tpRod = Cybevia.DFe.Interop.Enums.CTeTipoRodadoEnum.trToco;
                    break;
                case "Cavalo":
                    mdfe.Rodo.veicTracao.tpRod = Cybevia.DFe.Interop.Enums.CTeTipoRodadoEnum.trCavaloMecanico;
                    break;
                case "VAN":
                    mdfe.Rodo.veicTracao.tpRod = Cybevia.DFe.Interop.Enums.CTeTipoRodadoEnum.trVAN;
                    break;
                case "Utilitário":
                    mdfe.Rodo.veicTracao.tpRod = Cybevia.DFe.Interop.Enums.CTeTipoRodadoEnum.trUtilitario;
                    break;
                case "Outros":
                    mdfe.Rodo.veicTracao.tpRod = Cybevia.DFe.Interop.Enums.CTeTipoRodadoEnum.trOutros;
                    break;
                case "Não Aplicável":
                    mdfe.Rodo.veicTracao.tpRod = Cybevia.DFe.Interop.Enums.CTeTipoRodadoEnum.trNaoAplicavel;
                    break;
            }

            mdfe.Rodo.veicTracao.tpCar = ParseCarroceria(manifesto.Veiculo.TipoCarroceria);

            // Owner data is attached only when the vehicle is not the company's own; trailers
            // follow the same rule below, with null for their own vehicles.
            if (!manifesto.Veiculo.Proprio)
            {
                mdfe.Rodo.veicTracao.prop = BuildMdfeVehicleProp(manifesto.Veiculo);
            }

            // Each driver adds a condutor entry with the CPF reduced by SoNumero and the name.
            foreach (ManifestoEletronicoMotorista mtc in manifesto.Condutores)
            {
                var item = new Cybevia.DFe.Interop.Classes.MDFe.MDFeCondutor();
                item.CPF = mtc.Motorista.CPF.SoNumero();
                item.xNome = mtc.Motorista.Nome;
                mdfe.Rodo.veicTracao.condutor.Add(item);
            }

            // Each trailer becomes a veicReboque entry built the same way as the tractor, with the
            // hyphen-free plate, body and wheel types and optional owner.
            foreach (ManifestoEletronicoReboque rb in manifesto.Reboques)
            {
                Cybevia.DFe.Interop.Classes.MDFe.MDFeVeicReboque reboque = new Cybevia.DFe.Interop.Classes.MDFe.MDFeVeicReboque();
                reboque.cInt = rb.Veiculo.Id.ToString();
                reboque.capKG = rb.Veiculo.Capacidade;
                reboque.capM3 = rb.Veiculo.CapacidadeM3;

                reboque.placa = rb.Veiculo.Placa.Replace("-", "");

                reboque.RENAVAM = rb.Veiculo.RENAVAM;
                reboque.tara = rb.Veiculo.Tara;
                reboque.UF = rb.Veiculo.UF;
                reboque.tpCar = ParseCarroceria(rb.Veiculo.TipoCarroceria);
                reboque.prop = !rb.Veiculo.Proprio ? BuildMdfeVehicleProp(rb.Veiculo) : null;
                reboque.tpRodo = ParseRodado(rb.Veiculo.TipoRodado);

                mdfe.Rodo.veicReboque.Add(reboque);
            }

            foreach (ManifestoEletronicoPercurso estados in manifesto.Percurso)
            {
                mdfe.InfPercurso.Add(new MDFeInfPercurso() { UFPer = estados.UF });
            }

            // One MDFeMunDescarga is built per unloading record, with the municipality code
            // converted to int.
            foreach (ManifestoEletronicoDescarregamento dsc in manifesto.InformacoesDescarga)
            {
                MDFeMunDescarga mdfeMunDescarga = new MDFeMunDescarga();
                mdfeMunDescarga.cMunDescarga = Convert.ToInt32(dsc.Municipio.Codigo);
                mdfeMunDescarga.xMunDescarga = dsc.Municipio.Nome;

                // This check scans all manifesto documents, not only this unloading's, and is
                // repeated for every unloading record; with no unloading records it never runs.
                foreach (ManifestoEletronicoDocumento documento in manifesto.Documentos)
                {
                    if (documento.Minuta == null)
                    {
                        throw new Exception("Não informado a Minuta/CTe " + documento.Chave + ".");
                    }
                }

                // Only documents whose Descarregamento is this dsc are attached here. Type C adds
                // a CT-e key, N an NF-e key with its second barcode, F a paper invoice; any other
                // type is skipped, and a document with no matching unloading is attached nowhere.
                foreach (ManifestoEletronicoDocumento documento in manifesto.Documentos.Where(item => item.Descarregamento == dsc))
                {
                    if (documento.Tipo == "C")
                    {
                        mdfeMunDescarga.infCTe.Add(new MDFeInfCTe() { chCTe = documento.Chave });
                    }
                    else if (documento.Tipo == "N")
                    {
                        mdfeMunDescarga.infNFe.Add(new MDFeInfNFe()
                        {
                            chNFe = documento.Chave,
                            SegCodBarra = documento.SegundoCodigoBarras
                        });
                    }
                    else if (documento.Tipo == "F")
                    {
                        // Paper-invoice UF, number and series go through Convert.ToInt32, so UF
                        // must already hold the numeric state code as text.
                        mdfeMunDescarga.infNF.Add(new MDFeInfNF()
                        {
                            CNPJ = documento.CNPJ,
                            UF = Convert.ToInt32(documento.UF),
                            nNF = Convert.ToInt32(documento.Numero),
                            serie = Convert.ToInt32(documento.Serie),
                            dEmi = documento.DataEmissao,
                            vNF = documento.ValorTotal
                        });
                    }
                }
                mdfe.infDoc.infMunDescarga.Add(mdfeMunDescarga);
            }

            // Counts cover all manifesto documents regardless of unloading; type F documents are
            // counted in neither total.
            mdfe.tot.qCTe = manifesto.Documentos.Where(item => item.Tipo == "C").Count();
            mdfe.tot.qNFe = manifesto.Documentos.Where(item => item.Tipo == "N").Count();
            mdfe.tot.vCarga = manifesto.ValorTotalCarga;
            mdfe.tot.qCarga = manifesto.QuantidadeCarga;

            // KG gives unit code "01" and TON gives "02"; any other measure leaves cUnid unset.
            switch (manifesto.MedidaCarga)
            {
                case "KG":
                    mdfe.tot.cUnid = "01";
                    break;
                case "TON":
                    mdfe.tot.cUnid = "02";
                    break;
            }

            mdfe.infAdic.infCpl = manifesto.ObservacaoMDFEControle;
            mdfe.infAdic.infAdFisco = manifesto.ObservacaoMDFEFisco;

            // A non-empty CNPJ is cut to its first 14 characters, so it must have at least 14 or
            // Substring throws. This and the other technical-contact fields turn null or empty
            // into "".
            mdfe.InfRespTec.CNPJ = !String.IsNullOrEmpty(manifesto.ResponsavelTecnicoCNPJ) ? manifesto.ResponsavelTecnicoCNPJ.Substring(0, 14) : "";
            mdfe.InfRespTec.xContato = !String.IsNullOrEmpty(manifesto.ResponsavelTecnicoContato) ? manifesto.ResponsavelTecnicoContato : "";
            mdfe.InfRespTec.email = !String.IsNullOrEmpty(manifesto.ResponsavelTecnicoEmail) ? manifesto.ResponsavelTecnicoEmail : "";
            mdfe.InfRespTec.fone = !String.IsNullOrEmpty(manifesto.ResponsavelTecnicoFone) ? manifesto.ResponsavelTecnicoFone : "";
            mdfe.InfRespTec.idCSRT = !String.IsNullOrEmpty(manifesto.ResponsavelTecnicoIdCSRT) ? manifesto.ResponsavelTecnicoIdCSRT : "";
            mdfe.InfRespTec.hashCSRT = !String.IsNullOrEmpty(manifesto.ResponsavelTecnicoHashCSRT) ? manifesto.ResponsavelTecnicoHashCSRT : "";

            // The toll-voucher block is always built and assigned to the ANTT data, even when
            // there are no vouchers and the category is null.
            MDFeValePed infPag = new MDFeValePed();

            // The axle-count text picks the vehicle category number, e.g. "3 Eixos" gives 4 and
            // "Acima de 10 Eixos" gives 14; "Nenhum" and unlisted texts give null.
            switch (manifesto.FormaPgtoB)
            {
                case "Nenhum":
                    infPag.categCombVeic = null;
                    break;
                case "2 Eixos":
                    infPag.categCombVeic = 2;
                    break;
                case "3 Eixos":
                    infPag.categCombVeic = 4;
                    break;
                case "4 Eixos":
                    infPag.categCombVeic = 6;
                    break;
                case "5 Eixos":
                    infPag.categCombVeic = 7;
                    break;
                case "6 Eixos":
                    infPag.categCombVeic = 8;
                    break;
                case "7 Eixos":
                    infPag.categCombVeic = 10;
                    break;
                case "8 Eixos":
                    infPag.categCombVeic = 11;
                    break;
                case "9 Eixos":
                    infPag.categCombVeic = 12;
                    break;
                case "10 Eixos":
                    infPag.categCombVeic = 13;
                    break;
                case "Acima de 10 Eixos":
                    infPag.categCombVeic = 14;
                    break;
                default:
                    infPag.categCombVeic = null;
                    break;
            }

            // Each voucher adds one device entry, with both document numbers reduced by SoNumero.
            foreach (ManifestoEletronicoValePedagioDispositivo item in manifesto.Vales)
            {
                MDFeDisp disp = new MDFeDisp();

                disp.CNPJForn = item.CnpjFornecedor.SoNumero();
                disp.CNPJPg = item.CpfCnpjResponsavel.SoNumero();
                disp.nCompra = item.NumeroCompraVale;
                disp.vValePed = item.Valor;

                // TAG gives 1, Cupom 2, Cartão 3, and any other device text falls into 4.
                switch (item.TipoDispositivo)
                {
                    case "TAG":
                        disp.tpValePed = 1;
                        break;
                    case "Cupom":
                        disp.tpValePed = 2;
                        break;
                    case "Cartão":
                        disp.tpValePed = 3;
                        break;
                    default:
                        disp.tpValePed = 4;
                        break;
                }

                infPag.disp.Add(disp);
            }

            mdfe.Rodo.infANTT.valePed = infPag;

            // Each payment record becomes one infPag entry in the ANTT block, with its components,
            // bank data and installments.
            foreach (ManifestoEletronicoInfoPagamento item in manifesto.Pagamentos)
            {
                MDFeInfPag pag = new MDFeInfPag();

                pag.CNPJCPF = item.CNPJTransportadoraPart.SoNumero();
                pag.xNome = item.Tomador;
                pag.idEstrangeiro = item.Estrangeiro;
                pag.vContrato = item.ValorContrato;
                pag.vAdiant = item.ValorAdiantamento;

                // Only "S" sets the high-performance flag to "1"; "N" and any other value leave it
                // null.
                switch (item.AltoDesempenho)
                {
                    case "N":
                        pag.indAltoDesemp = null;
                        break;
                    case "S":
                        pag.indAltoDesemp = "1";
                        break;
                    default:
                        pag.indAltoDesemp = null;
                        break;
                }

                // "F" gives payment indicator "1"; "V" and every other value give "0".
                switch (item.FormaPagamento)
                {
                    case "V":
                        pag.indPag = "0";
                        break;
                    case "F":
                        pag.indPag = "1";
                        break;
                    default:
                        pag.indPag = "0";
                        break;
                }

                //Ágio
                if (String.IsNullOrEmpty(item.CNPJTransportadoraPart))
                {
                    // A payment without the transporter CNPJ stops the whole generation with a
                    // message listing the fields the ANTT data needs.
                    throw new Exception("Importante!!! Não é possível gerar o arquivo XML sem enviar as informações da Transportadora dentro do ÁGIO, pois a ANTT EXIGE essas informações." +
                                        Environment.NewLine + "Todos os campos abaixo também são obrigatórias quando se preenche o CNPJ da transportadora: " +
                                        Environment.NewLine + "CNPJ da Transportadora" +
                                        Environment.NewLine + "Habilitação do Condutor" +
                                        Environment.NewLine + "Nome do Condutor" +
                                        Environment.NewLine + "Placa do Trator");
                }

                // Bank data is attached to every payment, copied as stored even when its fields
                // are empty.
                MDFeInfBanc infBanc = new MDFeInfBanc();
                infBanc.codBanco = item.Banco;
                infBanc.CPF = item.CPFFavorecido;
                infBanc.codAgencia = item.AgenciaFavorecido;
                infBanc.Conta = item.ContaFavorecido;
                pag.infBanc = infBanc;

                foreach (ManifestoEletronicoComponentesPagamento componente in item.ComponentesPgto)
                {
                    MDFeComb comb = new MDFeComb();
                    comb.vComp = componente.Valor;
                    comb.xComp = componente.Descricao;

                    // Component type texts map to codes 01, 02, 03 and 99; an unlisted text leaves
                    // tpComp null.
                    switch (componente.TipoValePedagio)
                    {
                        case "Vale Pedágio":
                            comb.tpComp = "01";
                            break;
                        case "Impostos":
                            comb.tpComp = "02";
                            break;
                        case "Despesas":
                            comb.tpComp = "03";
                            break;
                        case "Outros":
                            comb.tpComp = "99";
                            break;
                        default:
                            comb.tpComp = null;
                            break;
                    }

                    pag.Comp.Add(comb);
                }

                foreach (ManifestoEletronicoInfoPagamentoPrazo prazo in item.Prazos)
                {
                    MDFeInfPrazo prazoAdd = new MDFeInfPrazo();
                    prazoAdd.nParcela = prazo.Numero;
                    prazoAdd.dVenc = prazo.Vencimento;
                    // The installment value goes through Convert.ToDecimal, so it must be
                    // convertible, e.g. a number or numeric text.
                    prazoAdd.vParcela = Convert.ToDecimal(prazo.ValorParcela);
                    pag.infPrazo.Add(prazoAdd);
                }

                mdfe.Rodo.infANTT.infPag.Add(pag);
            }

            // The returned object is fully populated only if no check above threw.
            return mdfe;
        }
    }
}
