// Stand-in for the fiscal document library (can't be had here): transport, billing and payment groups of
// the NF-e, its protocol (protNFe) and the authorisation wrapper (nfeProc is in NFe.cs).
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DFe.Classes.Flags;

namespace NFe.Classes.Informacoes.Transporte
{
    public class transp
    {
        public ModalidadeFrete modFrete { get; set; }
        public transporta transporta { get; set; }
        public veicTransp veicTransp { get; set; }
        [XmlElement("reboque")] public List<reboque> reboque { get; set; }
        [XmlElement("vol")] public List<vol> vol { get; set; }
    }

    public class transporta
    {
        public string CNPJ { get; set; }
        public string CPF { get; set; }
        public string xNome { get; set; }
        public string IE { get; set; }
        public string xEnder { get; set; }
        public string xMun { get; set; }
        public string UF { get; set; }

        public bool ShouldSerializeCNPJ() => !string.IsNullOrEmpty(CNPJ);
        public bool ShouldSerializeCPF() => !string.IsNullOrEmpty(CPF);
    }

    public class veicTransp
    {
        public string placa { get; set; }
        public string UF { get; set; }
        public string RNTC { get; set; }
    }

    public class reboque
    {
        public string placa { get; set; }
        public string UF { get; set; }
        public string RNTC { get; set; }
    }

    public class vol
    {
        public int? qVol { get; set; }
        public string esp { get; set; }
        public string marca { get; set; }
        public string nVol { get; set; }
        public decimal? pesoL { get; set; }
        public decimal? pesoB { get; set; }
    }
}

namespace NFe.Classes.Informacoes.Cobranca
{
    public class cobr
    {
        public fat fat { get; set; }
        [XmlElement("dup")] public List<dup> dup { get; set; }
    }

    public class fat
    {
        public string nFat { get; set; }
        public decimal? vOrig { get; set; }
        public decimal? vDesc { get; set; }
        public decimal? vLiq { get; set; }
    }

    public class dup
    {
        public string nDup { get; set; }
        [XmlIgnore] public DateTime? dVenc { get; set; }
        [XmlElement("dVenc")] public string ProxyDVenc { get => dVenc?.ToString("yyyy-MM-dd"); set => dVenc = string.IsNullOrEmpty(value) ? null : DateTime.Parse(value, System.Globalization.CultureInfo.InvariantCulture); }
        public decimal vDup { get; set; }
    }
}

namespace NFe.Classes.Informacoes.Pagamento
{
    public class pag
    {
        [XmlElement("detPag")] public List<detPag> detPag { get; set; }
        public decimal? vTroco { get; set; }
    }

    public class detPag
    {
        public FormaPagamento tPag { get; set; }
        public decimal vPag { get; set; }
    }
}

namespace NFe.Classes.Protocolo
{
    [XmlRoot("protNFe", Namespace = global::NFe.Classes.Ns.NFe)]
    public class protNFe
    {
        [XmlAttribute] public string versao { get; set; }
        public infProt infProt { get; set; }
    }

    public class infProt
    {
        [XmlAttribute] public string Id { get; set; }
        public TipoAmbiente tpAmb { get; set; }
        public string verAplic { get; set; }
        public string chNFe { get; set; }
        [XmlIgnore] public DateTimeOffset dhRecbto { get; set; }
        [XmlElement("dhRecbto")] public string ProxyDhRecbto { get => global::NFe.Classes.DataHora.Texto(dhRecbto); set => dhRecbto = global::NFe.Classes.DataHora.Ler(value); }
        public string nProt { get; set; }
        public string digVal { get; set; }
        public int cStat { get; set; }
        public string xMotivo { get; set; }
    }
}
