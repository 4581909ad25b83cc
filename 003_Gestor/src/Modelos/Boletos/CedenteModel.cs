/*
 * Plain data holder whose fields are all strings, including CNPJCPF and NumeroRes. No format or
 * length is checked here.
 */
namespace Gestor.Modelos.Boletos
{
    public class CedenteModel
    {
        public string Nome { get; set; }

        public string CNPJCPF { get; set; }

        public string Logradouro { get; set; }

        public string NumeroRes { get; set; }

        public string Bairro { get; set; }

        public string Cidade { get; set; }

        public string UF { get; set; }

        public string CodigoCedente { get; set; }

        public string Modalidade { get; set; }

    }
}
