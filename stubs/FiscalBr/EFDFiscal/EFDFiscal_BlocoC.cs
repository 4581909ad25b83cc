// Stand-in for FiscalBr (SPED fiscal and contributions files), the real one can't be had here:
// the registers of FiscalBr.EFDFiscal.BlocoC with the fields Gestor fills, in layout order (see RegistroSped).
using System;
using FiscalBr.Common;
using FiscalBr.Common.Sped;
using FiscalBr.Common.Sped.Enums;

namespace FiscalBr.EFDFiscal.BlocoC
{
    public partial class RegistroC001 : RegistroSped
    {
        public RegistroC001() : base("C001") { }
        public IndMovimento IndMov { get; set; }
    }

    public partial class RegistroC100 : RegistroSped
    {
        public RegistroC100() : base("C100") { }
        public IndTipoOperacaoProduto IndOper { get; set; }
        public IndEmitente IndEmit { get; set; }
        public string CodPart { get; set; }
        public string CodMod { get; set; }
        public IndCodSitDoc CodSit { get; set; }
        public int? Serie { get; set; }
        public string NumDoc { get; set; }
        public string ChvNfe { get; set; }
        public DateTime? DtDoc { get; set; }
        public DateTime? DtES { get; set; }
        public decimal? VlDoc { get; set; }
        public int? IndPgto { get; set; }
        public decimal? VlDesc { get; set; }
        public decimal? VlAbatNt { get; set; }
        public decimal? VlMerc { get; set; }
        public int? IndFrt { get; set; }
        public decimal? VlFrt { get; set; }
        public decimal? VlSeg { get; set; }
        public decimal? VlOutDa { get; set; }
        public decimal? VlBcIcms { get; set; }
        public decimal? VlIcms { get; set; }
        public decimal? VlBcIcmsSt { get; set; }
        public decimal? VlIcmsSt { get; set; }
        public decimal? VlIpi { get; set; }
        public decimal? VlPis { get; set; }
        public decimal? VlCofins { get; set; }
        public decimal? VlPisSt { get; set; }
        public decimal? VlCofinsSt { get; set; }
        [SpedIgnorar] public int Codigo { get; set; }
        [SpedIgnorar] public int Cfop { get; set; }
    }

    public partial class RegistroC170 : RegistroSped
    {
        public RegistroC170() : base("C170") { }
        public string NumItem { get; set; }
        public string CodItem { get; set; }
        public string DescrCompl { get; set; }
        [SpedCampo(Decimais = 5)] public decimal? Qtd { get; set; }
        public string Unid { get; set; }
        public decimal? VlItem { get; set; }
        public decimal? VlDesc { get; set; }
        public string IndMov { get; set; }
        public string CstIcms { get; set; }
        public int? Cfop { get; set; }
        public string CodNat { get; set; }
        public decimal? VlBcIcms { get; set; }
        public decimal? AliqIcms { get; set; }
        public decimal? VlIcms { get; set; }
        public decimal? VlBcIcmsSt { get; set; }
        public decimal? AliqSt { get; set; }
        public decimal? VlIcmsSt { get; set; }
        public string IndApur { get; set; }
        public string CstIpi { get; set; }
        public string CodEnq { get; set; }
        public decimal? VlBcIpi { get; set; }
        public decimal? AliqIpi { get; set; }
        public decimal? VlIpi { get; set; }
        public string CstPis { get; set; }
        public decimal? VlBcPis { get; set; }
        [SpedCampo(Decimais = 4)] public decimal? AliqPis { get; set; }
        [SpedCampo(Decimais = 3)] public decimal? QuantBcPis { get; set; }
        [SpedCampo(Decimais = 4)] public decimal? AliqPisQuant { get; set; }
        public decimal? VlPis { get; set; }
        public string CstCofins { get; set; }
        public decimal? VlBcCofins { get; set; }
        [SpedCampo(Decimais = 4)] public decimal? AliqCofins { get; set; }
        [SpedCampo(Decimais = 3)] public decimal? QuantBcCofins { get; set; }
        [SpedCampo(Decimais = 4)] public decimal? AliqCofinsQuant { get; set; }
        public decimal? VlCofins { get; set; }
        public string CodCta { get; set; }
        public decimal? VlAbatNt { get; set; }
    }

    public partial class RegistroC190 : RegistroSped
    {
        public RegistroC190() : base("C190") { }
        public string CstIcms { get; set; }
        public int? Cfop { get; set; }
        public decimal? AliqIcms { get; set; }
        public decimal? VlOpr { get; set; }
        public decimal? VlBcIcms { get; set; }
        public decimal? VlIcms { get; set; }
        public decimal? VlBcIcmsSt { get; set; }
        public decimal? VlIcmsSt { get; set; }
        public decimal? VlRedBc { get; set; }
        public decimal? VlIpi { get; set; }
        public string CodObs { get; set; }
    }

    public partial class RegistroC195 : RegistroSped
    {
        public RegistroC195() : base("C195") { }
        [SpedCampo(Obrigatorio = true)] public string CodObs { get; set; }
        public string TxtCompl { get; set; }
    }

    public partial class RegistroC197 : RegistroSped
    {
        public RegistroC197() : base("C197") { }
        [SpedCampo(Obrigatorio = true)] public string CodAj { get; set; }
        public string DescrComplAj { get; set; }
        public string CodItem { get; set; }
        public decimal? VlBcIcms { get; set; }
        public decimal? AliqIcms { get; set; }
        public decimal? VlIcms { get; set; }
        public decimal? VlOutros { get; set; }
    }

    public partial class RegistroC990 : RegistroSped
    {
        public RegistroC990() : base("C990") { }
        public int QtdLinC { get; set; }
    }
}
