/*
 * Models one transport unit of a CT-e, holding its type, identifier, apportioned quantity, its
 * seals and the cargo units it carries, with Doc pointing back to the owning document. Cargo units
 * point back here through their UnidadeTransporte property, but nothing here sets that link when
 * an item is added to a list, so callers must set both sides.
 */
using Gestor.Enums;
using System;
using System.Collections.Generic;

namespace Gestor.Modelos{

	public class ConhecimentoTransporteUnidadeTransporte : Modelo, ICloneable {
		#region Criação
		public ConhecimentoTransporteUnidadeTransporte() {
			// Both lists start empty so a new unit can be filled with Add straight away, but the
			// setters can still replace either list, even with null.
			this.ListaLacre = new List<ConhecimentoTransporteUnidadeTransporteLacre>();
			this.ListaUnidadeCarga = new List<ConhecimentoTransporteUnidadeTransporteUnidadeCarga>();
		}
		#endregion

		#region Atributos
		private ConhecimentoTransporteDocumento _Doc;
		private CTeTipoUnidadeTransporteEnum _TpUnidadeTransp;
		private string _IdUnidadeTransporte;
		private decimal _QtdeRateada;
		private IList<ConhecimentoTransporteUnidadeTransporteLacre> _ListaLacre;
		private IList<ConhecimentoTransporteUnidadeTransporteUnidadeCarga> _ListaUnidadeCarga;
		#endregion

		#region Propriedades

		public virtual ConhecimentoTransporteDocumento Doc {
			get { return _Doc; }
			set { _Doc = value; }
		}

		public virtual CTeTipoUnidadeTransporteEnum TpUnidadeTransp {
			get { return _TpUnidadeTransp; }
			set { _TpUnidadeTransp = value; }
		}

		public virtual string IdUnidadeTransporte {
			get { return _IdUnidadeTransporte; }
			set { _IdUnidadeTransporte = value; }
		}

		public virtual decimal QtdeRateada {
			get { return _QtdeRateada; }
			set { _QtdeRateada = value; }
		}

		public virtual IList<ConhecimentoTransporteUnidadeTransporteLacre> ListaLacre {
			get { return _ListaLacre; }
			set { _ListaLacre = value; }
		}

		public virtual IList<ConhecimentoTransporteUnidadeTransporteUnidadeCarga> ListaUnidadeCarga {
			get { return _ListaUnidadeCarga; }
			set { _ListaUnidadeCarga = value; }
		}
		#endregion

		/// <summary>
		/// MemberwiseClone makes a shallow copy, so the clone shares the same Doc and the same two
		/// list instances, and adding a seal to the clone's list also changes the original's.
		/// </summary>
		public override object Clone() {
			return MemberwiseClone() as ConhecimentoTransporteUnidadeTransporte;
		}
	}
}
