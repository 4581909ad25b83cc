using Cybevia.NFe.Interop.Interfaces.NFe;

namespace Cybevia.NFe.Interop.Classes.NFe
{
    public class NFeContador : INFeContador
    {
        public string CNPJCPF { get; set; }
    }
}
