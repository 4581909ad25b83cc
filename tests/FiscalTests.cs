using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using DFe.Classes.Entidades;
using DFe.Classes.Flags;
using DFe.Utils;
using NFe.Classes;
using NFe.Classes.Informacoes;
using NFe.Classes.Informacoes.Destinatario;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Classes.Informacoes.Detalhe.Tributacao;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.Tipos;
using NFe.Classes.Informacoes.Emitente;
using NFe.Classes.Informacoes.Identificacao;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Informacoes.Observacoes;
using NFe.Classes.Informacoes.Pagamento;
using NFe.Classes.Informacoes.Total;
using NFe.Classes.Informacoes.Transporte;
using NFe.Classes.Servicos.Tipos;
using NFe.Servicos;
using NFe.Utils;
using NFe.Utils.NFe;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The NF-e issue of NFeController.GetNFe/AutorizarNFe (003), whose files can't compile yet for
    /// missing project classes: the document is built the way GetNFe builds it, signed with a
    /// certificate made here, sent through the services and its authorisation read back.
    /// </summary>
    public class FiscalTests
    {
        private static void Executar(string pasta, string programa, string argumentos)
        {
            var p = Process.Start(new ProcessStartInfo(programa, argumentos) { WorkingDirectory = pasta, UseShellExecute = false, RedirectStandardError = true });
            p.StandardError.ReadToEnd();
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
        }

        private static string CriarCertificado(string pasta)
        {
            Executar(pasta, "openssl", "req -x509 -newkey rsa:2048 -keyout chave.pem -out cert.pem -days 2 -nodes -subj \"/CN=EMPRESA TESTE:11222333000181\"");
            Executar(pasta, "openssl", "pkcs12 -export -out cert.pfx -inkey chave.pem -in cert.pem -passout pass:1234 -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1");
            return Path.Combine(pasta, "cert.pfx");
        }

        private static global::NFe.Classes.NFe MontarNFe(long numero)
        {
            var nfe = new global::NFe.Classes.NFe { infNFe = new infNFe { versao = VersaoServico.Versao400.VersaoServicoParaString() } };
            nfe.infNFe.ide = new ide
            {
                cUF = Estado.SP, cMunFG = 3550308, verProc = "1.0", procEmi = ProcessoEmissao.peAplicativoContribuinte,
                indFinal = ConsumidorFinal.cfNao, mod = ModeloDocumento.NFe, serie = 1, natOp = "VENDA DE MERCADORIA",
                cNF = "12345678", idDest = DestinoOperacao.doInterna, finNFe = FinalidadeNFe.fnNormal, tpNF = TipoNFe.tnSaida,
                indPres = PresencaComprador.pcPresencial, tpImp = TipoImpressao.tiRetrato, tpEmis = TipoEmissao.teNormal,
                dhEmi = new DateTimeOffset(2026, 12, 13, 10, 0, 0, TimeSpan.FromHours(-3)), nNF = numero, tpAmb = TipoAmbiente.Homologacao
            };
            nfe.infNFe.emit = new emit
            {
                CNPJ = "11222333000181", xNome = "EMPRESA TESTE LTDA", IE = "111111111111", CRT = CRT.RegimePadrao,
                enderEmit = new enderEmit { xLgr = "RUA A", nro = "10", xBairro = "CENTRO", cMun = 3550308, xMun = "SAO PAULO", UF = Estado.SP, CEP = "01001000" }
            };
            nfe.infNFe.dest = new dest(VersaoServico.Versao400)
            {
                CNPJ = "44555666000172", xNome = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL", indIEDest = indIEDest.NaoContribuinte,
                enderDest = new enderDest { xLgr = "RUA B", nro = "20", xBairro = "CENTRO", cMun = 3550308, xMun = "SAO PAULO", UF = "SP", CEP = "01002000" }
            };
            var prod = new prod
            {
                cProd = "001", cEAN = "SEM GTIN", cEANTrib = "SEM GTIN", xProd = "PRODUTO TESTE", NCM = "84713012", CFOP = 5102,
                uCom = "UN", uTrib = "UN", qCom = 2, qTrib = 2, vUnCom = 50.00m, vUnTrib = 50.00m, vProd = 100.00m,
                indTot = IndicadorTotal.ValorDoItemCompoeTotalNF
            };
            var imposto = new imposto
            {
                ICMS = new ICMS { TipoICMS = new ICMS00 { orig = OrigemMercadoria.OmNacional, CST = Csticms.Cst00, modBC = DeterminacaoBaseIcms.DbiValorOperacao, vBC = 100.00m, pICMS = 18.00m, vICMS = 18.00m } },
                PIS = new PIS { TipoPIS = new PISAliq { CST = CSTPIS.pis01, vBC = 100.00m, pPIS = 1.65m, vPIS = 1.65m } },
                COFINS = new COFINS { TipoCOFINS = new COFINSAliq { CST = CSTCOFINS.cofins01, vBC = 100.00m, pCOFINS = 7.60m, vCOFINS = 7.60m } }
            };
            nfe.infNFe.det.Add(new det { nItem = 1, prod = prod, imposto = imposto });
            nfe.infNFe.total = new total { ICMSTot = new ICMSTot { vBC = 100.00m, vICMS = 18.00m, vProd = 100.00m, vPIS = 1.65m, vCOFINS = 7.60m, vNF = 100.00m } };
            nfe.infNFe.transp = new transp { modFrete = ModalidadeFrete.mfSemFrete };
            nfe.infNFe.pag = new List<pag> { new pag { detPag = new List<detPag> { new detPag { tPag = FormaPagamento.fpDinheiro, vPag = 100.00m } } } };
            nfe.infNFe.infAdic = new infAdic { infCpl = "PEDIDO 123" };
            return nfe;
        }

        [Fact]
        public void NFe_signed_with_the_company_certificate_is_authorised_and_read_back_and_a_tampered_copy_is_refused()
        {
            var pasta = Path.Combine(Path.GetTempPath(), "fiscal-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            ConfiguracaoServico.DiretorioAutorizador = Path.Combine(pasta, "autorizador");
            var cfg = new ConfiguracaoServico
            {
                tpAmb = TipoAmbiente.Homologacao, cUF = Estado.SP, ModeloDocumento = ModeloDocumento.NFe,
                Certificado = new ConfiguracaoCertificado { TipoCertificado = TipoCertificado.A1Arquivo, Arquivo = CriarCertificado(pasta), Senha = "1234" }
            };

            var nfe = MontarNFe(1);
            nfe.Assina(cfg, null);
            nfe.Valida(cfg);
            var servicos = new ServicosNFe(cfg, null);
            var retorno = servicos.NFeAutorizacao(1, IndicadorSincronizacao.Sincrono, new List<global::NFe.Classes.NFe> { nfe }, false);

            Assert.Equal(104, retorno.Retorno.cStat);
            var infProt = retorno.Retorno.protNFe.infProt;
            Assert.Equal(100, infProt.cStat);
            Assert.Equal(nfe.infNFe.Id.Substring(3, 44), infProt.chNFe);
            Assert.Equal(15, infProt.nProt.Length);
            Assert.Contains("<infNFe", retorno.EnvioStr);

            // As AutorizarNFe keeps it: the processed XML, read back as the program reads it.
            var xmlProcessado = new nfeProc { NFe = nfe, protNFe = retorno.Retorno.protNFe, versao = retorno.Retorno.versao }.ObterXmlString();
            var lido = new nfeProc().CarregarDeXmlString(xmlProcessado);
            Assert.Equal(infProt.nProt, lido.protNFe.infProt.nProt);
            Assert.Equal(100.00m, lido.NFe.infNFe.total.ICMSTot.vNF);
            Assert.Equal(18.00m, ((ICMS00)lido.NFe.infNFe.det[0].imposto.ICMS.TipoICMS).vICMS);

            // A later service sees what was authorised.
            var consulta = new ServicosNFe(cfg).NfeConsultaProtocolo(infProt.chNFe);
            Assert.Equal(100, consulta.Retorno.cStat);
            Assert.Equal(infProt.nProt, consulta.Retorno.protNFe.infProt.nProt);

            // The same number signed again after a change of value: the signature no longer matches.
            var outra = MontarNFe(2);
            outra.Assina(cfg, null);
            outra.infNFe.total.ICMSTot.vNF = 1.00m;
            var recusa = servicos.NFeAutorizacao(2, IndicadorSincronizacao.Sincrono, new List<global::NFe.Classes.NFe> { outra }, false);
            Assert.Equal(297, recusa.Retorno.protNFe.infProt.cStat);
            Directory.Delete(pasta, true);
        }
    }
}
