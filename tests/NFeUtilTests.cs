using Gestor;
using Gestor.Ferramentas;
using Gestor.Modelos;
using System.Runtime.Serialization;
using Xunit;

// The DocFiscalWorker path of CentralGestor: a note left "EmCancelamento" is looked up by key and, found
// authorised, cancelled with the protocol of the look-up (NFeUtil over SuperNF and its native stand-in).
public class NFeUtilTests
{
    [Fact]
    public void NotaConsultadaAutorizadaECancelada()
    {
        // Configuracao's constructor sets its defaults through hidden calls; the settings used here are set below.
        var configuracao = (Configuracao)FormatterServices.GetUninitializedObject(typeof(Configuracao));
        configuracao.UF = "PB"; configuracao.NFE_Ambiente = "2"; configuracao.CNPJ_CPF = "12.345.678/0001-99";
        AppInfo.Configuracao = configuracao;
        const string chave = "25261212345678000199550010000001231000012345";
        var consulta = NFeUtil.ConsultarChaveAcessoNFe(chave);
        Assert.Equal(100, consulta.cStat);

        var nf = new NotaFiscal { ChaveAcesso = chave, Protocolo = consulta.nProt, JustificativaCancelamento = "CANCELAMENTO AUTOMATICO POR ERRO NA EMISSAO" };
        var cancelamento = NFeUtil.CancelarNFe(nf);
        Assert.Equal(135, cancelamento.cStat);
        Assert.Contains(chave, cancelamento.XML);
    }

    // A processed CT-e read on a machine set to Brazilian Portuguese: the cargo value keeps the XML's decimal period.
    [Fact]
    public void CTeLidoComCulturaBrasileiraMantemValorDaCarga()
    {
        const string xml = "<cteProc><CTe><infCte Id=\"CTe25261212345678000199570010000001231000012345\"><ide><nCT>123</nCT><dhEmi>2026-03-10T09:15:00-03:00</dhEmi></ide>"
            + "<infCTeNorm><infCarga><vCarga>1234.56</vCarga></infCarga></infCTeNorm></infCte></CTe>"
            + "<protCTe><infProt><nProt>325260000012345</nProt><dhRecbto>2026-03-10T09:16:00-03:00</dhRecbto></infProt></protCTe></cteProc>";
        var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
        System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
        try
        {
            Assert.Equal(1234.56m, NFeUtil.CarregarXmlCTe(xml, true).vCarga);
        }
        finally
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
        }
    }

    // A processed MDF-e (mdfeProc/MDFe/infMDFe) is not refused for want of infMDFe (the read stops later, at a hidden tag name).
    [Fact]
    public void MDFeProcessadoEncontraInfMDFe()
    {
        const string xml = "<mdfeProc><MDFe><infMDFe Id=\"MDFe25261212345678000199580010000001231000012345\"><ide><cUF>25</cUF></ide><emit/><infAdic/></infMDFe></MDFe></mdfeProc>";
        var erro = Record.Exception(() => NFeUtil.CarregarXmlMDFe(xml, true));
        Assert.DoesNotContain("infMDFe", erro?.Message ?? "");
    }
}
