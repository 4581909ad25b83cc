/*
 * Holds an accountant's identity, address and contact data as a persisted model, and loads every
 * stored accountant through the NHibernate session bound to the current context.
 */
using System.Collections.Generic;

namespace Gestor.Modelos
{
    public class Contador : Modelo
    {
        public Contador() { }

        #region Propriedades

        public virtual string Nome { get; set; }

        public virtual string CPF { get; set; }

        public virtual string CNPJ { get; set; }

        public virtual string CRC { get; set; }


        #endregion Propriedades

        #region Endereco

        public virtual string Logradouro { get; set; }

        public virtual string Numero { get; set; }

        public virtual string Bairro { get; set; }

        public virtual string Complemento { get; set; }

        public virtual string CEP { get; set; }

        public virtual Cidade Cidade { get; set; }

        public virtual string Fone { get; set; }

        public virtual string Fax { get; set; }

        public virtual string Email { get; set; }

        #endregion Endereco

        public virtual bool AutorizadoConsultaNFe { get; set; }

        public override string ToString()
        {
            // The leading number is the GetHashCode result, followed by name and CPF; a null Nome
            // or CPF becomes an empty segment in the concatenation.
            return this.GetHashCode() + " - " + this.Nome + " - " +
                this.CPF;
        }

        public static List<Contador> CarregaContadores()
        {
            var lstRetorno = new List<Contador>();
            // GetCurrentSession needs a session already bound to the current context; the query
            // has no filter, so every accountant is loaded.
            var lstContadores = NHibernateDAOHelper.GetSessionFactory().GetCurrentSession().QueryOver<Contador>().List();

            lstRetorno.AddRange(lstContadores);

            return lstRetorno;
        }
    }
}
