using Gestor.Enums;
using Gestor.Models.Fiscal;
using Gestor.Models.Venda;

namespace Gestor.Controllers.Fiscal
{
    public partial class NotaFiscalController : NFeController
    {
        /// <summary>
        /// Gera a nota fiscal da venda (NFeController.GerarNFe).
        /// </summary>
        public NotaFiscal GerarNotaFiscal(Orcamento orcamento, ModeloSerieFiscalEnum modelo, bool operacaoPresencial = true, bool gravarRegistro = false)
        {
            return GerarNFe(orcamento, modelo, operacaoPresencial, gravarRegistro);
        }
    }
}
