namespace Gestor.Controllers.Core
{
    public static class CrudUtils
    {
        /// <summary>
        /// The text without its accents: "São João" gives "Sao Joao".
        /// </summary>
        public static string RemoveAccents(this string texto)
        {
            return texto.RemoverAcentuacao();
        }
    }
}
