/*
 * Holds a barcode string, a linked Produto and an Inativo flag as a Modelo subtype. Each value
 * sits behind a virtual property that only reads or writes its private field. Every accessor
 * passes any exception to Singletons.ExceptionLogger before rethrowing it.
 */
using System;
namespace Gestor.Modelos {
	public class ProdutoReferencia : Modelo {
		private string codigoBarra;
		private Produto produto;
		/// <summary>
		/// Starts false on a new instance, since the empty constructor sets nothing.
		/// </summary>
		private bool inativo;
		public ProdutoReferencia () { }
		public virtual string CodigoBarra { 
			get {
				try {
					return codigoBarra;
				} catch (Exception __ex) {
					Singletons.ExceptionLogger.LogGetterError(__ex, this);
					// A bare throw rethrows the same exception after logging, keeping its original
					// stack trace.
					throw;
				}
			}
			set {
				try {
					codigoBarra = value;
				} catch (Exception __ex) {
					// Setter logging also receives the incoming value along with this instance.
					Singletons.ExceptionLogger.LogSetterError(__ex, this, value);
					throw;
				}
			}
		}
		public virtual Produto Produto { 
			get {
				try {
					return produto;
				} catch (Exception __ex) {
					Singletons.ExceptionLogger.LogGetterError(__ex, this);
					throw;
				}
			}
			set {
				try {
					produto = value;
				} catch (Exception __ex) {
					Singletons.ExceptionLogger.LogSetterError(__ex, this, value);
					throw;
				}
			}
		}
		public virtual bool Inativo { 
			get {
				try {
					return inativo;
				} catch (Exception __ex) {
					Singletons.ExceptionLogger.LogGetterError(__ex, this);
					throw;
				}
			}
			set {
				try {
					inativo = value;
				} catch (Exception __ex) {
					Singletons.ExceptionLogger.LogSetterError(__ex, this, value);
					throw;
				}
			}
		}
	}
}
