// Stand-in for FiscalBr (SPED fiscal and contributions files), the real one can't be had here:
// the registers of FiscalBr.EFDFiscal.BlocoK.OutrasEmpresas with the fields Gestor fills, in layout order (see RegistroSped).
using System;
using FiscalBr.Common;
using FiscalBr.Common.Sped;
using FiscalBr.Common.Sped.Enums;

namespace FiscalBr.EFDFiscal.BlocoK.OutrasEmpresas
{
    public partial class RegistroK250 : RegistroSped
    {
        public RegistroK250() : base("K250") { }
        public DateTime? DtProd { get; set; }
        [SpedCampo(Obrigatorio = true)] public string CodItem { get; set; }
        [SpedCampo(Decimais = 6)] public decimal Qtd { get; set; }
    }
}
