/*
 * Holds the parts of an address and joins them into one display line, getting the municipality
 * name from its IBGE code.
 */
using Gestor.Models.Cadastros;
using System.Text;

namespace Gestor.Classes.NFSe.WS
{
    public class EnderecoNfse
    {
        public string Endereco { get; set; }
        public string Numero { get; set; }
        public string Complemento { get; set; }
        public string Bairro { get; set; }
        public string CodigoMunicipio { get; set; }
        public string Uf { get; set; }
        public string Cep { get; set; }

        /// <summary>
        /// For example, Endereco "Rua A", Numero "10", Bairro "Centro", a found city "X" and Uf
        /// "SP" give "Rua A, 10, Centro, X - SP". Cep and Complemento are never included.
        /// </summary>
        public string EnderecoCompleto
        {
            get
            {
                var endereco = new StringBuilder();

                endereco.Append(Endereco);

                if (!string.IsNullOrWhiteSpace(Numero))
                    endereco.Append($", {Numero}");

                if (!string.IsNullOrWhiteSpace(Bairro))
                    endereco.Append($", {Bairro}");

                if (!string.IsNullOrWhiteSpace(CodigoMunicipio))
                {
                    // Each read creates a controller and calls BuscarPorIBGE. long.Parse throws on
                    // a non-numeric code.
                    var municipio = new Controllers.Cadastros.CidadeController().BuscarPorIBGE(long.Parse(CodigoMunicipio));

                    if (municipio != null)
                        endereco.Append($", {municipio.Nome} - {Uf}");
                }

                return endereco.ToString();
            }
        }
    }
}
