using System;

using Gestor.Enums;
using Gestor.Interfaces;
using Gestor.Classes;
using FluentNHibernate.Mapping;
using Gestor.Services;
using Singletons;

namespace Gestor.Modelos
{
	/// <summary>
	/// Classe referente as eventos de Carta de Correcao.
	/// </summary>
	public class NotaFiscalCorrecao : Modelo, IRegistroExclusao
	{
		/// <summary>
		/// Campo da propriedade 'NotaFiscal'.
		/// </summary>
		private NotaFiscal _NotaFiscal;
		/// <summary>
		/// Nota fiscla que está sendo corrigida pelo evento.
		/// </summary>
		public virtual NotaFiscal NotaFiscal
		{
            // Lazy loading through the proxy can fail inside this getter. The failure is logged
            // with the entity and then propagated.
            get
            {
                try
                {
                    return this._NotaFiscal;
                }
                catch (Exception id)
                {
                    ExceptionLogger.LogGetterError(id, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this._NotaFiscal = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, new object[1] { value });
                    throw;
                }
            }
		}
		
		/// <summary>
		/// Campo da propriedade 'ChaveAcesso'.
		/// </summary>
		private string _ChaveAcesso;
		/// <summary>
		/// Chave de acesso da Carta de Correção.
		/// </summary>
		public virtual string ChaveAcesso
		{
            // This key identifies the correction letter. ChaveEvento holds the separate key of the
            // event itself, so the two must not be swapped.
            get
            {
                try
                {
                    return this._ChaveAcesso;
                }
                catch (Exception id)
                {
                    ExceptionLogger.LogGetterError(id, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this._ChaveAcesso = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, new object[1] { value });
                    throw;
                }
            }
		}
		
