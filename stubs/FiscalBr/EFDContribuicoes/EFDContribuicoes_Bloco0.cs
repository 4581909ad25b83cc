// Stand-in for FiscalBr (SPED fiscal and contributions files), the real one can't be had here:
// the registers of FiscalBr.EFDContribuicoes.Bloco0 with the fields Gestor fills, in layout order (see RegistroSped).
using System;
using FiscalBr.Common;
using FiscalBr.Common.Sped;
using FiscalBr.Common.Sped.Enums;

namespace FiscalBr.EFDContribuicoes.Bloco0
{
    public partial class Registro0000 : RegistroSped
    {
        public Registro0000() : base("0000") { }
        public CodVersaoSpedContrib CodVer { get; set; }
        public IndCodFinalidadeArquivo TipoEscrit { get; set; }
        public int? IndSitEsp { get; set; }
        public string NumRecAnterior { get; set; }
        public DateTime DtIni { get; set; }
        public DateTime DtFin { get; set; }
        [SpedCampo(Obrigatorio = true)] public string Nome { get; set; }
        [SpedCampo(Obrigatorio = true)] public string Cnpj { get; set; }
        [SpedCampo(Obrigatorio = true)] public string Uf { get; set; }
        public string CodMun { get; set; }
        public string Suframa { get; set; }
        public int? IndNatPj { get; set; }
        public TipoAtivSpedContrib IndAtiv { get; set; }
    }

    public partial class Registro0001 : RegistroSped
    {
        public Registro0001() : base("0001") { }
        public IndMovimento IndMov { get; set; }
    }

    public partial class Registro0100 : RegistroSped
    {
        public Registro0100() : base("0100") { }
        [SpedCampo(Obrigatorio = true)] public string Nome { get; set; }
        public string Cpf { get; set; }
        public string Crc { get; set; }
        public string Cnpj { get; set; }
        public string Cep { get; set; }
        public string End { get; set; }
        public string Num { get; set; }
        public string Compl { get; set; }
        public string Bairro { get; set; }
        public string Fone { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string CodMun { get; set; }
        [SpedIgnorar] public string Telefone { get => Fone; set => Fone = value; }
        [SpedIgnorar] public string Logradouro { get => End; set => End = value; }
        [SpedIgnorar] public string Numero { get => Num; set => Num = value; }
        [SpedIgnorar] public string Complemento { get => Compl; set => Compl = value; }
        [SpedIgnorar] public string CodCidade { get => CodMun; set => CodMun = value; }
    }

    public partial class Registro0110 : RegistroSped
    {
        public Registro0110() : base("0110") { }
        public int CodIncTrib { get; set; }
        public int? IndAproCred { get; set; }
        public int? CodTipoCont { get; set; }
        public int? IndRegCum { get; set; }
    }

    public partial class Registro0140 : RegistroSped
    {
        public Registro0140() : base("0140") { }
        public string CodEst { get; set; }
        [SpedCampo(Obrigatorio = true)] public string Nome { get; set; }
        [SpedCampo(Obrigatorio = true)] public string Cnpj { get; set; }
        public string Uf { get; set; }
        public string Ie { get; set; }
        public string CodMun { get; set; }
        public string Im { get; set; }
        public string Suframa { get; set; }
    }

    public partial class Registro0150 : RegistroSped
    {
        public Registro0150() : base("0150") { }
        [SpedCampo(Obrigatorio = true)] public string CodPart { get; set; }
        [SpedCampo(Obrigatorio = true)] public string Nome { get; set; }
        public string CodPais { get; set; }
        public string Cnpj { get; set; }
        public string Cpf { get; set; }
        public string Ie { get; set; }
        public string CodMun { get; set; }
        public string Suframa { get; set; }
        public string End { get; set; }
        public string Num { get; set; }
        public string Compl { get; set; }
        public string Bairro { get; set; }
        [SpedIgnorar] public string Pais { get => CodPais; set => CodPais = value; }
        [SpedIgnorar] public string Endereco { get => End; set => End = value; }
    }

    public partial class Registro0190 : RegistroSped
    {
        public Registro0190() : base("0190") { }
        [SpedCampo(Obrigatorio = true)] public string Unid { get; set; }
        [SpedCampo(Obrigatorio = true)] public string Descr { get; set; }
    }

    public partial class Registro0200 : RegistroSped
    {
        public Registro0200() : base("0200") { }
        [SpedCampo(Obrigatorio = true)] public string CodItem { get; set; }
        public string DescrItem { get; set; }
        public string CodBarra { get; set; }
        public string CodAntItem { get; set; }
        public string UnidInv { get; set; }
        public string TipoItem { get; set; }
        public string CodNcm { get; set; }
        public string ExIpi { get; set; }
        public string CodGen { get; set; }
        public string CodLst { get; set; }
        public decimal? AliqIcms { get; set; }
        [SpedIgnorar] public int QtdAlteracoes { get; set; }
        [SpedIgnorar] public int ProdutoID { get; set; }
    }

    public partial class Registro0500 : RegistroSped
    {
        public Registro0500() : base("0500") { }
        public DateTime DtAlt { get; set; }
        public string CodNatCc { get; set; }
        public string IndCta { get; set; }
        public string Nivel { get; set; }
        [SpedCampo(Obrigatorio = true)] public string CodCta { get; set; }
        public string NomeCta { get; set; }
        public string CodCtaRef { get; set; }
        public string CnpjEst { get; set; }
    }

    public partial class Registro0900 : RegistroSped
    {
        public Registro0900() : base("0900") { }
        public decimal? RecTotalBlocoA { get; set; }
        public decimal? RecNrbBlocoA { get; set; }
        public decimal? RecTotalBlocoC { get; set; }
        public decimal? RecNrbBlocoC { get; set; }
        public decimal? RecTotalBlocoD { get; set; }
        public decimal? RecNrbBlocoD { get; set; }
        public decimal? RecTotalBlocoF { get; set; }
        public decimal? RecNrbBlocoF { get; set; }
        public decimal? RecTotalBlocoI { get; set; }
        public decimal? RecNrbBlocoI { get; set; }
        public decimal? RecTotalBloco1 { get; set; }
        public decimal? RecNrbBloco1 { get; set; }
        public decimal? RecTotalPeriodo { get; set; }
        public decimal? RecTotalNrbPeriodo { get; set; }
    }

    public partial class Registro0990 : RegistroSped
    {
        public Registro0990() : base("0990") { }
        public int QtdLin0 { get; set; }
    }
}
