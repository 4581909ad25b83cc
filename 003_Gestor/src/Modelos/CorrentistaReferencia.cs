
/*
 * Stores one reference entry for a Correntista: a reference name, a phone, a contact and free-text
 * notes. Each value sits in a private field behind a virtual get/set property with no checks.
 */
namespace Gestor.Modelos
{
    public class CorrentistaReferencia : Modelo
    {
        public CorrentistaReferencia() { }

        private Correntista _correntista;
        /// <summary>
        /// Holds only this side of the link; setting it does not add this entry to the Correntista.
        /// </summary>
        public virtual Correntista Correntista
        {
            get { return _correntista; }
            set { _correntista = value; }
        }

        private string _nome;
        /// <summary>
        /// Backed by _nome, not _nomeReferencia, so rename the field and property together.
        /// </summary>
        public virtual string NomeReferencia
        {
            get { return _nome; }
            set { _nome = value; }
        }

        private string _telefone;
        public virtual string Telefone
        {
            get { return _telefone; }
            set { _telefone = value; }
        }

        private string _contato;
        public virtual string Contato
        {
            get { return _contato; }
            set { _contato = value; }
        }

        private string _observacoes;
        public virtual string Observacoes
        {
            get { return _observacoes; }
            set { _observacoes = value; }
        }
    }
}