		/// <summary>
		/// Campo da propriedade 'Data'.
		/// </summary>
		private DateTime _Data;
		/// <summary>
		/// Data da correção.
		/// </summary>
		public virtual DateTime Data
		{
            get
            {
                try
                {
                    return this._Data;
                }
                catch (Exception id)
                {
                    ExceptionLogger.LogGetterError(id, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this._Data = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
		}
		
		/// <summary>
		/// Campo da propriedade 'Sequencia'.
		/// </summary>
		private int _Sequencia;
		/// <summary>
		/// Sequencia da Carta de Correção.
		/// </summary>
		public virtual int Sequencia
		{
            // The sequence numbers successive correction letters for the same invoice. Nothing
            // here keeps it unique; that depends on whoever assigns it.
            get
            {
                try
                {
                    return this._Sequencia;
                }
                catch (Exception id)
                {
                    ExceptionLogger.LogGetterError(id, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this._Sequencia = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
		}
		
		/// <summary>
		/// Campo da propriedade 'Correcao'.
		/// </summary>
		private string _Correcao;
		/// <summary>
		/// Correção a ser considerada.
		/// </summary>
		public virtual string Correcao
		{
            get
            {
                try
                {
                    return this._Correcao;
                }
                catch (Exception id)
                {
                    ExceptionLogger.LogGetterError(id, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this._Correcao = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, new object[1] { value });
                    throw;
                }
            }
		}
		
		/// <summary>
		/// Campo da propriedade 'Protocolo'.
		/// </summary>
		private string _Protocolo;
		/// <summary>
		/// Protocolo da correção.
		/// </summary>
		public virtual string Protocolo
		{
            // The protocol and its date and time stay as strings, in the form SEFAZ returned them,
            // so no parsing or time-zone conversion happens here.
            get
            {
                try
                {
                    return this._Protocolo;
                }
                catch (Exception id)
                {
                    ExceptionLogger.LogGetterError(id, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this._Protocolo = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, new object[1] { value });
                    throw;
                }
            }
		}
		
		/// <summary>
		/// Campo da propriedade 'ProtocoloDataHora'.
		/// </summary>
		private string _ProtocoloDataHora;
		/// <summary>
		/// Data e hora do protocolo da correção.
		/// </summary>
		public virtual string ProtocoloDataHora
		{
            get
            {
                try
                {
                    return this._ProtocoloDataHora;
                }
                catch (Exception id)
                {
                    ExceptionLogger.LogGetterError(id, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this._ProtocoloDataHora = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, new object[1] { value });
                    throw;
                }
            }
		}
		
		/// <summary>
		/// Campo da propriedade 'Status'.
		/// </summary>
		private StatusNotaFiscalEnum _Status;
		/// <summary>
		/// Propriedade do enumerador.
		/// </summary>
		public virtual StatusNotaFiscalEnum Status
		{
            get
            {
                try
                {
                    return this._Status;
                }
                catch (Exception id)
                {
                    ExceptionLogger.LogGetterError(id, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this._Status = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
		}
		
		/// <summary>
		/// Campo da propriedade 'cStat'.
		/// </summary>
		private int _cStat;
		/// <summary>
		/// Status da correção na SEFAZ.
		/// </summary>
		public virtual int cStat
		{
            // cStat holds the numeric status returned by SEFAZ. ExcluirRegistro relies on it, not
            // on Status, to decide whether the record may be deleted.
            get
            {
                try
                {
                    return this._cStat;
                }
                catch (Exception id)
                {
                    ExceptionLogger.LogGetterError(id, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this._cStat = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
		}
		
		/// <summary>
		/// Campo da propriedade 'ChaveEvento'.
		/// </summary>
		private string _ChaveEvento;
		/// <summary>
		/// Chave de acesso referente ao evento de correção.
		/// </summary>
		public virtual string ChaveEvento
		{
            get
            {
                try
                {
                    return this._ChaveEvento;
                }
                catch (Exception id)
                {
                    ExceptionLogger.LogGetterError(id, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this._ChaveEvento = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, new object[1] { value });
                    throw;
                }
            }
		}
		
		/// <summary>
		/// Campo da propriedade 'XML'.
		/// </summary>
		private string _XML;
		/// <summary>
		/// XML de retorno da SEFAZ.
		/// </summary>
		public virtual string XML
		{
            // This holds the full SEFAZ return document as a string. It can be large, so the
            // mapping's column size must accept it.
            get
            {
                try
                {
                    return this._XML;
                }
                catch (Exception id)
                {
                    ExceptionLogger.LogGetterError(id, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this._XML = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, new object[1] { value });
                    throw;
                }
            }
		}
		
		/// <summary>
		/// Construtor básico.
		/// </summary>
		public NotaFiscalCorrecao ()
		{
			// The creation date is stamped with today's date when the object is built. An
			// entity that NHibernate loads from the database goes through this same constructor,
			// so the stored value must come from the mapping to replace it.
			base.CriadoEm = DateTime.Today;
		}
		
		/// <summary>
		/// Deletes this correction letter from the database and returns true; it never returns
		/// false, because every failure leaves by an exception. The record is refused only when
		/// cStat is 128, the value the message below treats as "processed by SEFAZ". Any other
		/// value, including the default 0 of a record never sent, lets the delete go ahead.
		/// </summary>
		public virtual bool ExcluirRegistro()
		{
			bool	boRetorno = false;
			
			try
			{
				try
				{
					// Only the exact value 128 blocks the delete. A rejected or still-pending
					// event can be removed, so that it can be recreated and sent again.
					if (this.cStat == 128)
					{
						// The exception carries the message shown to the user. It passes through
						// both catch blocks and is logged once by the outer one.
						throw new Exception("Não é possível excluir. Este evento possui retorno de processado na SEFAZ.");
					}
					
					// The delete and the flush each ask InternalHolder010 for the session. Both
					// calls must reach the same session, or the flush will not write this delete.
					SingletonHolder13322.DeleteEntity(InternalHolder010.OpenSession(), this);
					// The flush runs right away so that the DELETE reaches the database inside
					// this call, and a constraint failure surfaces here rather than at some later
					// flush.
					SingletonHolder07510.FlushSession(InternalHolder010.OpenSession());
					
					boRetorno = true;
				}
				catch (Exception id)
				{
					// The inner handler rethrows so that the outer handler logs every failure the
					// same way, whether it is the cStat refusal or a persistence error.
					throw id;
				}
				
				return boRetorno;
			}
			catch (Exception ex)
			{
				// The failure is logged together with the entity and the current boRetorno, which
				// is always false at this point, before it is rethrown to the caller.
				ExceptionLogger.LogSetterError(ex, this, new object[1] { boRetorno });
				throw;
			}
		}
	}
}
