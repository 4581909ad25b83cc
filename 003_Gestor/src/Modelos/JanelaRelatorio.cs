/*
 * Associates a window name with a report code and its description.
 */
namespace Gestor.Modelos
{
    public class JanelaRelatorio : Modelo
    {
        public JanelaRelatorio()
        {

        }

        public virtual string Janela { get; set; }
        public virtual string CodigoRelatorio { get; set; }
        public virtual string DescricaoRelatorio { get; set; }

        /// <summary>
        /// Formats as Janela, a dash and DescricaoRelatorio, e.g. "Vendas - Resumo" for Janela
        /// "Vendas".
        /// </summary>
        public override string ToString()
        {
            return
                string.Format(
                    "{0} - {1}",
                    Janela,
                    DescricaoRelatorio
                   );

        }
    }
}
