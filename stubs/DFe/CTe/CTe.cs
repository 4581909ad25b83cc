// Stand-in for the fiscal document library (can't be had here): the CT-e/CT-e OS document as
// XML-serialisable classes with the groups and fields the code sets, under their layout names.
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using DFe.Classes.Entidades;
using DFe.Classes.Flags;
using CTe.Classes.Informacoes.Tipos;
using CTe.Classes.Servicos.Tipos;

namespace CTe.Classes
{
    [XmlRoot("CTe", Namespace = Ns.CTe)]
    public class CTe
    {
        public global::CTe.Classes.Informacoes.infCte infCte { get; set; }

        [XmlAnyElement("Signature", Namespace = Ns.Assinatura)]
        public XmlElement Signature { get; set; }
    }

    internal static class Ns
    {
        public const string CTe = "http://www.portalfiscal.inf.br/cte";
        public const string Assinatura = "http://www.w3.org/2000/09/xmldsig#";
    }

    [XmlRoot("cteProc", Namespace = Ns.CTe)]
    public class cteProc
    {
        [XmlIgnore] public versao versao { get; set; }
        [XmlAttribute("versao")] public string ProxyVersao { get => versao.Texto(); set => versao = ExtVersao.Ler(value); }
        public CTe CTe { get; set; }
        public global::CTe.Classes.Protocolo.protCTe protCTe { get; set; }
    }
}

namespace CTe.Classes.Protocolo
{
    [XmlRoot("protCTe", Namespace = "http://www.portalfiscal.inf.br/cte")]
    public class protCTe
    {
        [XmlIgnore] public versao versao { get; set; }
        [XmlAttribute("versao")] public string ProxyVersao { get => versao.Texto(); set => versao = ExtVersao.Ler(value); }
        public infProt infProt { get; set; }
    }

    public class infProt
    {
        public TipoAmbiente tpAmb { get; set; }
        public string verAplic { get; set; }
        public string chCTe { get; set; }
        [XmlIgnore] public DateTimeOffset dhRecbto { get; set; }
        [XmlElement("dhRecbto")] public string ProxyDhRecbto { get => global::NFe.Classes.DataHora.Texto(dhRecbto); set => dhRecbto = global::NFe.Classes.DataHora.Ler(value); }
        public string nProt { get; set; }
        public string digVal { get; set; }
        public int cStat { get; set; }
        public string xMotivo { get; set; }
    }
}

namespace CTe.Classes.Informacoes
{
    using global::CTe.Classes.Informacoes.Identificacao;
    using global::CTe.Classes.Informacoes.Complemento;
    using global::CTe.Classes.Informacoes.Emitente;
    using global::CTe.Classes.Informacoes.Remetente;
    using global::CTe.Classes.Informacoes.Expedidor;
    using global::CTe.Classes.Informacoes.Recebedor;
    using global::CTe.Classes.Informacoes.Destinatario;
    using global::CTe.Classes.Informacoes.Valores;
    using global::CTe.Classes.Informacoes.Impostos;

    public class infCte
    {
        [XmlIgnore] public versao versao { get; set; }
        [XmlAttribute("versao")] public string ProxyVersao { get => versao.Texto(); set => versao = ExtVersao.Ler(value); }

        /// <summary>"CTe" followed by the 44-digit access key.</summary>
        [XmlAttribute] public string Id { get; set; }

        public ide ide { get; set; }
        public compl compl { get; set; }
        public emit emit { get; set; }
        public rem rem { get; set; }
        public exped exped { get; set; }
        public receb receb { get; set; }
        public dest dest { get; set; }
        public vPrest vPrest { get; set; }
        public imp imp { get; set; }
        public global::CTe.Classes.Informacoes.infCTeNormal.infCTeNorm infCTeNorm { get; set; }
    }
}

