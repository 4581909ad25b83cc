/*
 * Holds a grouping's expression, text and description; ToString returns the description for
 * display.
 */
namespace Gestor.Classes
{
    public class RelatorioAgrupamento
    {
        public string Expressao { get; set; }

        public string Texto { get; set; }

        public string Descricao { get; set; }

        public override string ToString()
        {
            return this.Descricao;
        }   
    }
}
