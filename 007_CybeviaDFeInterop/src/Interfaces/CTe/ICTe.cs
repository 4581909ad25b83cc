/*
 * Holds each part of a CT-e as a settable, interface-typed property and exposes GerarCTe,
 * EnviarCTe, CancelarCTe, GetXml, ImprimirDACTe and Limpar. The send, cancel and fetch operations
 * return result objects with the same member set: a cStat code, message strings, receipt data,
 * access key and XML. The contract fixes no call order and no rule on which parts may be null.
 */
namespace Cybevia.DFe.Interop.Interfaces.CTe
{
    using Enums;
    using Cybevia.NFe.Interop.Enums;
    public interface ICTe
    {
        ICTeIde Ide {
            get;
            set;
        }
        ICTeEmit Emit {
            get;
            set;
        }
        ICTeRem Rem {
            get;
            set;
        }
        ICTeDest Dest {
            get;
            set;
        }

        ICTeExped Exped
        {
            get;
            set;
        }
        ICTeReceb Receb
        {
            get;
            set;
        }

        ICTeCompl Compl
        {
            get;
            set;
        }
        ICTeInfCTeNorm InfCTeNorm
        {
            get;
            set;
        }
        ICTeVPrest VPrest
        {
            get;
            set;
        }
        ICTeImp Imp
        {
            get;
            set;
        }
        string UFWebServices
        {
            get;
            set;
        }
        string Certificado
        {
            get;
            set;
        }
        /// <summary>
        /// Has the same type that EnviarCTe returns. The interface does not say whether EnviarCTe
        /// also stores its result here.
        /// </summary>
        IDFeRetornoEnvio Retorno
        {
            get;
            set;
        }
        TipoBibliotecaEnum Biblioteca
        {
            get;
            set;
        }
        ICTeInfCTeComp InfCTeComp {
            get;
            set;
        }
        void GerarCTe();
        IDFeRetornoEnvio EnviarCTe();
        /// <summary>
        /// All six parameters are strings, so two swapped arguments still compile. Keep the
        /// declared order.
        /// </summary>
        IDFeRetornoCancelamento CancelarCTe(string arquivo, string justificativa, string chaveAcesso, string cnpjEmitente, string xUF, string xml);
        IDFeRetornoGetXML GetXml();
        /// <summary>
        /// cancelada is optional, and its false default is compiled into each calling site, so
        /// changing the default requires rebuilding the callers.
        /// </summary>
        void ImprimirDACTe(string xml, bool cancelada = false);
        void Limpar();
    }
}