namespace CTe.Classes.Informacoes.Identificacao
{
    public class ide
    {
        public Estado cUF { get; set; }
        [XmlIgnore] public int cCT { get; set; }
        [XmlElement("cCT")] public string ProxyCCT { get => cCT.ToString("00000000"); set => cCT = int.Parse(value); }
        public int CFOP { get; set; }
        public string natOp { get; set; }
        public ModeloDocumento mod { get; set; }
        public int serie { get; set; }
        public long nCT { get; set; }
        [XmlIgnore] public DateTimeOffset dhEmi { get; set; }
        [XmlElement("dhEmi")] public string ProxyDhEmi { get => global::NFe.Classes.DataHora.Texto(dhEmi); set => dhEmi = global::NFe.Classes.DataHora.Ler(value); }
        public tpImp tpImp { get; set; }
        public tpEmis tpEmis { get; set; }
        public int cDV { get; set; }
        public TipoAmbiente tpAmb { get; set; }
        public tpCTe tpCTe { get; set; }
        public procEmi procEmi { get; set; }
        public string verProc { get; set; }
        public byte? indGlobalizado { get; set; }
        public long cMunEnv { get; set; }
        public string xMunEnv { get; set; }
        [XmlIgnore] public Estado UFEnv { get; set; }
        [XmlElement("UFEnv")] public string ProxyUFEnv { get => UFEnv.ToString(); set => UFEnv = (Estado)Enum.Parse(typeof(Estado), value); }
        public modal modal { get; set; }
        public tpServ tpServ { get; set; }
        public long cMunIni { get; set; }
        public string xMunIni { get; set; }
        [XmlIgnore] public Estado UFIni { get; set; }
        [XmlElement("UFIni")] public string ProxyUFIni { get => UFIni.ToString(); set => UFIni = (Estado)Enum.Parse(typeof(Estado), value); }
        public long cMunFim { get; set; }
        public string xMunFim { get; set; }
        [XmlIgnore] public Estado UFFim { get; set; }
        [XmlElement("UFFim")] public string ProxyUFFim { get => UFFim.ToString(); set => UFFim = (Estado)Enum.Parse(typeof(Estado), value); }
        public retira retira { get; set; }
        public indIEToma indIEToma { get; set; }
        [XmlIgnore] public tomaBase3 toma3 { get; set; }
        [XmlElement("toma3")] public tomaBase3 ProxyToma3 { get => toma3 == null ? null : new tomaBase3 { toma = toma3.toma }; set => toma3 = value; }
        public toma4 toma4 { get; set; }

        public bool ShouldSerializeindGlobalizado() => indGlobalizado == 1;
    }

    public class tomaBase3
    {
        public toma toma { get; set; }
    }

    public class toma3 : tomaBase3 { }

    public class toma4
    {
        public toma toma { get; set; }
        public string CNPJ { get; set; }
        public string CPF { get; set; }
        public string IE { get; set; }
        public string xNome { get; set; }
        public string xFant { get; set; }
        public string fone { get; set; }
        public enderToma enderToma { get; set; }
        public string email { get; set; }
    }

    public class enderToma
    {
        public string xLgr { get; set; }
        public string nro { get; set; }
        public string xCpl { get; set; }
        public string xBairro { get; set; }
        public long cMun { get; set; }
        public string xMun { get; set; }
        [XmlIgnore] public long? CEP { get; set; }
        [XmlElement("CEP")] public string ProxyCEP { get => CEP?.ToString("00000000"); set => CEP = string.IsNullOrEmpty(value) ? null : long.Parse(value); }
        [XmlIgnore] public Estado UF { get; set; }
        [XmlElement("UF")] public string ProxyUF { get => UF.ToString(); set => UF = (Estado)Enum.Parse(typeof(Estado), value); }
        public int? cPais { get; set; }
        public string xPais { get; set; }
    }
}

namespace CTe.Classes.Informacoes.Complemento
{
    public class compl
    {
        public string xCaracAd { get; set; }
        [XmlElement("ObsCont")] public List<ObsCont> ObsCont { get; set; }
        public string xObs { get; set; }
    }

    public class ObsCont
    {
        [XmlAttribute] public string xCampo { get; set; }
        public string xTexto { get; set; }
    }
}

namespace CTe.Classes.Informacoes.Emitente
{
    public class emit
    {
        public string CNPJ { get; set; }
        public string IE { get; set; }
        public string xNome { get; set; }
        public string xFant { get; set; }
        public enderEmit enderEmit { get; set; }
    }

