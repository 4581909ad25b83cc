// Stand-in for FiscalBr (SPED fiscal and contributions files), the real one can't be had here:
// the registers of FiscalBr.EFDFiscal.Bloco9 with the fields Gestor fills, in layout order (see RegistroSped).
using System;
using FiscalBr.Common;
using FiscalBr.Common.Sped;
using FiscalBr.Common.Sped.Enums;

namespace FiscalBr.EFDFiscal.Bloco9
{
    public partial class Registro9001 : RegistroSped
    {
        public Registro9001() : base("9001") { }
        public IndMovimento IndMov { get; set; }
    }

    public partial class Registro9900 : RegistroSped
    {
        public Registro9900() : base("9900") { }
        [SpedCampo(Obrigatorio = true)] public string RegBlc { get; set; }
        public int QtdRegBlc { get; set; }
        [SpedIgnorar] public string RegBlocoE { get => RegBlc; set => RegBlc = value; }
        [SpedIgnorar] public int QtdRegBlocoE { get => QtdRegBlc; set => QtdRegBlc = value; }
    }

    public partial class Registro9990 : RegistroSped
    {
        public Registro9990() : base("9990") { }
        public int QtdLinhaBlocoE { get; set; }
    }

    public partial class Registro9999 : RegistroSped
    {
        public Registro9999() : base("9999") { }
        public int QtdTotLinha { get; set; }
    }
}
