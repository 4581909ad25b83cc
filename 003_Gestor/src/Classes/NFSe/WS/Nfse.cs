/*
 * Wraps the InfNfse payload of one note.
 */
namespace Gestor.Classes.NFSe.WS
{
    public class Nfse
    {
        public InfNfse InfNfse { get; set; }
    }
}
