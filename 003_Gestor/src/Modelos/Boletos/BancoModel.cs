/*
 * Plain holder for a bank's Numero, Digito and an image directory path.
 */
namespace Gestor.Modelos.Boletos
{
    public class BancoModel
    {
        public int Numero { get; set; }

        public string Digito { get; set; }

        public string DirImagens { get; set; }

    }
}
