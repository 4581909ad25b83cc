using System;
using Cybevia.DFe.Interop.Classes.MDFe;
using Cybevia.DFe.Interop.Enums;
using SuperNF.Classes;
using Xunit;

namespace Tests
{
    using MDFe = Cybevia.DFe.Interop.Classes.MDFe.MDFe;

    public class NFeInteropTests
    {
        [Fact]
        public void NFe_built_with_SuperNF_classes_is_sent_and_the_reply_parsed()
        {
            var nfe = new SuperNF.NFe { Certificado = "cert.pfx", UFWebServices = "PB" };
            nfe.Ide.cUF = 25; nfe.Ide.modelo = 55; nfe.Ide.serie = 1; nfe.Ide.nNF = 321; nfe.Ide.cNF = 12345678;
            nfe.Ide.tpEmis = 1; nfe.Ide.cDV = 7; nfe.Ide.tpAmb = 2; nfe.Ide.natOp = "VENDA"; nfe.Ide.dhEmi = "2026-12-13T10:00:00-03:00";
            nfe.Emit.CNPJCPF = "12.345.678/0001-99"; nfe.Emit.xNome = "EMPRESA TESTE"; nfe.Emit.CRT = "3";
            nfe.Dest.CNPJCPF = "98765432000110"; nfe.Dest.xNome = "CLIENTE"; nfe.Dest.End.CEP = "58000-000";
            var det = new NFeDet();
            det.Prod.nItem = 1; det.Prod.cProd = "001"; det.Prod.xProd = "PRODUTO"; det.Prod.CFOP = "5.102";
            det.Prod.qCom = 2; det.Prod.vUnCom = 5; det.Prod.vProd = 10;
            det.Imp.PIS.CST = "01"; det.Imp.COFINS.CST = "01";
            nfe.AdcDet(det);
            nfe.AdcPag(new NFePag { tPag = 1, vPag = 10 });
            nfe.Total.ICMS.vProd = 10; nfe.Total.ICMS.vNF = 10;

            var envio = nfe.Enviar();

            Assert.True(envio.Enviada, nfe.Retorno.Mensagem);
            Assert.Equal(100, nfe.Retorno.Status);
            Assert.Equal("2526121234567800019955001000000321112345678" + "7", nfe.Retorno.ChaveAcesso);
            Assert.False(string.IsNullOrEmpty(nfe.Retorno.Recibo));
            // in homologation the first item goes out with the fixed description
            Assert.Contains("<xProd>NOTA FISCAL EMITIDA EM AMBIENTE DE HOMOLOGAÇÃO - SEM VALOR FISCAL</xProd>", nfe.XmlNfe);
            Assert.Contains("<CFOP>5102</CFOP>", nfe.XmlNfe);
        }

        // After sending, the NF-e's events come back as the library reports them: cancellation and
        // correction letter through the inner event of lot 128, voiding and service status as they are.
        [Fact]
        public void NFe_events_cancellation_correction_voiding_and_status_are_read_from_the_library()
        {
            var nfe = new SuperNF.NFe { Certificado = "cert.pfx", UFWebServices = "PB" };
            string chave = "25261212345678000199550010000003211123456787";

            var cancelamento = nfe.CancelarNFe(chave, "12345678000199", "2026-12-13T11:00:00-03:00", "ERRO NA DIGITACAO DO PEDIDO", "325261212345678", "<NFe/>");
            Assert.Equal(135, cancelamento.cStat);
            Assert.False(string.IsNullOrEmpty(cancelamento.nProt));
            Assert.Contains("<tpEvento>110111</tpEvento>", cancelamento.XML);

            var carta = nfe.CartaCorrecao("<NFe/>", chave, "12345678000199", "2", "2026-12-13T11:00:00-03:00", "ENDERECO DE ENTREGA CORRIGIDO");
            Assert.Equal(135, carta.cStat);
            Assert.Contains("<nSeqEvento>2</nSeqEvento>", carta.XML);

            var inutilizacao = nfe.InutilizarNumeracao("12345678000199", "26", "1", "55", "10", "12", "NUMERACAO PULADA NO SISTEMA");
            Assert.Equal(102, inutilizacao.cStat);
            Assert.False(string.IsNullOrEmpty(inutilizacao.nProt));
            Assert.Contains("<nNFIni>10</nNFIni>", inutilizacao.XML);

            Assert.Equal(107, nfe.StatusServico().cStat);
        }

        // An invoice whose build fails on its issuer is not printed.
        [Fact]
        public void ImprimirDANFE_does_not_print_an_NFe_whose_build_fails()
        {
            var nfe = new SuperNF.NFe { Certificado = "cert.pfx", UFWebServices = "PB" };
            nfe.Ide.cUF = 25; nfe.Ide.modelo = 65; nfe.Ide.serie = 1; nfe.Ide.nNF = 43; nfe.Ide.tpAmb = 2; nfe.Ide.natOp = "VENDA";
            nfe.Emit.xNome = "EMPRESA TESTE";

            Assert.False(nfe.ImprimirDANFE());
            Assert.Equal(-1, nfe.Retorno.Status);
        }

