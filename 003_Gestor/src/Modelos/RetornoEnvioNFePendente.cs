using Singletons;

namespace Gestor.Modelos
{
    public class RetornoEnvioNFePendente
    {
        public RetornoEnvioNFePendente()
        {
            // Id is assigned at construction via ShelfHub.GerarId with the "Ret" prefix, so every
            // instance has one before use.
            ShelfHub.GerarId(this, "Ret");
        }
        
        public string Numero { get; set; }
        public string Serie { get; set; }
        public string Modelo { get; set; }
        public string Status { get; set; }
        public string Retorno { get; set; }
        public NotaFiscal NotaFiscal { get; set; }
        public ConhecimentoTransporte CTe { get; set; }
        public ManifestoEletronico MDFe { get; set; }
        public string RetornoCorrecao { get; set; }
        public string Tipo { get; set; }
    }
}
