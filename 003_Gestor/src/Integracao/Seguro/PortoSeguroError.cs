/*
 * Holds an error's code and message text, both kept as strings.
 */
namespace Gestor.Integracao.Seguro
{
    public class PortoSeguroError
    {
        public string code { get; set; }

        public string msg { get; set; }
    }
}
