/*
 * Holds one scale model's description and code value; ToString returns the description, which is
 * null until set.
 */
namespace Gestor.Classes.Balanca
{
    public class BalancaModelo
    {
        private string _descricao;
        private string _valor;

        public BalancaModelo()
        {
        }

        public string Descricao { get => _descricao; set => _descricao = value; }
        public string Valor { get => _valor; set => _valor = value; }

        public override string ToString()
        {
            return Descricao;
        }
    }
}
