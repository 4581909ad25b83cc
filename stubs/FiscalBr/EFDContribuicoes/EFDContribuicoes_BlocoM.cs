// Stand-in for FiscalBr (SPED fiscal and contributions files), the real one can't be had here:
// the registers of FiscalBr.EFDContribuicoes.BlocoM with the fields Gestor fills, in layout order (see RegistroSped).
using System;
using FiscalBr.Common;
using FiscalBr.Common.Sped;
using FiscalBr.Common.Sped.Enums;

namespace FiscalBr.EFDContribuicoes.BlocoM
{
    public partial class RegistroM001 : RegistroSped
    {
        public RegistroM001() : base("M001") { }
        public IndMovimento IndMov { get; set; }
    }

    public partial class RegistroM990 : RegistroSped
    {
        public RegistroM990() : base("M990") { }
        public int QtdLinM { get; set; }
    }
}
