/*
 * One line of a CT-e correction event: which group, field and item number it changes and the new
 * text to put there, plus a selection flag. Each accessor logs a failure through LogErro and
 * rethrows. The setter passes the incoming value to the log as well. Members are virtual so
 * NHibernate can proxy them.
 */
using System;

namespace Gestor.Modelos
{
		#region ConhecimentoTransporteEventoItem

	/// <summary>
	/// Mapeamento Tabela cteevento_item
	/// </summary>
	public class ConhecimentoTransporteEventoItem : Modelo
	{
		#region Propriedades da tabela

				/// <summary>
				/// Points back to the owning event, whose ItemEvento list holds items like this
				/// one. Nothing here keeps the two sides in step, so code that adds an item should
				/// set both.
				/// </summary>
				private ConhecimentoTransporteEvento cteEvento_Field;
		public virtual ConhecimentoTransporteEvento CteEvento
		{
			get
			{
				try
				{
					return cteEvento_Field;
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
					cteEvento_Field = value;
				}
				catch (Exception error)
				{
					new Gestor.IO.LogErro().Incluir(error, this, value);
					throw;
				}
			}
		}

		/// <summary>
		/// A plain bool, so it is false until it is set.
		/// </summary>
		private bool itemSelecionado_Field;
		public virtual bool ItemSelecionado
		{
			get
			{
				try
				{
					return itemSelecionado_Field;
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
					itemSelecionado_Field = value;
				}
				catch (Exception error)
				{
					new Gestor.IO.LogErro().Incluir(error, this, value);
					throw;
				}
			}
		}

		/// <summary>
		/// Together with CampoAlterado, this names the place where NovaInformacao replaces the
		/// current content.
		/// </summary>
		private string grupoAlterado_Field;
		public virtual string GrupoAlterado
		{
			get
			{
				try
				{
					return grupoAlterado_Field;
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
					grupoAlterado_Field = value;
				}
				catch (Exception error)
				{
					new Gestor.IO.LogErro().Incluir(error, this, value);
					throw;
				}
			}
		}

		private string campoAlterado_Field;
		public virtual string CampoAlterado
		{
			get
			{
				try
				{
					return campoAlterado_Field;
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
					campoAlterado_Field = value;
				}
				catch (Exception error)
				{
					new Gestor.IO.LogErro().Incluir(error, this, value);
					throw;
				}
			}
		}

		private string novaInformacao_Field;
		public virtual string NovaInformacao
		{
			get
			{
				try
				{
					return novaInformacao_Field;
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
					novaInformacao_Field = value;
				}
				catch (Exception error)
				{
					new Gestor.IO.LogErro().Incluir(error, this, value);
					throw;
				}
			}
		}

		/// <summary>
		/// Int32, so it reads 0 until it is assigned. Code reading it cannot tell an unset value
		/// from an explicit 0.
		/// </summary>
		private Int32 numeroItemAlterado_Field;
		public virtual Int32 NumeroItemAlterado
		{
			get
			{
				try
				{
					return numeroItemAlterado_Field;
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
					numeroItemAlterado_Field = value;
				}
				catch (Exception error)
				{
					new Gestor.IO.LogErro().Incluir(error, this, value);
					throw;
				}
			}
		}

		#endregion

	}

	#endregion

}
