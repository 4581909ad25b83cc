// Stand-in for the fiscal document library (can't be had here): the request and answer messages of the
// NF-e web services (lot, receipt, query, events, voiding, distribution), under their layout names.
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using DFe.Classes.Entidades;
using DFe.Classes.Flags;
using NFe.Classes.Protocolo;
using NFe.Classes.Servicos.Tipos;

namespace NFe.Classes.Servicos.Recepcao
{
    [XmlRoot("retEnviNFe", Namespace = global::NFe.Classes.Ns.NFe)]
    public class retEnviNFe
    {
        [XmlAttribute] public string versao { get; set; }
        public TipoAmbiente tpAmb { get; set; }
        public string verAplic { get; set; }
        public int cStat { get; set; }
        public string xMotivo { get; set; }
        public Estado cUF { get; set; }
        [XmlIgnore] public DateTimeOffset dhRecbto { get; set; }
        [XmlElement("dhRecbto")] public string ProxyDhRecbto { get => global::NFe.Classes.DataHora.Texto(dhRecbto); set => dhRecbto = global::NFe.Classes.DataHora.Ler(value); }
        public infRec infRec { get; set; }
        public protNFe protNFe { get; set; }
    }

    public class infRec
    {
        public string nRec { get; set; }
        public int tMed { get; set; }
    }

    [XmlRoot("retConsReciNFe", Namespace = global::NFe.Classes.Ns.NFe)]
    public class retConsReciNFe
    {
        [XmlAttribute] public string versao { get; set; }
        public TipoAmbiente tpAmb { get; set; }
        public string verAplic { get; set; }
        public string nRec { get; set; }
        public int cStat { get; set; }
        public string xMotivo { get; set; }
        [XmlElement("protNFe")] public List<protNFe> protNFe { get; set; } = new List<protNFe>();
    }
}

namespace NFe.Classes.Servicos.Consulta
{
    [XmlRoot("retConsSitNFe", Namespace = global::NFe.Classes.Ns.NFe)]
    public class retConsSitNFe
    {
        [XmlAttribute] public string versao { get; set; }
        public TipoAmbiente tpAmb { get; set; }
        public string verAplic { get; set; }
        public int cStat { get; set; }
        public string xMotivo { get; set; }
        public string chNFe { get; set; }
        public protNFe protNFe { get; set; }
        [XmlElement("procEventoNFe")] public List<global::NFe.Classes.procEventoNFe> procEventoNFe { get; set; } = new List<global::NFe.Classes.procEventoNFe>();
    }
}

namespace NFe.Classes
{
    using global::NFe.Classes.Servicos.Evento;

    /// <summary>An event with its registration (procEventoNFe).</summary>
    [XmlRoot("procEventoNFe", Namespace = Ns.NFe)]
    public class procEventoNFe
    {
        [XmlAttribute] public string versao { get; set; }
        public evento evento { get; set; }
        public retEvento retEvento { get; set; }
    }
}

namespace NFe.Classes.Servicos.Evento
{
    [XmlRoot("envEvento", Namespace = global::NFe.Classes.Ns.NFe)]
    public class envEvento
    {
        [XmlAttribute] public string versao { get; set; }
        public int idLote { get; set; }
        [XmlElement("evento")] public List<evento> evento { get; set; } = new List<evento>();
    }

    [XmlRoot("evento", Namespace = global::NFe.Classes.Ns.NFe)]
    public class evento
    {
        [XmlAttribute] public string versao { get; set; }
        public infEventoEnv infEvento { get; set; }
        [XmlAnyElement("Signature", Namespace = global::NFe.Classes.Ns.Assinatura)] public XmlElement Signature { get; set; }
    }

