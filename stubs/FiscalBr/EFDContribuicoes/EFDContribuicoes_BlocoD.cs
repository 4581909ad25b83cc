// Stand-in for FiscalBr (SPED fiscal and contributions files), the real one can't be had here:
// the registers of FiscalBr.EFDContribuicoes.BlocoD with the fields Gestor fills, in layout order (see RegistroSped).
using System;
using FiscalBr.Common;
using FiscalBr.Common.Sped;
using FiscalBr.Common.Sped.Enums;

namespace FiscalBr.EFDContribuicoes.BlocoD
{
    public partial class RegistroD001 : RegistroSped
    {
        public RegistroD001() : base("D001") { }
        public IndMovimento IndMov { get; set; }
    }

    public partial class RegistroD990 : RegistroSped
    {
        public RegistroD990() : base("D990") { }
        public int QtdLinD { get; set; }
    }
}
