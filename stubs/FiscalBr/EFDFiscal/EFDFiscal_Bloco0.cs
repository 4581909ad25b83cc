// Stand-in for FiscalBr (SPED fiscal and contributions files), the real one can't be had here:
// the registers of FiscalBr.EFDFiscal.Bloco0 with the fields Gestor fills, in layout order (see RegistroSped).
using System;
using FiscalBr.Common;
using FiscalBr.Common.Sped;
using FiscalBr.Common.Sped.Enums;

namespace FiscalBr.EFDFiscal.Bloco0
{
    public partial class Registro0000 : RegistroSped
    {
        public Registro0000() : base("0000") { }
        public CodVersaoSpedFiscal COD_VER { get; set; }
        public IndCodFinalidadeArquivo COD_FIN { get; set; }
        public DateTime DT_INI { get; set; }
        public DateTime DT_FIN { get; set; }
        [SpedCampo(Obrigatorio = true)] public string NOME { get; set; }
        public string CNPJ { get; set; }
        public string CPF { get; set; }
        [SpedCampo(Obrigatorio = true)] public string UF { get; set; }
        public string IE { get; set; }
        public int COD_MUN { get; set; }
        public string IM { get; set; }
        public string SUFRAMA { get; set; }
        public IndPerfilArquivo IND_PERFIL { get; set; }
        public TipoAtivSpedFiscal IND_ATIV { get; set; }
    }

    public partial class Registro0001 : RegistroSped
    {
        public Registro0001() : base("0001") { }
        public IndMovimento IND_MOV { get; set; }
    }

    public partial class Registro0005 : RegistroSped
    {
        public Registro0005() : base("0005") { }
        [SpedCampo(Obrigatorio = true)] public string FANTASIA { get; set; }
        [SpedCampo(Obrigatorio = true)] public string CEP { get; set; }
        [SpedCampo(Obrigatorio = true)] public string ENDERECO { get; set; }
        public string NUM { get; set; }
        public string COMPL { get; set; }
        public string BAIRRO { get; set; }
        public string FONE { get; set; }
        public string FAX { get; set; }
        public string EMAIL { get; set; }
        [SpedIgnorar] public string COD_MUN { get; set; }
    }

    public partial class Registro0100 : RegistroSped
    {
        public Registro0100() : base("0100") { }
        [SpedCampo(Obrigatorio = true)] public string NOME { get; set; }
        public string CPF { get; set; }
        public string CRC { get; set; }
        public string CNPJ { get; set; }
        public string CEP { get; set; }
        public string END { get; set; }
        public string NUM { get; set; }
        public string COMPL { get; set; }
        public string BAIRRO { get; set; }
        public string FONE { get; set; }
        public string FAX { get; set; }
        public string EMAIL { get; set; }
        public string COD_MUN { get; set; }
    }

    public partial class Registro0150 : RegistroSped
    {
        public Registro0150() : base("0150") { }
        [SpedCampo(Obrigatorio = true)] public string COD_PART { get; set; }
        [SpedCampo(Obrigatorio = true)] public string NOME { get; set; }
        public string COD_PAIS { get; set; }
        public string CNPJ { get; set; }
        public string CPF { get; set; }
        public string IE { get; set; }
        public string COD_MUN { get; set; }
        public string SUFRAMA { get; set; }
        public string END { get; set; }
        public string NUM { get; set; }
        public string COMPL { get; set; }
        public string BAIRRO { get; set; }
        [SpedIgnorar] public string CodPart { get => COD_PART; set => COD_PART = value; }
        [SpedIgnorar] public string Nome { get => NOME; set => NOME = value; }
    }

    public partial class Registro0190 : RegistroSped
    {
        public Registro0190() : base("0190") { }
        [SpedCampo(Obrigatorio = true)] public string COD_UNID_MEDIDA { get; set; }
        [SpedCampo(Obrigatorio = true)] public string DESCR { get; set; }
    }

    public partial class Registro0200 : RegistroSped
    {
        public Registro0200() : base("0200") { }
        [SpedCampo(Obrigatorio = true)] public string ITEM { get; set; }
        public string DESCR_ITEM { get; set; }
        public string COD_BARRA { get; set; }
        public string COD_ANT_ITEM { get; set; }
        public string UNID_SAIDA { get; set; }
        public string TIPO_ITEM { get; set; }
        public string COD_NCM { get; set; }
        public string EX_IPI { get; set; }
        public string COD_GEN { get; set; }
        public string COD_LST { get; set; }
        public decimal? ALIQ_ICMS { get; set; }
        public string CEST { get; set; }
        [SpedIgnorar] public int TMP_CODIGO_INT { get; set; }
    }

    public partial class Registro0205 : RegistroSped
    {
        public Registro0205() : base("0205") { }
        public string DescrAntItem { get; set; }
        public DateTime? DtIni { get; set; }
        public DateTime? DtFim { get; set; }
        public string CodAntItem { get; set; }
    }

    public partial class Registro0450 : RegistroSped
    {
        public Registro0450() : base("0450") { }
        [SpedCampo(Obrigatorio = true)] public string CodInf { get; set; }
        [SpedCampo(Obrigatorio = true)] public string Txt { get; set; }
    }

    public partial class Registro0460 : RegistroSped
    {
        public Registro0460() : base("0460") { }
        [SpedCampo(Obrigatorio = true)] public string COD_OBS { get; set; }
        [SpedCampo(Obrigatorio = true)] public string TXT { get; set; }
    }

    public partial class Registro0990 : RegistroSped
    {
        public Registro0990() : base("0990") { }
        public int QTD_LIN_0 { get; set; }
    }
}
