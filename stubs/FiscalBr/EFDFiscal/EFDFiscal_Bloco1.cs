// Stand-in for FiscalBr (SPED fiscal and contributions files), the real one can't be had here:
// the registers of FiscalBr.EFDFiscal.Bloco1 with the fields Gestor fills, in layout order (see RegistroSped).
using System;
using FiscalBr.Common;
using FiscalBr.Common.Sped;
using FiscalBr.Common.Sped.Enums;

namespace FiscalBr.EFDFiscal.Bloco1
{
    public partial class Registro1001 : RegistroSped
    {
        public Registro1001() : base("1001") { }
        public IndMovimento IndMov { get; set; }
    }

    public partial class Registro1010 : RegistroSped
    {
        public Registro1010() : base("1010") { }
        public SimOuNao IndReestimativa { get; set; }
        public SimOuNao IndSaldoAntenc { get; set; }
        public SimOuNao NatRetPF { get; set; }
        public SimOuNao NatRetPJ { get; set; }
        public SimOuNao IndCompras13162 { get; set; }
        public SimOuNao IndRessarcDest { get; set; }
        public SimOuNao IndCred909 { get; set; }
        public SimOuNao IndCodIncidTrib { get; set; }
        public SimOuNao IndPropRec { get; set; }
    }

    public partial class Registro1601 : RegistroSped
    {
        public Registro1601() : base("1601") { }
        public string CodPart { get; set; }
        public string PercCofinsRet { get; set; }
        public decimal? TotVs { get; set; }
        public decimal? TotIss { get; set; }
        public decimal? TotOutros { get; set; }
    }

    public partial class Registro1990 : RegistroSped
    {
        public Registro1990() : base("1990") { }
        public int QtdLinhasBloco { get; set; }
    }
}
