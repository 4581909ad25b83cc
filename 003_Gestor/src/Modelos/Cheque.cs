/*
 * Holds the data of one cheque as a mutable model derived from Modelo: a status, two dates, a
 * linked Correntista and Banco, a decimal amount and several string fields. The constructor seeds
 * state through helpers on Singletons before any caller gets the object. Each public property then
 * reads or writes exactly one private field. Every accessor follows one pattern: the field access
 * sits in a try block, and the catch reports the exception to Singletons.ExceptionLogger with the
 * instance (and the incoming value, for setters) before rethrowing it.
 */
using Gestor.Enums;
using System;

namespace Gestor.Modelos
{
	public class Cheque : Modelo
	{
		private SituacaoChequeEnum situacao;

		/// <summary>
		/// DateTime is a value type, so both date fields hold a date even when never assigned and
		/// can never be null.
		/// </summary>
		private System.DateTime dataCadastro;

		private System.DateTime dataVencimento;

		/// <summary>
		/// Reference fields start as null and the setters do not reject null, so readers of Cliente
		/// and Banco must allow for it.
		/// </summary>
		private Correntista cliente;

		private Banco banco;

		private string comp;

		private string agencia;

		private string conta;

		private string numeroCheque;

		/// <summary>
		/// Stored as decimal, so base-ten amounts such as 10.10 are held exactly. The setter
		/// accepts any value, including zero and negatives.
		/// </summary>
		private decimal valor;

		private string titular;

		private string tipoPessoaTitular;

		private string cpfCnpj;

		private string codigoCMC7;

		public Cheque()
		{
			// The first helper call receives the new instance and the value returned by
			// SingletonHolder443.Invoke. It runs before the next steps, so anything it sets on
			// this object is already in place when they start.
			Singletons.InstanceHolder0849.Apply(this, Singletons.SingletonHolder443.Invoke());
			Cheque x = this;
			// SingletonHolder443.Invoke is called a second time rather than reusing the first
			// result. The returned DateTime is kept in a local because JuniperHolder.Invoke takes
			// it by ref and may change it.
			DateTime e = Singletons.SingletonHolder443.Invoke();
			// The value computed by JuniperHolder.Invoke from e and the index constant is then
			// applied to this instance through SingletonHolder1407.
			Singletons.SingletonHolder1407.Apply(x, Singletons.JuniperHolder.Invoke(ref e, Singletons.IntConstants.GetIndex(274188)));
		}

		/// <summary>
		/// Virtual, like every property here, so a derived type can override it. The getter returns
		/// the field, and its catch logs through LogGetterError with this instance.
		/// </summary>
		public virtual SituacaoChequeEnum Situacao
		{
			get
			{
				try
				{
					return situacao;
				}
				catch (Exception ex)
				{
					Singletons.ExceptionLogger.LogGetterError(ex, this);
					// A bare throw rethrows the same exception with its original stack trace, so
					// callers see the failure unchanged after it has been logged.
					throw;
				}
			}
			set
			{
				try
				{
					situacao = value;
				}
				catch (Exception ex)
				{
					// Setter failures are logged with the incoming value as well as the instance,
					// then rethrown in the same way.
					Singletons.ExceptionLogger.LogSetterError(ex, this, value);
					throw;
				}
			}
		}

		public virtual System.DateTime DataCadastro
		{
			get
			{
				try
				{
					return dataCadastro;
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
					dataCadastro = value;
				}
				catch (Exception ex)
				{
					Singletons.ExceptionLogger.LogSetterError(ex, this, value);
					throw;
				}
			}
		}

		public virtual System.DateTime DataVencimento
		{
			get
			{
				try
				{
					return dataVencimento;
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
					dataVencimento = value;
				}
				catch (Exception ex)
				{
					Singletons.ExceptionLogger.LogSetterError(ex, this, value);
					throw;
				}
			}
		}

		public virtual Correntista Cliente
		{
			get
			{
				try
				{
					return cliente;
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
					cliente = value;
				}
				catch (Exception ex)
				{
					Singletons.ExceptionLogger.LogSetterError(ex, this, value);
					throw;
				}
			}
		}

		public virtual Banco Banco
		{
			get
			{
				try
				{
					return banco;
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
					banco = value;
				}
				catch (Exception ex)
				{
					Singletons.ExceptionLogger.LogSetterError(ex, this, value);
					throw;
				}
			}
		}

		/// <summary>
		/// Comp, Agencia, Conta and NumeroCheque are kept as strings, stored exactly as given, with
		/// no trimming, format or length check.
		/// </summary>
		public virtual string Comp
		{
			get
			{
				try
				{
					return comp;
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
					comp = value;
				}
				catch (Exception ex)
				{
					Singletons.ExceptionLogger.LogSetterError(ex, this, value);
					throw;
				}
			}
		}

		public virtual string Agencia
		{
			get
			{
				try
				{
					return agencia;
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
					agencia = value;
				}
				catch (Exception ex)
				{
					Singletons.ExceptionLogger.LogSetterError(ex, this, value);
					throw;
				}
			}
		}

		public virtual string Conta
		{
			get
			{
				try
				{
					return conta;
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
					conta = value;
				}
				catch (Exception ex)
				{
					Singletons.ExceptionLogger.LogSetterError(ex, this, value);
					throw;
				}
			}
		}

		public virtual string NumeroCheque
		{
			get
			{
				try
				{
					return numeroCheque;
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
					numeroCheque = value;
				}
				catch (Exception ex)
				{
					Singletons.ExceptionLogger.LogSetterError(ex, this, value);
					throw;
				}
			}
		}

		public virtual decimal Valor
		{
			get
			{
				try
				{
					return valor;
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
					valor = value;
				}
				catch (Exception ex)
				{
					Singletons.ExceptionLogger.LogSetterError(ex, this, value);
					throw;
				}
			}
		}

		public virtual string Titular
		{
			get
			{
				try
				{
					return titular;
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
					titular = value;
				}
				catch (Exception ex)
				{
					Singletons.ExceptionLogger.LogSetterError(ex, this, value);
					throw;
				}
			}
		}

		public virtual string TipoPessoaTitular
		{
			get
			{
				try
				{
					return tipoPessoaTitular;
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
					tipoPessoaTitular = value;
				}
				catch (Exception ex)
				{
					Singletons.ExceptionLogger.LogSetterError(ex, this, value);
					throw;
				}
			}
		}

		/// <summary>
		/// Backed by cpfCnpj. The text is stored as given, whatever value TipoPessoaTitular holds,
		/// since neither setter looks at the other.
		/// </summary>
		public virtual string CPF_CNPJ
		{
			get
			{
				try
				{
					return cpfCnpj;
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
					cpfCnpj = value;
				}
				catch (Exception ex)
				{
					Singletons.ExceptionLogger.LogSetterError(ex, this, value);
					throw;
				}
			}
		}

		/// <summary>
		/// The last property follows the same pattern. Like the other string properties, it stores
		/// null or an empty string without complaint.
		/// </summary>
		public virtual string CodigoCMC7
		{
			get
			{
				try
				{
					return codigoCMC7;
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
					codigoCMC7 = value;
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
