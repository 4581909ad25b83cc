/*
 * Holds one CT-e event row and runs its two actions: deleting it, and sending a correction letter
 * and recording the reply. Every property accessor wraps its field in a try/catch that logs
 * through LogErro and rethrows, so callers still get the original exception. The setter also
 * passes the incoming value to the log. CartaCorrecaoCTe builds the outgoing letter from this
 * event and opens an NHibernate session and transaction. It then asks for the reply, copies an
 * accepted result onto this object and saves it in that same transaction. ExcluirRegistro deletes
 * the row and then moves the XML version of the cteeventos table forward. Members are virtual so
 * NHibernate can build proxies for the class.
 */
using Gestor.Classes;
using Gestor.Enums;
using Gestor.Interfaces;
using Cybevia.DFe.Interop.Classes.CTe;
using Cybevia.DFe.Interop.Interfaces;
using NHibernate;
using System;
using System.Collections.Generic;

namespace Gestor.Modelos
{
		#region ConhecimentoTransporteEvento

	/// <summary>
	/// Mapeamento Tabela cteeventos
	/// </summary>
	public class ConhecimentoTransporteEvento : Modelo, IRegistroExclusao
	{
		#region Propriedades da tabela

				private Int32 stat_Field;
		public virtual Int32 Stat
		{
			get
			{
				try
				{
					return stat_Field;
				}
				catch (Exception error)
				{
					new Gestor.IO.LogErro().Incluir(error, this);
					throw;
				}
			}
			set
			{
				try
				{
					stat_Field = value;
				}
				catch (Exception error)
				{
					new Gestor.IO.LogErro().Incluir(error, this, value);
					throw;
				}
			}
		}

		private Int32 numeroSequencial_Field;
		public virtual Int32 NumeroSequencial
		{
			get
			{
				try
				{
					return numeroSequencial_Field;
				}
				catch (Exception error)
				{
					new Gestor.IO.LogErro().Incluir(error, this);
					throw;
				}
			}
			set
			{
				try
				{
					numeroSequencial_Field = value;
				}
				catch (Exception error)
				{
					new Gestor.IO.LogErro().Incluir(error, this, value);
					throw;
				}
			}
		}

		/// <summary>
		/// Autorizado here makes ExcluirRegistro refuse the deletion. CartaCorrecaoCTe sets it when
		/// the reply's cStat is 135 or 136.
		/// </summary>
		private Gestor.Enums.CTeTipoEvento tipoEvento_Field;
		public virtual Gestor.Enums.CTeTipoEvento TipoEvento
		{
			get
			{
				try
				{
					return tipoEvento_Field;
				}
				catch (Exception error)
				{
					new Gestor.IO.LogErro().Incluir(error, this);
					throw;
				}
			}
			set
			{
				try
				{
					tipoEvento_Field = value;
				}
				catch (Exception error)
				{
					new Gestor.IO.LogErro().Incluir(error, this, value);
					throw;
				}
			}
		}

		private string motivo_Field;
		public virtual string Motivo
		{
			get
			{
				try
				{
					return motivo_Field;
				}
				catch (Exception error)
				{
					new Gestor.IO.LogErro().Incluir(error, this);
					throw;
				}
			}
			set
			{
				try
				{
					motivo_Field = value;
				}
				catch (Exception error)
				{
					new Gestor.IO.LogErro().Incluir(error, this, value);
					throw;
				}
			}
		}

		private string numeroProtocolo_Field;
		public virtual string NumeroProtocolo
		{
			get
			{
				try
				{
					return numeroProtocolo_Field;
				}
				catch (Exception error)
				{
					new Gestor.IO.LogErro().Incluir(error, this);
					throw;
				}
			}
			set
			{
				try
				{
					numeroProtocolo_Field = value;
				}
				catch (Exception error)
				{
					new Gestor.IO.LogErro().Incluir(error, this, value);
					throw;
				}
			}
		}

		/// <summary>
		/// Kept as text. CartaCorrecaoCTe fills it with ReciboDH formatted by EscreverDataCCe and
		/// copies the same string into DataHoraEvento.
		/// </summary>
		private string dataHoraProtocolo_Field;
		public virtual string DataHoraProtocolo
		{
			get
			{
				try
				{
					return dataHoraProtocolo_Field;
				}
				catch (Exception error)
				{
					new Gestor.IO.LogErro().Incluir(error, this);
					throw;
				}
			}
			set
			{
				try
				{
					dataHoraProtocolo_Field = value;
				}
				catch (Exception error)
				{
					new Gestor.IO.LogErro().Incluir(error, this, value);
					throw;
				}
			}
		}

