/*
 * Declares a manifest's data sections (Ide, Emit, Rodo, infDoc, seg, tot, lacres, infAdic) beside
 * the operations on it: generating, sending, cancelling and printing. Enviar returns an
 * IDFeRetornoEnvio, the same type as the settable Retorno property. XML and Certificado are plain
 * strings, and Biblioteca holds a TipoBibliotecaEnum value.
 */
using System.Collections.Generic;
using Cybevia.DFe.Interop.Enums;
using Cybevia.NFe.Interop.Enums;

namespace Cybevia.DFe.Interop.Interfaces.MDFe
{
    public interface IMDFe
    {
        #region Propriedades
            IMDFeIde Ide { get; set; }
            IMDFeEmit Emit { get; set; }
            IMDFeRodo Rodo { get; set; }
            IMDFeInfDoc infDoc { get; set; }
            /// <summary>
            /// seg and lacres are lists, so a manifest can carry several insurance and seal
            /// entries.
            /// </summary>
            List<IMDFeSeg> seg { get; set; }
            IMDFeTot tot { get; set; }
            List<IMDFeLacre> lacres { get; set; }
            IMDFeInfAdic infAdic { get; set; }
            string UFWebServices { get; set; }
        #endregion Propriedades

        #region Metodos
        void GerarMDFe();
        IDFeRetornoEnvio Enviar();
        IDFeRetornoEnvio Retorno { get; set; }
        string XML { get; set; }
        string Certificado { get; set; }
        /// <summary>
        /// Cancellation gets justification, access key, protocol number, emitter CNPJ, UF and XML
        /// as separate string parameters and returns an IDFeRetornoCancelamento.
        /// </summary>
        IDFeRetornoCancelamento CancelarMDFe(string justificativa, string chaveAcesso, string numeroProtocolo, string cnpjEmitente, string uf, string xml);
        void Imprimir();
        TipoBibliotecaEnum Biblioteca { get; set; }
        #endregion Metodos
    }
}
