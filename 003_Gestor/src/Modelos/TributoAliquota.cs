/*
 * Stores one tax rate for one state. Each instance links a Tributo to a UF string and a decimal
 * Aliquota, exposed through virtual properties that use the same log-and-rethrow try/catch as the
 * other models. Nothing here checks that a UF and Tributo pair is unique or that the rate falls in
 * any range.
 */
#region

using System;
using Gestor.Interfaces;
using NHibernate;
using NHibernate.Criterion;
using Singletons;

#endregion

namespace Gestor.Modelos
{
    /// <summary>
    /// Guarda impostos, com diferentes valores conforme estado.
    /// </summary>
    public class TributoAliquota : Modelo
    {
        #region Campos

        /// <summary>
        /// A new instance has a null Tributo and UF and an Aliquota of 0 until the setters run.
        /// </summary>
        private Tributo _tributo;
        private string _uf;
        private decimal _aliquota;

        #endregion

        public TributoAliquota()
        {
        }

        #region Propriedades

        /// <summary>
        /// Informa Tributo deste imposto.
        /// </summary>
        public virtual Tributo Tributo
        {
            // Like every accessor in this class, the getter returns the field and only logs and
            // rethrows if an exception occurs.
            get
            {
                try
                {
                    return _tributo;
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
                    _tributo = value;
                }
                catch (Exception y)
                {
                    ExceptionLogger.LogSetterError(y, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Informa UF a que esta aliquota do imposto se aplica.
        /// </summary>
        public virtual string UF
        {
            get
            {
                try
                {
                    return _uf;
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
                    // UF is taken as given, with no check on case, length or whether it is a known
                    // state.
                    _uf = value;
                }
                catch (Exception y)
                {
                    ExceptionLogger.LogSetterError(y, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Informa a aliquota deste imposto para estado informado.
        /// </summary>
        public virtual decimal Aliquota
        {
            get
            {
                try
                {
                    return _aliquota;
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
                    // decimal keeps the rate exact, so a value such as 0.18 or 18 is stored as
                    // given. The class does not fix whether rates are fractions or percentages.
                    _aliquota = value;
                }
                catch (Exception y)
                {
                    // A failed assignment is logged together with the rate that was being set.
                    ExceptionLogger.LogSetterError(y, this, value);
                    throw;
                }
            }
        }

        #endregion
    }
}
