// Stand-in for the fiscal document library (can't be had here): the items of an NF-e (det/prod/imposto)
// and the ICMS, PIS and COFINS groups the code sets, serialising under their layout names.
using System.Collections.Generic;
using System.Xml.Serialization;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.Tipos;

namespace NFe.Classes.Informacoes.Detalhe
{
    using global::NFe.Classes.Informacoes.Detalhe.ProdEspecifico;

    public class det
    {
        [XmlAttribute] public int nItem { get; set; }
        public prod prod { get; set; }
        public global::NFe.Classes.Informacoes.Detalhe.Tributacao.imposto imposto { get; set; }
        public string infAdProd { get; set; }
    }

    public class prod
    {
        public string cProd { get; set; }
        public string cEAN { get; set; }
        public string xProd { get; set; }
        public string NCM { get; set; }
        public string CEST { get; set; }
        public int CFOP { get; set; }
        public string uCom { get; set; }
        public decimal qCom { get; set; }
        public decimal vUnCom { get; set; }
        public decimal vProd { get; set; }
        public string cEANTrib { get; set; }
        public string uTrib { get; set; }
        public decimal qTrib { get; set; }
        public decimal vUnTrib { get; set; }
        public decimal? vFrete { get; set; }
        public decimal? vSeg { get; set; }
        public decimal? vDesc { get; set; }
        public decimal? vOutro { get; set; }
        public IndicadorTotal indTot { get; set; }
        public string xPed { get; set; }
        public string nItemPed { get; set; }

        [XmlElement("comb", typeof(comb))]
        public List<ProdutoEspecifico> ProdutoEspecifico { get; set; }

        public bool ShouldSerializeCEST() => !string.IsNullOrEmpty(CEST);
        public bool ShouldSerializevFrete() => vFrete.HasValue && vFrete != 0;
        public bool ShouldSerializevSeg() => vSeg.HasValue && vSeg != 0;
        public bool ShouldSerializevDesc() => vDesc.HasValue && vDesc != 0;
        public bool ShouldSerializevOutro() => vOutro.HasValue && vOutro != 0;
    }
}

namespace NFe.Classes.Informacoes.Detalhe.ProdEspecifico
{
    /// <summary>Base of the product-specific groups (fuel, vehicles, ...).</summary>
    public abstract class ProdutoEspecifico { }

    public class comb : ProdutoEspecifico
    {
        public string cProdANP { get; set; }
        public string descANP { get; set; }
        public string UFCons { get; set; }
    }
}

namespace NFe.Classes.Informacoes.Detalhe.Tributacao
{
    public class imposto
    {
        public decimal? vTotTrib { get; set; }
        // The ICMS group class sits in the Federal namespace and the PIS/COFINS ones in the Estadual one:
        // the code names namespaces ...Estadual.ICMS, ...Federal.PIS and ...Federal.COFINS, which rules out
        // a class of that full name.
        public global::NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.ICMS ICMS { get; set; }
        public global::NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.PIS PIS { get; set; }
        public global::NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.COFINS COFINS { get; set; }

        public bool ShouldSerializevTotTrib() => vTotTrib.HasValue;
    }
}

namespace NFe.Classes.Informacoes.Detalhe.Tributacao.Federal
{
    using global::NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual;

    public class ICMS
    {
        [XmlElement("ICMS00", typeof(ICMS00)), XmlElement("ICMS10", typeof(ICMS10)), XmlElement("ICMS20", typeof(ICMS20)),
         XmlElement("ICMS30", typeof(ICMS30)), XmlElement("ICMS40", typeof(ICMS40)), XmlElement("ICMS51", typeof(ICMS51)),
         XmlElement("ICMS60", typeof(ICMS60)), XmlElement("ICMS70", typeof(ICMS70)), XmlElement("ICMS90", typeof(ICMS90)),
         XmlElement("ICMSSN101", typeof(ICMSSN101)), XmlElement("ICMSSN102", typeof(ICMSSN102)), XmlElement("ICMSSN201", typeof(ICMSSN201)),
         XmlElement("ICMSSN202", typeof(ICMSSN202)), XmlElement("ICMSSN500", typeof(ICMSSN500)), XmlElement("ICMSSN900", typeof(ICMSSN900))]
        public ICMSBasico TipoICMS { get; set; }
    }

    public abstract class PISBasico { }

    public class PISAliq : PISBasico
    {
        public CSTPIS CST { get; set; }
        public decimal? vBC { get; set; }
        public decimal? pPIS { get; set; }
        public decimal? vPIS { get; set; }
    }

    public class PISNT : PISBasico
    {
        public CSTPIS CST { get; set; }
    }

    public class PISOutr : PISBasico
    {
        public CSTPIS CST { get; set; }
        public decimal? vBC { get; set; }
        public decimal? pPIS { get; set; }
        public decimal? vPIS { get; set; }