        [Fact]
        public void NFSe_is_sent_through_the_native_library()
        {
            var nfse = new NFSe { Certificado = "cert.pfx", Provedor = "GINFES", CodigoMunicipio = 2507507, TipoAmbiente = 2, DataEmissao = DateTime.Today };
            nfse.Identificacao.Numero = "1"; nfse.Identificacao.Serie = "A"; nfse.Identificacao.Tipo = "1";
            nfse.Prestador.Cnpj = "12345678000199"; nfse.Prestador.UF = "25";
            nfse.Tomador.CpfCnpj = "98765432000110";
            nfse.Servico.Valores.Servicos = 100; nfse.Servico.Discriminacao = "SERVICO";

            Assert.True(nfse.Enviar(), nfse.Retorno.Mensagem);
        }

        // The customer's phone in an NFS-e reply keeps its own form when it is not 10 plain digits.
        [Fact]
        public void NFSe_reply_phone_with_a_dash_is_read_as_it_came()
        {
            var resposta = DFe.Utils.FuncoesXml.XmlStringParaClasse<Gestor.Classes.NFSe.WS.ConsultarLoteRpsResposta>(
                "<ConsultarLoteRpsResposta xmlns=\"http://www.abrasf.org.br/nfse\"><ListaNfse><CompNfse><Nfse><InfNfse><TomadorServico>" +
                "<Contato><Telefone>98888-7777</Telefone></Contato></TomadorServico></InfNfse></Nfse></CompNfse></ListaNfse></ConsultarLoteRpsResposta>");

            Assert.Equal("98888-7777", resposta.ListaNfse.CompNfse.Nfse.InfNfse.TomadorServico.Contato.Telefone);
        }

        [Fact]
        public void MDFe_built_with_the_interop_classes_is_sent_and_the_reply_parsed()
        {
            var mdfe = new MDFe { Certificado = "cert.pfx", UFWebServices = "PB" };
            mdfe.Ide.cUF = 25; mdfe.Ide.tpAmb = DFeTipoAmbienteEnum.taHomologacao; mdfe.Ide.modelo = "58"; mdfe.Ide.serie = 1;
            mdfe.Ide.nMDF = 12; mdfe.Ide.cMDF = 1234567; mdfe.Ide.dhEmi = new DateTime(2026, 12, 13, 10, 0, 0); mdfe.Ide.tpEmis = DFeTipoEmissaoEnum.teNormal;
            mdfe.Ide.UFIni = "PB"; mdfe.Ide.UFFim = "PE";
            mdfe.Ide.infMunCarrega.Add(new MDFeInfMunCarrega { cMunCarrega = 2507507, xMunCarrega = "JOAO PESSOA" });
            mdfe.Emit.CNPJ = "12.345.678/0001-99"; mdfe.Emit.xNome = "TRANSPORTADORA TESTE";
            mdfe.Rodo.veicTracao.placa = "ABC1D23"; mdfe.Rodo.veicTracao.UF = "PB";
            var descarga = new MDFeMunDescarga { cMunDescarga = 2611606, xMunDescarga = "RECIFE" };
            descarga.infNFe.Add(new MDFeInfNFe { chNFe = "25261212345678000199550010000003211123456787" });
            mdfe.infDoc.infMunDescarga.Add(descarga);
            mdfe.tot.qNFe = 1; mdfe.tot.vCarga = 1500.50m; mdfe.tot.qCarga = 1000m; mdfe.tot.cUnid = "01";

            var retorno = mdfe.Enviar();

            Assert.Equal(100, retorno.cStat);
            Assert.StartsWith("252612" + "12345678000199" + "58001000000012" + "1" + "01234567", retorno.ChaveAcesso);
            Assert.Equal(44, retorno.ChaveAcesso.Length);
            Assert.Contains("<chNFe>25261212345678000199550010000003211123456787</chNFe>", retorno.XML);
            Assert.Contains("<vCarga>1500.50</vCarga>", retorno.XML);
        }

        // An authorised MDF-e is cancelled or closed through the library's event reply.
        [Fact]
        public void MDFe_cancellation_and_closing_read_the_event_reply()
        {
            var mdfe = new MDFe { Certificado = "cert.pfx", UFWebServices = "PB" };
            mdfe.Emit.CNPJ = "12345678000199";
            string chave = "25261212345678000199580010000000121012345678";

            var cancelamento = mdfe.CancelarMDFe("VIAGEM NAO REALIZADA PELO VEICULO", chave, "325261200000012", "12.345.678/0001-99", "PB", "");
            Assert.Equal(135, cancelamento.cStat);
            Assert.Equal(chave, cancelamento.ChaveAcesso);
            Assert.Contains("<tpEvento>110111</tpEvento>", cancelamento.XML);

            var encerramento = mdfe.Encerrar(chave, "325261200000012", 26, 2611606);
            Assert.Equal(135, encerramento.cStat);
            Assert.Contains("<tpEvento>110112</tpEvento>", encerramento.XML);
        }
    }
}
