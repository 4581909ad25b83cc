// Stand-in for FiscalBr (SPED fiscal and contributions files), the real one can't be had here:
// the registers of FiscalBr.EFDContribuicoes.BlocoP with the fields Gestor fills, in layout order (see RegistroSped).
using System;
using FiscalBr.Common;
using FiscalBr.Common.Sped;
using FiscalBr.Common.Sped.Enums;

namespace FiscalBr.EFDContribuicoes.BlocoP
{
    public partial class RegistroP001 : RegistroSped
    {
        public RegistroP001() : base("P001") { }
        public IndMovimento IndMov { get; set; }
    }

    public partial class RegistroP990 : RegistroSped
    {
        public RegistroP990() : base("P990") { }
        public int QtdLinP { get; set; }
    }
}