        public bool ShouldSerializevBC() => vBC.HasValue;
        public bool ShouldSerializepPIS() => pPIS.HasValue;
    }

    public abstract class COFINSBasico { }

    public class COFINSAliq : COFINSBasico
    {
        public CSTCOFINS CST { get; set; }
        public decimal? vBC { get; set; }
        public decimal? pCOFINS { get; set; }
        public decimal? vCOFINS { get; set; }
    }

    public class COFINSNT : COFINSBasico
    {
        public CSTCOFINS CST { get; set; }
    }

    public class COFINSOutr : COFINSBasico
    {
        public CSTCOFINS CST { get; set; }
        public decimal? vBC { get; set; }
        public decimal? pCOFINS { get; set; }
        public decimal? vCOFINS { get; set; }

        public bool ShouldSerializevBC() => vBC.HasValue;
        public bool ShouldSerializepCOFINS() => pCOFINS.HasValue;
    }
}

namespace NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual
{
    using global::NFe.Classes.Informacoes.Detalhe.Tributacao.Federal;

    public class PIS
    {
        [XmlElement("PISAliq", typeof(PISAliq)), XmlElement("PISNT", typeof(PISNT)), XmlElement("PISOutr", typeof(PISOutr))]
        public PISBasico TipoPIS { get; set; }
    }

    public class COFINS
    {
        [XmlElement("COFINSAliq", typeof(COFINSAliq)), XmlElement("COFINSNT", typeof(COFINSNT)), XmlElement("COFINSOutr", typeof(COFINSOutr))]
        public COFINSBasico TipoCOFINS { get; set; }
    }

    /// <summary>Base of the ICMS groups by CST/CSOSN.</summary>
    public abstract class ICMSBasico
    {
        public OrigemMercadoria orig { get; set; }
    }

    public class ICMS00 : ICMSBasico
    {
        public Csticms CST { get; set; }
        public DeterminacaoBaseIcms modBC { get; set; }
        public decimal? vBC { get; set; }
        public decimal? pICMS { get; set; }
        public decimal? vICMS { get; set; }
    }

    public class ICMS10 : ICMSBasico
    {
        public Csticms CST { get; set; }
        public DeterminacaoBaseIcms modBC { get; set; }
        public decimal? vBC { get; set; }
        public decimal? pICMS { get; set; }
        public decimal? vICMS { get; set; }
        public DeterminacaoBaseIcmsSt modBCST { get; set; }
        public decimal? pMVAST { get; set; }
        public decimal? pRedBCST { get; set; }
        public decimal? vBCST { get; set; }
        public decimal? pICMSST { get; set; }
        public decimal? vICMSST { get; set; }

        public bool ShouldSerializepMVAST() => pMVAST.HasValue;
        public bool ShouldSerializepRedBCST() => pRedBCST.HasValue;
    }

    public class ICMS20 : ICMSBasico
    {
        public Csticms CST { get; set; }
        public DeterminacaoBaseIcms modBC { get; set; }
        public decimal? pRedBC { get; set; }
        public decimal? vBC { get; set; }
        public decimal? pICMS { get; set; }
        public decimal? vICMS { get; set; }
    }

    public class ICMS30 : ICMSBasico
    {
        public Csticms CST { get; set; }
        public DeterminacaoBaseIcmsSt modBCST { get; set; }
        public decimal? pMVAST { get; set; }
        public decimal? pRedBCST { get; set; }
        public decimal? vBCST { get; set; }
        public decimal? pICMSST { get; set; }
        public decimal? vICMSST { get; set; }

        public bool ShouldSerializepMVAST() => pMVAST.HasValue;
        public bool ShouldSerializepRedBCST() => pRedBCST.HasValue;
    }

    /// <summary>CST 40, 41 and 50.</summary>
    public class ICMS40 : ICMSBasico
    {
        public Csticms CST { get; set; }
    }

    public class ICMS51 : ICMSBasico
    {
        public Csticms CST { get; set; }
    }

    public class ICMS60 : ICMSBasico
    {
        public Csticms CST { get; set; }
    }

    public class ICMS70 : ICMSBasico
    {
        public Csticms CST { get; set; }
        public DeterminacaoBaseIcms modBC { get; set; }
        public decimal? pRedBC { get; set; }
        public decimal? vBC { get; set; }
        public decimal? pICMS { get; set; }
        public decimal? vICMS { get; set; }
        public DeterminacaoBaseIcmsSt modBCST { get; set; }
        public decimal? pMVAST { get; set; }
        public decimal? pRedBCST { get; set; }
        public decimal? vBCST { get; set; }
        public decimal? pICMSST { get; set; }
        public decimal? vICMSST { get; set; }

        public bool ShouldSerializepMVAST() => pMVAST.HasValue;
        public bool ShouldSerializepRedBCST() => pRedBCST.HasValue;
    }

