/*
 * Builds the ICMS tax group for one invoice item from the values stored on a NotaFiscalItem. The
 * item's three-character Cst code is split: its first character becomes the goods origin and the
 * remaining two characters select which ICMS class is created and which fields are filled. Rates,
 * bases and values are each converted with Convert.ToDecimal, and the two base-determination
 * modalities are converted to int and cast to their enums. A code with no matching case raises
 * ValidacaoException.
 */
using Gestor.Abstractions;
using System;
using System.Runtime;

using Dapper;

using DevExpress.XtraLayout.HitInfo;

using DFe.Classes.Flags;
using DFe.Utils;

using Gestor.Models;
using Gestor.Models.Fiscal;
using Gestor.Services;

using NFe.Classes;
using NFe.Classes.Informacoes;
using NFe.Classes.Informacoes.Cobranca;
using NFe.Classes.Informacoes.Cobranca.Tipos;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Classes.Informacoes.Detalhe.ImpostoDevol;
using NFe.Classes.Informacoes.Detalhe.Tributacao;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos;
using NFe.Classes.Informacoes.Identificacao;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Informacoes.Observacoes;
using NFe.Classes.Informacoes.Pagamento.Tipos;
using NFe.Classes.Informacoes.Total;
using NFe.Classes.Servicos.Retorno;
using NFe.Classes.Servicos.Tipos;
using NFe.Utils.Danfe;
using NFe.Utils.Inutilizacao;
using NFe.Utils.NFe;
using NFe.Utils.Relatorios.NFCe;

using Telerik.WinControls;

using TipoImpressao = Gestor.Models.Fiscal.TipoImpressao;
using indSinc = NFe.Classes.Informacoes.indSinc;

