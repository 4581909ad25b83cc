using System;
using System.Data;

// Nomes sob os quais Contrato, PlanoPagamento, Promocao e NaturezaOperacao pedem a sessão, a
// conexão e os textos: cada um repassa ao que o programa já tem (SessionFactory, Conexao, StringExt).
namespace Gestor.Modelos
{
    public static class FabricaNHibernate
    {
        public static NHibernate.ISession AbrirSession() { return SessionFactory.GetSession(); }
    }

    public static class FabricaModelo
    {
        public static T CriarInstancia<T>() where T : new() { return new T(); }
    }

    /// <summary>
    /// A forma de pagamento padrão é o primeiro título cadastrado.
    /// </summary>
    public static class FormaPagamento
    {
        public static Titulo Padrao() { return SessionFactory.GetSession().QueryOver<Titulo>().OrderBy(t => t.Id).Asc.Take(1).SingleOrDefault(); }
    }

    /// <summary>
    /// Tipo de recorrência do item de contrato.
    /// </summary>
    public enum TRecorrencia
    {
        Plano
    }

    internal static class Idioma
    {
        public static string Get(int indice) { return StringExt.Get(indice); }
    }

    /// <summary>
    /// Consultas SQL pelo número: os textos estão ocultos, como os de StringTable.
    /// </summary>
    public partial class SQLs
    {
        public static SQLs Instancia() { return new SQLs(); }
        public string obterConsulta(int indice) { return Singletons.StringTable.GetString(indice); }
    }
}

namespace Gestor
{
    public static class ConversorUtil
    {
        /// <summary>
        /// Data e hora como o banco as grava (sem frações de segundo); sem hora, só a data.
        /// </summary>
        public static DateTime ConverterDataHora(DateTime data, bool comHora = true)
        {
            return comHora ? new DateTime(data.Year, data.Month, data.Day, data.Hour, data.Minute, data.Second) : data.Date;
        }
    }
}

namespace Gestor.Classes
{
    public static class Tools
    {
        /// <summary>
        /// O texto alinhado à direita em tamanho caracteres, completado à esquerda com caractere.
        /// </summary>
        public static string StrZero(string texto, int tamanho, char caractere) { return texto.PadLeft(tamanho, caractere); }
    }
}
