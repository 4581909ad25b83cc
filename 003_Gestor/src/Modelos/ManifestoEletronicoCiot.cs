/*
 * Ties a CIOT code and a CNPJ_CPF value to its parent ManifestoEletronico through the MDFe
 * reference.
 */
using System;

namespace Gestor.Modelos
{
    public class ManifestoEletronicoCiot : Modelo, ICloneable
    {
        public ManifestoEletronicoCiot()
        {
        }

        public virtual ManifestoEletronico MDFe { get; set; }
        public virtual string CIOT { get; set; }
        public virtual string CNPJ_CPF { get; set; }
    }
}
