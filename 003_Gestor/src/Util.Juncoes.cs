using System;
using DFe.Classes.Entidades;

namespace Gestor
{
    /// <summary>
    /// Membros que os chamadores pedem a Util e que o programa tem sob outros nomes.
    /// </summary>
    public static partial class Util
    {
        public static decimal Arredondar(decimal valor, int decimais, bool truncar) { return valor.ToTruncar(decimais, truncar); }
        public static string RemoverAcentos(string texto) { return texto?.RemoverAcentuacao(); }
        public static Estado ConverterUF(string uf) { return uf.EstadoSigla(); }
        public static bool StringNuloOuVazio(string texto) { return string.IsNullOrEmpty(texto); }
        public static void TrataErro(Exception ex, params object[] dados) { Singletons.ExceptionLogger.LogError(ex, dados); }
    }
}
