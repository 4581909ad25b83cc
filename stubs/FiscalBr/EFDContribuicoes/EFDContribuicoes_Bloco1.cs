// Stand-in for FiscalBr (SPED fiscal and contributions files), the real one can't be had here:
// the registers of FiscalBr.EFDContribuicoes.Bloco1 with the fields Gestor fills, in layout order (see RegistroSped).
using System;
using FiscalBr.Common;
using FiscalBr.Common.Sped;
using FiscalBr.Common.Sped.Enums;

namespace FiscalBr.EFDContribuicoes.Bloco1
{
    public partial class Registro1001 : RegistroSped
    {
        public Registro1001() : base("1001") { }
        public IndMovimento IndMov { get; set; }
    }

    public partial class Registro1990 : RegistroSped
    {
        public Registro1990() : base("1990") { }
        public int QtdLin1 { get; set; }
    }
}
