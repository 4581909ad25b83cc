// Conversões e arredondamentos que os chamadores pedem sob estes nomes: todos fazem o trabalho de
// ConvertExt / TextoExt (texto digitado com vírgula decimal; truncar ou arredondar nas casas dadas).
namespace Gestor
{
    public static class Conversao
    {
        public static decimal Arredondar(decimal valor, int decimais, bool truncar) { return valor.ToTruncar(decimais, truncar); }
        public static string ObterCaminhoArquivoTemp() { return System.IO.Path.GetTempFileName(); }
        /// <summary>
        /// O valor como texto no formato dado (vazio: o formato padrão do tipo).
        /// </summary>
        public static string ConverterAlgumaCoisaEmString<T>(ref T valor, string formato = "") where T : System.IFormattable { return valor.ToString(formato == "" ? null : formato, null); }
        /// <summary>O nome do parâmetro SQL de um campo ("@Campo").</summary>
        public static string ParameterName(string campo) { return "@" + campo; }
    }

    public static class Utilitario
    {
        public static decimal Arredondar(decimal valor, int decimais, bool truncar) { return valor.ToTruncar(decimais, truncar); }
        public static string ObterCaminhoArquivoTemp() { return System.IO.Path.GetTempFileName(); }
        /// <summary>
        /// Texto localizado (arquivo, número): a tabela de textos está oculta,
        /// então devolve o padrão do tipo (null), como StringTable.
        /// </summary>
        public static string Localizacao(string arquivo, int numero) { return null; }
    }

    public static class Conversor
    {
        public static bool TentarConverter(string texto, out decimal valor) { return texto.ConvertStringNumericaInDecimal(out valor); }
        public static decimal DecimalParaDecimal(decimal? valor) { return valor ?? 0; }
    }

    public static class Validacao
    {
        public static bool validarDecimal(string texto, out decimal valor) { return texto.ConvertStringNumericaInDecimal(out valor); }
        public static bool IsNullOrEmpty(string texto) { return string.IsNullOrEmpty(texto); }
        public static string getMensagemErro(System.Exception ex) { return ex.Message; }
    }

    public static partial class Uteis
    {
        public static bool ConverterDecimal(string texto, out decimal valor) { return texto.ConvertStringNumericaInDecimal(out valor); }

        /// <summary>
        /// Põe o complemento no lugar do %s da mensagem.
        /// </summary>
        public static string FormatarTexto(string mensagem, string complemento) { return mensagem.Replace("%s", complemento); }
    }
}

namespace Gestor.Helpers
{
    public static class ConvertHelper
    {
        public static decimal ConverterValor(string texto) { texto.ConvertStringNumericaInDecimal(out var valor); return valor; }
        public static bool ConverterValor(string texto, out decimal valor) { return texto.ConvertStringNumericaInDecimal(out valor); }
    }
}

namespace Gestor
{
    /// <summary>
    /// Valores lidos de um MySqlDataReader (ManifestacaoDFe): um DBNull dá o padrão do tipo.
    /// </summary>
    public static class ConverterValor
    {
        public static int ParaInt(object valor) { return valor.ToInt(); }
        public static string ParaString(object valor) { return valor == null || valor is System.DBNull ? null : valor.ToString(); }
        public static System.DateTime ParaDatetime(object valor) { return valor == null || valor is System.DBNull ? default(System.DateTime) : System.Convert.ToDateTime(valor); }
        public static decimal ParaDecimal(object valor) { return valor == null || valor is System.DBNull ? 0 : System.Convert.ToDecimal(valor); }
        public static bool ParaBool(object valor) { return valor != null && !(valor is System.DBNull) && System.Convert.ToBoolean(valor); }
    }
}
