/*
 * Describes scale brands, each with a code value and its own list of models, and keeps a shared
 * static catalogue of them. Inicializar must run before the catalogue is read, since it is the
 * only code here that fills Equipamentos; it rebuilds the list with two brands, each given one
 * model through AdicionarModelo.
 */
using System.Collections.Generic;

namespace Gestor.Classes.Balanca
{
    public class BalancaMarca
    {
        private string _descricao;
        private string _valor;

        private List<BalancaModelo> _modelos = new List<BalancaModelo>();

        public BalancaMarca()
        {
        }

        /// <summary>
        /// Static, so every caller sees the same list; it stays empty until Inicializar runs.
        /// </summary>
        public static List<BalancaMarca> Equipamentos = new List<BalancaMarca>();

        public string Descricao { get => _descricao; set => _descricao = value; }
        public string Valor { get => _valor; set => _valor = value; }
        public List<BalancaModelo> Modelos { get => _modelos; set => _modelos = value; }

        public void AdicionarModelo(string descricao, string valor)
        {
            var modelos = Modelos;
            var modelo = new BalancaModelo();
            modelo.Descricao = descricao;
            modelo.Valor = valor;

            modelos.Add(modelo);
        }

        public override string ToString()
        {
            return Descricao;
        }

        public static void Inicializar()
        {
            // Clearing first means a repeated call still leaves two entries, not four.
            Equipamentos.Clear();

            var marcaToledo = new BalancaMarca();
            marcaToledo.Descricao = "TOLEDO";
            marcaToledo.Valor = "02";

            marcaToledo.AdicionarModelo("ID", "7W");


            var marcaFilizola = new BalancaMarca();
            marcaFilizola.Descricao = "FILIZOLA";
            marcaFilizola.Valor = "01";

            marcaFilizola.AdicionarModelo("ID", "71");

            Equipamentos.Add(marcaToledo);
            Equipamentos.Add(marcaFilizola);
        }
    }
}
