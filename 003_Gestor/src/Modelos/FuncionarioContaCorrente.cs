/*
 * Pairs a Correntista held as Funcionario with a ContaCorrente, plus a Padrao flag on that
 * pairing.
 */
namespace Gestor.Modelos
{
    public class FuncionarioContaCorrente : Modelo
    {

        public FuncionarioContaCorrente()
        {
        }

        public virtual Correntista Funcionario { get; set; }
        public virtual ContaCorrente ContaCorrente { get; set; }
        public virtual bool Padrao { get; set; }


    }
}
