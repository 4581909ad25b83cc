using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using Singletons;

namespace Gestor
{
    /// <summary>
    /// Extensões de exceção com que telas e classes registram o erro capturado antes de relançá-lo:
    /// todas repassam a Singletons.ExceptionLogger.
    /// </summary>
    public static class ExcecaoExt
    {
        public static void Log(this Exception ex, params object[] dados) { ExceptionLogger.Log(ex, dados); }
        public static void LogError(this Exception ex, params object[] dados) { ExceptionLogger.LogError(ex, dados); }
        public static void ToLog(this Exception ex, params object[] dados) { ExceptionLogger.LogError(ex, dados); }
        public static void GravarArquivoLog(this Exception ex, params object[] dados) { ExceptionLogger.LogError(ex, dados); }
        public static void MostrarTelaErro(this Exception ex, params object[] dados) { ExceptionLogger.LogError(ex, dados); }
        public static void ExceptionHandler(this Exception ex, params object[] dados) { ExceptionLogger.HandleException(ex, dados); }
        public static void ManipularExcecao(this Exception ex, params object[] dados) { ExceptionLogger.HandleException(ex, dados); }
        public static void TratarErro(this Exception ex, params object[] dados) { ExceptionLogger.HandleException(ex, dados); }
        public static void Tratar(this Exception ex, params object[] dados) { ExceptionLogger.HandleException(ex, dados); }

        /// <summary>
        /// Mensagem da exceção mais interna (a que deu origem ao erro).
        /// </summary>
        public static string ParaStringSimples(this Exception ex) { return ex.Message; }

        public static string ObterMensagemInternaExcecao(this Exception ex)
        {
            while (ex.InnerException != null) ex = ex.InnerException;
            return ex.Message;
        }
    }

    /// <summary>
    /// Extensões de texto e número que os chamadores usam sob estes nomes.
    /// </summary>
    public static class TextoExt
    {
        public static bool IsEmpty(this string texto) { return string.IsNullOrEmpty(texto); }
        public static string UPPER(this string texto) { return texto?.ToUpperInvariant(); }
        public static bool NotIn(this string texto, params string[] valores) { return !valores.Contains(texto); }
        public static bool IsNull(this string texto) { return string.IsNullOrEmpty(texto); }
        public static bool EstaVazio(this string texto) { return string.IsNullOrWhiteSpace(texto); }
        public static bool Vazio(this string texto) { return string.IsNullOrWhiteSpace(texto); }
        public static bool IsNullOrDbNull(this string texto) { return string.IsNullOrEmpty(texto); }
        public static bool IsNullOrEmpty(this string texto) { return string.IsNullOrEmpty(texto); }

        public static string FormatConsulta(this string formato, params object[] args) { return string.Format(formato, args); }
        public static string Fi(this string formato, params object[] args) { return string.Format(formato, args); }
        public static string Trocar(this string texto, string antigo, string novo) { return texto.Replace(antigo, novo); }
        public static string CombinarPath(this string caminho, string complemento) { return Path.Combine(caminho, complemento); }
        /// <summary>
        /// Os textos da lista num só, separados por vírgula (o resumo dos filtros de um relatório).
        /// </summary>
        public static string Juntar(this System.Collections.Generic.IEnumerable<string> textos) { return string.Join(", ", textos); }

        /// <summary>
        /// Só os dígitos do texto (CNPJ, CPF, CEP, telefone).
        /// </summary>
        public static string SomenteNumeros(this string texto) { return texto == null ? string.Empty : new string(texto.Where(char.IsDigit).ToArray()); }
        public static string ToNumeroString(this string texto) { return texto.SomenteNumeros(); }

        /// <summary>
        /// Acrescenta o complemento ao texto quando ele tem conteúdo.
        /// </summary>
        public static string AddComSeNaoNuloOuVazio(this string texto, string complemento)
        {
            return string.IsNullOrEmpty(complemento) ? texto : texto + complemento;
        }

        /// <summary>
        /// Converte o texto numérico (vírgula ou ponto decimal); o que não converte fica 0.
        /// </summary>
        public static bool ConvertStringNumericaInDecimal(this string texto, out decimal valor)
        {
            return decimal.TryParse((texto ?? string.Empty).Replace(".", "").Replace(",", "."), NumberStyles.Number, CultureInfo.InvariantCulture, out valor);
        }

