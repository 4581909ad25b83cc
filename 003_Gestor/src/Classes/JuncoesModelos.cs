using System;
using System.Drawing;
using System.IO;
using Gestor.Abstractions;

// Nomes sob os quais as entidades de Gestor.Modelos pedem as exceções de regra de negócio e
// pequenos ajudantes de texto: cada um repassa ao que o programa já tem (ValidacaoException,
// string.IsNullOrWhiteSpace).
namespace Gestor
{
    public static partial class Principal
    {
        public static bool VerificarCampoBranco(string texto) { return string.IsNullOrWhiteSpace(texto); }

        /// <summary>
        /// A sessão atual do programa (SessionFactory), como Persistencia.Sessao.
        /// </summary>
        public static NHibernate.ISession Sessao => SessionFactory.GetSession();
    }

    public static class VerificadorTipo
    {
        public static DateTime DataVazia() { return DateTime.MinValue; }
    }

    public static class QueryBuffered
    {
        /// <summary>
        /// Dapper lê todo o resultado antes de devolvê-lo (buffered), como faz por padrão.
        /// </summary>
        public static bool bDataReaderLento = true;
    }

    public static class FuncoesString
    {
        public static Bitmap Base64StringToImage(string base64)
        {
            return new Bitmap(new MemoryStream(Convert.FromBase64String(base64)));
        }

        public static string RetiraPrimeiroEspaco(this string texto) { return texto?.TrimStart(' '); }
    }

    /// <summary>
    /// Cópia rasa do registro (os mesmos valores e referências), como Modelo.Clone faz.
    /// </summary>
    public static class UtilData
    {
        private static readonly System.Reflection.MethodInfo copiar = typeof(object).GetMethod("MemberwiseClone", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

        public static object CloneObject(object registro) { return copiar.Invoke(registro, null); }
    }

    public static class UtilEntidades
    {
        public static object Clone(object registro) { return UtilData.CloneObject(registro); }
    }

    public static class JsonUtil
    {
        public static string Serializar(object registro)
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(registro, new Newtonsoft.Json.JsonSerializerSettings { ReferenceLoopHandling = Newtonsoft.Json.ReferenceLoopHandling.Ignore });
        }
    }

    public static class Datas
    {
        public static DateTime Agora() { return DateTime.Now; }
        public static DateTime ObterDataServidor()
        {
            // Numa conexão à parte: o construtor de Orcamento chama isto também enquanto o Dapper lê na conexão compartilhada (frmSelecaoVenda).
            using (var conexao = Conexao.GetCopiaConexao())
                return Dapper.SqlMapper.ExecuteScalar<DateTime>(conexao, "SELECT NOW()");
        }

        /// <summary>Nome do mês em português, com inicial maiúscula (3 = "Março").</summary>
        public static string NomeMes(int mes)
        {
            string nome = new System.Globalization.CultureInfo("pt-BR").DateTimeFormat.GetMonthName(mes);
            return char.ToUpper(nome[0]) + nome.Substring(1);
        }
    }

    public static class ExtensoesModelos
    {
        public static decimal Somar(this decimal valor, decimal outro) { return valor + outro; }
        public static string AsString(this string texto) { return texto ?? string.Empty; }
        public static decimal Add(this decimal valor, decimal outro) { return valor + outro; }
        public static decimal Subtract(this decimal valor, decimal outro) { return valor - outro; }
        public static string Add(this string texto, string outro) { return texto + outro; }
        /// <summary>
        /// Texto do Description do membro de nome dado do enum (o nome, quando o tipo não é enum).
        /// </summary>
        public static string EnumDescription(this Type tipo, string nome) { return tipo.IsEnum ? ((Enum)Enum.Parse(tipo, nome)).GetDescription() : nome; }
    }

    /// <summary>
    /// Nomes das propriedades mapeadas usados nas consultas por critério.
    /// </summary>
    public static class CampoBancoDados
    {
        public const string ID = "Id";
        public const string CONTA_CORRENTE = "ContaCorrente";
        public const string CONTACORRENTE1 = "ContaOrigem";
        public const string CONTACORRENTE2 = "ContaDestino";
        public const string NOME_ARQUIVO = "Arquivo";
    }

    public class NegocioException : ValidacaoException
    {
        public NegocioException(string mensagem, params object[] valores) : base(string.Format(mensagem, valores)) { }
    }

    public class DataIntegrityException : ValidacaoException
    {
        public DataIntegrityException(string mensagem) : base(mensagem) { }
    }

    public class ExcecaoRegistroEmUso : ValidacaoException
    {
        public ExcecaoRegistroEmUso(string mensagem) : base(mensagem) { }
    }

    public class ExcecaoGeral : ValidacaoException
    {
        public ExcecaoGeral(string mensagem) : base(mensagem) { }
    }
    /// <summary>
    /// A conexão do programa (Conexao.GetConexao) sob o nome que frmCentroCusto usa.
    /// </summary>
    public static class ConexaoVelreNor
    {
        public static System.Collections.Generic.IEnumerable<T> Query<T>(string sql) { return Dapper.SqlMapper.Query<T>(Conexao.GetConexao(), sql); }
    }

    /// <summary>
    /// Consultas do repositório sobre a conexão do programa (CRUDExtensions).
    /// </summary>
    public static partial class Repositorio
    {
        public static T Get<T>(string filtro, object param) { return Conexao.GetConexao().Get<T>(filtro, param); }
    }
}

namespace Gestor.Excecoes
{
    public class RegraNegocioException : ValidacaoException
    {
        public RegraNegocioException(string mensagem) : base(mensagem) { }
    }

    public class ExcecaoGestor : ValidacaoException
    {
        public ExcecaoGestor(string mensagem) : base(mensagem) { }
    }
}

namespace Gestor.Modelos.Excecoes
{
    public class ChaveEstrangeiraException : ValidacaoException
    {
        public ChaveEstrangeiraException(string mensagem) : base(mensagem) { }
    }

    public class DominioExcecao : ValidacaoException
    {
        public DominioExcecao(string mensagem) : base(mensagem) { }
        public static DominioExcecao Gerar(string mensagem) { return new DominioExcecao(mensagem); }
    }
}

namespace Gestor
{
    /// <summary>Data corrente sob o nome que Models/Estoque/Nota pede.</summary>
    public static class Parametros
    {
        public static DateTime DataAtual() { return Datas.Agora(); }
    }
}
