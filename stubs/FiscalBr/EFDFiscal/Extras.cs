// Stand-in for FiscalBr (SPED fiscal and contributions files), the real one can't be had here:
// the computed members and accessors of some registers, and the block helpers Gestor calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using FiscalBr.Common;
using FiscalBr.Common.Sped;

namespace FiscalBr.EFDFiscal.BlocoC
{
    public partial class RegistroC100
    {
        /// <summary>Missing ICMS ST base and value count as zero on a regular document.</summary>
        public void AtualizarICMS_ST()
        {
            if (CodSit != IndCodSitDoc.DocumentoRegular) return;
            if (!VlBcIcmsSt.HasValue) VlBcIcmsSt = 0m;
            if (!VlIcmsSt.HasValue) VlIcmsSt = 0m;
        }
    }
}

namespace FiscalBr.EFDFiscal.BlocoD
{
    public partial class RegistroD100
    {
        public void SetIndOper(IndTipoOperacaoServico valor) { IndOper = valor; }
        public void SetIndEmit(IndEmitente valor) { IndEmit = valor; }
        public void SetCodSit(IndCodSitDoc valor) { CodSit = valor; }
        public void SetCodMod(IndCodMod valor) { CodMod = valor; }
        public string GetNumDoc() => NumDoc;
        public void SetNumDoc(string valor) { NumDoc = valor; }
        public void SetVlDoc(decimal? valor) { VlDoc = valor; }
        public decimal? GetVlDesc() => VlDesc;
        public void SetVlDesc(decimal? valor) { VlDesc = valor; }
        public void SetVlTotServ(decimal? valor) { VlServ = valor; }
        /// <summary>Text value ("1234,56" or "1234.56"); empty leaves the field empty.</summary>
        public void SetVlBCIcms(string valor) { VlBcIcms = Decimal(valor); }
        public void SetVlIcms(string valor) { VlIcms = Decimal(valor); }
        public string GetChaveCte() => ChvCte;

        static decimal? Decimal(string valor)
        {
            if (string.IsNullOrWhiteSpace(valor)) return null;
            return decimal.Parse(valor.Trim().Replace(',', '.'), CultureInfo.InvariantCulture);
        }
    }

    public partial class RegistroD190
    {
        /// <summary>Key of the CT-e this summary belongs to (kept beside the register, not written).</summary>
        public string GetChaveCtEAnterior() => ChaveCteAnterior;
    }
}

namespace FiscalBr.EFDFiscal.BlocoE
{
    public partial class RegistroE110
    {
        /// <summary>Debits and credits of the period before the deductions (the VL_SLD_APURADO formula).</summary>
        [SpedIgnorar]
        public decimal VlSaldoDevedorAntesDedDeb =>
            VlTotalDebitos + VlAjDebitos + VlTotAjDebitos + VlEstornosCred
            - (VlTotalCreditos + VlAjCreditos + VlTotAjCreditos + VlEstornosDeb + DeducoesSaldoCredorPeriodoAnteriores);
    }
}

namespace FiscalBr.EFDFiscal
{
    using FiscalBr.EFDFiscal.Bloco0;
    using FiscalBr.EFDFiscal.BlocoB;

    /// <summary>Ready-made opening and closing registers.</summary>
    public static class Sped
    {
        public static RegistroB001 RegistroB001Gerar(IndMovimento indMov) => new RegistroB001 { IndMov = indMov };
        /// <summary>The B990 of a block holding only B001 and B990.</summary>
        public static RegistroB990 RegistroB990Gerar() => new RegistroB990 { QtdLinB = 2 };
    }

    /// <summary>
    /// The component-style entry points (configuration and 0150 participants) kept in memory;
    /// each returns IntPtr.Zero on success.
    /// </summary>
    public static class EFDFiscal
    {
        public static readonly List<string> Configuracoes = new List<string>();
        public static readonly List<string> Contribuinte = new List<string>();
        public static readonly List<Registro0150> Registros0150 = new List<Registro0150>();

        public static IntPtr ACBrEFDAdicionarConfig(string config)
        {
            Configuracoes.Add(config);
            return IntPtr.Zero;
        }

        public static IntPtr ACBrEFDEscreverConfig(string codigoMunicipio, string situacaoPessoaJuridica, string regimeTributario,
            string naturezaAtividade, string reservado1, string incidenciaTributaria, string apropriacaoCredito, string reservado2, string reservado3)
        {
            Contribuinte.Clear();
            Contribuinte.AddRange(new[] { codigoMunicipio, situacaoPessoaJuridica, regimeTributario, naturezaAtividade, reservado1, incidenciaTributaria, apropriacaoCredito, reservado2, reservado3 });
            return IntPtr.Zero;
        }

        public static IntPtr ACBrEFDAdicionarRegistro0150(string codPart, string nome, string codPais, string cnpj, string cpf, string ie,
            string cep, string codMun, string endereco, string numero, string complemento, string bairro)
        {
            Registros0150.Add(new Registro0150
            {
                COD_PART = codPart, NOME = nome, COD_PAIS = codPais, CNPJ = cnpj, CPF = cpf, IE = ie,
                COD_MUN = codMun, END = endereco, NUM = numero, COMPL = complemento, BAIRRO = bairro,
            });
            return IntPtr.Zero;
        }
    }
}
