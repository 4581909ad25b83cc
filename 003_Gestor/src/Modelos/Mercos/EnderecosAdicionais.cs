/*
 * Holds an extra address as plain lower-case properties without JsonProperty attributes, so
 * Newtonsoft.Json matches JSON keys to these names directly. Unlike the other Mercos models, it
 * carries its own id and change time.
 */
using Newtonsoft.Json;
using System;

namespace Gestor.Modelos.Mercos
{
    public class EnderecosAdicionais
    {
        public EnderecosAdicionais() { }
        public virtual DateTime ultima_alteracao { get; set; }

        public virtual string cep { get; set; }

        public virtual DateTime endereco { get; set; }

        public virtual string numero { get; set; }

        public virtual string complemento { get; set; }

        public virtual string bairro { get; set; }

        public virtual string cidade { get; set; }

        public virtual string estado { get; set; }

        public virtual int id { get; set; }
    }
}
