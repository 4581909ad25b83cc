/*
 * Property-only attribute holding one XPath string in Caminho; Inherited = false keeps it off
 * overriding properties in subclasses.
 */
using System;

namespace Cybevia.Consulta.Interop.Classes
{
    [AttributeUsage(AttributeTargets.Property, Inherited = false)]
    public class CaminhoXPATH : Attribute
    {
        public CaminhoXPATH(string caminho)
        {
            Caminho = caminho;
        }

        public string Caminho { get; set; }
    }
}
