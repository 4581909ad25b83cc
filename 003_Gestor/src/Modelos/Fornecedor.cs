/*
 * Describes a product supplier as a Modelo entity with company names, tax identifier, street
 * address, a linked Cidade and an inactive flag; members are virtual so NHibernate can proxy the
 * entity.
 */
using NHibernate.Mapping;
using NHibernate;

namespace Gestor.Modelos
{
    /// <summary>
    /// Classe representando o fornecedor dos produtos 
    /// </summary>
    public class Fornecedor : Modelo
    {
        public Fornecedor()
        {
        }

        public virtual string RazaoSocial { get; set; }
        public virtual string NomeFantasia { get; set; }
        public virtual string CNPJ_CPF { get; set; }
        public virtual string Logradouro { get; set; }
        public virtual string Numero { get; set; }
        public virtual string Bairro { get; set; }
        public virtual string Complemento { get; set; }
        public virtual Cidade Cidade { get; set; }
        public virtual bool Inativo { get; set; }

        /// <summary>
        /// Displays as its RazaoSocial, which yields null while that is unset.
        /// </summary>
        public override string ToString()
        {
            return RazaoSocial;
        }
    }
}
