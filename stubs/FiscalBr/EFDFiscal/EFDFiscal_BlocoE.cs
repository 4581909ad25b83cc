// Stand-in for FiscalBr (SPED fiscal and contributions files), the real one can't be had here:
// the registers of FiscalBr.EFDFiscal.BlocoE with the fields Gestor fills, in layout order (see RegistroSped).
using System;
using FiscalBr.Common;
using FiscalBr.Common.Sped;
using FiscalBr.Common.Sped.Enums;

namespace FiscalBr.EFDFiscal.BlocoE
{
    public partial class RegistroE001 : RegistroSped
    {
        public RegistroE001() : base("E001") { }
        public IndMovimento IndicadorMovimentoBloco { get; set; }
    }

    public partial class RegistroE100 : RegistroSped
    {
        public RegistroE100() : base("E100") { }
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
    }

    public partial class RegistroE110 : RegistroSped
    {
        public RegistroE110() : base("E110") { }
        public decimal VlTotalDebitos { get; set; }
        public decimal VlAjDebitos { get; set; }
        public decimal VlTotAjDebitos { get; set; }
        public decimal VlEstornosCred { get; set; }
        public decimal VlTotalCreditos { get; set; }
        public decimal VlAjCreditos { get; set; }
        public decimal VlTotAjCreditos { get; set; }
        public decimal VlEstornosDeb { get; set; }
        public decimal DeducoesSaldoCredorPeriodoAnteriores { get; set; }
        public decimal VlSaldoCredorApurado { get; set; }
        public decimal VlTotalDeducoes { get; set; }
        public decimal VlRecolher { get; set; }
        public decimal VlSldCredorTransportar { get; set; }
        public decimal DebitosST { get; set; }
        [SpedIgnorar] public decimal DeducoesIcmsst { get => VlTotalDeducoes; set => VlTotalDeducoes = value; }
    }

    public partial class RegistroE116 : RegistroSped
    {
        public RegistroE116() : base("E116") { }
        [SpedCampo(Obrigatorio = true)] public string DescricaoDaObrigacaoAnorecolher { get; set; }
        public decimal ValorTributo { get; set; }
        public DateTime DataDeVencimento { get; set; }
        public string CodRec { get; set; }
        public string NumProc { get; set; }
        public string IndProc { get; set; }
        public string Proc { get; set; }
        public string Observacao { get; set; }
        [SpedCampo(Formato = "MMyyyy")] public DateTime MesReferencia { get; set; }
    }

    public partial class RegistroE990 : RegistroSped
    {
        public RegistroE990() : base("E990") { }
        public int QtdLinhasBloco { get; set; }
    }
}
