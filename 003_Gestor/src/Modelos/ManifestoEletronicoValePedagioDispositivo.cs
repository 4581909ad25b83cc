/*
 * Holds one ValePedagio entry of a ManifestoEletronico: supplier and payer CNPJ/CPF, the purchase
 * receipt number, the amount and the type. Its virtual properties each read or write one private
 * field inside a try/catch. That catch logs any exception through ExceptionLogger, with the value
 * on writes, and rethrows it. Nothing is validated, converted or linked between entries.
 */
using System;
using Singletons;



namespace Gestor.Modelos
{
    /// <summary>
    /// Derives from Modelo and, unlike ManifestoEletronicoSeguro, does not implement ICloneable.
    /// </summary>
    public class ManifestoEletronicoValePedagioDispositivo : Modelo
    {
		/// <summary>
		/// Empty, so new instances start with null strings and MDFe, NumeroComprovanteCompra at 0
		/// and ValorValePedagio at 0m.
		/// </summary>
		public ManifestoEletronicoValePedagioDispositivo() { }

        /// <summary>
        /// Storing the manifest here does not add this entry to the manifest, so callers must link
        /// both sides.
        /// </summary>
        public virtual ManifestoEletronico MDFe
        {
            get
            {
                try
                {
                    return _mdfe;
                }
                catch (Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _mdfe = value;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// Stored as given; no digit count or check-digit test tells a CNPJ from a CPF.
        /// </summary>
        public virtual string CNPJCPFFornecedor
        {
            get
            {
                try
                {
                    return _cnpjCpfFornecedor;
                }
                catch (Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _cnpjCpfFornecedor = value;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// Independent of the supplier field, so the two may hold the same value.
        /// </summary>
        public virtual string CNPJCPFPagador
        {
            get
            {
                try
                {
                    return _cnpjCpfPagador;
                }
                catch (Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _cnpjCpfPagador = value;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// An int, so leading zeros are lost, values above 2147483647 cannot be held, and an unset
        /// number reads as 0.
        /// </summary>
        public virtual int NumeroComprovanteCompra
        {
            get
            {
                try
                {
                    return _numeroComprovanteCompra;
                }
                catch (Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _numeroComprovanteCompra = value;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// A decimal, so cents are kept exactly; negative amounts are not rejected.
        /// </summary>
        public virtual decimal ValorValePedagio
        {
            get
            {
                try
                {
                    return _valorValePedagio;
                }
                catch (Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _valorValePedagio = value;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Free text; no list of allowed types is checked.
        /// </summary>
        public virtual string TipoValePedagio
        {
            get
            {
                try
                {
                    return _tipoValePedagio;
                }
                catch (Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _tipoValePedagio = value;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        private ManifestoEletronico _mdfe;

        private string _cnpjCpfFornecedor;

        private string _cnpjCpfPagador;

        private int _numeroComprovanteCompra;

        private decimal _valorValePedagio;

        private string _tipoValePedagio;
    }
}
