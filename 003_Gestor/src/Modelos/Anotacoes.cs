/*
 * Holds a note: a Mensagem text tied to the Correntista stored in Funcionario, both plain get/set
 * properties over private fields with no checks, so either may be null.
 */
namespace Gestor.Modelos
{
    public class Anotacoes : Modelo
    {
        #region Construtores

        public Anotacoes()
        {
        }

        #endregion Construtores

        #region Propriedades

        private Correntista _Funcionario;

        public virtual Correntista Funcionario
        {
            get => _Funcionario;
            set => _Funcionario = value;
        }

        private string _Mensagem;
        public virtual string Mensagem { get => _Mensagem; set => _Mensagem = value; }

        #endregion Propriedades
    }
}
