/*
 * Models a cargo unit carried inside a transport unit, holding its type, identifier, apportioned
 * quantity and its own seals. UnidadeTransporte is the back-reference to the parent, and each seal
 * points back here through its Carga property.
 */
using Gestor.Enums;
using System;
using System.Collections.Generic;

namespace Gestor.Modelos{

	public class ConhecimentoTransporteUnidadeTransporteUnidadeCarga : Modelo, ICloneable {
		#region Criação
		public ConhecimentoTransporteUnidadeTransporteUnidadeCarga() {
			// The seal list starts empty so seals can be added right after construction.
			this.ListaLacre = new List<ConhecimentoTransporteUnidadeTransporteUnidadeCargaLacre>();
		}
		#endregion

		#region Atributos
		private ConhecimentoTransporteUnidadeTransporte _UnidadeTransporte;
		private CTeTipoUnidadeCargaEnum _TpUnidadeCarga;
		private string _IdUnidadeCarga;
		private decimal _QtdeRateada;
		private IList<ConhecimentoTransporteUnidadeTransporteUnidadeCargaLacre> _ListaLacre;
		#endregion

		#region Propriedades
		public virtual ConhecimentoTransporteUnidadeTransporte UnidadeTransporte{
			get{ return _UnidadeTransporte; }
			set{ _UnidadeTransporte = value; }
		}

		public virtual CTeTipoUnidadeCargaEnum TpUnidadeCarga {
			get { return _TpUnidadeCarga; }
			set { _TpUnidadeCarga = value; }
		}

		public virtual string IdUnidadeCarga {
			get { return _IdUnidadeCarga; }
			set { _IdUnidadeCarga = value; }
		}

		public virtual decimal QtdeRateada {
			get { return _QtdeRateada; }
			set { _QtdeRateada = value; }
		}

		public virtual IList<ConhecimentoTransporteUnidadeTransporteUnidadeCargaLacre> ListaLacre {
			get { return _ListaLacre; }
			set { _ListaLacre = value; }
		}
		#endregion

		/// <summary>
		/// Shallow copy, so the clone keeps the same parent reference and shares the same seal list
		/// with the original.
		/// </summary>
		public override object Clone() {
			return MemberwiseClone() as ConhecimentoTransporteUnidadeTransporteUnidadeCarga;
		}
	}
}
