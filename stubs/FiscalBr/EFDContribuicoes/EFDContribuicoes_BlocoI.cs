// Stand-in for FiscalBr (SPED fiscal and contributions files), the real one can't be had here:
// the registers of FiscalBr.EFDContribuicoes.BlocoI with the fields Gestor fills, in layout order (see RegistroSped).
using System;
using FiscalBr.Common;
using FiscalBr.Common.Sped;
using FiscalBr.Common.Sped.Enums;

namespace FiscalBr.EFDContribuicoes.BlocoI
{
    public partial class RegistroI001 : RegistroSped
    {
        public RegistroI001() : base("I001") { }
        public IndMovimento IndMov { get; set; }
    }

    public partial class RegistroI990 : RegistroSped
    {
        public RegistroI990() : base("I990") { }
        public int QtdLinI { get; set; }
    }
}