    public class infEventoEnv
    {
        /// <summary>"ID" + tpEvento + chNFe + nSeqEvento (2 digits).</summary>
        [XmlAttribute] public string Id { get; set; }
        public Estado cOrgao { get; set; }
        public TipoAmbiente tpAmb { get; set; }
        public string CNPJ { get; set; }
        public string CPF { get; set; }
        public string chNFe { get; set; }
        [XmlIgnore] public DateTimeOffset dhEvento { get; set; }
        [XmlElement("dhEvento")] public string ProxyDhEvento { get => global::NFe.Classes.DataHora.Texto(dhEvento); set => dhEvento = global::NFe.Classes.DataHora.Ler(value); }
        [XmlIgnore] public NFeTipoEvento tpEvento { get; set; }
        [XmlElement("tpEvento")] public int ProxyTpEvento { get => (int)tpEvento; set => tpEvento = (NFeTipoEvento)value; }
        public int nSeqEvento { get; set; }
        public string verEvento { get; set; }
        public detEvento detEvento { get; set; }
    }

    public class detEvento
    {
        [XmlAttribute] public string versao { get; set; }
        public string descEvento { get; set; }
        public string nProt { get; set; }
        public string xJust { get; set; }
        public string xCorrecao { get; set; }
        public string xCondUso { get; set; }
    }

    [XmlRoot("retEnvEvento", Namespace = global::NFe.Classes.Ns.NFe)]
    public class retEnvEvento
    {
        [XmlAttribute] public string versao { get; set; }
        public int idLote { get; set; }
        public TipoAmbiente tpAmb { get; set; }
        public string verAplic { get; set; }
        public Estado cOrgao { get; set; }
        public int cStat { get; set; }
        public string xMotivo { get; set; }
        [XmlElement("retEvento")] public List<retEvento> retEvento { get; set; } = new List<retEvento>();
    }

    public class retEvento
    {
        [XmlAttribute] public string versao { get; set; }
        public infEventoRet infEvento { get; set; }
    }

    public class infEventoRet
    {
        [XmlAttribute] public string Id { get; set; }
        public TipoAmbiente tpAmb { get; set; }
        public string verAplic { get; set; }
        public Estado cOrgao { get; set; }
        public int cStat { get; set; }
        public string xMotivo { get; set; }
        public string chNFe { get; set; }
        [XmlIgnore] public NFeTipoEvento? tpEvento { get; set; }
        [XmlElement("tpEvento")] public string ProxyTpEvento { get => tpEvento.HasValue ? ((int)tpEvento.Value).ToString() : null; set => tpEvento = string.IsNullOrEmpty(value) ? null : (NFeTipoEvento)int.Parse(value); }
        public string xEvento { get; set; }
        public int? nSeqEvento { get; set; }
        [XmlIgnore] public DateTime dhRegEvento { get; set; }
        [XmlElement("dhRegEvento")] public string ProxyDhRegEvento { get => dhRegEvento == default(DateTime) ? null : global::NFe.Classes.DataHora.Texto(new DateTimeOffset(dhRegEvento)); set => dhRegEvento = string.IsNullOrEmpty(value) ? default(DateTime) : global::NFe.Classes.DataHora.Ler(value).LocalDateTime; }
        public string nProt { get; set; }
    }
}

namespace NFe.Classes.Servicos.Inutilizacao
{
    [XmlRoot("inutNFe", Namespace = global::NFe.Classes.Ns.NFe)]
    public class inutNFe
    {
        [XmlAttribute] public string versao { get; set; }
        public infInutEnv infInut { get; set; }
        [XmlAnyElement("Signature", Namespace = global::NFe.Classes.Ns.Assinatura)] public XmlElement Signature { get; set; }
    }

    public class infInutEnv
    {
        [XmlAttribute] public string Id { get; set; }
        public TipoAmbiente tpAmb { get; set; }
        public string xServ { get; set; } = "INUTILIZAR";
        public Estado cUF { get; set; }
        public int ano { get; set; }
        public string CNPJ { get; set; }
        public ModeloDocumento mod { get; set; }
        public int serie { get; set; }
        public int nNFIni { get; set; }
        public int nNFFin { get; set; }
        public string xJust { get; set; }
    }

