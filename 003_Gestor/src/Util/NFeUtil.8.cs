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
        /// Maps a stored manifest onto the MDF-e object. It throws on the first missing required
        /// piece (series, loading city, tractor, document minuta, carrier CNPJ in a payment), so
        /// nothing partial is returned. The manifest number may be rewritten in place before any
        /// check.
        /// </summary>
        public static Cybevia.DFe.Interop.Classes.MDFe.MDFe RetornarMDFe(ManifestoEletronico manifesto)
        {

            // An empty number is left to RetornarChave. Any other number is left-padded to nine
            // digits, so "123" becomes "000000123". Longer values are kept as they are.
            if (String.IsNullOrEmpty(manifesto.Numero))
            {
                MDFeUtil.RetornarChave(manifesto);
            }
            else
            {
                manifesto.Numero = manifesto.Numero.PadLeft(9, '0');
            }

            string Serie = "";
            string UF = String.Empty;
            if (manifesto.Empresa != null)
            {
                Serie = manifesto.Empresa.SerieMDFe;
                UF = manifesto.Empresa.UF;
            }

            // The series comes only from the company. A missing company or an empty series stops
            // the build.
            if (String.IsNullOrEmpty(Serie))
            {
                throw new Exception("Preencha a série da MDF-e");
            }

            Cybevia.DFe.Interop.Classes.MDFe.MDFe mdfe = new Cybevia.DFe.Interop.Classes.MDFe.MDFe();

            mdfe.UF = UF;
            mdfe.Serie = UtilString.SoNumero(Serie);

            mdfe.Ide.TpEmit = (manifesto.TipoEmitente == "1" ? Cybevia.DFe.Interop.Enums.MDFeTipoEmitenteEnum.Prestador : Cybevia.DFe.Interop.Enums.MDFeTipoEmitenteEnum.Emitente);
            mdfe.Ide.Mod = manifesto.Serie.Modelo;
            mdfe.Ide.Serie = Convert.ToInt32(manifesto.Serie.NumeroSerie);
            mdfe.Ide.NMDF = Convert.ToInt32(manifesto.Numero);
            mdfe.Ide.cMDF = manifesto.Id;
            // Date and time are joined as text and parsed with the current culture. A culture that
            // does not read dd/MM/yyyy, or an unparsable HoraEmissao, throws FormatException.
            mdfe.Ide.DhEmi = Convert.ToDateTime(String.Format("{0:dd/MM/yyyy} {1}", manifesto.DataEmissao, manifesto.HoraEmissao));
            mdfe.Ide.ProcEmi = Cybevia.DFe.Interop.Enums.DFeProcessoEmissaoEnum.AplicativoDoContribuinte;
            mdfe.Ide.VerProc = ConstantesSistema.MDFE_VERSAO_APLICATIVO;
            mdfe.Ide.UFIni = manifesto.InformacoesCargaUFCarregamento;
            mdfe.Ide.UFFim = manifesto.InformacoesCargaUFDescarregamento;
            // Empresa cannot be null here, because a null Empresa leaves Serie empty and the build
            // has already thrown.
            mdfe.Ide.CUF = UFUtil.RetornarCodigoUF(manifesto.Empresa.UF);
            // Only the first character of the configured environment matters: "1" means production
            // and anything else means homologation. An empty setting throws on Substring.
            mdfe.Ide.tpAmb = (AppInfo.Configuracao.AmbienteMDFe.Substring(0, 1) == "1" ? Cybevia.DFe.Interop.Enums.DFeTipoAmbienteEnum.taProducao : Cybevia.DFe.Interop.Enums.DFeTipoAmbienteEnum.taHomologacao);

            // Codes other than E, T, C and N leave TpTransp unset on purpose.
            switch (manifesto.TipoTransportador)
            {
                case "E":
                    mdfe.Ide.TpTransp = Cybevia.DFe.Interop.Enums.DFeTipoTransportadorEnum.ETC;
                    break;
                case "T":
                    mdfe.Ide.TpTransp = Cybevia.DFe.Interop.Enums.DFeTipoTransportadorEnum.TAC;
                    break;
                case "C":
                    mdfe.Ide.TpTransp = Cybevia.DFe.Interop.Enums.DFeTipoTransportadorEnum.CTC;
                    break;
                case "N":
                    mdfe.Ide.TpTransp = Cybevia.DFe.Interop.Enums.DFeTipoTransportadorEnum.Nenhum;
                    break;
                default:            //Deixar sem priencher
                    break;
            }

            mdfe.InfDoc = new MDFeInfDoc();

            // Only road and air are mapped. Other modal codes leave Modal unset.
            switch (manifesto.Modal)
            {
                case "R":
                    mdfe.Ide.Modal = Cybevia.DFe.Interop.Enums.MDFeModalEnum.Rodoviario;
                    break;
                case "A":
                    mdfe.Ide.Modal = Cybevia.DFe.Interop.Enums.MDFeModalEnum.Aereo;
                    break;
            }

            // Emission types other than N and C leave TpEmis unset.
            switch (manifesto.TipoEmissao)
            {
                case "N":
                    mdfe.Ide.TpEmis = Cybevia.DFe.Interop.Enums.DFeTipoEmissaoEnum.Normal;
                    break;
                case "C":
                    mdfe.Ide.TpEmis = Cybevia.DFe.Interop.Enums.DFeTipoEmissaoEnum.Contingencia;
                    break;
            }

            // Route states are added in collection order, which the route sequence depends on. The
            // same list is copied again into mdfe.InfPercurso further down.
            foreach (ManifestoEletronicoPercurso pc in manifesto.Percurso)
            {

                mdfe.Ide.InfPercurso.Add(new MDFeInfPercurso() { UFPer = pc.UF });
            }


            // Every loading entry must have a municipality. The error names the offending
            // document.
            foreach (ManifestoEletronicoCarregamento cr in manifesto.InformacoesCarga)
            {
                if (cr.Municipio == null)
                {
                    throw new Exception("Informe o município para carregamento. Documento: " + cr.Documento);
                }
                // Convert.ToInt32 throws if the municipality code is not numeric.
                mdfe.Ide.InfMunCarrega.Add(new MDFeInfMunCarrega() { CMunCarrega = Convert.ToInt32(cr.Municipio.Codigo), XMunCarrega = cr.Municipio.Nome });
            }

            foreach (var seg in manifesto.Seguros)
            {
                var respSeg = Cybevia.DFe.Interop.Enums.MDFeRspSegEnum.Emitente;
                // Only type "M" makes the contracting party responsible. Every other value means
                // the issuer.
                if (seg.Tipo == "M")
                {
                    respSeg = Cybevia.DFe.Interop.Enums.MDFeRspSegEnum.Contratante;
                }
                mdfe.Seg.Add(new MDFeSeg() { RespSeg = respSeg, CpfCnpj = seg.CpfCnpjResponsavel, NomeSeguradora = seg.NomeSeguradora, CNPJ = seg.CNPJ, NroApolice = seg.NumeroApolice, NroAverbacao = seg.NumeroAverbacao });

            }

            if (manifesto.Contratantes.Count() > 0)
            {
                foreach (ManifestoEletronicoContratante tem in manifesto.Contratantes)
                {
                    mdfe.Rodo.InfANTT.InfContratante.Add(new MDFeInfContratante() { CpfCnpj = tem.Cnpj });
                }
            }

            if (manifesto.Ciots.Count() > 0)
            {
                foreach (ManifestoEletronicoCiot tem in manifesto.Ciots)
                {
                    var item = new Cybevia.DFe.Interop.Classes.MDFe.MDFeCiot();
                    item.Ciot = tem.NumeroCiot;
                    item.CpfCnpj = tem.CpfCnpj;
                    mdfe.Rodo.InfANTT.InfCIOT.Add(item);
                }
            }

            mdfe.Emit.CNPJ = manifesto.Empresa.CNPJ;
            mdfe.Emit.IE = manifesto.Empresa.IE;
            mdfe.Emit.XNome = manifesto.Empresa.RazaoSocial;
            mdfe.Emit.XFant = manifesto.Empresa.NomeFantasia;
            mdfe.Emit.EnderEmit.XLgr = manifesto.Empresa.Endereco;
            mdfe.Emit.EnderEmit.Nro = manifesto.Empresa.Numero;
            mdfe.Emit.EnderEmit.XBairro = manifesto.Empresa.Bairro;
            mdfe.Emit.EnderEmit.CMun = Convert.ToInt32(manifesto.Empresa.Municipio.Codigo);
            mdfe.Emit.EnderEmit.XMun = manifesto.Empresa.Municipio.Nome;
            int cep = 0;
            // A CEP that does not parse as an integer, including one with a hyphen, is sent as 0.
            int.TryParse(manifesto.Empresa.CEP, out cep);
            mdfe.Emit.EnderEmit.CEP = cep;
            mdfe.Emit.EnderEmit.UF = manifesto.Empresa.UF;
            mdfe.Emit.EnderEmit.Fone = manifesto.Empresa.Telefone;

            mdfe.Rodo.InfANTT.RNTRC = manifesto.RNTRC;

            // The tractor is required before any vehicle field is read.
            if (manifesto.Veiculo == null)
            {
                throw new Exception("Preenche o veículo trator.");
            }

            Cybevia.DFe.Interop.Interfaces.MDFe.IMDFeVeicTracao tracao = mdfe.Rodo.VeicTracao;
            tracao.CInt = manifesto.Veiculo.Id.ToString();
            // Hyphens are stripped, so "ABC-1234" becomes "ABC1234". A null plate throws.
            mdfe.Rodo.VeicTracao.Placa = manifesto.Veiculo.Placa.Replace("-", "");
            mdfe.Rodo.VeicTracao.RENAVAM = manifesto.Veiculo.RENAVAM;
            mdfe.Rodo.VeicTracao.Tara = manifesto.Veiculo.Tara;
            mdfe.Rodo.VeicTracao.Cap = manifesto.Veiculo.Capacidade;
            mdfe.Rodo.VeicTracao.CapM3 = manifesto.Veiculo.CapacidadeM3;
            mdfe.Rodo.VeicTracao.UF = manifesto.Veiculo.UF;

            // Matching is exact, including case and accents ("Utilitário", "Não Aplicável"). Other
            // text leaves TipoRodado unset. Trailers use ParseRodado instead.
            switch (manifesto.Veiculo.TipoRodado)
            {
                case "Truck":
                    mdfe.Rodo.VeicTracao.TipoRodado = Cybevia.DFe.Interop.Enums.CTeTipoRodadoEnum.Truck;
                    break;
                case "Toco":
                    mdfe.Rodo.VeicTracao.TipoRodado = Cybevia.DFe.Interop.Enums.CTeTipoRodadoEnum.Toco;
                    break;
                case "Cavalo":
                    mdfe.Rodo.VeicTracao.TipoRodado = Cybevia.DFe.Interop.Enums.CTeTipoRodadoEnum.Cavalo;
                    break;
                case "VAN":
                    mdfe.Rodo.VeicTracao.TipoRodado = Cybevia.DFe.Interop.Enums.CTeTipoRodadoEnum.VAN;
                    break;
                case "Utilitário":
                    mdfe.Rodo.VeicTracao.TipoRodado = Cybevia.DFe.Interop.Enums.CTeTipoRodadoEnum.Utilitario;
                    break;
                case "Outros":
                    mdfe.Rodo.VeicTracao.TipoRodado = Cybevia.DFe.Interop.Enums.CTeTipoRodadoEnum.Outros;
                    break;
                case "Não Aplicável":
                    mdfe.Rodo.VeicTracao.TipoRodado = Cybevia.DFe.Interop.Enums.CTeTipoRodadoEnum.NaoAplicavel;
                    break;
            }

            mdfe.Rodo.VeicTracao.TipoCarroceria = ParseCarroceria(manifesto.Veiculo.TipoCarroceria);

            // Owner data is sent only for vehicles the company does not own.
            if (!manifesto.Veiculo.Proprio)
            {
                mdfe.Rodo.VeicTracao.Proprietario = BuildMdfeVehicleProp(manifesto.Veiculo);
            }

            // Every driver needs a Motorista with a CPF. Only the digits of the CPF are sent.
            foreach (ManifestoEletronicoMotorista mtc in manifesto.Condutores)
            {
                var item = new Cybevia.DFe.Interop.Classes.MDFe.MDFeCondutor();
                item.CPF = mtc.Motorista.CPF.SoNumero();
                item.Nome = mtc.Motorista.Nome;
                mdfe.Rodo.VeicTracao.Condutor.Add(item);
            }

            foreach (ManifestoEletronicoReboque rb in manifesto.Reboques)
            {
                Cybevia.DFe.Interop.Classes.MDFe.MDFeVeicReboque reboque = new Cybevia.DFe.Interop.Classes.MDFe.MDFeVeicReboque();
                reboque.CInt = rb.Veiculo.Id.ToString();
                reboque.Cap = rb.Veiculo.Capacidade;
                reboque.CapM3 = rb.Veiculo.CapacidadeM3;

                reboque.Placa = rb.Veiculo.Placa.Replace("-", "");

                reboque.RENAVAM = rb.Veiculo.RENAVAM;
                reboque.Tara = rb.Veiculo.Tara;
                reboque.UF = rb.Veiculo.UF;
                reboque.TipoCarroceria = ParseCarroceria(rb.Veiculo.TipoCarroceria);
                // Owned trailers get a null owner, matching the tractor rule.
                reboque.Proprietario = !rb.Veiculo.Proprio ? BuildMdfeVehicleProp(rb.Veiculo) : null;
                reboque.TipoRodado = ParseRodado(rb.Veiculo.TipoRodado);

                mdfe.Rodo.VeicReboque.Add(reboque);
            }

            foreach (ManifestoEletronicoPercurso estados in manifesto.Percurso)
            {
                mdfe.InfPercurso.Add(new MDFeInfPercurso() { UFPer = estados.UF });
            }

            foreach (ManifestoEletronicoDescarregamento dsc in manifesto.InformacoesDescarga)
            {
                MDFeMunDescarga mdfeMunDescarga = new MDFeMunDescarga();
                // Unlike loading, a null unloading municipality is not checked and throws
                // NullReferenceException.
                mdfeMunDescarga.CMunDescarga = Convert.ToInt32(dsc.Municipio.Codigo);
                mdfeMunDescarga.XMunDescarga = dsc.Municipio.Nome;

                // This check repeats for every unloading city and stops at the first document
                // without a minuta. If there are no unloading entries it never runs, so documents
                // then go unchecked.
                foreach (ManifestoEletronicoDocumento documento in manifesto.Documentos)
                {
                    if (documento.Minuta == null)
                    {
                        throw new Exception("Não informado a Minuta/CTe " + documento.Chave + ".");
                    }
                }

                // Documents are grouped under the unloading city they reference. Types other than
                // "C", "N" and "F" are silently left out of every city.
                foreach (ManifestoEletronicoDocumento documento in manifesto.Documentos.Where(item => item.Descarregamento == dsc))
                {
                    if (documento.Tipo == "C")
                    {
                        mdfeMunDescarga.InfCTe.Add(new MDFeInfCTe() { ChCTe = documento.Chave });
                    }
                    else if (documento.Tipo == "N")
                    {
                        mdfeMunDescarga.InfNFe.Add(new MDFeInfNFe()
                        {
                            ChNFe = documento.Chave,
                            SegCodBarra = documento.SegundoCodigoBarras
                        });
                    }
                    else if (documento.Tipo == "F")
                    {
                        // The UF, number and series of a paper invoice must be numeric text, or
                        // Convert.ToInt32 throws.
                        mdfeMunDescarga.InfNF.Add(new MDFeInfNF()
                        {
                            CNPJ = documento.CNPJ,
                            UF = Convert.ToInt32(documento.UF),
                            NroNF = Convert.ToInt32(documento.Numero),
                            Serie = Convert.ToInt32(documento.Serie),
                            DEmi = documento.DataEmissao,
                            VNF = documento.ValorTotal
                        });
                    }
                }
                mdfe.InfDoc.InfMunDescarga.Add(mdfeMunDescarga);
            }

            // Only CT-e ("C") and NF-e ("N") are counted. Type "F" documents are sent in the
            // unloading groups but appear in no total.
            mdfe.tot.QCTe = manifesto.Documentos.Where(item => item.Tipo == "C").Count();
            mdfe.tot.QNFe = manifesto.Documentos.Where(item => item.Tipo == "N").Count();
            mdfe.tot.VCarga = manifesto.ValorTotalCarga;
            mdfe.tot.QCarga = manifesto.QuantidadeCarga;

            // Only KG and TON have unit codes. Other measures leave CUnid unset.
            switch (manifesto.MedidaCarga)
            {
                case "KG":
                    mdfe.tot.CUnid = "01";
                    break;
                case "TON":
                    mdfe.tot.CUnid = "02";
                    break;
            }

            mdfe.infAdic.InfCpl = manifesto.ObservacaoMDFEControle;
            mdfe.infAdic.InfAdFisco = manifesto.ObservacaoMDFEFisco;

            // Only the first 14 characters of the technical-responsible CNPJ are sent. A non-empty
            // value shorter than 14 characters makes Substring throw ArgumentOutOfRangeException.
            // Empty or null fields here become "" rather than null.
            mdfe.InfRespTec.CNPJ = !String.IsNullOrEmpty(manifesto.ResponsavelTecnicoCNPJ) ? manifesto.ResponsavelTecnicoCNPJ.Substring(0, 14) : "";
            mdfe.InfRespTec.XContato = !String.IsNullOrEmpty(manifesto.ResponsavelTecnicoContato) ? manifesto.ResponsavelTecnicoContato : "";
            mdfe.InfRespTec.Email = !String.IsNullOrEmpty(manifesto.ResponsavelTecnicoEmail) ? manifesto.ResponsavelTecnicoEmail : "";
            mdfe.InfRespTec.Fone = !String.IsNullOrEmpty(manifesto.ResponsavelTecnicoFone) ? manifesto.ResponsavelTecnicoFone : "";
            mdfe.InfRespTec.IdCSRT = !String.IsNullOrEmpty(manifesto.ResponsavelTecnicoIdCSRT) ? manifesto.ResponsavelTecnicoIdCSRT : "";
            mdfe.InfRespTec.HashCSRT = !String.IsNullOrEmpty(manifesto.ResponsavelTecnicoHashCSRT) ? manifesto.ResponsavelTecnicoHashCSRT : "";

            MDFeValePed infPag = new MDFeValePed();

            // The combination category is looked up from the exact text of FormaPgtoB, and the
            // codes do not follow the axle count. For example, "3 Eixos" maps to 4 and "7 Eixos"
            // maps to 10. Any text not listed, or "Nenhum", leaves it null.
            switch (manifesto.FormaPgtoB)
            {
                case "Nenhum":
                    infPag.CategCombVeic = null;
                    break;
                case "2 Eixos":
                    infPag.CategCombVeic = 2;
                    break;
                case "3 Eixos":
                    infPag.CategCombVeic = 4;
                    break;
                case "4 Eixos":
                    infPag.CategCombVeic = 6;
                    break;
                case "5 Eixos":
                    infPag.CategCombVeic = 7;
                    break;
                case "6 Eixos":
                    infPag.CategCombVeic = 8;
                    break;
                case "7 Eixos":
                    infPag.CategCombVeic = 10;
                    break;
                case "8 Eixos":
                    infPag.CategCombVeic = 11;
                    break;
                case "9 Eixos":
                    infPag.CategCombVeic = 12;
                    break;
                case "10 Eixos":
                    infPag.CategCombVeic = 13;
                    break;
                case "Acima de 10 Eixos":
                    infPag.CategCombVeic = 14;
                    break;
                default:
                    infPag.CategCombVeic = null;
                    break;
            }

            foreach (ManifestoEletronicoValePedagioDispositivo item in manifesto.Vales)
            {
                MDFeDisp disp = new MDFeDisp();

                disp.CpfCnpj = item.CnpjFornecedor.SoNumero();
                disp.ResponsavelCpfCnpj = item.CpfCnpjResponsavel.SoNumero();
                disp.Numero = item.NumeroCompraVale;
                disp.Valor = item.Valor;

                // Any device type besides TAG, Cupom and Cartão falls back to 4.
                switch (item.TipoDispositivo)
                {
                    case "TAG":
                        disp.TipoDispositivo = 1;
                        break;
                    case "Cupom":
                        disp.TipoDispositivo = 2;
                        break;
                    case "Cartão":
                        disp.TipoDispositivo = 3;
                        break;
                    default:
                        disp.TipoDispositivo = 4;
                        break;
                }

                infPag.Disp.Add(disp);
            }

            // ValePed is always attached, even when there are no devices and the category is null.
            mdfe.Rodo.InfANTT.ValePed = infPag;

            foreach (ManifestoEletronicoInfoPagamento item in manifesto.Pagamentos)
            {
                MDFeInfPag pag = new MDFeInfPag();

                pag.CNPJ = item.CNPJTransportadoraPart.SoNumero();
                pag.XNome = item.Tomador;
                pag.IdEstrangeiro = item.Estrangeiro;
                pag.VContrato = item.ValorContrato;
                pag.VAdiant = item.ValorAdiantamento;

                // Only "S" sets the high-performance flag. "N" and anything else omit it.
                switch (item.AltoDesempenho)
                {
                    case "N":
                        pag.IndAltoDesemp = null;
                        break;
                    case "S":
                        pag.IndAltoDesemp = "1";
                        break;
                    default:
                        pag.IndAltoDesemp = null;
                        break;
                }

                // "F" is the only value that yields "1". Unknown values are treated like "V".
                switch (item.FormaPagamento)
                {
                    case "V":
                        pag.IndPag = "0";
                        break;
                    case "F":
                        pag.IndPag = "1";
                        break;
                    default:
                        pag.IndPag = "0";
                        break;
                }

                //Ágio
                if (String.IsNullOrEmpty(item.CNPJTransportadoraPart))
                {
                    throw new Exception("Importante!!! Não é possível gerar o arquivo XML sem enviar as informações da Transportadora dentro do ÁGIO, pois a ANTT EXIGE essas informações." +
                                        Environment.NewLine + "Todos os campos abaixo também são obrigatórias quando se preenche o CNPJ da transportadora: " +
                                        Environment.NewLine + "CNPJ da Transportadora" +
                                        Environment.NewLine + "Habilitação do Condutor" +
                                        Environment.NewLine + "Nome do Condutor" +
                                        Environment.NewLine + "Placa do Trator");
                }

                MDFeInfBanc infBanc = new MDFeInfBanc();
                infBanc.Codigo = item.Banco;
                infBanc.CPF = item.CPFFavorecido;
                infBanc.Agencia = item.AgenciaFavorecido;
                infBanc.Conta = item.ContaFavorecido;
                pag.InfBanc = infBanc;

                foreach (ManifestoEletronicoComponentesPagamento componente in item.ComponentesPgto)
                {
                    MDFeComb comb = new MDFeComb();
                    comb.VComp = componente.Valor;
                    comb.XComp = componente.Descricao;

                    // An unrecognised component type sends a null TpVale.
                    switch (componente.TipoValePedagio)
                    {
                        case "Vale Pedágio":
                            comb.TpVale = "01";
                            break;
                        case "Impostos":
                            comb.TpVale = "02";
                            break;
                        case "Despesas":
                            comb.TpVale = "03";
                            break;
                        case "Outros":
                            comb.TpVale = "99";
                            break;
                        default:
                            comb.TpVale = null;
                            break;
                    }

                    pag.InfComb.Add(comb);
                }

                foreach (ManifestoEletronicoInfoPagamentoPrazo prazo in item.Prazos)
                {
                    MDFeInfPrazo prazoAdd = new MDFeInfPrazo();
                    prazoAdd.NParcela = prazo.Numero;
                    prazoAdd.DVenc = prazo.Vencimento;
                    // Each installment value is converted with Convert.ToDecimal, which throws on
                    // a value it cannot convert.
                    prazoAdd.VParcela = Convert.ToDecimal(prazo.ValorParcela);
                    pag.InfPrazo.Add(prazoAdd);
                }

                mdfe.Rodo.InfANTT.InfPag.Add(pag);
            }

            return mdfe;
        }
    }
}
