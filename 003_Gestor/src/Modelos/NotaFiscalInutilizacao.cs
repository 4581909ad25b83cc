/*
 * Holds a persistent record of a request to void a range of note numbers within a series, along
 * with what came back from SEFAZ: the XML, protocol, cStat code, web-service return and event key.
 * Every property follows the same pattern. The accessor reads or writes its backing field inside a
 * try block, reports any exception to ExceptionLogger and rethrows it. Members are virtual, as the
 * base Modelo type's persistence setup expects. ExcluirRegistro is the only method with logic. It
 * reads cStat to decide whether the record may be deleted, then deletes it and flushes through
 * session helpers. Validar raises NotSupportedException whenever it is called.
 */
using System;

using Gestor.Enums;
using Gestor.Interfaces;
using Gestor.Services;
using Singletons;

using FluentNHibernate.Mapping;

namespace Gestor.Modelos
{
	/// <summary>
	/// Classe referente as inutilizações de numeração.
	/// </summary>
	public class NotaFiscalInutilizacao : Modelo , IRegistroExclusao
	{
		/// <summary>
		/// Construtor básico.
		/// </summary>
		public NotaFiscalInutilizacao ()
		{
		}
		
		/// <summary>
		/// Campo da propriedade 'Serie'.
		/// </summary>
		private NotaFiscalSerie _Serie;
		/// <summary>
		/// Série de notas fiscais de serviço eletrônicas, cuja solicitação de inutilização de faixa está sendo efetuada.
		/// </summary>
		public virtual NotaFiscalSerie Serie
		{
            // The getter only returns the field. The catch logs through LogGetterError and uses a
            // bare throw, so the caller receives the original exception with its stack intact.
            get
            {
                try
                {
                    return this._Serie;
                }
                catch (Exception id)
                {
                    ExceptionLogger.LogGetterError(id, this);
                    throw;
                }
            }
            // Assigning a series does nothing beyond storing the reference. Null is accepted and
            // nothing here checks that the numbers in the range belong to this series.
            set
            {
                try
                {
                    this._Serie = value;
                }
                catch (Exception ex)
                {
                    // Reference-typed values are wrapped in a one-element object array before
                    // logging. Value-typed properties such as DataInutilizacao, Status and cStat
                    // pass the value directly instead.
                    ExceptionLogger.LogSetterError(ex, this, new object[1] { value });
                    throw;
                }
            }
		}
		
		/// <summary>
		/// Campo da propriedade 'NumeroInicial'.
		/// </summary>
		private string _NumeroInicial;
		/// <summary>
		/// Número inicial de notas fiscais de serviço eletrônicas, cuja solicitação de inutilização de faixa está sendo efetuada.
		/// </summary>
		public virtual string NumeroInicial
		{
            // Both ends of the range are kept as strings. Nothing in this class checks that they
            // are numeric, that NumeroInicial does not exceed NumeroFinal, or that either is set
            // at all.
            get
            {
                try
                {
                    return this._NumeroInicial;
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
                    this._NumeroInicial = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, new object[1] { value });
                    throw;
                }
            }
		}
		
