/*
 * Holds an Orcamento reference and a DataEmissao DateTime as a Modelo subtype. Its virtual
 * properties log any accessor exception through Singletons.ExceptionLogger and then rethrow it.
 */
using System;
namespace Gestor.Modelos {
	public class Recibo : Modelo {
		private Orcamento orcamento;
		/// <summary>
		/// DateTime is a value type, so until it is set this holds DateTime.MinValue rather than
		/// null.
		/// </summary>
		private DateTime dataEmissao;
		public Recibo () { }
		public virtual Orcamento Orcamento { 
			get {
				try {
					return orcamento;
				} catch (Exception __ex) {
					Singletons.ExceptionLogger.LogGetterError(__ex, this);
					throw;
				}
			}
			set {
				try {
					orcamento = value;
				} catch (Exception __ex) {
					Singletons.ExceptionLogger.LogSetterError(__ex, this, value);
					throw;
				}
			}
		}
		public virtual DateTime DataEmissao { 
			get {
				try {
					return dataEmissao;
				} catch (Exception __ex) {
					Singletons.ExceptionLogger.LogGetterError(__ex, this);
					throw;
				}
			}
			set {
				try {
					dataEmissao = value;
				} catch (Exception __ex) {
					Singletons.ExceptionLogger.LogSetterError(__ex, this, value);
					throw;
				}
			}
		}
	}
}
