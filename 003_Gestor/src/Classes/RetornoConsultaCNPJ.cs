/*
 * Holds the result of a CNPJ company lookup. Most fields carry two mappings: a Newtonsoft.Json
 * name for reading a JSON reply, and an XPath attribute that points to a cell of a fixed HTML
 * table layout. Cidade, Status and Message carry neither mapping.
 */
using HtmlAgilityPack;
using Gestor.Models.Cadastros;
using Newtonsoft.Json;

namespace Gestor.Classes
{
    public class RetornoConsultaCNPJ
    {
        public RetornoConsultaCNPJ()
        {
        }

        [JsonProperty("fantasia")]
        [XPath("/html[1]/body[1]/div[1]/table[2]/tr[8]/td[2]")]
        public string NomeFantasia { get; set; }

        [JsonProperty("nome")]
        [XPath("/html[1]/body[1]/div[1]/table[2]/tr[7]/td[2]")]
        public string RazaoSocial { get; set; }

        /// <summary>
        /// CNPJ has a JSON name but, unlike most fields, no XPath.
        /// </summary>
        [JsonProperty("cnpj")]
        public string CNPJ { get; set; }

        /// <summary>
        /// InscricaoEstadual has an XPath but no JSON name, so Newtonsoft matches it only by its
        /// own property name, which it compares without regard to case.
        /// </summary>
        [XPath("/html[1]/body[1]/div[1]/table[2]/tr[2]/td[4]")]
        public string InscricaoEstadual { get; set; }

        [JsonProperty("logradouro")]
        [XPath("/html[1]/body[1]/div[1]/table[3]/tr[2]/td[2]")]
        public string Logradouro { get; set; }

        [JsonProperty("numero")]
        [XPath("/html[1]/body[1]/div[1]/table[3]/tr[4]/td[4]")]
        public string Numero { get; set; }

        [JsonProperty("complemento")]
        [XPath("/html[1]/body[1]/div[1]/table[3]/tr[3]/td[2]")]
        public string Complemento { get; set; }

        [JsonProperty("bairro")]
        [XPath("/html[1]/body[1]/div[1]/table[3]/tr[4]/td[2]")]
        public string Bairro { get; set; }

        [JsonProperty("cep")]
        [XPath("/html[1]/body[1]/div[1]/table[3]/tr[5]/td[4]")]
        public string CEP { get; set; }

        [JsonProperty("municipio")]
        [XPath("/html[1]/body[1]/div[1]/table[3]/tr[5]/td[2]")]
        public string Municipio { get; set; }

        [JsonProperty("uf")]
        [XPath("/html[1]/body[1]/div[1]/table[3]/tr[6]/td[2]")]
        public string UF { get; set; }

        /// <summary>
        /// Status and Message have no JsonProperty, so Newtonsoft binds them by default name
        /// matching to keys such as "status" and "message".
        /// </summary>
        public Cidade Cidade { get; set; }

        public string Status { get; set; }
        public string Message { get; set; }




    }
}
