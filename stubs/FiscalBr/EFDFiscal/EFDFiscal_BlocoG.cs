// Stand-in for FiscalBr (SPED fiscal and contributions files), the real one can't be had here:
// the registers of FiscalBr.EFDFiscal.BlocoG with the fields Gestor fills, in layout order (see RegistroSped).
using System;
using FiscalBr.Common;
using FiscalBr.Common.Sped;
using FiscalBr.Common.Sped.Enums;

namespace FiscalBr.EFDFiscal.BlocoG
{
    public partial class RegistroG001 : RegistroSped
    {
        public RegistroG001() : base("G001") { }
        public IndMovimento IndicadorMovimentoBloco { get; set; }
    }

    public partial class RegistroG990 : RegistroSped
    {
        public RegistroG990() : base("G990") { }
        public int QtdLinhasBloco { get; set; }
    }
}
