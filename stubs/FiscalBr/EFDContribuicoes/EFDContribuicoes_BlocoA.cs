// Stand-in for FiscalBr (SPED fiscal and contributions files), the real one can't be had here:
// the registers of FiscalBr.EFDContribuicoes.BlocoA with the fields Gestor fills, in layout order (see RegistroSped).
using System;
using FiscalBr.Common;
using FiscalBr.Common.Sped;
using FiscalBr.Common.Sped.Enums;

namespace FiscalBr.EFDContribuicoes.BlocoA
{
    public partial class RegistroA001 : RegistroSped
    {
        public RegistroA001() : base("A001") { }
        public IndMovimento IndMov { get; set; }
    }

    public partial class RegistroA990 : RegistroSped
    {
        public RegistroA990() : base("A990") { }
        public int QtdLinA { get; set; }
    }
}
