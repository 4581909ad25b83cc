// Stand-in for ACBr.Net.NFSe (the real one can't be had here): the emitter settings the project
// fills in.
using ACBr.Net.DFe.Core.Common;
using ACBr.Net.NFSe.Nota;

namespace ACBr.Net.NFSe.Configuracoes
{
    public class ConfigNFSe
    {
        public CertificadosConfig Certificados { get; } = new CertificadosConfig();
        public WebServicesConfig WebServices { get; } = new WebServicesConfig();
        public ArquivosConfig Arquivos { get; } = new ArquivosConfig();
        public PrestadorConfig PrestadorPadrao { get; } = new PrestadorConfig();
    }

    public class CertificadosConfig
    {
        public byte[] CertificadoBytes { get; set; }
        public string Senha { get; set; }
        public string Certificado { get; set; }
    }

    public class WebServicesConfig
    {
        public DFeTipoAmbiente Ambiente { get; set; } = DFeTipoAmbiente.Homologacao;
        public int CodigoMunicipio { get; set; }
    }

    public class ArquivosConfig
    {
        public string PathSchemas { get; set; }
    }

    public class PrestadorConfig
    {
        public string CpfCnpj { get; set; }
        public string InscricaoMunicipal { get; set; }
        public string RazaoSocial { get; set; }
        public string NomeFantasia { get; set; }
        public Endereco Endereco { get; } = new Endereco();
    }
}