		/// <summary>
		/// A DateTime struct, so it holds DateTime.MinValue until something assigns it.
		/// </summary>
		private System.DateTime data_Field;
		public virtual System.DateTime Data
		{
			get
			{
				try
				{
					return data_Field;
				}
				catch (Exception error)
				{
					new Gestor.IO.LogErro().Incluir(error, this);
					throw;
				}
			}
			set
			{
				try
				{
					data_Field = value;
				}
				catch (Exception error)
				{
					new Gestor.IO.LogErro().Incluir(error, this, value);
					throw;
				}
			}
		}

		private string chaveAcesso_Field;
		public virtual string ChaveAcesso
		{
			get
			{
				try
				{
					return chaveAcesso_Field;
				}
				catch (Exception error)
				{
					new Gestor.IO.LogErro().Incluir(error, this);
					throw;
				}
			}
			set
			{
				try
				{
					chaveAcesso_Field = value;
				}
				catch (Exception error)
				{
					new Gestor.IO.LogErro().Incluir(error, this, value);
					throw;
				}
			}
		}

		/// <summary>
		/// CartaCorrecaoCTe stores cteXML?.Nome here, so it stays null when the letter read
		/// returned null.
		/// </summary>
		private string xml_Field;
		public virtual string XML
		{
			get
			{
				try
				{
					return xml_Field;
				}
				catch (Exception error)
				{
					new Gestor.IO.LogErro().Incluir(error, this);
					throw;
				}
			}
			set
			{
				try
				{
					xml_Field = value;
				}
				catch (Exception error)
				{
					new Gestor.IO.LogErro().Incluir(error, this, value);
					throw;
				}
			}
		}

		private string textoEvento_Field;
		public virtual string TextoEvento
		{
			get
			{
				try
				{
					return textoEvento_Field;
				}
				catch (Exception error)
				{
					new Gestor.IO.LogErro().Incluir(error, this);
					throw;
				}
			}
			set
			{
				try
				{
					textoEvento_Field = value;
				}
				catch (Exception error)
				{
					new Gestor.IO.LogErro().Incluir(error, this, value);
					throw;
				}
			}
		}

		private string chaveEvento_Field;
		public virtual string ChaveEvento
		{
			get
			{
				try
				{
					return chaveEvento_Field;
				}
				catch (Exception error)
				{
					new Gestor.IO.LogErro().Incluir(error, this);
					throw;
				}
			}
			set
			{
				try
				{
					chaveEvento_Field = value;
				}
				catch (Exception error)
				{
					new Gestor.IO.LogErro().Incluir(error, this, value);
					throw;
				}
			}
		}

		private string dataHoraEvento_Field;
		public virtual string DataHoraEvento
		{
			get
			{
				try
				{
					return dataHoraEvento_Field;
				}
				catch (Exception error)
				{
					new Gestor.IO.LogErro().Incluir(error, this);
					throw;
				}
			}
			set
			{
				try
				{
					dataHoraEvento_Field = value;
				}
				catch (Exception error)
				{
					new Gestor.IO.LogErro().Incluir(error, this, value);
					throw;
				}
			}
		}

		private ConhecimentoTransporte CTe_Field;
		public virtual ConhecimentoTransporte ConhecimentoTransporte
		{
			get
			{
				try
				{
					return CTe_Field;
				}
				catch (Exception error)
				{
					new Gestor.IO.LogErro().Incluir(error, this);
					throw;
				}
			}
			set
			{
				try
				{
					CTe_Field = value;
				}
				catch (Exception error)
				{
					new Gestor.IO.LogErro().Incluir(error, this, value);
					throw;
				}
			}
		}

		/// <summary>
		/// CartaCorrecaoCTe casts the numeric cStat straight into this enum. The value only maps to
		/// a named member if the enum declares 135 and 136.
		/// </summary>
		private Gestor.Enums.StatusNotaFiscalEnum status_Field;
		public virtual Gestor.Enums.StatusNotaFiscalEnum Status
		{
			get
			{
				try
				{
					return status_Field;
				}
				catch (Exception error)
				{
					new Gestor.IO.LogErro().Incluir(error, this);
					throw;
				}
			}
			set
			{
				try
				{
					status_Field = value;
				}
				catch (Exception error)
				{
					new Gestor.IO.LogErro().Incluir(error, this, value);
					throw;
				}
			}
		}

		private IList<ConhecimentoTransporteEventoItem> itensEvento_Field;
		public virtual IList<ConhecimentoTransporteEventoItem> ItemEvento
		{
			get
			{
				try
				{
					return itensEvento_Field;
				}
				catch (Exception error)
				{
					new Gestor.IO.LogErro().Incluir(error, this);
					throw;
				}
			}
			set
			{
				try
				{
					itensEvento_Field = value;
				}
				catch (Exception error)
				{
					new Gestor.IO.LogErro().Incluir(error, this, value);
					throw;
				}
			}
		}