    public class enderEmit
    {
        public string xLgr { get; set; }
        public string nro { get; set; }
        public string xCpl { get; set; }
        public string xBairro { get; set; }
        public long cMun { get; set; }
        public string xMun { get; set; }
        [XmlIgnore] public long? CEP { get; set; }
        [XmlElement("CEP")] public string ProxyCEP { get => CEP?.ToString("00000000"); set => CEP = string.IsNullOrEmpty(value) ? null : long.Parse(value); }
        [XmlIgnore] public Estado UF { get; set; }
        [XmlElement("UF")] public string ProxyUF { get => UF.ToString(); set => UF = (Estado)Enum.Parse(typeof(Estado), value); }
        public string fone { get; set; }
    }
}

namespace CTe.Classes.Informacoes.Remetente
{
    public class rem
    {
        public string CNPJ { get; set; }
        public string CPF { get; set; }
        public string IE { get; set; }
        public string xNome { get; set; }
        public string xFant { get; set; }
        public string fone { get; set; }
        public enderReme enderReme { get; set; }
    }

    public class enderReme
    {
        public string xLgr { get; set; }
        public string nro { get; set; }
        public string xBairro { get; set; }
        public long cMun { get; set; }
        public string xMun { get; set; }
        [XmlIgnore] public long? CEP { get; set; }
        [XmlElement("CEP")] public string ProxyCEP { get => CEP?.ToString("00000000"); set => CEP = string.IsNullOrEmpty(value) ? null : long.Parse(value); }
        [XmlIgnore] public Estado UF { get; set; }
        [XmlElement("UF")] public string ProxyUF { get => UF.ToString(); set => UF = (Estado)Enum.Parse(typeof(Estado), value); }
        public int? cPais { get; set; }
        public string xPais { get; set; }
    }
}

namespace CTe.Classes.Informacoes.Expedidor
{
    public class exped
    {
        public string CNPJ { get; set; }
        public string CPF { get; set; }
        public string IE { get; set; }
        public string xNome { get; set; }
        public string fone { get; set; }
        public enderExped enderExped { get; set; }
    }

    public class enderExped
    {
        public string xLgr { get; set; }
        public string nro { get; set; }
        public string xCpl { get; set; }
        public string xBairro { get; set; }
        public long cMun { get; set; }
        public string xMun { get; set; }
        [XmlIgnore] public long? CEP { get; set; }
        [XmlElement("CEP")] public string ProxyCEP { get => CEP?.ToString("00000000"); set => CEP = string.IsNullOrEmpty(value) ? null : long.Parse(value); }
        [XmlIgnore] public Estado UF { get; set; }
        [XmlElement("UF")] public string ProxyUF { get => UF.ToString(); set => UF = (Estado)Enum.Parse(typeof(Estado), value); }
        public int? cPais { get; set; }
        public string xPais { get; set; }
    }
}

namespace CTe.Classes.Informacoes.Recebedor
{
    public class receb
    {
        public string CNPJ { get; set; }
        public string CPF { get; set; }
        public string IE { get; set; }
        public string xNome { get; set; }
        public string fone { get; set; }
        public enderReceb enderReceb { get; set; }
    }

    public class enderReceb
    {
        public string xLgr { get; set; }
        public string nro { get; set; }
        public string xCpl { get; set; }
        public string xBairro { get; set; }
        public long cMun { get; set; }
        public string xMun { get; set; }
        [XmlIgnore] public long? CEP { get; set; }
        [XmlElement("CEP")] public string ProxyCEP { get => CEP?.ToString("00000000"); set => CEP = string.IsNullOrEmpty(value) ? null : long.Parse(value); }
        [XmlIgnore] public Estado UF { get; set; }
        [XmlElement("UF")] public string ProxyUF { get => UF.ToString(); set => UF = (Estado)Enum.Parse(typeof(Estado), value); }
        public int? cPais { get; set; }
        public string xPais { get; set; }
    }
}

namespace CTe.Classes.Informacoes.Destinatario
{
    public class dest
    {
        public string CNPJ { get; set; }
        public string CPF { get; set; }
        public string IE { get; set; }
        public string xNome { get; set; }
        public string fone { get; set; }
        public enderDest enderDest { get; set; }
        public string email { get; set; }
    }

