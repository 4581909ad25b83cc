/*
 * Holds three text values, UF, Placa and RNTRC, on a Modelo subclass. Each virtual property reads
 * or writes its field inside a try/catch that passes any exception to Singletons.ExceptionLogger
 * and rethrows it. None of them trims, normalizes or validates the text.
 */
namespace Gestor.Modelos
{
    using System;

    public class VeiculoReboque : Modelo
    {
        private string uf;
        private string placa;
        private string rntrc;

        /// <summary>
        /// Empty constructor, so all three strings start null until assigned.
        /// </summary>
        public VeiculoReboque()
        {
        }

        public virtual string UF
        {
            get
            {
                try
                {
                    return this.uf;
                }
                catch (Exception x)
                {
                    Singletons.ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.uf = value;
                }
                catch (Exception e)
                {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Stored exactly as given, so case and separators are kept, and two spellings of the same
        /// plate compare as different strings.
        /// </summary>
        public virtual string Placa
        {
            get
            {
                try
                {
                    return this.placa;
                }
                catch (Exception x)
                {
                    Singletons.ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.placa = value;
                }
                catch (Exception e)
                {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Kept as text rather than a number, so leading zeros survive.
        /// </summary>
        public virtual string RNTRC
        {
            get
            {
                try
                {
                    return this.rntrc;
                }
                catch (Exception x)
                {
                    Singletons.ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.rntrc = value;
                }
                catch (Exception e)
                {
                    // The value being assigned is logged with the instance before the bare throw
                    // passes the original exception on.
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
    }
}
