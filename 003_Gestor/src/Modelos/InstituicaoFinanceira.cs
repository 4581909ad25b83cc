/*
 * Holds a financial institution's registration data: a name, the CNPJ, IE and SUFRAMA strings, and
 * an address made of street fields plus linked Pais and Cidade objects. All properties are virtual
 * and settable, with no checks.
 */
namespace Gestor.Modelos
{
    public class InstituicaoFinanceira : Modelo
    {
        public InstituicaoFinanceira()
        {
        }

        public virtual string Nome { get; set; }
        public virtual Pais Pais { get; set; }
        public virtual string CNPJ { get; set; }
        public virtual string IE { get; set; }
        public virtual Cidade Cidade { get; set; }
        public virtual string SUFRAMA { get; set; }
        public virtual string Logradouro { get; set; }
        public virtual string Numero { get; set; }
        public virtual string Complemento { get; set; }
        public virtual string Bairro { get; set; }
        /// <summary>
        /// Kept as its own string next to Cidade, and nothing here keeps the two in step.
        /// </summary>
        public virtual string CodigoIbgeCidade { get; set; }
    }
}
