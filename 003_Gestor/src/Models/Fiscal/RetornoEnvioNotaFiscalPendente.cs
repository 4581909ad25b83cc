/*
 * Plain carrier grouping a number, series, model, return texts, type, status and situation, along
 * with references to a NotaFiscal and a ManifestacaoDFe. Unlike the models above, it has no table
 * mapping, no ModeloBase base and no change notifications.
 */
using Gestor.Enums;
using Gestor.Enums.Situacao;

namespace Gestor.Models.Fiscal
{
    public class RetornoEnvioNotaFiscalPendente
    {

        public RetornoEnvioNotaFiscalPendente()
        {
            // Logging.RegistrarStart(this, "SQL.Gestor.s.Models.Fiscal.RetornoEnvioNotaFiscalPendente"); não existe em parte alguma, nem o que faria.
        }

        public string Numero { get; set; }

        public string Serie { get; set; }

        public ModeloSerieFiscalEnum Modelo { get; set; }

        public string Retorno { get; set; }

        public NotaFiscal NotaFiscal { get; set; }

        public ManifestacaoDFe ManifestacaoDFe { get; set; }

        public string RetornoCorrecao { get; set; }

        public string Tipo { get; set; }

        public string Status { get; set; }

        public SituacaoNFeEnum Situacao { get; set; }

    }
}