		/// <summary>
		/// Campo da propriedade 'NumeroFinal'.
		/// </summary>
		private string _NumeroFinal;
		/// <summary>
		/// Número final de notas fiscais de serviço eletrônicas, cuja solicitação de inutilização de faixa está sendo efetuada.
		/// </summary>
		public virtual string NumeroFinal
		{
            get
            {
                try
                {
                    return this._NumeroFinal;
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
                    this._NumeroFinal = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, new object[1] { value });
                    throw;
                }
            }
		}
		
		/// <summary>
		/// Campo da propriedade 'DataInutilizacao'.
		/// </summary>
		private DateTime _DataInutilizacao;
		/// <summary>
		/// Data e Hora, em UTC, de geração do evento de pedido de inutilização.
		/// </summary>
		public virtual DateTime DataInutilizacao
		{
            // The setter stores the DateTime exactly as given and performs no UTC conversion. Any
            // conversion to the UTC time the summary describes must be done by whoever assigns it.
            get
            {
                try
                {
                    return this._DataInutilizacao;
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
                    this._DataInutilizacao = value;
                }
                catch (Exception ex)
                {
                    // The DateTime goes to LogSetterError unwrapped, which matches the pattern
                    // used for the other value-typed properties.
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
		}
		
		/// <summary>
		/// Campo da propriedade 'Justificativa'.
		/// </summary>
		private string _Justificativa;
		/// <summary>
		/// Detalhamento do motivo que gerou a inutilização da numeração da NFS-e.
		/// </summary>
		public virtual string Justificativa
		{
            get
            {
                try
                {
                    return this._Justificativa;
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
                    this._Justificativa = value;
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
            // This class never reads or changes Status itself. ExcluirRegistro decides on cStat
            // alone, so a record may be deleted whatever its Status holds.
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
		/// Campo da propriedade 'XML'.
		/// </summary>
		private string _XML;
		/// <summary>
		/// XML, Protocolo, ProtocoloDataHora, RetornoWS and ChaveAcessoEvento are plain string
		/// slots with no parsing or checks. ProtocoloDataHora in particular is kept as text rather
		/// than as a DateTime.
		/// </summary>
		public virtual string XML
		{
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
		/// Campo da propriedade 'Protocolo'.
		/// </summary>
		private string _Protocolo;
		public virtual string Protocolo
		{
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
		/// Campo da propriedade 'cStat'.
		/// </summary>
		private int _cStat;
		/// <summary>
		/// cStat is the one value the class reads for a decision. ExcluirRegistro refuses to delete
		/// when it equals 200; any other value, including the default 0 of a fresh object, lets
		/// deletion proceed.
		/// </summary>
		public virtual int cStat
		{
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
		/// Campo da propriedade 'RetornoWS'.
		/// </summary>
		private string _RetornoWS;
		public virtual string RetornoWS
		{
            get
            {
                try
                {
                    return this._RetornoWS;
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
                    this._RetornoWS = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, new object[1] { value });
                    throw;
                }
            }
		}

        /// <summary>
        /// Campo da propriedade 'ChaveAcessoEvento'.
        /// </summary>
        private string _ChaveAcessoEvento;
        public virtual string ChaveAcessoEvento
        {
            get
            {
                try
                {
                    return this._ChaveAcessoEvento;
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
                    this._ChaveAcessoEvento = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, new object[1] { value });
                    throw;
                }
            }
        }


        /// <summary>
        /// Returns true on success and never returns false. Every failure path, whether the cStat
        /// check, the delete or the flush, ends in an exception instead.
        /// </summary>
        public virtual bool ExcluirRegistro()
		{
			bool	boRetorno = false;
			
			try
			{
				try
				{
					// If cStat is 200, the method stops here with the message that the event has a
					// processed return at SEFAZ. Nothing has been deleted at that point, and the
					// outer catch logs the exception and rethrows it.
					if (this.cStat == 200)
					{
						throw new Exception("Não é possível excluir. Este evento possui retorno de processado na SEFAZ.");
					}
					
					// The delete runs before the flush, and each step obtains its session through
					// its own InternalHolder010.OpenSession() call. If either step throws,
					// execution skips the assignment below and the exception goes up through both
					// catch blocks.
					SingletonHolder13322.DeleteEntity(InternalHolder010.OpenSession(), this);
					SingletonHolder07510.FlushSession(InternalHolder010.OpenSession());
					
					// This line is reached only after both the delete and the flush have returned
					// without error, so true always means both completed.
					boRetorno = true;
				}
				catch (Exception id)
				{
					// Rethrowing here hands the exception to the outer catch, which is the place
					// where logging happens.
					throw id;
				}
				
				// Only the success path reaches this return, so the value is always true at this
				// point.
				return boRetorno;
			}
			catch (Exception ex)
			{
				// Any exception that arrives here was raised before boRetorno was set, so the
				// logged value is always false. The bare throw passes the exception on to the
				// caller unchanged.
				ExceptionLogger.LogSetterError(ex, this, new object[1] { boRetorno });
				throw;
			}
		}

        /// <summary>
        /// Every call throws NotSupportedException with the message shown, and no validation of the
        /// series, range or justification takes place.
        /// </summary>
        public virtual void Validar(bool opcao) { throw new NotSupportedException("NotaFiscalInutilizacao.Validar não está oculto, mas nada no código diz o que faz."); }
	}
}