    [XmlRoot("retInutNFe", Namespace = global::NFe.Classes.Ns.NFe)]
    public class retInutNFe
    {
        [XmlAttribute] public string versao { get; set; }
        public infInutRet infInut { get; set; }
    }

    public class infInutRet
    {
        [XmlAttribute] public string Id { get; set; }
        public TipoAmbiente tpAmb { get; set; }
        public string verAplic { get; set; }
        public int cStat { get; set; }
        public string xMotivo { get; set; }
        public Estado cUF { get; set; }
        public int? ano { get; set; }
        public string CNPJ { get; set; }
        public ModeloDocumento? mod { get; set; }
        public int? serie { get; set; }
        public int? nNFIni { get; set; }
        public int? nNFFin { get; set; }
        [XmlIgnore] public DateTimeOffset? dhRecbto { get; set; }
        [XmlElement("dhRecbto")] public string ProxyDhRecbto { get => global::NFe.Classes.DataHora.Texto(dhRecbto); set => dhRecbto = global::NFe.Classes.DataHora.LerOpcional(value); }
        public string nProt { get; set; }
    }
}

namespace NFe.Classes.Servicos.DistribuicaoDFe
{
    [XmlRoot("retDistDFeInt", Namespace = global::NFe.Classes.Ns.NFe)]
    public class retDistDFeInt
    {
        [XmlAttribute] public string versao { get; set; }
        public TipoAmbiente tpAmb { get; set; }
        public string verAplic { get; set; }
        public int cStat { get; set; }
        public string xMotivo { get; set; }
        [XmlIgnore] public DateTimeOffset dhResp { get; set; }
        [XmlElement("dhResp")] public string ProxyDhResp { get => global::NFe.Classes.DataHora.Texto(dhResp); set => dhResp = global::NFe.Classes.DataHora.Ler(value); }
        public long ultNSU { get; set; }
        public long maxNSU { get; set; }
        [XmlArray("loteDistDFeInt"), XmlArrayItem("docZip")] public loteDistDFeInt[] loteDistDFeInt { get; set; }
    }

    /// <summary>One document of the answer (docZip): the gzipped XML with its NSU and schema.</summary>
    public class loteDistDFeInt
    {
        [XmlAttribute] public long NSU { get; set; }
        [XmlAttribute] public string schema { get; set; }
        [XmlText(DataType = "base64Binary")] public byte[] XmlNfe { get; set; }
    }
}

namespace NFe.Classes.Servicos.DistribuicaoDFe.Schemas
{
    /// <summary>Summary of an NF-e issued to the company (resNFe).</summary>
    [XmlRoot("resNFe", Namespace = global::NFe.Classes.Ns.NFe)]
    public class resNFe
    {
        [XmlAttribute] public string versao { get; set; }
        public string chNFe { get; set; }
        public string CNPJ { get; set; }
        public string CPF { get; set; }
        public string xNome { get; set; }
        public string IE { get; set; }
        [XmlIgnore] public DateTimeOffset dhEmi { get; set; }
        [XmlElement("dhEmi")] public string ProxyDhEmi { get => global::NFe.Classes.DataHora.Texto(dhEmi); set => dhEmi = global::NFe.Classes.DataHora.Ler(value); }
        public int tpNF { get; set; }
        public decimal vNF { get; set; }
        public string digVal { get; set; }
        [XmlIgnore] public DateTimeOffset dhRecbto { get; set; }
        [XmlElement("dhRecbto")] public string ProxyDhRecbto { get => global::NFe.Classes.DataHora.Texto(dhRecbto); set => dhRecbto = global::NFe.Classes.DataHora.Ler(value); }
        public string nProt { get; set; }
        public byte cSitNFe { get; set; }
    }
}
