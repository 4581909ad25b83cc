// Stand-in for the fiscal document library (can't be had here): the NF-e/NFC-e document (layout 4.00)
// as XML-serialisable classes, with only the groups and fields the code sets or reads. Element names
// follow the published layout of the document.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;
using DFe.Classes.Entidades;
using DFe.Classes.Flags;
using NFe.Classes.Informacoes.Identificacao.Tipos;

namespace NFe.Classes
{
    [XmlRoot("NFe", Namespace = Ns.NFe)]
    public class NFe
    {
        public global::NFe.Classes.Informacoes.infNFe infNFe { get; set; }

        [XmlIgnore] public global::NFe.Classes.Informacoes.Suplementar.infNFeSupl infNFeSupl { get; set; }

        [XmlElement("infNFeSupl")]
        public global::NFe.Classes.Informacoes.Suplementar.infNFeSupl ProxyInfNFeSupl
        {
            get => infNFeSupl == null ? null : new global::NFe.Classes.Informacoes.Suplementar.infNFeSupl { qrCode = infNFeSupl.qrCode, urlChave = infNFeSupl.urlChave };
            set => infNFeSupl = value;
        }

        /// <summary>The XML signature of infNFe (ds:Signature), kept as the element itself.</summary>
        [XmlAnyElement("Signature", Namespace = Ns.Assinatura)]
        public XmlElement Signature { get; set; }
    }

    /// <summary>The XML namespaces of the documents.</summary>
    public static class Ns
    {
        public const string NFe = "http://www.portalfiscal.inf.br/nfe";
        public const string CTe = "http://www.portalfiscal.inf.br/cte";
        public const string Assinatura = "http://www.w3.org/2000/09/xmldsig#";
    }

    /// <summary>Date/time text of the layout (UTC offset included).</summary>
    public static class DataHora
    {
        public static string Texto(DateTimeOffset d) => d.ToString("yyyy-MM-ddTHH:mm:sszzz", CultureInfo.InvariantCulture);
        public static string Texto(DateTimeOffset? d) => d.HasValue ? Texto(d.Value) : null;
        public static DateTimeOffset Ler(string s) => DateTimeOffset.Parse(s, CultureInfo.InvariantCulture);
        public static DateTimeOffset? LerOpcional(string s) => string.IsNullOrEmpty(s) ? null : Ler(s);
    }

    [XmlRoot("nfeProc", Namespace = Ns.NFe)]
    public class nfeProc
    {
        [XmlAttribute] public string versao { get; set; }

        public NFe NFe { get; set; }

        public global::NFe.Classes.Protocolo.protNFe protNFe { get; set; }
    }
}

namespace NFe.Classes.Informacoes
{
    using global::NFe.Classes.Informacoes.Identificacao;
    using global::NFe.Classes.Informacoes.Emitente;
    using global::NFe.Classes.Informacoes.Destinatario;
    using global::NFe.Classes.Informacoes.Detalhe;
    using global::NFe.Classes.Informacoes.Transporte;
    using global::NFe.Classes.Informacoes.Cobranca;
    using global::NFe.Classes.Informacoes.Pagamento;
    using global::NFe.Classes.Informacoes.Observacoes;

    public class infNFe
    {
        [XmlAttribute] public string versao { get; set; }

        /// <summary>"NFe" followed by the 44-digit access key.</summary>
        [XmlAttribute] public string Id { get; set; }

        public ide ide { get; set; }
        public emit emit { get; set; }
        public dest dest { get; set; }
        [XmlElement("autXML")] public List<autXML> autXML { get; set; }
        [XmlElement("det")] public List<det> det { get; set; } = new List<det>();
        public global::NFe.Classes.Informacoes.Total.total total { get; set; }
        public transp transp { get; set; }
        public cobr cobr { get; set; }
        [XmlElement("pag")] public List<pag> pag { get; set; }
        public infAdic infAdic { get; set; }
        public global::Shared.NFe.Classes.Informacoes.InfRespTec.infRespTec infRespTec { get; set; }
    }

    public class autXML
    {
        public string CNPJ { get; set; }
        public string CPF { get; set; }
    }

    /// <summary>Totals of the ICMS group (ICMSTot).</summary>
    public class ICMSTot
    {
        public decimal vBC { get; set; }
        public decimal vICMS { get; set; }
        public decimal vICMSDeson { get; set; }
        public decimal? vFCPUFDest { get; set; }
        public decimal? vICMSUFDest { get; set; }
        public decimal? vICMSUFRemet { get; set; }
        public decimal vFCP { get; set; }
        public decimal vBCST { get; set; }
        public decimal vST { get; set; }
        public decimal vFCPST { get; set; }
        public decimal vFCPSTRet { get; set; }
        public decimal vProd { get; set; }
        public decimal vFrete { get; set; }
        public decimal vSeg { get; set; }
        public decimal vDesc { get; set; }
        public decimal vII { get; set; }
        public decimal vIPI { get; set; }
        public decimal vIPIDevol { get; set; }
        public decimal vPIS { get; set; }
        public decimal vCOFINS { get; set; }
        public decimal vOutro { get; set; }
        public decimal vNF { get; set; }
        public decimal? vTotTrib { get; set; }

        public bool ShouldSerializevFCPUFDest() => vFCPUFDest.HasValue;
        public bool ShouldSerializevICMSUFDest() => vICMSUFDest.HasValue;
        public bool ShouldSerializevICMSUFRemet() => vICMSUFRemet.HasValue;
        public bool ShouldSerializevTotTrib() => vTotTrib.HasValue;
    }
}

