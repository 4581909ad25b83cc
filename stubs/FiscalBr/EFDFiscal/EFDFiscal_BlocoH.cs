// Stand-in for FiscalBr (SPED fiscal and contributions files), the real one can't be had here:
// the registers of FiscalBr.EFDFiscal.BlocoH with the fields Gestor fills, in layout order (see RegistroSped).
using System;
using FiscalBr.Common;
using FiscalBr.Common.Sped;
using FiscalBr.Common.Sped.Enums;

namespace FiscalBr.EFDFiscal.BlocoH
{
    public partial class RegistroH001 : RegistroSped
    {
        public RegistroH001() : base("H001") { }
        public IndMovimento IndicadorMovimento { get; set; }
    }

    public partial class RegistroH005 : RegistroSped
    {
        public RegistroH005() : base("H005") { }
        public DateTime? DtInv { get; set; }
        public decimal VlInv { get; set; }
        public string MotInv { get; set; }
    }

    public partial class RegistroH010 : RegistroSped
    {
        public RegistroH010() : base("H010") { }
        [SpedCampo(Obrigatorio = true)] public string CodItem { get; set; }
        public string Unid { get; set; }
        [SpedCampo(Decimais = 3)] public decimal Qtd { get; set; }
        [SpedCampo(Decimais = 6)] public decimal VlUnit { get; set; }
        public decimal VlItem { get; set; }
        public string IndProp { get; set; }
        public string CodPart { get; set; }
        public string TxtCompl { get; set; }
        public string CodCta { get; set; }
        public decimal? VlItemIr { get; set; }
    }

    public partial class RegistroH990 : RegistroSped
    {
        public RegistroH990() : base("H990") { }
        public int QtdLinhasBloco { get; set; }
    }
}