    public class ICMS90 : ICMSBasico
    {
        public Csticms CST { get; set; }
        public DeterminacaoBaseIcms? modBC { get; set; }
        public decimal? vBC { get; set; }
        public decimal? pRedBC { get; set; }
        public decimal? pICMS { get; set; }
        public decimal? vICMS { get; set; }
        public DeterminacaoBaseIcmsSt? modBCST { get; set; }
        public decimal? pMVAST { get; set; }
        public decimal? pRedBCST { get; set; }
        public decimal? vBCST { get; set; }
        public decimal? pICMSST { get; set; }
        public decimal? vICMSST { get; set; }

        public bool ShouldSerializemodBC() => modBC.HasValue;
        public bool ShouldSerializevBC() => vBC.HasValue;
        public bool ShouldSerializepRedBC() => pRedBC.HasValue;
        public bool ShouldSerializepICMS() => pICMS.HasValue;
        public bool ShouldSerializevICMS() => vICMS.HasValue;
        public bool ShouldSerializemodBCST() => modBCST.HasValue;
        public bool ShouldSerializepMVAST() => pMVAST.HasValue;
        public bool ShouldSerializepRedBCST() => pRedBCST.HasValue;
        public bool ShouldSerializevBCST() => vBCST.HasValue;
        public bool ShouldSerializepICMSST() => pICMSST.HasValue;
        public bool ShouldSerializevICMSST() => vICMSST.HasValue;
    }

    public class ICMSSN101 : ICMSBasico
    {
        public Csosnicms CSOSN { get; set; }
        public decimal? pCredSN { get; set; }
        public decimal? vCredICMSSN { get; set; }
    }

    /// <summary>CSOSN 102, 103, 300 and 400.</summary>
    public class ICMSSN102 : ICMSBasico
    {
        public Csosnicms CSOSN { get; set; }
    }

    public class ICMSSN201 : ICMSBasico
    {
        public Csosnicms CSOSN { get; set; }
        public DeterminacaoBaseIcmsSt modBCST { get; set; }
        public decimal? pMVAST { get; set; }
        public decimal? pRedBCST { get; set; }
        public decimal? vBCST { get; set; }
        public decimal? pICMSST { get; set; }
        public decimal? vICMSST { get; set; }
        public decimal? pCredSN { get; set; }
        public decimal? vCredICMSSN { get; set; }

        public bool ShouldSerializepMVAST() => pMVAST.HasValue;
        public bool ShouldSerializepRedBCST() => pRedBCST.HasValue;
    }

    /// <summary>CSOSN 202 and 203.</summary>
    public class ICMSSN202 : ICMSBasico
    {
        public Csosnicms CSOSN { get; set; }
        public DeterminacaoBaseIcmsSt modBCST { get; set; }
        public decimal? pMVAST { get; set; }
        public decimal? pRedBCST { get; set; }
        public decimal? vBCST { get; set; }
        public decimal? pICMSST { get; set; }
        public decimal? vICMSST { get; set; }

        public bool ShouldSerializepMVAST() => pMVAST.HasValue;
        public bool ShouldSerializepRedBCST() => pRedBCST.HasValue;
    }

    public class ICMSSN500 : ICMSBasico
    {
        public Csosnicms CSOSN { get; set; }
    }

    public class ICMSSN900 : ICMSBasico
    {
        public Csosnicms CSOSN { get; set; }
        public DeterminacaoBaseIcms? modBC { get; set; }
        public decimal? vBC { get; set; }
        public decimal? pRedBC { get; set; }
        public decimal? pICMS { get; set; }
        public decimal? vICMS { get; set; }
        public DeterminacaoBaseIcmsSt? modBCST { get; set; }
        public decimal? pMVAST { get; set; }
        public decimal? pRedBCST { get; set; }
        public decimal? vBCST { get; set; }
        public decimal? pICMSST { get; set; }
        public decimal? vICMSST { get; set; }
        public decimal? pCredSN { get; set; }
        public decimal? vCredICMSSN { get; set; }

        public bool ShouldSerializemodBC() => modBC.HasValue;
        public bool ShouldSerializevBC() => vBC.HasValue;
        public bool ShouldSerializepRedBC() => pRedBC.HasValue;
        public bool ShouldSerializepICMS() => pICMS.HasValue;
        public bool ShouldSerializevICMS() => vICMS.HasValue;
        public bool ShouldSerializemodBCST() => modBCST.HasValue;
        public bool ShouldSerializepMVAST() => pMVAST.HasValue;
        public bool ShouldSerializepRedBCST() => pRedBCST.HasValue;
        public bool ShouldSerializevBCST() => vBCST.HasValue;
        public bool ShouldSerializepICMSST() => pICMSST.HasValue;
        public bool ShouldSerializevICMSST() => vICMSST.HasValue;
        public bool ShouldSerializepCredSN() => pCredSN.HasValue;
        public bool ShouldSerializevCredICMSSN() => vCredICMSSN.HasValue;
    }
}
