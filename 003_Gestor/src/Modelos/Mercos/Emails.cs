/*
 * Holds a tipo string, an email string and an integer id, each in a private field behind a virtual
 * property. The accessors log any exception with the instance, and on set with the value, before
 * rethrowing it.
 */
using System;
using Newtonsoft.Json;
using Gestor.Interfaces;
using Singletons;
using System.Windows.Forms;
using K = Cybevia.Framework.Base.Extensoes;

namespace Gestor.Modelos.Mercos 
{
	public class Emails
	{
		private string _tipo;
		private string _email;
		private int _id;
		
		public Emails()
		{
			
		}
		
		public virtual string tipo { 
			get { 
				try { return _tipo; } 
				catch(Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; }
			} 
			set {
				try { _tipo = value; } 
				catch(Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; }
			} 
		}
		
		public virtual string email { 
			get { 
				try { return _email; } 
				catch(Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; }
			} 
			set {
				try { _email = value; } 
				catch(Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; }
			} 
		}
		
		/// <summary>
		/// id stays 0 until set, so a fresh instance looks the same as one explicitly given id 0.
		/// </summary>
		public virtual int id { 
			get { 
				try { return _id; } 
				catch(Exception ex) { ExceptionLogger.LogGetterError(ex, this); throw; }
			} 
			set {
				try { _id = value; } 
				catch(Exception ex) { ExceptionLogger.LogSetterError(ex, this, value); throw; }
			} 
		}
	}
}
