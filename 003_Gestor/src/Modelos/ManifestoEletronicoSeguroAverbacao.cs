/*
 * Records one number tied to a ManifestoEletronicoSeguro. Each property reads or writes a private
 * field and logs, then rethrows, any exception through ExceptionLogger.
 */
using System;
using Singletons;



namespace Gestor.Modelos
{
    public class ManifestoEletronicoSeguroAverbacao : Modelo
    {
		public ManifestoEletronicoSeguroAverbacao() { }
		
        /// <summary>
        /// The link exists only from this side. ManifestoEletronicoSeguro holds no collection of
        /// these objects, so a Seguro cannot reach them through its own members.
        /// </summary>
        public virtual ManifestoEletronicoSeguro Seguro
        {
            get
            {
                try
                {
                    return _seguro;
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
                    _seguro = value;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// A string kept exactly as given, with no format check and no uniqueness check per Seguro.
        /// </summary>
        public virtual string Numero
        {
            get
            {
                try
                {
                    return _numero;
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
                    _numero = value;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        private ManifestoEletronicoSeguro _seguro;



        private string _numero;
    }
}
