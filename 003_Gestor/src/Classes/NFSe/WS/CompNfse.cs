/*
 * Wraps one Nfse, which in turn holds the InfNfse data.
 */
namespace Gestor.Classes.NFSe.WS
{
    public class CompNfse
    {
        public Nfse Nfse { get; set; }
    }
}