    public class enderDest
    {
        public string xLgr { get; set; }
        public string nro { get; set; }
        public string xBairro { get; set; }
        public long cMun { get; set; }
        public string xMun { get; set; }
        [XmlIgnore] public long? CEP { get; set; }
        [XmlElement("CEP")] public string ProxyCEP { get => CEP?.ToString("00000000"); set => CEP = string.IsNullOrEmpty(value) ? null : long.Parse(value); }
        [XmlIgnore] public Estado UF { get; set; }
        [XmlElement("UF")] public string ProxyUF { get => UF.ToString(); set => UF = (Estado)Enum.Parse(typeof(Estado), value); }
        public int? cPais { get; set; }
        public string xPais { get; set; }
    }
}

namespace CTe.Classes.Informacoes.Valores
{
    public class vPrest
    {
        public decimal? vTPrest { get; set; }
        public decimal? vRec { get; set; }
        [XmlElement("Comp")] public List<Comp> Comp { get; set; } = new List<Comp>();
    }

    public class Comp
    {
        public string xNome { get; set; }
        public decimal? vComp { get; set; }
    }
}

namespace CTe.Classes.Informacoes.Impostos
{
    public class imp
    {
        public global::CTe.Classes.Informacoes.Impostos.Tributacao.ICMS ICMS { get; set; }
        public ICMSUFFim ICMSUFFim { get; set; }
    }

    public class ICMSUFFim
    {
        public decimal? vBCUFFim { get; set; }
        public decimal? pFCPUFFim { get; set; }
        public decimal? pICMSUFFim { get; set; }
        public decimal? pICMSInter { get; set; }
        public decimal? pICMSInterPart { get; set; }
        public decimal? vFCPUFFim { get; set; }
        public decimal? vICMSUFFim { get; set; }
        public decimal? vICMSUFIni { get; set; }
    }
}

namespace CTe.Classes.Informacoes.Impostos.Tributacao
{
    using I = global::CTe.Classes.Informacoes.Impostos.ICMS;

    public class ICMS
    {
        [XmlElement("ICMS00", typeof(I.ICMS00)), XmlElement("ICMS20", typeof(I.ICMS20)), XmlElement("ICMS45", typeof(I.ICMS45)),
         XmlElement("ICMS60", typeof(I.ICMS60)), XmlElement("ICMS90", typeof(I.ICMS90)), XmlElement("ICMSSN", typeof(I.ICMSSN))]
        public I.ICMSBasico TipoICMS { get; set; }
    }
}

namespace CTe.Classes.Informacoes.Impostos.ICMS
{
    public abstract class ICMSBasico
    {
        public CST CST { get; set; }
    }

    public class ICMS00 : ICMSBasico
    {
        public decimal? vBC { get; set; }
        public decimal? pICMS { get; set; }
        public decimal? vICMS { get; set; }
    }

    public class ICMS20 : ICMSBasico
    {
        public decimal? pRedBC { get; set; }
        public decimal? vBC { get; set; }
        public decimal? pICMS { get; set; }
        public decimal? vICMS { get; set; }
    }

    /// <summary>CST 40, 41 and 51.</summary>
    public class ICMS45 : ICMSBasico { }

    public class ICMS60 : ICMSBasico { }

    public class ICMS90 : ICMSBasico
    {
        public decimal? pRedBC { get; set; }
        public decimal? vBC { get; set; }
        public decimal? pICMS { get; set; }
        public decimal? vICMS { get; set; }
    }

    public class ICMSSN : ICMSBasico
    {
        public indSN indSN { get; set; }
    }
}

namespace CTe.Classes.Informacoes.infCTeNormal
{
    using global::CTe.Classes.Informacoes.infCTeNormal.infCargas;
    using global::CTe.Classes.Informacoes.infCTeNormal.infDocumentos;
    using global::CTe.Classes.Informacoes.infCTeNormal.infModals;

    public class infCTeNorm
    {
        public infCarga infCarga { get; set; }
        public infServico infServico { get; set; }
        public infDoc infDoc { get; set; }
        public infModal infModal { get; set; }
    }

    public class infCarga
    {
        public decimal? vCarga { get; set; }
        public string proPred { get; set; }
        [XmlElement("infQ")] public List<infQ> infQ { get; set; }
    }

