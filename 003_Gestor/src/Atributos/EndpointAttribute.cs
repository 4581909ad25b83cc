using System;

namespace Gestor.Atributos
{
    /// <summary>
    /// Atributo para informar o endpoint para as requisições RESTful nos modelos.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = false)]
    public class EndpointAttribute : Attribute
    {
        /// <summary>
        /// The constructor stores the address as given, without checking it, so it may be null or
        /// empty.
        /// </summary>
        public EndpointAttribute(string endereco)
        {
            Endereco = endereco;
        }

        /// <summary>
        /// Endpoint
        /// </summary>
        public string Endereco { get; set; }
    }
}
