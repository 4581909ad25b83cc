/*
 * Builds the library's NFe object for an electronic invoice of layout version 4.00 from a stored
 * NotaFiscal; the fiscal series decides whether it is model NFe or NFCe. GetNFe first checks the
 * issuer company, its city, the fiscal series and, for model NFe only, the recipient, and throws
 * an Exception with a Portuguese message at the first gap it finds. It then fills the sections in
 * a fixed order: identification, issuer, recipient, transport, authorized accountant, additional
 * info, items, referenced documents, payment and billing, responsible technician and totals.
 * Records are loaded by id through Get<T>, each item's product and taxes come from
 * ObterProdutoFromVendaItem and NFeMontaImposto, and GetTipoAmbiente picks the environment, which
 * in homologation also swaps names for placeholder text. The method writes the padded or newly
 * generated number back into notaFiscal.Numero, so the caller sees it after the call.
 */
namespace Gestor.Controllers.Fiscal
{
    using DFe.Classes.Flags;
    using DFe.Utils;
    using Gestor.Models.Fiscal;
    using NFe.Classes;
    using NFe.Classes.Informacoes;
    using NFe.Classes.Informacoes.Cobranca;
    using NFe.Classes.Informacoes.Detalhe;
    using NFe.Classes.Informacoes.Identificacao;
    using NFe.Classes.Informacoes.Identificacao.Tipos;
    using NFe.Classes.Informacoes.Pagamento;
    using NFe.Classes.Informacoes.Total;
    using NFe.Classes.Informacoes.Transporte;
    using System;
    using System.Collections.Generic;
    using NFeDestinatario = NFe.Classes.Informacoes.Destinatario;
    using NFeEmitente = NFe.Classes.Informacoes.Emitente;
    using Gestor.Models.Cadastros;
    using Gestor.Models.Transporte;
    using Gestor.Models.Sistema;
    using System.Linq;
    using Gestor.Models.Outros;
    using Dapper;
    using NFe.Classes.Informacoes.Observacoes;
    using Gestor.Enums;
    using Contador = Gestor.Modelos.Contador;