		#endregion

		#region Construtores

		/// <summary>
		/// Creates an empty ConhecimentoTransporte and an empty item list, so a new instance never
		/// holds null in these two references until a caller replaces them.
		/// </summary>
		public ConhecimentoTransporteEvento()
		{
			this.ConhecimentoTransporte = new ConhecimentoTransporte();
			this.ItemEvento = new List<ConhecimentoTransporteEventoItem>();
		}

		#endregion

		#region Metodos

		/// <summary>
		/// Returns true after a successful delete and never returns false. Refusal and any failure
		/// surface as exceptions instead.
		/// </summary>
		public virtual bool ExcluirRegistro()
		{
			try
			{
				if (this.TipoEvento == Enums.CTeTipoEvento.Autorizado)
				{
					// The exception is caught by the catch below, logged with this event and
					// rethrown to the caller.
					throw new Exception("Esse evento contém autorização de uso, nâo pode ser excluído.");
				}
				new ConhecimentoTransporteEventoDAO().Excluir(this, null);
				// Runs only after Excluir returns without throwing, so the cteeventos XML version
				// moves forward only for a delete that went through.
				new ConhecimentoTransporteControleVersaoDAO().ProximaVersaoXML((Int32)enumTabelasSistema.cteeventos);
				return true;
			}
			catch (Exception error)
			{
				new Gestor.IO.LogErro().Incluir(error, this);
				throw;
			}
		}

		/// <summary>
		/// Imprimir a Carta de Correção do CT-e
		/// </summary>
		public virtual String ImprimirCartaCorrecaoCTe()
		{
			try
			{
				// A failure while reading the letter is logged and rethrown. On success the method
				// returns String.Empty.
				var cte = CCe.LerEnvioCCeConhecimentoTransporte(this);
				return String.Empty;
			}
			catch (Exception error)
			{
				new Gestor.IO.LogErro().Incluir(error, this);
				throw;
			}
		}

		/// <summary>
		/// Para emitir uma carta de correção o CT-e tem que estar autorizado
		/// </summary>
		public virtual void CartaCorrecaoCTe()
		{
			// Declared outside the try so the outer catch can log them. Any of them is still null
			// if the failure came before its assignment.
			Cybevia.DFe.Interop.Classes.CTe.CTe cteXML = null;
			NHibernate.ISession session = null;
			NHibernate.ITransaction transaction = null;

			IDFeRetornoCartaCorrecao retornoCCe = null;

			try
			{
				cteXML = CCe.LerEnvioCCeConhecimentoTransporte(this);
				// The session comes from the version-control DAO, and this event is saved through
				// it.
				session = new ConhecimentoTransporteControleVersaoDAO().ObterSessao();
				transaction = session.BeginTransaction();

				try
				{
					retornoCCe = CCe.ObterRetornoCCe(cteXML);
					// With a null reply nothing is saved and Commit is not called.
					if (retornoCCe != null)
					{
						if (retornoCCe.cStat == 135 || retornoCCe.cStat == 136) // Evento registrado e vinculado a CTe
						{
							// Example: cStat 135 becomes the enum value numbered 135. The
							// remaining fields copy protocol, message, event text and id from the
							// reply.
							this.Status = (Enums.StatusNotaFiscalEnum)retornoCCe.cStat;
							this.TipoEvento = CTeTipoEvento.Autorizado;
							this.Motivo = retornoCCe.Mensagem;
							this.NumeroProtocolo = retornoCCe.Recibo;
							this.DataHoraProtocolo = retornoCCe.ReciboDH.EscreverDataCCe();
							this.XML = cteXML?.Nome;
							this.TextoEvento = retornoCCe.XEvento;
							this.ChaveEvento = retornoCCe.Id;
							// Both timestamps end up as the same formatted receipt string.
							this.DataHoraEvento = this.DataHoraProtocolo;
						}
						// Runs for any non-null reply. If cStat is neither 135 nor 136, the event
						// is saved with its earlier field values unchanged.
						session.Save(this);
						transaction.Commit();
					}
				}
				catch
				{
					// Verificar se a transação não foi commitada
					if (!transaction.WasCommitted)
					{
						// Covers a failure in ObterRetornoCCe, Save or Commit itself. The check
						// keeps Rollback from being called after a commit that already succeeded.
						transaction.Rollback();
					}
					throw;
				}
			}
			catch (Exception error)
			{
				// Logs the letter, session, transaction and reply along with the error, so the
				// state at the point of failure can be traced.
				new Gestor.IO.LogErro().Incluir(error, this, cteXML, session, transaction, retornoCCe);
				throw;
			}
		}

		#endregion
	}

	#endregion

}
