// Stand-in for FiscalBr (SPED fiscal and contributions files), the real one can't be had here:
// the registers of FiscalBr.EFDFiscal.BlocoB with the fields Gestor fills, in layout order (see RegistroSped).
using System;
using FiscalBr.Common;
using FiscalBr.Common.Sped;
using FiscalBr.Common.Sped.Enums;

namespace FiscalBr.EFDFiscal.BlocoB
{
    public partial class RegistroB001 : RegistroSped
    {
        public RegistroB001() : base("B001") { }
        public IndMovimento IndMov { get; set; }
    }

    public partial class RegistroB990 : RegistroSped
    {
        public RegistroB990() : base("B990") { }
        public int QtdLinB { get; set; }
    }
}