    public partial class NFeController : FiscalController
    {
        // Método para emissão de documento fiscal eletrônico
        public NFe GetNFe(NotaFiscal notaFiscal)
        {
            // An id of zero is rejected before any lookup is made. The checks down to the
            // recipient block only read data and throw on the first missing issuer field, so
            // nothing is built for an invalid note.
            if (notaFiscal.EmpresaId == 0) throw new Exception("Empresa não capturada.");

            var empresa = Get<Empresa>(notaFiscal.EmpresaId);
            if (empresa == null) throw new Exception("Empresa não capturada.");

            if (empresa.CidadeId == null) throw new Exception("Cidade do emitente não vinculada ao cadastro.");

            // CidadeId is nullable, so the null check above is what makes this cast safe. The
            // city's IBGE code is required later for both cMunFG and the issuer address.
            var cidadeEmit = Get<Cidade>((int)empresa.CidadeId);
            if (cidadeEmit == null) throw new Exception("Cidade do emitente não encontrada.");
            if (string.IsNullOrWhiteSpace(cidadeEmit.CodigoIbge))
                throw new Exception("ID da cidade do emitente não encontrado.");

            if (string.IsNullOrWhiteSpace(empresa.UF?.Trim()))
                throw new Exception("UF do emitente não encontrada.");

            if (string.IsNullOrWhiteSpace(empresa.IE_RG?.Trim()))
                throw new Exception("IE do emitente não encontrada.");

            if (string.IsNullOrWhiteSpace(empresa.Logradouro?.Trim()))
                throw new Exception("Endereço do emitente não encontrado.");

            if (string.IsNullOrWhiteSpace(empresa.Numero?.Trim()))
                throw new Exception("Número do endereço do emitente não encontrado.");

            if (string.IsNullOrWhiteSpace(empresa.Bairro?.Trim()))
                throw new Exception("Bairro do emitente não encontrado.");

            if (string.IsNullOrWhiteSpace(empresa.CEP?.Trim()))
                throw new Exception("CEP do emitente não encontrado.");

            // A zero series id is rejected here. A null series id skips the lookup, leaves
            // serieFiscal null and fails on the next check, so both cases stop the build.
            if (notaFiscal.DFeSerieId == 0) throw new Exception("Série fiscal não informada.");

            SerieFiscal serieFiscal = null;
            if (notaFiscal.DFeSerieId != null)
                serieFiscal = Get<SerieFiscal>((int)notaFiscal.DFeSerieId);

            if (serieFiscal == null) throw new Exception("Lote de envio não encontrado.");

            if (string.IsNullOrWhiteSpace(notaFiscal.NaturezaOperacao?.Trim()))
                throw new Exception("Natureza de Operação não informada.");

            // Only the digits are kept, so a formatted document becomes 11 or 14 digits. Its
            // length later chooses between the CPF and CNPJ fields.
            var cnpjCpfDestinatario = notaFiscal.DestinatarioCNPJCPF.SomenteNumeros();

            // Recipient data is mandatory only for model NFe. An NFCe can pass with no recipient,
            // and the dest block below is then built only if a document was typed.
            if (serieFiscal.Modelo == ModeloSerieFiscalEnum.NFe)
            {
                if (notaFiscal.DestinatarioId == 0)
                    throw new Exception("Destinatário não informado.");

                // The UF value "EX" marks a foreign recipient, which is the only case allowed to
                // have no CPF or CNPJ.
                if (notaFiscal.DestinatarioUF != "EX" && string.IsNullOrWhiteSpace(cnpjCpfDestinatario))
                    throw new Exception("CNPJ/CPF do Destinatário não informado.");

                if (string.IsNullOrWhiteSpace(notaFiscal.DestinatarioLogradouro?.Trim()))
                    throw new Exception("Logradouro do Destinatário não informado. Logradouro mínimo 2 caracteres.");

                if (string.IsNullOrWhiteSpace(notaFiscal.DestinatarioNumero?.Trim()))
                    throw new Exception("Número do endereço do Destinatário não informado.");

                if (string.IsNullOrWhiteSpace(notaFiscal.DestinatarioBairro?.Trim()))
                    throw new Exception("Bairro do Destinatário não informado.");

                if (notaFiscal.DestinatarioCidadeId == null)
                    throw new Exception("Cidade do Destinatário não informada.");

                if (Get<Cidade>((int)notaFiscal.DestinatarioCidadeId) == null)
                    throw new Exception("Cidade do Destinatário não encontrada.");

                if (string.IsNullOrWhiteSpace(notaFiscal.DestinatarioUF?.Trim()))
                    throw new Exception("UF do Destinatário não informada.");
            }

            var nfe = new NFe();
            var infNFe = new infNFe();
            // The layout version string comes from the library's Versao400 value, and the item,
            // tax and total classes filled below are from that same layout.
            infNFe.versao = VersaoServico.Versao400.VersaoServicoParaString();
            nfe.infNFe = infNFe;

            var ide = new ide();
            nfe.infNFe.ide = ide;
            // Convert.ToInt64 throws a FormatException if the IBGE code holds anything but digits,
            // even though it passed the blank check above.
            ide.cMunFG = Convert.ToInt64(cidadeEmit.CodigoIbge);
            ide.cUF = EstadoHelper.ObterEstado(empresa.UF);
            ide.verProc = "1.0";
            ide.procEmi = ProcessoEmissao.peAplicativoContribuinte;

            // The note counts as a final-consumer sale either when its flag is set or when the
            // series is NFCe, whatever the flag says.
            ide.indFinal = notaFiscal.ConsumidorFinal ||
                           serieFiscal.Modelo == ModeloSerieFiscalEnum.NFCe
                ? ConsumidorFinal.cfConsumidorFinal
                : ConsumidorFinal.cfNao;

            // The series model is matched to the library enum by member name. Enum.Parse throws an
            // ArgumentException if a name in ModeloSerieFiscalEnum has no member of the same name
            // in ModeloDocumento.
            ide.mod = (ModeloDocumento)Enum.Parse(typeof(ModeloDocumento), serieFiscal.Modelo.ToString());
            ide.serie = serieFiscal.Serie;
            ide.natOp = notaFiscal.NaturezaOperacao?.Trim();
            ide.cNF = notaFiscal.CNF.ToString();

            // Each of the switches that follow maps one application enum to its library enum. Any
            // value that is not listed, including an uninitialized one, throws instead of being
            // sent with a default.
            switch (notaFiscal.DestinoOperacao)
            {
                case TipoOperacaoNFeEnum.Interna:
                    ide.idDest = DestinoOperacao.doInterna;
                    break;
                case TipoOperacaoNFeEnum.Interestadual:
                    ide.idDest = DestinoOperacao.doInterestadual;
                    break;
                case TipoOperacaoNFeEnum.Exterior:
                    ide.idDest = DestinoOperacao.doExterior;
                    break;
                default:
                    throw new Exception("Tipo de Operação Inválida");
            }

            switch (notaFiscal.Finalidade)
            {
                case FinalidadeNFeEnum.Normal:
                    ide.finNFe = FinalidadeNFe.fnNormal;
                    break;
                case FinalidadeNFeEnum.Ajuste:
                    ide.finNFe = FinalidadeNFe.fnAjuste;
                    break;
                case FinalidadeNFeEnum.Complementar:
                    ide.finNFe = FinalidadeNFe.fnComplementar;
                    break;
                case FinalidadeNFeEnum.Devolucao:
                    ide.finNFe = FinalidadeNFe.fnDevolucao;
                    break;
                default:
                    throw new Exception("Finalidade Inválida");
            }

            switch (notaFiscal.Tipo)
            {
                case TipoNFeEnum.Entrada:
                    ide.tpNF = TipoNFe.tnEntrada;
                    break;
                case TipoNFeEnum.Saida:
                    ide.tpNF = TipoNFe.tnSaida;
                    break;
                default:
                    throw new Exception("Tipo NFe Inválida");
            }

            switch (notaFiscal.IndicadorPresencaConsumidor)
            {
                case IndicadorPresencaConsumidorEnum.NaoSeAplica:
                    ide.indPres = PresencaComprador.pcNao;
                    break;
                case IndicadorPresencaConsumidorEnum.OperacaoPresencial:
                    ide.indPres = PresencaComprador.pcPresencial;
                    break;
                case IndicadorPresencaConsumidorEnum.OperacaoPresencialForaEstabelecimento:
                    ide.indPres = PresencaComprador.pcPresencialForaEstabelecimento;
                    break;
                case IndicadorPresencaConsumidorEnum.OperacaoTeleatendimento:
                    ide.indPres = PresencaComprador.pcTeleatendimento;
                    break;
                case IndicadorPresencaConsumidorEnum.OperacaoInternet:
                    ide.indPres = PresencaComprador.pcInternet;
                    break;
                case IndicadorPresencaConsumidorEnum.OperacaoEntregaDomicilio:
                    ide.indPres = PresencaComprador.pcEntregaDomicilio;
                    break;
                default:
                    throw new Exception("Tipo Indicador Presença Consumidor Inválido");
            }

            switch (notaFiscal.TipoImpressao)
            {
                case TipoImpressaoEnum.SemGeracaoDeDanfe:
                    ide.tpImp = TipoImpressao.tiSemGeracao;
                    break;
                case TipoImpressaoEnum.SimplificadoRetrato:
                    ide.tpImp = TipoImpressao.tiSimplificado;
                    break;
                case TipoImpressaoEnum.Retrato:
                    ide.tpImp = TipoImpressao.tiRetrato;
                    break;
                case TipoImpressaoEnum.Paisagem:
                    ide.tpImp = TipoImpressao.tiPaisagem;
                    break;
                case TipoImpressaoEnum.DANFENFC_e:
                    ide.tpImp = TipoImpressao.tiNFCe;
                    break;
                case TipoImpressaoEnum.DANFENFC_eEmMsgEletronica:
                    ide.tpImp = TipoImpressao.tiMsgEletronica;
                    break;
                default:
                    throw new Exception("Tipo Inválido");
            }

            switch (notaFiscal.TipoEmissao)
            {
                case TipoEmissaoNFeEnum.Normal:
                    ide.tpEmis = TipoEmissao.teNormal;
                    break;
                case TipoEmissaoNFeEnum.ContingenciaEpec:
                    ide.tpEmis = TipoEmissao.teEPEC;
                    break;
                case TipoEmissaoNFeEnum.ContingenciaFsDa:
                    ide.tpEmis = TipoEmissao.teFSDA;
                    break;
                case TipoEmissaoNFeEnum.ContingenciaFsIa:
                    ide.tpEmis = TipoEmissao.teFSIA;
                    break;
                case TipoEmissaoNFeEnum.ContingenciaOffLine:
                    ide.tpEmis = TipoEmissao.teOffLine;
                    break;
                case TipoEmissaoNFeEnum.ContingenciaScan:
                    ide.tpEmis = TipoEmissao.teSCAN;
                    break;
                case TipoEmissaoNFeEnum.ContingenciaSvcAn:
                    ide.tpEmis = TipoEmissao.teSVCAN;
                    break;
                case TipoEmissaoNFeEnum.ContingenciaSvcRs:
                    ide.tpEmis = TipoEmissao.teSVCRS;
                    break;
                default:
                    throw new Exception("Tipo Emissão Nfe Inválida");
            }

            // The contingency timestamp is set only for model NFe issued in SVC-AN mode, and the
            // justification is left empty. Other contingency modes do not set dhCont here.
            if (serieFiscal.Modelo == ModeloSerieFiscalEnum.NFe && ide.tpEmis == TipoEmissao.teSVCAN)
            {
                // The date is formatted without an offset and parsed back. DateTimeOffset.Parse
                // then gives it the machine's local offset.
                ide.dhCont = DateTimeOffset.Parse(notaFiscal.DataEntSai.ToString("yyyy-MM-ddTHH:mm:ss"));
                ide.xJust = string.Empty;
            }

            // A single time-of-day string is used both for the entry or exit timestamp and for the
            // emission timestamp. TimeSpan.Parse throws a FormatException on malformed input; for
            // example, "14:30" becomes 14 h 30 min.
            var horaEmissao = TimeSpan.Parse(notaFiscal.HoraEntSai);

            // Only model NFe receives an entry or exit date, so an NFCe leaves dhSaiEnt unset. For
            // a DateTime of unspecified kind, the DateTimeOffset constructor uses the local
            // offset.
            if (ide.mod == ModeloDocumento.NFe)
                ide.dhSaiEnt = new DateTimeOffset(notaFiscal.DataEntSai.Add(horaEmissao));

            ide.dhEmi = new DateTimeOffset(notaFiscal.DataEmissao.Add(horaEmissao));

            // A blank number is taken from GerarNumeroNFe for this series. Otherwise the typed
            // number is left-padded to nine digits, so "123" becomes "000000123", and the result
            // is stored back on the note.
            if (string.IsNullOrWhiteSpace(notaFiscal.Numero))
                notaFiscal.Numero = GerarNumeroNFe(serieFiscal.Id);
            else
                notaFiscal.Numero = notaFiscal.Numero.PadLeft(9, '0');

            // The padding does not affect nNF, because the conversion to Int64 drops leading
            // zeros: "000000123" gives 123. Non-digit text makes it throw.
            ide.nNF = Convert.ToInt64(notaFiscal.Numero);
            ide.tpAmb = GetTipoAmbiente();

            var cnpjCpfEmitente = empresa.CNPJ_CPF.SomenteNumeros();
            var emit = new NFeEmitente.emit();
            nfe.infNFe.emit = emit;
            var crt = (int)empresa.RegimeTributario;

            // A 14-digit document is treated as a CNPJ. Any other length, including an empty one,
            // goes into CPF.
            if (cnpjCpfEmitente.Length == 14)
                emit.CNPJ = cnpjCpfEmitente;
            else
                emit.CPF = cnpjCpfEmitente;

            emit.xNome = empresa.RazaoSocial?.Trim();
            // In homologation the trade name is replaced by a fixed notice that the note has no
            // fiscal value. The same rule applies to the recipient name below.
            emit.xFant = GetTipoAmbiente() != TipoAmbiente.Homologacao
                ? empresa.NomeFantasia?.Trim()
                : "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL";
            emit.IE = empresa.IE_RG?.Trim();
            // The tax regime's integer value is cast directly onto the library's CRT enum.
            // Enum.ToObject does not check the number, so the two enums must share numeric values.
            emit.CRT = (NFeEmitente.CRT)Enum.ToObject(typeof(NFeEmitente.CRT), crt);
            emit.enderEmit = new NFeEmitente.enderEmit();
            emit.enderEmit.xLgr = empresa.Logradouro?.Trim();
            emit.enderEmit.nro = empresa.Numero?.Trim();
            emit.enderEmit.xBairro = empresa.Bairro?.Trim();
            emit.enderEmit.UF = DFe.Classes.Entidades.Estado.SP.SiglaParaEstado(empresa.UF);
            emit.enderEmit.cMun = Convert.ToInt64(cidadeEmit.CodigoIbge);
            emit.enderEmit.xMun = cidadeEmit.Nome?.Trim();
            // The CEP is reduced to digits, so "01234-567" is sent as "01234567".
            emit.enderEmit.CEP = empresa.CEP?.Trim().SomenteNumeros();

            // The recipient block depends only on a document having been typed, not on the model.
            // A foreign recipient with no document therefore gets no dest section.
            if (!string.IsNullOrWhiteSpace(notaFiscal.DestinatarioCNPJCPF))
            {
                var nfeDestinatario = new NFeDestinatario.dest(VersaoServico.Versao400);
                nfe.infNFe.dest = nfeDestinatario;

                nfeDestinatario.xNome = GetTipoAmbiente() != TipoAmbiente.Homologacao
                    ? notaFiscal.DestinatarioNome?.Trim()
                    : "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL";

                Cidade cidadeDestinatario = null;
                if (notaFiscal.DestinatarioCidadeId != null)
                    cidadeDestinatario = Get<Cidade>((int)notaFiscal.DestinatarioCidadeId);

                if (cnpjCpfDestinatario.Length == 14)
                    nfeDestinatario.CNPJ = cnpjCpfDestinatario;
                else
                    nfeDestinatario.CPF = cnpjCpfDestinatario;

                nfeDestinatario.IE = notaFiscal.DestinatarioIE?.Trim();

                // An address is attached only when a street is present. For NFCe this is optional,
                // because the street check above applies only to model NFe.
                if (!string.IsNullOrWhiteSpace(notaFiscal.DestinatarioLogradouro?.Trim()))
                {
                    nfeDestinatario.enderDest = new NFeDestinatario.enderDest
                    {
                        xLgr = notaFiscal.DestinatarioLogradouro?.Trim(),
                        nro = notaFiscal.DestinatarioNumero?.Trim(),
                        xBairro = notaFiscal.DestinatarioBairro?.Trim(),
                        UF = notaFiscal.DestinatarioUF?.Trim(),
                        CEP = notaFiscal.DestinatarioCEP?.SomenteNumeros(),
                    };
                }

                // The city code and name are filled only when both the city record and the address
                // exist. An NFCe recipient without a street therefore carries no city even if one
                // was chosen.
                if (cidadeDestinatario != null && nfeDestinatario.enderDest != null)
                {
                    nfeDestinatario.enderDest.cMun = Convert.ToInt64(cidadeDestinatario.CodigoIbge);
                    nfeDestinatario.enderDest.xMun = cidadeDestinatario.Nome?.Trim();
                }

                // The recipient is marked non-contributor with a blank IE for NFCe, for a foreign
                // UF or when the note's flag says so. Otherwise an IE of "ISENTO", in any case and
                // with surrounding spaces, also means non-contributor, and any other IE is sent as
                // typed for an ICMS contributor.
                if (serieFiscal.Modelo == ModeloSerieFiscalEnum.NFCe ||
                    notaFiscal.DestinatarioUF == "EX" ||
                    notaFiscal.DestinatarioNaoContribuinte)
                {
                    nfeDestinatario.indIEDest = NFeDestinatario.indIEDest.NaoContribuinte;
                    nfeDestinatario.IE = string.Empty;
                }
                else
                {
                    if (notaFiscal.DestinatarioIE?.ToUpper().Trim() == "ISENTO")
                    {
                        nfeDestinatario.indIEDest = NFeDestinatario.indIEDest.NaoContribuinte;
                        nfeDestinatario.IE = string.Empty;
                    }
                    else
                    {
                        nfeDestinatario.indIEDest = NFeDestinatario.indIEDest.ContribuinteICMS;
                    }
                }
            }

            var transp = new transp();

            // Each freight mode maps to exactly one library value. FOB means freight on the
            // recipient's account and CIF on the issuer's, and an unmapped value throws.
            switch (notaFiscal.ModalidadeFrete)
            {
                case ModalidadeFreteEnum.SemCobrancaFrete:
                    transp.modFrete = ModalidadeFrete.mfSemFrete;
                    break;

                case ModalidadeFreteEnum.FOB:
                    transp.modFrete = ModalidadeFrete.mfContaDestinatarioOumfContratacaoPorContaDestinatario;
                    break;

                case ModalidadeFreteEnum.CIF:
                    transp.modFrete = ModalidadeFrete.mfContaEmitenteOumfContratacaoPorContaRemetente;
                    break;

                case ModalidadeFreteEnum.Terceiros:
                    transp.modFrete = ModalidadeFrete.mfContaTerceiros;
                    break;

                case ModalidadeFreteEnum.Destinatario:
                    transp.modFrete = ModalidadeFrete.mfProprioContaDestinatario;
                    break;

                case ModalidadeFreteEnum.Remetente:
                    transp.modFrete = ModalidadeFrete.mfProprioContaRemente;
                    break;
                default:
                    throw new Exception("Frete Inválido");
            }

            // A carrier is attached only for a positive id. An id that points to a missing record
            // throws instead of being silently dropped.
            if (notaFiscal.TransportadoraId != null && notaFiscal.TransportadoraId > 0)
            {
                var transportadora = Get<Transportadora>((int)notaFiscal.TransportadoraId);
                if (transportadora == null) throw new Exception("Nenhuma transportadora encontrada");

                var documento = transportadora.CNPJ_CPF.SomenteNumeros();
                Cidade cidade = null;

                if (transportadora.CidadeId != null && transportadora.CidadeId > 0)
                    cidade = Get<Cidade>((int)transportadora.CidadeId);

                // The address line is joined from the parts that are filled. For example, "Rua A",
                // "10" and "Centro" give "Rua A, Nº 10, Centro", and a blank street leaves the
                // text starting with ", Nº".
                var endereco = string.Empty;
                if (!string.IsNullOrWhiteSpace(transportadora.Logradouro))
                    endereco += transportadora.Logradouro;
                if (!string.IsNullOrWhiteSpace(transportadora.Numero))
                    endereco += ", Nº " + transportadora.Numero;
                if (!string.IsNullOrWhiteSpace(transportadora.Bairro))
                    endereco += ", " + transportadora.Bairro;

                // A 14-digit document fills CNPJ and an 11-digit one fills CPF, and the other
                // field gets an empty string. A document of any other length leaves both empty.
                transp.transporta = new transporta
                {
                    CNPJ = documento.Length == 14
                        ? documento
                        : string.Empty,
                    CPF = documento.Length == 11
                        ? documento
                        : string.Empty,
                    xNome = transportadora.Nome,
                    IE = transportadora.IeRg,
                    UF = transportadora.UF,
                    xMun = cidade != null ? cidade.Nome : null,
                    xEnder = endereco
                };
            }

            // The vehicle group is added when either the plate or the RNTRC is present, so a plate
            // can be sent without an RNTRC and the reverse also works.
            if (!string.IsNullOrWhiteSpace(notaFiscal.VeiculoPlaca) || !string.IsNullOrWhiteSpace(notaFiscal.VeiculoRNTRC))
            {
                // The trans variable points to the same transp object, so setting veicTransp
                // through it changes the transport group attached later.
                var trans = transp;
                var veicTransp = new veicTransp();
                veicTransp.placa = notaFiscal.VeiculoPlaca?.Trim();
                veicTransp.UF = notaFiscal.VeiculoUF?.Trim();
                veicTransp.RNTC = notaFiscal.VeiculoRNTRC?.Trim();
                trans.veicTransp = veicTransp;
            }

            // A trailer list is created only when the note has trailers, and each trailer becomes
            // one reboque with its fields trimmed.
            if (notaFiscal.Reboques.Count > 0)
            {
                transp.reboque = new List<reboque>();
                foreach (var reboque in notaFiscal.Reboques)
                {
                    var r = new reboque();
                    r.placa = reboque.Placa?.Trim();
                    r.UF = reboque.UF?.Trim();
                    r.RNTC = reboque.RNTRC?.Trim();
                    transp.reboque.Add(r);
                }
            }

            // Every note gets exactly one volume group, built from the note's header fields even
            // when they are empty.
            var vol = new vol
            {
                esp = notaFiscal.Especie?.Trim(),
                marca = notaFiscal.Marca?.Trim(),
                nVol = notaFiscal.Numeracao?.Trim(),
                pesoB = notaFiscal.PesoBruto,
                pesoL = notaFiscal.PesoLiquido,
                qVol = (int)notaFiscal.QuantidadeVolumes
            };

            transp.vol = new List<vol> { vol };

            // Authorizing the accountant to download the XML depends on the company's fiscal
            // configuration. When it is on, a missing accountant link, a missing accountant record
            // or a record with neither CNPJ nor CPF aborts the build, and the "CONTADOR |" prefix
            // on these messages tags the error.
            if (Gestor.Controllers.Sistema.ConfiguracaoController.GetConfiguracao(empresa.Id).FiscalIncluirContadorAutorizado)
            {
                if (empresa.ContadorId == null)
                    throw new Exception("CONTADOR |Contador não vinculado à empresa.");

                var contador = Get<Contador>((int)empresa.ContadorId);
                if (contador == null)
                    throw new Exception("CONTADOR |Contador não encontrado.");

                if (string.IsNullOrWhiteSpace(contador.CNPJ))
                {
                    if (string.IsNullOrWhiteSpace(contador.CPF))
                        throw new Exception("CONTADOR |CPF/CNPJ inválido.");
                }

                // When both documents are present the CNPJ is used, so only one authorization
                // entry is ever added.
                nfe.infNFe.autXML = new List<autXML>();
                if (!string.IsNullOrWhiteSpace(contador.CNPJ))
                    nfe.infNFe.autXML.Add(new autXML { CNPJ = contador.CNPJ });
                else
                    nfe.infNFe.autXML.Add(new autXML { CPF = contador.CPF });
            }
            // The transport group is attached only after the accountant checks, so an error there
            // leaves nothing half-assigned on the returned object.
            nfe.infNFe.transp = transp;

            var infAdic = new infAdic();
            nfe.infNFe.infAdic = infAdic;

            // infCpl starts as null, and string concatenation turns null plus text into that text.
            // Taxpayer info comes first, and fiscal info follows after a single space, both
            // without accents.
            if (!string.IsNullOrWhiteSpace(notaFiscal.InfoContribuinte))
                infAdic.infCpl += Util.RemoverAcentos(notaFiscal.InfoContribuinte);

            if (!string.IsNullOrWhiteSpace(notaFiscal.InfoFisco))
            {
                if (!string.IsNullOrWhiteSpace(infAdic.infCpl))
                    infAdic.infCpl += " ";
                infAdic.infCpl += Util.RemoverAcentos(notaFiscal.InfoFisco);
            }

            // Each note item becomes one det entry. Its sequence number becomes nItem, so the
            // sequences should be unique for the item list to be valid.
            foreach (var item in notaFiscal.Itens)
            {
                var det = new det();
                det.nItem = item.Sequencia;
                det.prod = ObterProdutoFromVendaItem(item);

                if (GetTipoAmbiente() == TipoAmbiente.Homologacao)
                {
                    // In homologation only the item whose Id equals the first item's Id gets the
                    // placeholder description. FirstOrDefault on an empty list is never reached,
                    // because the loop does not run for an empty list.
                    if (item.Id == notaFiscal.Itens.FirstOrDefault().Id)
                        det.prod.xProd = "NOTA FISCAL EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL";
                }

                var crtItem = (int)empresa.RegimeTributario;
                // Taxes are built per item from the company's regime. The same integer is used for
                // the issuer's CRT above, so items and the header agree.
                det.imposto = NFeMontaImposto(crtItem, item);

                // The item's fiscal messages are joined with ", " into infAdProd. For example, two
                // messages A and B give "A, B".
                foreach (var msg in item.MsgFiscais)
                {
                    if (!string.IsNullOrWhiteSpace(det.infAdProd))
                        det.infAdProd += ", ";
                    det.infAdProd += msg.Mensagem;
                }

                nfe.infNFe.det.Add(det);
            }

            // The extra validations run after the items are built and before payment. A failure
            // here discards the object built so far.
            ExecutarValidacoesNFe(notaFiscal);


            // Each referenced document is added by its access key only, as a referenced NF-e.
            if (notaFiscal.DocumentosReferenciados.Count > 0)
            {
                nfe.infNFe.ide.NFref = new List<NFref>();
                foreach (var nfRef in notaFiscal.DocumentosReferenciados)
                {
                    var nfr = new NFref();
                    nfr.refNFe = nfRef.ChaveAcesso;
                    nfe.infNFe.ide.NFref.Add(nfr);
                }
            }

            // There is a single payment group. Its change value comes straight from the note, and
            // the payment entries are added to it below.
            nfe.infNFe.pag = new List<pag>();
            var pag = new pag();
            pag.vTroco = notaFiscal.ValorTroco;
            pag.detPag = new List<detPag>();
            nfe.infNFe.pag.Add(pag);

            decimal prodN;
            decimal aliq;

            // Billing with an invoice and installments is built only for model NFe. An NFCe gets
            // payment entries but no cobr section.
            if (nfe.infNFe.ide.mod == ModeloDocumento.NFe)
            {
                if (!notaFiscal.SemPagamento)
                {
                    if (notaFiscal.Faturas.Count == 0)
                        throw new Exception("Nota não possui parcelas.");
                }

                // The original value is products plus freight, and the net value is the note
                // total. Each is rounded to two places with Decimal.Round's default banker's
                // rounding; for example, 100.00 plus 10.00 gives vOrig 110.00, and 2.345 would
                // round to 2.34.
                prodN = notaFiscal.ValorProdutos + notaFiscal.ValorFrete;
                aliq = notaFiscal.ValorNota;

                if (!notaFiscal.SemPagamento)
                {
                    var cob = new cobr();

                    var fat = new fat();
                    fat.nFat = notaFiscal.Numero;
                    fat.vOrig = Decimal.Round(prodN, 2);
                    fat.vLiq = Decimal.Round(aliq, 2);
                    fat.vDesc = Decimal.Round(notaFiscal.ValorDesconto, 2);

                    cob.fat = fat;
                    cob.dup = new List<dup>();
                    nfe.infNFe.cobr = cob;
                }
            }

            // A note without payment gets one detPag of type "no payment" with value 0 and no
            // installments, whatever faturas it holds.
            if (notaFiscal.SemPagamento)
            {
                var detPag = new detPag();
                detPag.tPag = FormaPagamento.fpSemPagamento;
                detPag.vPag = 0;
                pag.detPag.Add(detPag);
            }
            else
            {
                // Each fatura becomes one payment entry with its typed value. For model NFe it
                // also becomes one installment, and cobr.dup exists then because the same
                // conditions (NFe and not SemPagamento) created it above.
                foreach (var fp in notaFiscal.Faturas)
                {
                    var detPag = new detPag();
                    detPag.tPag = GetTipoPagamento(fp.TituloTipo);
                    detPag.vPag = fp.ValorInformado;
                    pag.detPag.Add(detPag);

                    if (nfe.infNFe.ide.mod == ModeloDocumento.NFe)
                    {
                        var dup = new dup();
                        dup.nDup = fp.Numero;
                        dup.vDup = fp.ValorInformado;
                        dup.dVenc = fp.DataVencimento;
                        nfe.infNFe.cobr.dup.Add(dup);
                    }
                }
            }

            //Informações de Responsável técnico
            var infRespTec = new global::Shared.NFe.Classes.Informacoes.InfRespTec.infRespTec();
            infRespTec.CNPJ = "00000000000000";
            infRespTec.xContato = "Responsavel Tecnico";
            infRespTec.email = "suporte@empresa.example";
            infRespTec.fone = "0000000000";
            // The same fixed responsible-technician data is attached to every note, whatever the
            // issuing company.
            nfe.infNFe.infRespTec = infRespTec;

            var total = new total();

            // The totals are copied from the note's stored header values and are not added up from
            // the det entries built above, so the stored header values and the items must agree.
            // The FCP, interstate ICMS, exempted ICMS and returned IPI totals are always sent as
            // zero.
            var icmstot = new ICMSTot();
            icmstot.vBC = notaFiscal.BaseICMS;
            icmstot.vICMS = notaFiscal.ValorICMS;
            icmstot.vBCST = notaFiscal.BaseICMSST;
            icmstot.vFrete = notaFiscal.ValorFrete;
            icmstot.vST = notaFiscal.ValorICMSST;
            icmstot.vSeg = notaFiscal.ValorSeguro;
            icmstot.vIPI = notaFiscal.ValorTotalIpi;
            icmstot.vOutro = notaFiscal.ValorDespesas;
            icmstot.vDesc = notaFiscal.ValorDesconto;
            icmstot.vProd = notaFiscal.ValorProdutos;
            icmstot.vNF = notaFiscal.ValorNota;
            icmstot.vICMSDeson = 0.0m;
            icmstot.vFCPUFDest = 0.0m;
            icmstot.vICMSUFDest = 0.0m;
            icmstot.vICMSUFRemet = 0.0m;
            icmstot.vFCP = 0.0m;
            icmstot.vFCPST = 0.0m;
            icmstot.vFCPSTRet = 0.0m;
            icmstot.vIPIDevol = 0.0m;
            icmstot.vTotTrib = notaFiscal.TotalTributos;

            total.ICMSTot = icmstot;
            nfe.infNFe.total = total;
            return nfe;
        }
    }
}
