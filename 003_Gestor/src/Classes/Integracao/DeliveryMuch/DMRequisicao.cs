/*
 * RestSharp response shapes: an error list, and a token reply with its own error fields;
 * DeserializeAs maps each JSON key onto a Portuguese property name.
 */
using RestSharp.Deserializers;
using System.Collections.Generic;

namespace Gestor.Classes.Integracao.DeliveryMuch
{
    public class DMRequisicao
    {
        [DeserializeAs(Name = "errors")]
        public List<DMErro> Erros { get; set; }
    }

    public class DMErro
    {
        /// <summary>
        /// Codigo is read from the title key.
        /// </summary>
        [DeserializeAs(Name = "title")]
        public string Codigo { get; set; }

        [DeserializeAs(Name = "message")]
        public string Mensagem { get; set; }       
    }

    public class DMToken
    {
        [DeserializeAs(Name = "access_token")]
        public string Token { get; set; }

        [DeserializeAs(Name = "error")]
        public string Erro { get; set; }

        [DeserializeAs(Name = "error_description")]
        public string MensagemErro { get; set; }

        /// <summary>
        /// This property has no DeserializeAs name, so RestSharp's default name matching applies.
        /// </summary>
        public string EmpresaId { get; set; }
    }
}
