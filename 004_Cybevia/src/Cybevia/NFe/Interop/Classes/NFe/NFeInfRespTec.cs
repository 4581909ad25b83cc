using Cybevia.NFe.Interop.Interfaces.NFe;

namespace Cybevia.NFe.Interop.Classes.NFe
{
    public class NFeInfRespTec : INFeInfRespTec
    {
        public string CNPJ { get; set; }
        public string xContato { get; set; }
        public string email { get; set; }
        public string fone { get; set; }
        public string idCSRT { get; set; }
        public string hashCSRT { get; set; }
    }
}
