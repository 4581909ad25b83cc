// Stand-in for FiscalBr (SPED fiscal and contributions files), the real one can't be had here:
// the registers of FiscalBr.EFDContribuicoes.BlocoF with the fields Gestor fills, in layout order (see RegistroSped).
using System;
using FiscalBr.Common;
using FiscalBr.Common.Sped;
using FiscalBr.Common.Sped.Enums;

namespace FiscalBr.EFDContribuicoes.BlocoF
{
    public partial class RegistroF001 : RegistroSped
    {
        public RegistroF001() : base("F001") { }
        public IndMovimento IndMov { get; set; }
    }

    public partial class RegistroF990 : RegistroSped
    {
        public RegistroF990() : base("F990") { }
        public int QtdLinF { get; set; }
    }
}
