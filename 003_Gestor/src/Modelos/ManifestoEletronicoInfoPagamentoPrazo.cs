/*
 * Holds one instalment of a payment block: its number, due date and amount, plus a back reference
 * to the ManifestoEletronicoInfoPagamento it belongs to. Construction runs
 * Singletons.Utils.SetModelParameters on the new instance with the result of
 * SingletonHolder443.gerarCarga(), so that call happens before any property is assigned. Every
 * property then reads or writes one private field, logging any exception through ExceptionLogger
 * and rethrowing it.
 */
using System;
using Singletons;



namespace Gestor.Modelos
{
    public class ManifestoEletronicoInfoPagamentoPrazo : Modelo
    {
		/// <summary>
		/// Unlike the other models here, this constructor does work. Any exception from gerarCarga
		/// or SetModelParameters propagates out, and no instance is created.
		/// </summary>
		public ManifestoEletronicoInfoPagamentoPrazo() 
        { 
            Singletons.Utils.SetModelParameters(this, Singletons.SingletonHolder443.gerarCarga());
        }
		
        /// <summary>
        /// Setting this does not add the instalment to the parent's infPrazo list, so callers must
        /// set both sides.
        /// </summary>
        public virtual ManifestoEletronicoInfoPagamento MDFePagamento
        {
            get
            {
                try
                {
                    return _mdfePagamento;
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
                    _mdfePagamento = value;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// A plain int with no range check, so 0 and negative numbers are accepted and duplicate
        /// numbers across instalments are not detected.
        /// </summary>
        public virtual int nParcela
        {
            get
            {
                try
                {
                    return _nParcela;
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
                    _nParcela = value;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// A non-nullable DateTime, so an unset due date reads as DateTime.MinValue.
        /// </summary>
        public virtual DateTime dVenc
        {
            get
            {
                try
                {
                    return _dVenc;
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
                    _dVenc = value;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// Instalment amount, a decimal like the amounts of the payment block, so its cents are kept.
        /// </summary>
        public virtual decimal vParcela
        {
            get
            {
                try
                {
                    return _vParcela;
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
                    _vParcela = value;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        private ManifestoEletronicoInfoPagamento _mdfePagamento;

        private int _nParcela;

        private DateTime _dVenc;

        private decimal _vParcela;
    }
}
