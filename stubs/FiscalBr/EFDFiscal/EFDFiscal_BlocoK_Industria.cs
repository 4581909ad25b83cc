// Stand-in for FiscalBr (SPED fiscal and contributions files), the real one can't be had here:
// the registers of FiscalBr.EFDFiscal.BlocoK.Industria with the fields Gestor fills, in layout order (see RegistroSped).
using System;
using FiscalBr.Common;
using FiscalBr.Common.Sped;
using FiscalBr.Common.Sped.Enums;

namespace FiscalBr.EFDFiscal.BlocoK.Industria
{
    public partial class RegistroK230 : RegistroSped
    {
        public RegistroK230() : base("K230") { }
        public DateTime? DtIniOp { get; set; }
        public DateTime? DtFinOp { get; set; }
        public string CodDocOp { get; set; }
        [SpedCampo(Obrigatorio = true)] public string CodItem { get; set; }
        [SpedCampo(Decimais = 6)] public decimal QtdEnc { get; set; }
    }
}
