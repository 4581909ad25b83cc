/*
 * Pairs a Relatorio with a CodigoGrupo string and a PermitirVisualizar flag as a Modelo subtype.
 * Each value is exposed through a virtual property that only reads or writes its field. Getters
 * pass any exception and this instance to Singletons.ExceptionLogger, setters also pass the value,
 * and both then rethrow.
 */
using System;
namespace Gestor.Modelos {
	public class RelatorioGrupo : Modelo {
		private Relatorio relatorio;
		private string codigoGrupo;
		/// <summary>
		/// Starts false on a new instance, since the empty constructor assigns nothing.
		/// </summary>
		private bool permitirVisualizar;
		public RelatorioGrupo () { }
		public virtual Relatorio Relatorio { 
			get {
				try {
					return relatorio;
				} catch (Exception __ex) {
					Singletons.ExceptionLogger.LogGetterError(__ex, this);
					throw;
				}
			}
			set {
				try {
					relatorio = value;
				} catch (Exception __ex) {
					Singletons.ExceptionLogger.LogSetterError(__ex, this, value);
					throw;
				}
			}
		}
		public virtual string CodigoGrupo { 
			get {
				try {
					return codigoGrupo;
				} catch (Exception __ex) {
					Singletons.ExceptionLogger.LogGetterError(__ex, this);
					throw;
				}
			}
			set {
				try {
					codigoGrupo = value;
				} catch (Exception __ex) {
					Singletons.ExceptionLogger.LogSetterError(__ex, this, value);
					throw;
				}
			}
		}
		public virtual bool PermitirVisualizar { 
			get {
				try {
					return permitirVisualizar;
				} catch (Exception __ex) {
					Singletons.ExceptionLogger.LogGetterError(__ex, this);
					throw;
				}
			}
			set {
				try {
					permitirVisualizar = value;
				} catch (Exception __ex) {
					Singletons.ExceptionLogger.LogSetterError(__ex, this, value);
					throw;
				}
			}
		}
	}
}
