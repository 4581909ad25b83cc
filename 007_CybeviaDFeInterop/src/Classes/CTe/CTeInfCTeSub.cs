using System.Xml.Serialization;
using Cybevia.DFe.Interop.Interfaces.CTe;

namespace Cybevia.DFe.Interop.Classes.CTe
{
    /// <summary>
    /// Data for a replacement CT-e, including the ICMS payer document.
    /// </summary>
    public class CTeInfCTeSub : ICTeInfCteSub
    {
        public string chCte { get; set; }
        public string refCteAnu { get; set; }
        public ICTeTomaICMS tomaICMS { get; set; }
        /// <summary>
        /// Informar a chave de acesso do CT-e a ser substituído, para tanto ele deverá ter sido autorizado, CT-e emitido anteriormente à implantação deste controle e que estejam na base de dados do autorizador serão aceitos
        /// </summary>
        public string refCte { get; set; }
        /// <summary>
        /// Indica o tipo de alteração da aplicação do tomador <0-nenhuma/1-indicada/2-alterada>
        /// </summary>
        public int indAlteraToma { get; set; }
        /// <summary>
        /// tomaICMS is created here, so callers fill in its fields instead of assigning a new
        /// object.
        /// </summary>
        public CTeInfCTeSub()
        {
            tomaICMS = new CTeTomaICMS();
        }


    }
}