namespace NFe.Classes.Informacoes.Total
{
    public class total
    {
        public global::NFe.Classes.Informacoes.ICMSTot ICMSTot { get; set; }
    }
}

namespace NFe.Classes.Informacoes.Identificacao
{
    public class ide
    {
        public Estado cUF { get; set; }
        public string cNF { get; set; }
        public string natOp { get; set; }
        public ModeloDocumento mod { get; set; }
        public int serie { get; set; }
        public long nNF { get; set; }

        [XmlIgnore] public DateTimeOffset dhEmi { get; set; }
        [XmlElement("dhEmi")] public string ProxyDhEmi { get => global::NFe.Classes.DataHora.Texto(dhEmi); set => dhEmi = global::NFe.Classes.DataHora.Ler(value); }

        [XmlIgnore] public DateTimeOffset? dhSaiEnt { get; set; }
        [XmlElement("dhSaiEnt")] public string ProxyDhSaiEnt { get => global::NFe.Classes.DataHora.Texto(dhSaiEnt); set => dhSaiEnt = global::NFe.Classes.DataHora.LerOpcional(value); }

        public TipoNFe tpNF { get; set; }
        public DestinoOperacao idDest { get; set; }
        public long cMunFG { get; set; }
        public TipoImpressao tpImp { get; set; }
        public TipoEmissao tpEmis { get; set; }
        public int cDV { get; set; }
        public TipoAmbiente tpAmb { get; set; }
        public FinalidadeNFe finNFe { get; set; }
        public ConsumidorFinal indFinal { get; set; }
        public PresencaComprador indPres { get; set; }
        public ProcessoEmissao procEmi { get; set; }
        public string verProc { get; set; }

        [XmlIgnore] public DateTimeOffset? dhCont { get; set; }
        [XmlElement("dhCont")] public string ProxyDhCont { get => global::NFe.Classes.DataHora.Texto(dhCont); set => dhCont = global::NFe.Classes.DataHora.LerOpcional(value); }

        public string xJust { get; set; }

        [XmlElement("NFref")] public List<NFref> NFref { get; set; }

        public bool ShouldSerializexJust() => !string.IsNullOrEmpty(xJust);
    }

    public class NFref
    {
        public string refNFe { get; set; }
    }
}

namespace NFe.Classes.Informacoes.Emitente
{
    public class emit
    {
        public string CNPJ { get; set; }
        public string CPF { get; set; }
        public string xNome { get; set; }
        public string xFant { get; set; }
        public enderEmit enderEmit { get; set; }
        public string IE { get; set; }
        [XmlIgnore] public CRT CRT { get; set; }
        [XmlElement("CRT")] public int ProxyCRT { get => (int)CRT; set => CRT = (CRT)value; }
    }

    public class enderEmit
    {
        public string xLgr { get; set; }
        public string nro { get; set; }
        public string xCpl { get; set; }
        public string xBairro { get; set; }
        public long cMun { get; set; }
        public string xMun { get; set; }
        [XmlIgnore] public Estado UF { get; set; }
        [XmlElement("UF")] public string ProxyUF { get => UF.ToString(); set => UF = (Estado)Enum.Parse(typeof(Estado), value); }
        public string CEP { get; set; }
        public int? cPais { get; set; }
        public string xPais { get; set; }
        public long? fone { get; set; }

        public bool ShouldSerializecPais() => cPais.HasValue;
        public bool ShouldSerializefone() => fone.HasValue;
    }
}

namespace NFe.Classes.Informacoes.Destinatario
{
    using DFe.Classes.Flags;

    public class dest
    {
        public dest() { }

        public dest(VersaoServico versao) { }

        public string CNPJ { get; set; }
        public string CPF { get; set; }
        public string idEstrangeiro { get; set; }
        public string xNome { get; set; }
        public enderDest enderDest { get; set; }
        public indIEDest indIEDest { get; set; }
        public string IE { get; set; }
        public string email { get; set; }

        public bool ShouldSerializeIE() => !string.IsNullOrEmpty(IE);
    }

    public class enderDest
    {
        public string xLgr { get; set; }
        public string nro { get; set; }
        public string xCpl { get; set; }
        public string xBairro { get; set; }
        public long cMun { get; set; }
        public string xMun { get; set; }
        public string UF { get; set; }
        public string CEP { get; set; }
        public int? cPais { get; set; }
        public string xPais { get; set; }
        public long? fone { get; set; }

        public bool ShouldSerializecPais() => cPais.HasValue;
        public bool ShouldSerializefone() => fone.HasValue;
    }
}

namespace NFe.Classes.Informacoes.Observacoes
{
    public class infAdic
    {
        public string infAdFisco { get; set; }
        public string infCpl { get; set; }
    }
}

namespace Shared.NFe.Classes.Informacoes.InfRespTec
{
    public class infRespTec
    {
        public string CNPJ { get; set; }
        public string xContato { get; set; }
        public string email { get; set; }
        public string fone { get; set; }
    }
}

namespace NFe.Classes.Informacoes.Suplementar
{
    public class infNFeSupl
    {
        public string qrCode { get; set; }
        public string urlChave { get; set; }
    }
}

namespace NFe.Classes.Informacoes.InformacoesSuplementares
{
    /// <summary>The same group under the other namespace the code names it by.</summary>
    public class infNFeSupl : global::NFe.Classes.Informacoes.Suplementar.infNFeSupl { }
}
