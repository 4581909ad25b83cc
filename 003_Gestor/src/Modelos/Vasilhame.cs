/*
 * Holds one Vasilhame record: the employee who registered it, the client, the driver, a date, five
 * decimal quantities, notes and a status, all as virtual members. The constructor starts each
 * record as Aberto, dated now, and attributed to the logged-in employee from AppInfo.Funcionario
 * when one is set. Every hand-written accessor and method wraps its work in try/catch, passes any
 * exception to ExceptionLogger together with the instance, then rethrows it. Confirmar and
 * Estornar hand a private per-session method to SessionFactory.ExecutarEmTransacao, and that
 * method sets the new Status and calls SaveOrUpdate on the session it receives. The two Finalizar
 * methods just call Confirmar.
 */
using Gestor.Enums;
using Singletons;
using System;

namespace Gestor.Modelos
{
    /// <summary>
    /// Every member is virtual because NHibernate needs that to build proxies for lazy-loaded
    /// entities.
    /// </summary>
    public class Vasilhame : Modelo
    {
        public Vasilhame()
        {
            // A new record starts Aberto and reaches Confirmado or Estornado only through the
            // Status setter, which Confirmar and Estornar use.
            this.Status = StatusOrcamentoEnum.Aberto;
            // Local clock time (DateTime.Now), not UTC, taken when the object is built.
            this.Data = DateTime.Now;

            // If AppInfo.Funcionario is null, the record keeps a null Funcionario and
            // NomeFuncionario then returns null.
            if (this.Funcionario == null)
            {
                if (AppInfo.Funcionario != null)
                {
                    this.Funcionario = AppInfo.Funcionario;
                }
            }
        }

