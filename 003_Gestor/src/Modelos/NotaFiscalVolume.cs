/*
 * Describes one volume line of a fiscal note: the owning NotaFiscal plus quantity, species, brand
 * and numbering. Every member is a virtual property over a private field. Its accessors hand any
 * exception to Singletons.ExceptionLogger, with the setter also passing the incoming value, and
 * then rethrow it unchanged. No value is validated, normalised or derived here, so a new instance
 * has a null note, null strings and a Quantidade of 0.
 */
using System;

namespace Gestor.Modelos
{
    public class NotaFiscalVolume : Modelo
    {
        public NotaFiscalVolume() { }

        /// <summary>
        /// Owning note. Setting it only stores the reference; this volume is not registered
        /// anywhere on the note.
        /// </summary>
        NotaFiscal _NFe;
        public virtual NotaFiscal NFe
        {
            get
            {
                try
                {
                    return this._NFe;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this._NFe = value;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// The quantity is a decimal rather than an integer, so a fractional count such as 2.5 is
        /// kept exactly. Zero and negative values are stored as given.
        /// </summary>
        decimal _Quantidade;
        public virtual decimal Quantidade
        {
            get
            {
                try
                {
                    return this._Quantidade;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                // Any exception from the assignment is logged with this instance and the incoming
                // value. The bare throw below then rethrows it, keeping the original stack trace.
                try
                {
                    this._Quantidade = value;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Free text. Null or empty values are stored unchanged.
        /// </summary>
        string _Especie;
        public virtual string Especie
        {
            get
            {
                try
                {
                    return this._Especie;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this._Especie = value;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Stored as given, with no trimming or case change, so "ABC " and "abc" are different
        /// values.
        /// </summary>
        string _Marca;
        public virtual string Marca
        {
            get
            {
                try
                {
                    return this._Marca;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this._Marca = value;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// The numbering is kept as a string, so leading zeros or mixed text such as "001-010"
        /// survive exactly as typed instead of being reduced to a number.
        /// </summary>
        string _Numeracao;
        public virtual string Numeracao
        {
            get
            {
                try
                {
                    return this._Numeracao;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this._Numeracao = value;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }
    }
}
