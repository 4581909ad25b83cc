/*
 * Holds one nota fiscal listed on a manifesto and points back to that manifesto through MFDe. The
 * class only carries data, and its constructor just calls the Modelo base.
 */
using System;

namespace Gestor.Modelos
{
    public class ManifestoEletronicoNF : Modelo
    {
        public ManifestoEletronicoNF()
        : base()
        {
        }

        public virtual ManifestoEletronico MFDe { get; set; }

        /// <summary>
        /// Stored as text, so the CNPJ keeps whatever formatting or leading zeros it was given.
        /// </summary>
        public virtual string CNPJ_Emitente { get; set; }

        public virtual string Numero { get; set; }

        public virtual DateTime DataEmissao { get; set; }

        public virtual string UFDestinatario { get; set; }

        public virtual string Serie { get; set; }

        public virtual decimal ValorNF { get; set; }

        public virtual string PINSuframa { get; set; }
    }
}