    /// <summary>The service of a CT-e OS.</summary>
    public class infServico
    {
        public string xDescServ { get; set; }
    }
}

namespace CTe.Classes.Informacoes.infCTeNormal.infCargas
{
    public class infQ
    {
        public cUnid cUnid { get; set; }
        public string tpMed { get; set; }
        public decimal? qCarga { get; set; }
    }
}

namespace CTe.Classes.Informacoes.infCTeNormal.infDocumentos
{
    public class infDoc
    {
        [XmlElement("infNF")] public List<infNF> infNF { get; set; }
        [XmlElement("infNFe")] public List<infNFe> infNFe { get; set; }
        [XmlElement("infOutros")] public List<infOutros> infOutros { get; set; }
    }

    public class infNF
    {
        public string nPed { get; set; }
        public mod mod { get; set; }
        public string serie { get; set; }
        public string nDoc { get; set; }
        [XmlIgnore] public DateTime dEmi { get; set; }
        [XmlElement("dEmi")] public string ProxyDEmi { get => dEmi.ToString("yyyy-MM-dd"); set => dEmi = DateTime.Parse(value, System.Globalization.CultureInfo.InvariantCulture); }
        public decimal? vBC { get; set; }
        public decimal? vICMS { get; set; }
        public decimal? vBCST { get; set; }
        public decimal? vST { get; set; }
        public decimal? vProd { get; set; }
        public decimal? vNF { get; set; }
        public int nCFOP { get; set; }
        public decimal? nPeso { get; set; }
        public string PIN { get; set; }
    }

    public class infNFe
    {
        public string chave { get; set; }
        public string PIN { get; set; }
    }

    public class infOutros
    {
        public tpDoc tpDoc { get; set; }
        public string descOutros { get; set; }
        public string nDoc { get; set; }
        [XmlIgnore] public DateTime? dEmi { get; set; }
        [XmlElement("dEmi")] public string ProxyDEmi { get => dEmi?.ToString("yyyy-MM-dd"); set => dEmi = string.IsNullOrEmpty(value) ? null : DateTime.Parse(value, System.Globalization.CultureInfo.InvariantCulture); }
        public decimal? vDocFisc { get; set; }
    }
}

namespace CTe.Classes.Informacoes.infCTeNormal.infModals
{
    public class infModal
    {
        [XmlAttribute] public versaoModal versaoModal { get; set; }

        [XmlElement("rodo", typeof(rodo)), XmlElement("rodoOS", typeof(rodoOS))]
        public ContainerModal ContainerModal { get; set; }
    }

    /// <summary>Base of the groups of each transport mode.</summary>
    public abstract class ContainerModal { }

    public class rodo : ContainerModal
    {
        public string RNTRC { get; set; }
    }

    public class rodoOS : ContainerModal
    {
        public string TAF { get; set; }
        public global::CTe.Classes.Informacoes.infCTeNormal.infModals.rodoviarioOS.veic veic { get; set; }
    }
}

namespace CTe.Classes.Informacoes.infCTeNormal.infModals.rodoviarioOS
{
    public class veic
    {
        public string cInt { get; set; }
        public string placa { get; set; }
        public int? renavam { get; set; }
        public int tara { get; set; }
        [XmlIgnore] public Estado UF { get; set; }
        [XmlElement("UF")] public string ProxyUF { get => UF.ToString(); set => UF = (Estado)Enum.Parse(typeof(Estado), value); }
        public tpCar tpCar { get; set; }
        public tpProp tpProp { get; set; }
        public tpRod tpRod { get; set; }
        public tpVeic tpVeic { get; set; }
        public string RNTRC { get; set; }
        public prop prop { get; set; } = new prop();
    }

    /// <summary>Owner of a vehicle that is not the issuer's.</summary>
    public class prop
    {
        public string CPF { get; set; }
        public string CNPJ { get; set; }
        public string RNTRC { get; set; }
        public string xNome { get; set; }
        public string IE { get; set; }
        [XmlIgnore] public Estado UF { get; set; }
        [XmlElement("UF")] public string ProxyUF { get => UF.ToString(); set => UF = (Estado)Enum.Parse(typeof(Estado), value); }
        public tpPropProp tpProp { get; set; }
    }
}
