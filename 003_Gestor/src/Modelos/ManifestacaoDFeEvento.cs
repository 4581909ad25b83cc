/*
 * Records one event for an electronic fiscal document: its access key, event code, numeric status,
 * response text, raw XML and manifestation time.
 */
using System;

namespace Gestor.Modelos
{
    public class ManifestacaoDFeEvento : Modelo
    {
        public ManifestacaoDFeEvento()
        {
        }

        public virtual string ChaveAcesso { get; set; }
        public virtual string CodigoEvento { get; set; }
        public virtual int cStat { get; set; }
        public virtual string Retorno { get; set; }
        public virtual string XML { get; set; }
        public virtual DateTime DataManifestacao { get; set; }
    }
}
