/*
 * Holds one insurance entry for a transport record (ConhecimentoTransporte): the responsible
 * party, insurer name, NumeroApolice, NumeroAverbacao and a declared merchandise value. Each
 * property reads or writes a private field inside a try/catch that logs through ExceptionLogger
 * and rethrows with the original stack trace. Nothing is validated or derived from other fields,
 * and Clone hands the copy to StaticHolder0632 under the same wrapping.
 */
using Gestor;
using System;
using System.Xml.Serialization;
using Gestor.Classes;
using Singletons;

namespace Gestor.Modelos
{
    /// <summary>
    /// Bean que comporta a lista de resposnáveis pelo seguro da Carga do Cte.<br/>
    /// </summary>
    public class ConhecimentoTransporteSeguro : Modelo
    {
        #region Construtores

        ///<summary>
        ///  Construtor padrão da classe que Inicializa 
        ///  uma nova instância da ConhecimentoTransporteSeguro.
        ///</summary>
        public ConhecimentoTransporteSeguro()
        {
        }
        #endregion

        #region Atributos

        /// <summary>
        /// Back-reference to the owning record. It is null until set, and assigning it changes only
        /// this field.
        /// </summary>
        private ConhecimentoTransporte CTe_conhecimentoTransporte = null;
        /// <summary>
        /// The responsible party is kept as free text; no code or enum restricts its contents.
        /// </summary>
        private string responsavel_i = null;
        /// <summary>
        /// String fields start null, not empty, so callers must allow for null on entries that were
        /// never filled.
        /// </summary>
        private string nomeSeguradora_i = null;
        /// <summary>
        /// NumeroApolice and NumeroAverbacao are strings, so leading zeros and separators are kept
        /// as entered.
        /// </summary>
        private string numeroApolice_i = null;
        private string numeroAverbacao_i = null;
        /// <summary>
        /// Starts at 0.0M, which compares equal to 0M but prints with one decimal place.
        /// </summary>
        private decimal valorMercadoriaAverbacao_i = 0.0M;

        #endregion

        #region Propriedades

        /// <summary>
        /// Bean que referencia o CTe que o se está atrelado;
        /// </summary>
        public virtual ConhecimentoTransporte CTe
        {
            // Every getter here returns its field inside a try, logs through ExceptionLogger with
            // this instance, and rethrows.
            get
            {
                try
                {
                    return this.CTe_conhecimentoTransporte;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogGetterError(ex, this);
                    // A bare throw preserves the original exception and stack trace for the
                    // caller.
                    throw;
                }
            }
            set
            {
                try
                {
                    // Only this reference changes; the ConhecimentoTransporte being assigned is
                    // not touched.
                    this.CTe_conhecimentoTransporte = value;
                }
                catch (Exception ex)
                {
                    // The value being assigned is logged together with the instance.
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        ///<summary>
        ///  Responsavel<br/>
        /// <b>Essa propriedade é de Acesso RW</b>
        /// </summary>
        public virtual string Responsavel
        {
            get
            {
                try
                {
                    return this.responsavel_i;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // Stored as given, null included.
                    this.responsavel_i = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Nome Seguradora<br/>
        /// <b>Essa propriedade é de Acesso RW</b>
        /// </summary>
        public virtual string NomeSeguradora
        {
            get
            {
                try
                {
                    return this.nomeSeguradora_i;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // No trimming or length check is applied to the insurer name.
                    this.nomeSeguradora_i = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Número da Apólice<br/>
        /// <b>Essa propriedade é de Acesso RW</b>
        /// </summary>
        public virtual string NumeroApolice
        {
            get
            {
                try
                {
                    return this.numeroApolice_i;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // The policy number is stored without a format check, so "0123" and "123" stay
                    // distinct.
                    this.numeroApolice_i = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Número da averbação<br/>
        /// <b>Essa propriedade é de Acesso RW</b>
        /// </summary>
        public virtual string NumeroAverbacao
        {
            get
            {
                try
                {
                    return this.numeroAverbacao_i;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // Stored as given; nothing checks it against NumeroApolice.
                    this.numeroAverbacao_i = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        ///<summary>
        ///  Valor da Mercadoria Averbação<br/>
        /// <b>Essa propriedade é de Acesso RW</b>
        /// </summary>
        public virtual decimal ValorMercadoriaAverbacao
        {
            get
            {
                try
                {
                    // Returns 0.0M when no value was declared.
                    return this.valorMercadoriaAverbacao_i;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // Negative amounts and extra decimal places are accepted unchanged, so
                    // 1500.255M stays 1500.255M.
                    this.valorMercadoriaAverbacao_i = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }
        #endregion

        #region Métodos

        /// <summary>
        /// Clona a Referência atual.
        /// </summary>
        /// <returns>ConhecimentoTransporteSeguro.</returns>
        public override object Clone()
        {
            try
            {
                // The as cast returns null rather than throwing if StaticHolder0632.Clone yields a
                // different type.
                return StaticHolder0632.Clone(this) as ConhecimentoTransporteSeguro;
            }
            catch (Exception ex)
            {
                // Clone failures are logged with the getter-error method, then rethrown.
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }
        #endregion
    }        
}
