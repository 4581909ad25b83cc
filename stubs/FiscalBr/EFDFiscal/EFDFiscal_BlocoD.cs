// Stand-in for FiscalBr (SPED fiscal and contributions files), the real one can't be had here:
// the registers of FiscalBr.EFDFiscal.BlocoD with the fields Gestor fills, in layout order (see RegistroSped).
using System;
using FiscalBr.Common;
using FiscalBr.Common.Sped;
using FiscalBr.Common.Sped.Enums;

namespace FiscalBr.EFDFiscal.BlocoD
{
    public partial class RegistroD001 : RegistroSped
    {
        public RegistroD001() : base("D001") { }
        public IndMovimento IndMov { get; set; }
    }

    public partial class RegistroD100 : RegistroSped
    {
        public RegistroD100() : base("D100") { }
        public IndTipoOperacaoServico IndOper { get; set; }
        public IndEmitente IndEmit { get; set; }
        public string CodPart { get; set; }
        public IndCodMod CodMod { get; set; }
        public IndCodSitDoc CodSit { get; set; }
        public string Ser { get; set; }
        public string Sub { get; set; }
        public string NumDoc { get; set; }
        public string ChvCte { get; set; }
        public DateTime? DtDoc { get; set; }
        public DateTime? DtAP { get; set; }
        public string TpCte { get; set; }
        public string ChvCteRef { get; set; }
        public decimal? VlDoc { get; set; }
        public decimal? VlDesc { get; set; }
        public string IndFrt { get; set; }
        public decimal? VlServ { get; set; }
        public decimal? VlBcIcms { get; set; }
        public decimal? VlIcms { get; set; }
        public decimal? VlNt { get; set; }
        public string CodInf { get; set; }
        public string CodCta { get; set; }
        public string CodMunOrig { get; set; }
        public string CodMunDest { get; set; }
    }

    public partial class RegistroD190 : RegistroSped
    {
        public RegistroD190() : base("D190") { }
        public string CstIcms { get; set; }
        public int? Cfop { get; set; }
        public decimal? AliqIcms { get; set; }
        public decimal? VlOpr { get; set; }
        public decimal? VlBcIcms { get; set; }
        public decimal? VlIcms { get; set; }
        public decimal? VlRedBc { get; set; }
        public string CodObs { get; set; }
        [SpedIgnorar] public string ChaveCteAnterior { get; set; }
    }

    public partial class RegistroD990 : RegistroSped
    {
        public RegistroD990() : base("D990") { }
        public int QtdLinD { get; set; }
    }
}
