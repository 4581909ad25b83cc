/*
 * Links a Veiculo to a Motorista and also holds a driver name and CNH as separate text, on a
 * Modelo subclass that declares ICloneable. Every virtual property is a field pass-through whose
 * getter and setter log any exception through Singletons.ExceptionLogger and then rethrow it. The
 * class defines no Clone of its own, so the interface is satisfied by a member it inherits.
 */
namespace Gestor.Modelos
{
    using System;

    public class VeiculoMotorista : Modelo, ICloneable
    {
        private Veiculo veiculo;
        private Motorista motorista;
        /// <summary>
        /// Kept separately from motorista: setting Motorista does not fill nomeMotorista or cnh.
        /// The name and CNH can therefore be held without a Motorista reference, or can differ from
        /// it.
        /// </summary>
        private string nomeMotorista;
        private string cnh;

        /// <summary>
        /// Empty constructor, so all four fields start null until assigned.
        /// </summary>
        public VeiculoMotorista()
        {
        }

        /// <summary>
        /// Either reference may be null; no accessor requires a vehicle or driver to be present.
        /// </summary>
        public virtual Veiculo Veiculo
        {
            get
            {
                try
                {
                    return this.veiculo;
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
                    this.veiculo = value;
                }
                catch (Exception e)
                {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }

        public virtual Motorista Motorista
        {
            get
            {
                try
                {
                    return this.motorista;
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
                    this.motorista = value;
                }
                catch (Exception e)
                {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }

        public virtual string NomeMotorista
        {
            get
            {
                try
                {
                    return this.nomeMotorista;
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
                    this.nomeMotorista = value;
                }
                catch (Exception e)
                {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Plain text with no format check, so null and empty values are accepted.
        /// </summary>
        public virtual string Cnh
        {
            get
            {
                try
                {
                    return this.cnh;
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
                    this.cnh = value;
                }
                catch (Exception e)
                {
                    // As in every setter, the value being assigned is passed to the logger before
                    // the bare throw rethrows with the original stack trace.
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
    }
}