namespace Gestor.Controllers.Fiscal
{
    public partial class NFeController : FiscalController
    {
        /// <summary>
        /// Expects Cst to hold the origin digit followed by the two-digit code. For example, "010"
        /// gives origin 0 and code "10", so an ICMS10 is returned. A Cst longer than three
        /// characters leaves more than two digits for the switch and falls to the default case. An
        /// empty Cst makes Substring throw ArgumentOutOfRangeException.
        /// </summary>
        private ICMSBasico DefinirICMS(NotaFiscalItem item)
        {
            var cst = item.Cst.Substring(1);
            // Enum.ToObject does not check that the number is a defined origin, so any digit is
            // accepted. A non-digit first character makes Convert.ToInt32 throw FormatException.
            var origem = (OrigemMercadoria) Enum.ToObject(typeof(OrigemMercadoria), Convert.ToInt32(item.Cst.Substring(0, 1)));

            // Both modalities are converted for every code, including codes that never use them,
            // so an unconvertible modality fails even for CST 40. A null converts to 0. The casts
            // do not check that the value is a defined member.
            var baseIcms = (DeterminacaoBaseIcms) Convert.ToInt32(item.Icmsmodalidadebc);
            var baseIcmsst = (DeterminacaoBaseIcmsSt) Convert.ToInt32(item.Icmsmodalidadebcst);

            switch (cst)
            {
                case "00":
                {
                    // Own operation ICMS only: base, rate and value, with no substitution fields.
                    var icms = new ICMS00
                    {
                        CST = Csticms.Cst00,
                        modBC = baseIcms,
                        orig = origem,
                        pICMS = Convert.ToDecimal(item.Icmsaliquota),
                        vBC = Convert.ToDecimal(item.Icmsbase),
                        vICMS = Convert.ToDecimal(item.Icmsvalor)
                    };

                    return icms;
                }
                case "10":
                {
                    // Same own-ICMS fields as code 00, plus the substitution block: MVA, ST base
                    // reduction, ST base, ST rate and ST value.
                    var icms = new ICMS10
                    {
                        CST = Csticms.Cst10,
                        modBC = baseIcms,
                        orig = origem,
                        pICMS = Convert.ToDecimal(item.Icmsaliquota),
                        vBC = Convert.ToDecimal(item.Icmsbase),
                        vICMS = Convert.ToDecimal(item.Icmsvalor),
                        modBCST = baseIcmsst,
                        pMVAST = Convert.ToDecimal(item.Mvaajustado),
                        vBCST = Convert.ToDecimal(item.Icmsstbase),
                        pICMSST = Convert.ToDecimal(item.Icmsstaliquota),
                        vICMSST = Convert.ToDecimal(item.Icmsstvalor),
                        pRedBCST = Convert.ToDecimal(item.Icmsstreducao)
                    };

                    return icms;
                }
                case "20":
                {
                    // Same as code 00, plus the base reduction percentage taken from Icmsreducao.
                    var icms = new ICMS20
                    {
                        CST = Csticms.Cst20,
                        modBC = baseIcms,
                        orig = origem,
                        pICMS = Convert.ToDecimal(item.Icmsaliquota),
                        vBC = Convert.ToDecimal(item.Icmsbase),
                        vICMS = Convert.ToDecimal(item.Icmsvalor),
                        pRedBC = Convert.ToDecimal(item.Icmsreducao)
                    };

                    return icms;
                }
                case "30":
                {
                    // Carries only the substitution block; no own-ICMS modality, base, rate or
                    // value is set.
                    var icms = new ICMS30
                    {
                        CST = Csticms.Cst30,
                        orig = origem,
                        modBCST = baseIcmsst,
                        pMVAST = Convert.ToDecimal(item.Mvaajustado),
                        pRedBCST = Convert.ToDecimal(item.Icmsstreducao),
                        vBCST = Convert.ToDecimal(item.Icmsstbase),
                        pICMSST = Convert.ToDecimal(item.Icmsstaliquota),
                        vICMSST = Convert.ToDecimal(item.Icmsstvalor)
                    };

                    return icms;
                }
                case "40":
                {
                    // ICMS40 is shared by codes 40, 41 and 50; the three cases differ only in the
                    // CST value, and each sets just CST and origin.
                    var icms = new ICMS40
                    {
                        CST = Csticms.Cst40,
                        orig = origem
                    };

                    return icms;
                }
                case "41":
                {
                    var icms = new ICMS40
                    {
                        CST = Csticms.Cst41,
                        orig = origem
                    };

                    return icms;
                }
                case "50":
                {
                    var icms = new ICMS40
                    {
                        CST = Csticms.Cst50,
                        orig = origem
                    };

                    return icms;
                }
                case "51":
                {
                    // Only CST and origin are filled; the class's other fields keep their
                    // defaults.
                    var icms = new ICMS51
                    {
                        CST = Csticms.Cst51,
                        orig = origem
                    };

                    return icms;
                }
                case "60":
                {
                    // Only CST and origin are filled; no substitution amounts from the item are
                    // copied.
                    var icms = new ICMS60
                    {
                        CST = Csticms.Cst60,
                        orig = origem
                    };

                    return icms;
                }
                case "70":
                {
                    // Combines the base reduction of code 20 with the full substitution block of
                    // code 10.
                    var icms = new ICMS70
                    {
                        CST = Csticms.Cst70,
                        modBC = baseIcms,
                        pRedBC = Convert.ToDecimal(item.Icmsreducao),
                        orig = origem,
                        pICMS = Convert.ToDecimal(item.Icmsaliquota),
                        vBC = Convert.ToDecimal(item.Icmsbase),
                        vICMS = Convert.ToDecimal(item.Icmsvalor),
                        modBCST = baseIcmsst,
                        pMVAST = Convert.ToDecimal(item.Mvaajustado),
                        pRedBCST = Convert.ToDecimal(item.Icmsstreducao),
                        vBCST = Convert.ToDecimal(item.Icmsstbase),
                        pICMSST = Convert.ToDecimal(item.Icmsstaliquota),
                        vICMSST = Convert.ToDecimal(item.Icmsstvalor)
                    };

                    return icms;
                }
                case "90":
                {
                    // Fills every rate, base, reduction and value up front, but leaves both
                    // modalities out of the initializer so they can be set conditionally below.
                    var icms = new ICMS90
                    {
                        CST = Csticms.Cst90,
                        orig = origem,
                        pICMS = Convert.ToDecimal(item.Icmsaliquota),
                        vBC = Convert.ToDecimal(item.Icmsbase),
                        vICMS = Convert.ToDecimal(item.Icmsvalor),
                        vBCST = Convert.ToDecimal(item.Icmsstbase),
                        pICMSST = Convert.ToDecimal(item.Icmsstaliquota),
                        vICMSST = Convert.ToDecimal(item.Icmsstvalor),
                        pRedBC = Convert.ToDecimal(item.Icmsreducao),
                        pRedBCST = Convert.ToDecimal(item.Icmsstreducao),
                        pMVAST = Convert.ToDecimal(item.Mvaajustado)
                    };

                    // Each modality is written only when its matching base is present, so modBC
                    // accompanies vBC and modBCST accompanies vBCST.
                    if (icms.vBC.HasValue)
                        icms.modBC = baseIcms;
                    if (icms.vBCST.HasValue)
                        icms.modBCST = baseIcmsst;

                    return icms;
                }
                default:
                    // The message carries only the two-digit code, not the origin digit. For
                    // example, Cst "099" reports "99".
                    throw new ValidacaoException(string.Format("CFOP não encontrado " + cst));
            }
        }
    }
}
