/*
 * Links a CT-e to a driver and keeps a name and CPF on the row next to the Motorista reference.
 * The accessors log failures through LogErro and rethrow them. Clone delegates to UtilData, and
 * ToString shows the stored name.
 */
using Gestor.Classes;
using System;

namespace Gestor.Modelos
{
		#region ConhecimentoTransporteMotorista

	/// <summary>
	/// Mapeamento Tabela cte_motorista
	/// </summary>
	public class ConhecimentoTransporteMotorista : Modelo, ICloneable
	{
		#region Propriedades da tabela

				private ConhecimentoTransporte CTe_Field;
		public virtual ConhecimentoTransporte CTe
		{
			get
			{
				try
				{
					return CTe_Field;
				}
				catch (Exception error)
				{
					new Gestor.IO.LogErro().Incluir(error, this);
					throw;
				}
			}
			set
			{
				try
				{
					CTe_Field = value;
				}
				catch (Exception error)
				{
					new Gestor.IO.LogErro().Incluir(error, this, value);
					throw;
				}
			}
		}

		private Motorista motorista_Field;
		public virtual Motorista Motorista
		{
			get
			{
				try
				{
					return motorista_Field;
				}
				catch (Exception error)
				{
					new Gestor.IO.LogErro().Incluir(error, this);
					throw;
				}
			}
			set
			{
				try
				{
					motorista_Field = value;
				}
				catch (Exception error)
				{
					new Gestor.IO.LogErro().Incluir(error, this, value);
					throw;
				}
			}
		}

		/// <summary>
		/// This copy can hold a value that differs from the linked Motorista, because nothing here
		/// syncs the two.
		/// </summary>
		private string nome_Field;
		public virtual string Nome
		{
			get
			{
				try
				{
					return nome_Field;
				}
				catch (Exception error)
				{
					new Gestor.IO.LogErro().Incluir(error, this);
					throw;
				}
			}
			set
			{
				try
				{
					nome_Field = value;
				}
				catch (Exception error)
				{
					new Gestor.IO.LogErro().Incluir(error, this, value);
					throw;
				}
			}
		}

		private string cpf_Field;
		public virtual string CPF
		{
			get
			{
				try
				{
					return cpf_Field;
				}
				catch (Exception error)
				{
					new Gestor.IO.LogErro().Incluir(error, this);
					throw;
				}
			}
			set
			{
				try
				{
					cpf_Field = value;
				}
				catch (Exception error)
				{
					new Gestor.IO.LogErro().Incluir(error, this, value);
					throw;
				}
			}
		}

		#endregion

		#region Construtores

		public ConhecimentoTransporteMotorista()
		{
		}

		#endregion

		#region Metodos

		/// <summary>
		/// Overrides a Clone declared on Modelo. Because of the as cast, the result is null if
		/// UtilData.CloneObject returns something other than a ConhecimentoTransporteMotorista.
		/// </summary>
		public override Object Clone()
		{
			try
			{
				return UtilData.CloneObject(this) as ConhecimentoTransporteMotorista;
			}
			catch (Exception error)
			{
				new Gestor.IO.LogErro().Incluir(error, this);
				throw;
			}
		}

		/// <summary>
		/// Returns the Nome stored on this row, not the one on Motorista. The result is null when
		/// Nome was never set.
		/// </summary>
		public override string ToString()
		{
			try
			{
				return this.Nome;
			}
			catch (Exception error)
			{
				new Gestor.IO.LogErro().Incluir(error, this);
				throw;
			}
		}

		#endregion
	}

	#endregion

}
