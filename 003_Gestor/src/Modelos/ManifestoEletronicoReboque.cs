using System;

namespace Gestor.Modelos
{
    public class ManifestoEletronicoReboque : Modelo, ICloneable
    {
        public ManifestoEletronicoReboque()
            : base()
        { }

        public virtual ManifestoEletronico MDFe { get; set; }

        public virtual Veiculo Veiculo { get; set; }

        /// <summary>
        /// Serializes the whole entity, so the Veiculo and MDFe references are visited too.
        /// </summary>
        public override string ToString()
        {
            return JsonUtil.Serializar(this);
        }

        /// <summary>
        /// A null result means the clone was not a ManifestoEletronicoReboque.
        /// </summary>
        public override object Clone()
        {
            return UtilEntidades.Clone(this) as ManifestoEletronicoReboque;
        }

        /// <summary>
        /// Veículo principal do manifesto (frmManifestoEletronico marca os reboques incluídos como não principais); não mapeado.
        /// </summary>
        public virtual bool Principal { get; set; }
    }
}