        // Textos e números ocultos chamados pelo número: devolvem o padrão do tipo (ver Singletons.StringTable).
        public static string FormatComTexto(this string indice, params object[] args) { return StringTable.GetString(int.Parse(indice)); }
        public static int? ParaInt(this string indice) { return IntConstants.GetIndex(int.Parse(indice)); }

        /// <summary>
        /// Trunca ou arredonda o valor nas casas decimais pedidas.
        /// </summary>
        public static decimal ToTruncar(this decimal valor, int decimais = 2, bool truncar = true)
        {
            if (!truncar) return Math.Round(valor, decimais);

            var pow = (decimal)Math.Pow(10.0, decimais);
            return Math.Truncate(pow * valor) / pow;
        }

        public static string PathCombine(this string caminho, string complemento) { return Path.Combine(caminho, complemento); }
        public static string Concatenar(this string texto, string complemento) { return string.Concat(texto, complemento); }
        public static bool Exists(this string caminho) { return Directory.Exists(caminho) || File.Exists(caminho); }
        public static DirectoryInfo DirInfo(this string caminho) { return new DirectoryInfo(caminho); }
        public static string ReadFile(this string caminho) { return File.ReadAllText(caminho); }

        /// <summary>
        /// Grava o conteúdo no arquivo, criando a pasta dele quando falta.
        /// </summary>
        public static void SaveFile(this string caminho, string conteudo)
        {
            var pasta = Path.GetDirectoryName(caminho);
            if (!string.IsNullOrEmpty(pasta)) Directory.CreateDirectory(pasta);
            File.WriteAllText(caminho, conteudo);
        }

        /// <summary>
        /// O número com o caractere dado à esquerda até o tamanho pedido (7 → "07").
        /// </summary>
        public static string PreencherNoInicio(this int numero, char caractere, int tamanho) { return numero.ToString().PadLeft(tamanho, caractere); }
        public static ulong ToUInt64(this string texto) { return ulong.TryParse(texto, out var valor) ? valor : 0; }
        public static bool TryConvert(this string texto, out decimal valor) { return texto.ConvertStringNumericaInDecimal(out valor); }

        /// <summary>
        /// Arredonda nas casas pedidas, ou trunca quando pedido.
        /// </summary>
        public static decimal Arredondar(this decimal valor, int decimais, bool truncar = false) { return valor.ToTruncar(decimais, truncar); }
        public static bool EstaNuloOuBranco(this string texto) { return string.IsNullOrWhiteSpace(texto); }

        public static XmlNode MontarNodo(this XmlNode nodo, string nome) { return nodo == null ? null : nodo[nome]; }
        public static XmlNode GetConteudo(this XmlNode nodo, string nome) { return nodo == null ? null : nodo[nome]; }
        /// <summary>Valor de editor vazio: nulo, DBNull ou texto vazio.</summary>
        public static bool IsNullOrEmpty(this object valor) { return valor == null || valor is DBNull || string.IsNullOrEmpty(valor.ToString()); }
        /// <summary>Valor do texto de abertura de caixa (frmAberturaMovimento); nada diz o que o argumento muda.</summary>
        public static decimal ToDblTry(this string texto, bool exibir) { throw new NotSupportedException("TextoExt.ToDblTry não está oculto, mas nada no código diz o que faz."); }
        /// <summary>Parâmetro de relatório "nome=valor", como RelatorioUtil.GerarRelatorio o separa (frmRelFluxoCaixa).</summary>
        public static string ParametroSql(this string nome, object valor) { return nome + "=" + valor; }
    }

    public static class ValorExt
    {
        /// <summary>
        /// Converte o texto lido para o tipo da propriedade (ConvertExt.CheckAndConvert).
        /// </summary>
        public static object Convert(this string texto, Type tipo) { return texto.CheckAndConvert(tipo); }
    }

    public static class ConexaoExt
    {
        public static MySql.Data.MySqlClient.MySqlConnectionStringBuilder GetBuilder(this IDbConnection conexao)
        {
            return new MySql.Data.MySqlClient.MySqlConnectionStringBuilder(conexao.ConnectionString);
        }

        /// <summary>
        /// Abre a conexão quando ainda não está aberta.
        /// </summary>
        public static void OpenConnection(this IDbConnection conexao)
        {
            if (conexao.State != ConnectionState.Open) conexao.Open();
        }
    }
}
