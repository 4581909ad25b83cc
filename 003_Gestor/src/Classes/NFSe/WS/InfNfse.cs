/*
 * Carries the data of one issued NFS-e: its identifiers, dates, tax flags, service, parties and
 * issuing body, plus a readable label for the operation nature code.
 */
using Gestor.Models.Cadastros;
using System;

namespace Gestor.Classes.NFSe.WS
{
    public class InfNfse
    {
        public string Numero { get; set; }
        public string CodigoVerificacao { get; set; }
        public DateTime DataEmissao { get; set; }
        public IdentificacaoRps IdentificacaoRps { get; set; }
        public DateTime DataEmissaoRps { get; set; }
        public int NaturezaOperacao { get; set; }
        public string RegimeEspecialTributacao { get; set; }
        public string OptanteSimplesNacional { get; set; }
        public string IncentivadorCultural { get; set; }
        public DateTime Competencia { get; set; }
        public string OutrasInformacoes { get; set; }
        public Servico Servico { get; set; }
        public PrestadorServico PrestadorServico { get; set; }
        public TomadorServico TomadorServico { get; set; }
        public OrgaoGerador OrgaoGerador { get; set; }
        public bool Cancelado { get; set; }

        /// <summary>
        /// Maps NaturezaOperacao codes 1 to 6 to Portuguese labels. For example, 3 gives "Isenção",
        /// while 7 or any other unlisted code gives an empty string.
        /// </summary>
        public string DescricaoNaturezaOperacao
        {
            get
            {
                // An unset NaturezaOperacao stays 0, which falls through to the default branch.
                switch (NaturezaOperacao)
                {
                    case 1: return "Tributação no município";
                    case 2: return "Tributação fora do município";
                    case 3: return "Isenção";
                    case 4: return "Imune";
                    case 5: return "Exigibilidade suspensa por decisão judicial";
                    case 6: return "Exigibilidade suspensa por procedimento administrativo";

                    default: return string.Empty;
                }
            }
        }
    }
}
