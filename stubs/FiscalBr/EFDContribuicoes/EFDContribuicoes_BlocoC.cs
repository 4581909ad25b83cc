// Stand-in for FiscalBr (SPED fiscal and contributions files), the real one can't be had here:
// the registers of FiscalBr.EFDContribuicoes.BlocoC with the fields Gestor fills, in layout order (see RegistroSped).
using System;
using FiscalBr.Common;
using FiscalBr.Common.Sped;
using FiscalBr.Common.Sped.Enums;

namespace FiscalBr.EFDContribuicoes.BlocoC
{
    public partial class RegistroC001 : RegistroSped
    {
        public RegistroC001() : base("C001") { }
        public IndMovimento IndMov { get; set; }
    }

    public partial class RegistroC010 : RegistroSped
    {
        public RegistroC010() : base("C010") { }
        [SpedCampo(Obrigatorio = true)] public string Cnpj { get; set; }
        public int? IndEscri { get; set; }
    }

    public partial class RegistroC170 : RegistroSped
    {
        public RegistroC170() : base("C170") { }
        public string NumItem { get; set; }
        public string CodItem { get; set; }
        public string DescrCompl { get; set; }
        [SpedCampo(Decimais = 5)] public decimal Quant { get; set; }
        public string Unid { get; set; }
        public decimal? VlItem { get; set; }
        public decimal? VlDesc { get; set; }
        public string IndMov { get; set; }
        public string CstIcms { get; set; }
        public int? CFOP { get; set; }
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
        public decimal? ValorPis { get; set; }
        public string CstCofins { get; set; }
        public decimal? VlBcCofins { get; set; }
        [SpedCampo(Decimais = 4)] public decimal? AliqCofins { get; set; }
        [SpedCampo(Decimais = 3)] public decimal? QuantBcCofins { get; set; }
        [SpedCampo(Decimais = 4)] public decimal? AliqCofinsQuant { get; set; }
        public decimal? ValorCOFINS { get; set; }
        public string CodCta { get; set; }
        [SpedIgnorar] public int Codigo { get; set; }
        [SpedIgnorar] public int Serie { get; set; }
    }

    public partial class RegistroC175 : RegistroSped
    {
        public RegistroC175() : base("C175") { }
        public int? CFOP { get; set; }
        public decimal? VlOpr { get; set; }
        public decimal? VlDesc { get; set; }
        public string CstPis { get; set; }
        public decimal BaseCalc { get; set; }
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
        public string InfoCompl { get; set; }
        [SpedIgnorar] public int Codigo { get; set; }
    }

    public partial class RegistroC190 : RegistroSped
    {
        public RegistroC190() : base("C190") { }
        public string CodMod { get; set; }
        public DateTime? DtRefIni { get; set; }
        public DateTime? DtRefFin { get; set; }
        public string CodItem { get; set; }
        public string CodNcm { get; set; }
        public string ExIpi { get; set; }
        public decimal? VlTotItem { get; set; }
    }

    public partial class RegistroC990 : RegistroSped
    {
        public RegistroC990() : base("C990") { }
        public int QtdLinC { get; set; }
    }
}