        private Correntista _funcionario;
        /// <summary>
        /// The setter stores any reference, including null. On failure it logs the incoming value
        /// through LogSetterError before rethrowing, and every property below follows the same
        /// pattern.
        /// </summary>
        public virtual Correntista Funcionario
        {
            get
            {
                try
                {
                    return _funcionario;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogGetterError(e, this);
                    // The bare throw rethrows the same exception with its stack trace intact, so
                    // callers see the original failure after it has been logged.
                    throw;
                }
            }
            set
            {
                try
                {
                    _funcionario = value;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        private Correntista _cliente;
        /// <summary>
        /// NomeCliente reads this property; a null Cliente is allowed and makes NomeCliente return
        /// null.
        /// </summary>
        public virtual Correntista Cliente
        {
            get
            {
                try
                {
                    return _cliente;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogGetterError(e, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _cliente = value;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        private Motorista _motorista;
        /// <summary>
        /// NomeMotorista reads this property and goes one level deeper, through Motorista.Vendedor.
        /// </summary>
        public virtual Motorista Motorista
        {
            get
            {
                try
                {
                    return _motorista;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogGetterError(e, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _motorista = value;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        private DateTime _data;
        /// <summary>
        /// Setting Data overwrites the construction-time value, and no check limits it to any
        /// range.
        /// </summary>
        public virtual DateTime Data
        {
            get
            {
                try
                {
                    return _data;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogGetterError(e, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _data = value;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        private decimal _recebidos;
        /// <summary>
        /// The five decimal quantities from here down are stored exactly as set. No sign, range or
        /// sum rule ties them together, so, for example, Rejeitados of 5 with Recebidos of 3 is
        /// accepted.
        /// </summary>
        public virtual decimal Recebidos
        {
            get
            {
                try
                {
                    return _recebidos;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogGetterError(e, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _recebidos = value;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        private decimal _rejeitados;
        public virtual decimal Rejeitados
        {
            get
            {
                try
                {
                    return _rejeitados;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogGetterError(e, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _rejeitados = value;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        private decimal _quebrados;
        public virtual decimal Quebrados
        {
            get
            {
                try
                {
                    return _quebrados;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogGetterError(e, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _quebrados = value;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        private decimal _envasados;
        public virtual decimal Envasados
        {
            get
            {
                try
                {
                    return _envasados;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogGetterError(e, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _envasados = value;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        private decimal _bonificados;
        public virtual decimal Bonificados
        {
            get
            {
                try
                {
                    return _bonificados;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogGetterError(e, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _bonificados = value;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        private string _observacoes;
        /// <summary>
        /// Free text; null and empty strings are both kept as given.
        /// </summary>
        public virtual string Observacoes
        {
            get
            {
                try
                {
                    return _observacoes;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogGetterError(e, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _observacoes = value;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        private StatusOrcamentoEnum _status;
        /// <summary>
        /// This public setter changes the status in memory without saving it. Only Confirmar and
        /// Estornar pair the change with a SaveOrUpdate.
        /// </summary>
        public virtual StatusOrcamentoEnum Status
        {
            get
            {
                try
                {
                    return _status;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogGetterError(e, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _status = value;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }

        public virtual string NomeCliente
        {
            get
            {
                try
                {
                    // Cliente is read once into a local, so the null check and the Nome read use
                    // the same reference.
                    Correntista cliente = this.Cliente;
                    if (cliente == null)
                    {
                        return null;
                    }

                    return cliente.Nome;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogGetterError(e, this);
                    throw;
                }
            }
        }

        public virtual string NomeFuncionario
        {
            get
            {
                try
                {
                    // Same single-read pattern as NomeCliente, applied to Funcionario.
                    Correntista funcionario = this.Funcionario;
                    if (funcionario == null)
                    {
                        return null;
                    }

                    return funcionario.Nome;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogGetterError(e, this);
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
                    Motorista motorista = this.Motorista;
                    if (motorista == null)
                    {
                        return null;
                    }

                    // Only a null Motorista yields null here. A Motorista whose Vendedor is null
                    // raises a NullReferenceException, which is logged and rethrown.
                    return motorista.Vendedor.Nome;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogGetterError(e, this);
                    throw;
                }
            }
        }

        /// <summary>
        /// Status change and save run through ReceberComRalrabex, so both happen in one database
        /// session. The status is set in memory before saving; if the save fails, this instance
        /// keeps Confirmado even though nothing was stored.
        /// </summary>
        public virtual void Confirmar()
        {
            try
            {
                // ExecutarEmTransacao receives ConfirmarNaSessao as a delegate and supplies the
                // session. Any exception it lets out is logged here and rethrown, so a failed
                // confirmation reaches the caller.
                SessionFactory.ExecutarEmTransacao(new Action<NHibernate.ISession>(ConfirmarNaSessao));
            }
            catch (Exception e)
            {
                ExceptionLogger.LogGetterError(e, this);
                throw;
            }
        }
        /// <summary>
        /// Estornar mirrors Confirmar but ends in Estornado. It does not check the current Status,
        /// so it runs on an Aberto record as well as a Confirmado one, and its in-memory status
        /// change likewise remains if the save fails.
        /// </summary>
        public virtual void Estornar()
        {
            try
            {
                SessionFactory.ExecutarEmTransacao(new Action<NHibernate.ISession>(EstornarNaSessao));
            }
            catch (Exception e)
            {
                ExceptionLogger.LogGetterError(e, this);
                throw;
            }
        }

        private void ConfirmarNaSessao(NHibernate.ISession sessao)
        {
            try
            {
                // The status is set before SaveOrUpdate so the saved state carries the new value.
                // SaveOrUpdate inserts a transient instance or updates a persistent one.
                this.Status = StatusOrcamentoEnum.Confirmado;
                sessao.SaveOrUpdate(this);
            }
            catch (Exception e)
            {
                ExceptionLogger.LogSetterError(e, this, sessao);
                throw;
            }
        }
        
        private void EstornarNaSessao(NHibernate.ISession sessao)
        {
            try
            {
                // Same order as ConfirmarNaSessao: set the status first, then call SaveOrUpdate in
                // the session that the transaction helper supplies.
                this.Status = StatusOrcamentoEnum.Estornado;
                sessao.SaveOrUpdate(this);
            }
            catch (Exception e)
            {
                ExceptionLogger.LogSetterError(e, this, sessao);
                throw;
            }
        }

        // Movimento (entrada ou saída) e transportadora que frmVasilhame mostra; o VasilhameMap não os grava.
        public virtual MovimentacaoEnum Movimentacao { get; set; }
        /// <summary>
        /// These are plain auto-properties, unlike the rest, so failures in them bypass
        /// ExceptionLogger. Both start at their defaults: Movimentacao at Entrada (0) and
        /// Transportadora at null.
        /// </summary>
        public virtual Correntista Transportadora { get; set; }

        /// <summary>frmVasilhame fecha o registro, de entrada ou não, confirmando-o.</summary>
        public virtual void FinalizarEntrada() { Confirmar(); }
        /// <summary>
        /// Same body as FinalizarEntrada, so each call runs one full Confirmar transaction. Calling
        /// either method twice saves the record twice as Confirmado.
        /// </summary>
        public virtual void FinalizarRegistro() { Confirmar(); }
    }

    /// <summary>Movimento do vasilhame (frmVasilhame).</summary>
    public enum MovimentacaoEnum
    {
        /// <summary>
        /// Default numbering makes Entrada 0 and Saida 1, so an unset Movimentacao reads as
        /// Entrada. Reordering these members changes their numeric values.
        /// </summary>
        Entrada,
        Saida
    }
}
