using Cybevia.DFe.Interop.Interfaces.MDFe;

namespace Cybevia.DFe.Interop.Classes.MDFe
{
    /// <summary>
    /// Owner data reached through the prop field of the MDFe vehicle classes. Every field is a
    /// string except the int Tara, and tpProp here is free text rather than an enum.
    /// </summary>
    public class MDFeProp : IMDFeProp
    {
        public string CNPJ { get; set; }
        public string IE { get; set; }
        public string Placa { get; set; }
        public int Tara { get; set; }
        public string TipoVeiculo { get; set; }
        public string RNTRC { get; set; }
        public string tpProp { get; set; }
        public string UF { get; set; }
        public string xNome { get; set; }
    }
}
