/*
 * Holds one cash-flow line as plain settable values: a type string, a description, an amount and a
 * balance, with no checks or computation between them.
 */
namespace Gestor.Classes
{
    public class FluxoCaixaItem
    {
        private string _tipo;
        private string _descricao;
        private decimal _valor;
        private decimal _saldo;

        public FluxoCaixaItem()
        {
        }

        public string Tipo { get => _tipo; set => _tipo = value; }

        public string Descricao { get => _descricao; set => _descricao = value; }

        public decimal Valor { get => _valor; set => _valor = value; }

        public decimal Saldo { get => _saldo; set => _saldo = value; }
    }
}
