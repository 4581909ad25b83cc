/*
 * Holds a single seal string for a cargo unit, with Carga as the reference back to the owning
 * unit, and since it has no list to set up, its constructor does nothing.
 */
using Gestor.Enums;
using System;

namespace Gestor.Modelos{
	public class ConhecimentoTransporteUnidadeTransporteUnidadeCargaLacre : Modelo, ICloneable {
		#region Criação
		public ConhecimentoTransporteUnidadeTransporteUnidadeCargaLacre() {

		}
		#endregion

		#region Atributos
		private ConhecimentoTransporteUnidadeTransporteUnidadeCarga _Carga; 
		private string _Lacre; 
		#endregion

		#region Propriedades
		public virtual ConhecimentoTransporteUnidadeTransporteUnidadeCarga Carga {
			get { return _Carga; }
			set { _Carga = value; }
		}

		public virtual string Lacre {
			get { return _Lacre; }
			set { _Lacre = value; }
		}
		#endregion

		public override object Clone() {
			return MemberwiseClone() as ConhecimentoTransporteUnidadeTransporteUnidadeCargaLacre;
		}
	}
}
