// Stand-in for FiscalBr (SPED fiscal and contributions files), the real one can't be had here:
// the registers of FiscalBr.EFDFiscal.BlocoK with the fields Gestor fills, in layout order (see RegistroSped).
using System;
using FiscalBr.Common;
using FiscalBr.Common.Sped;
using FiscalBr.Common.Sped.Enums;

namespace FiscalBr.EFDFiscal.BlocoK
{
    public partial class RegistroK001 : RegistroSped
    {
        public RegistroK001() : base("K001") { }
        public IndMovimento IndMov { get; set; }
    }

    public partial class RegistroK990 : RegistroSped
    {
        public RegistroK990() : base("K990") { }
        public int QtdLinhasK { get; set; }
    }
}
