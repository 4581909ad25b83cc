// Stand-in for the fiscal document library (can't be had here): the MDF-e settings the code fills and the
// answer of the query of MDF-e not yet closed, which the code shows in a grid.
using System.Collections.Generic;
using DFe.Classes.Entidades;
using DFe.Classes.Flags;
using DFe.Utils;

namespace MDFe.Utils.Configuracoes
{
    public class MDFeConfiguracao
    {
        public string CaminhoSchemas { get; set; }
        public bool IsSalvarXml { get; set; }
        public MDFeVersaoWebService VersaoWebService { get; set; } = new MDFeVersaoWebService();
        public ConfiguracaoCertificado CertificadoDigital { get; set; }
    }

    public class MDFeVersaoWebService
    {
        public VersaoServico VersaoLayout { get; set; }
        public int TimeOut { get; set; }
        public TipoAmbiente TipoAmbiente { get; set; }
        public Estado UfEmitente { get; set; }
    }
}

namespace MDFe.Classes.Retorno.MDFeConsultaNaoEncerrado
{
    public class MDFeRetConsMDFeNao
    {
        public TipoAmbiente tpAmb { get; set; }
        public int cStat { get; set; }
        public string xMotivo { get; set; }
        public Estado cUF { get; set; }
        public List<MDFeNaoEncerradaInfMDFe> InfMDFe { get; set; } = new List<MDFeNaoEncerradaInfMDFe>();
    }

    public class MDFeNaoEncerradaInfMDFe
    {
        public string ChMDFe { get; set; }
        public string NProt { get; set; }
    }
}
