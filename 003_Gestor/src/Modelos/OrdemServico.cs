/*
 * Models a service order persisted through NHibernate, with customer, equipment, technician, item
 * and total data, plus operations to recalculate totals, finalize the order and delete it.
 * Finalizar and ExcluirRegistro both work on the session returned by
 * MapperContainer.OrdemServico.Session(). ExcluirRegistro also deals with a linked Orcamento: it
 * checks it before deleting and may unlink or delete it afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Gestor.Controles;
using Gestor.Interfaces;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;

namespace Gestor.Modelos
{
	public partial class OrdemServico : Modelo, IRegistroExclusao
	{
		#region Instancia
		/// <summary>
		/// Starts with empty collections, the current date and the status found by
		/// IdsPadrao.OrdemServicoStatusPadrao.
		/// </summary>
		public OrdemServico()
		{
			//Itens instancia
			Items = new List<OrdemServicoItem>();

			//Statsu padrão
			Status = MapperContainer.OrdemServicoStatus.GetById( IdsPadrao.OrdemServicoStatusPadrao );

			//Data atual
			Data = DateTime.Now;

			//Dados equipamento instancia
			DadosEquipamento = new List<OrdemServicoDadosEquipamento>();

			//tecinco instancia
			Tecnicos = new List<OrdemServicoTecnico>();

			// When a configuration is loaded, the status is replaced by the first status flagged
			// Padrao for "OrdemServico". If none matches, Status becomes null.
			if ( AppInfo.Configuracao != null )
			{
				Status = MapperContainer.OrdemServicoStatus.QueryOver(
					x => ( x.Padrao && x.TipoPadrao == 
					"OrdemServico" ) ).List().FirstOrDefault();
			}
		}
		#endregion

		#region Propriedades Mapeadas

		public virtual DateTime Data { get; set; }
		public virtual string Hora { get; set; }
		public virtual Correntista Cliente { get; set; }
		public virtual string NomeCliente { get; set; }
		public virtual string CPF_CNPJ { get; set; }
		public virtual string Logradouro { get; set; }
		public virtual string LogradouroNumero { get; set; }
		public virtual string Bairro { get; set; }
		public virtual string UF { get; set; }
		public virtual Cidade Cidade { get; set; }
		public virtual string NomeContato { get; set; }
		public virtual string TelefoneContato { get; set; }
		public virtual Correntista Tecnico { get; set; }
		public virtual Correntista Atendente { get; set; }
		public virtual string Defeito { get; set; }
		public virtual string SolucaoDefeito { get; set; }
		public virtual string Observacoes { get; set; }
		public virtual decimal ValorProdutos { get; set; }
		public virtual decimal ValorServicos { get; set; }
		public virtual decimal ValorTotal { get; set; }
		public virtual OrdemServicoStatus Status { get; set; }
		public virtual IList<OrdemServicoItem> Items { get; set; }
		public virtual Orcamento Orcamento { get; set; }
		public virtual OrdemServicoTipoEquipamento TipoEquipamento { get; set; }
		public virtual IList<OrdemServicoDadosEquipamento> DadosEquipamento { get; set; }
		public virtual bool Finalizado { get; set; }
		public virtual IList<OrdemServicoTecnico> Tecnicos { get; set; }

		#endregion

		#region Propriedades NÃO Mapeadas

		/// <summary>
		/// Pads the Id to six digits, e.g. Id 42 gives "000042"; longer ids are not cut.
		/// </summary>
		public virtual string Numero
		{
			get
			{
				var id = Id;
				return (id.ToString().PadLeft(6, '0'));
			}
		}

		#endregion

		#region Metodos Publicos

		/// <summary>
		/// RecalcularOS
		/// </summary>
		public virtual void RecalcularOS()
		{
			ValorProdutos = 0;
			ValorServicos = 0;
			ValorTotal = 0;

			// All three totals use ValorSemDesconto, so item discounts never lower them. For
			// example, a product worth 30 and a service worth 20 give 30, 20 and 50.
			ValorProdutos = Items.Where( x => !x.Produto.Servico ).Sum( x => x.ValorSemDesconto );;
			// Items are split on Produto.Servico, so each item needs a non-null Produto; the
			// product and service sums together equal ValorTotal.
			ValorServicos = Items.Where( x => x.Produto.Servico ).Sum( x => x.ValorSemDesconto );;
			ValorTotal = Items.Sum( x => x.ValorSemDesconto );;
		}

			/// <summary>
			/// Sets the default "OrdemServico" status and Finalizado, then saves. With
			/// usarTransacao false, committing is left to the caller and a failure is only
			/// rethrown.
			/// </summary>
			public virtual void Finalizar(bool usarTransacao)
		{
			NHibernate.ISession session = MapperContainer.OrdemServico.Session(); 
			NHibernate.ITransaction trans = null ; 

			if (usarTransacao)
			{
				trans = session.BeginTransaction();
			}
			try
			{

				Status = MapperContainer.OrdemServicoStatus.QueryOver(
					x => (x.TipoPadrao == "OrdemServico" && x.Padrao == true)).List().FirstOrDefault();

				Finalizado = true;

				session.Save(this);

				if (usarTransacao)
					trans.Commit();
			}
			catch (Exception ex)
			{
				// Rolls back only a transaction opened here that has not been committed.
				if (trans != null && !trans.WasCommitted)
				{
					trans.Rollback();
				}
				throw ex;
			}
		}

		/// <summary>
		/// Exclui, na sessão dada, as ordens de serviço ligadas ao orçamento.
		/// </summary>
		public static void ExcluirTodosRegistrosParaOrcamento(ISession sessao, Orcamento orcamento)
		{
			// Deletes are only queued in the caller's session and take effect when the caller
			// flushes or commits.
			foreach (var ordemServico in sessao.QueryOver<OrdemServico>().Where(o => o.Orcamento == orcamento).List())
				sessao.Delete(ordemServico);
		}

		/// <summary>
		/// Checks the linked Orcamento, deletes this order in its own transaction, then handles any
		/// Orcamento that references the order's Orcamento id. It returns true on success and
		/// throws otherwise.
		/// </summary>
		public virtual bool ExcluirRegistro()
		{
			NHibernate.ISession session = MapperContainer.OrdemServico.Session();
			int numeroReferenciado = 0;
			NHibernate.ITransaction trans = null;
			Orcamento orcamento = null;

			try
			{
				// Unlinking happens before the Efetivado check, so it runs even when deletion is
				// then refused.
				if (ItemSaida.BuscarPorDependencia(Orcamento) != null)
				{
					Orcamento.Desvincular();
				}

				// The Orcamento id is kept so the lookup below can still run after this order has
				// been deleted.
				numeroReferenciado = Orcamento == null ? 0 : Orcamento.Id;

				if (Orcamento != null)
				{
					// An Efetivado Orcamento blocks deletion before any transaction is opened.
					if ((int)Orcamento.Status == (int)Gestor.Enums.StatusOrcamentoEnum.Efetivado)
					{
						throw new Exception("Essa Ordem de Serviço não poderá ser excluída pois a NF está autorizada, favor verificar.");
					}
				}

				session.Evict(this);

				trans = session.BeginTransaction();

				try
				{
					// The items are emptied before the order itself is deleted.
					if (this.Items != null)
					{
						this.Items.Clear();
					}

					session.Delete(this);

					trans.Commit();
				}
				catch (Exception ex)
				{
					if (!trans.WasCommitted)
					{
						trans.Rollback();
					}

					throw ex;
				}

				// Runs only after a successful commit. UniqueResult expects at most one Orcamento
				// whose SaidaDeProdutos.Id equals the saved id.
				if (numeroReferenciado > 0)
				{
					session.Flush();

					orcamento = session.CreateCriteria<Orcamento>().Add
						(Restrictions.Eq("SaidaDeProdutos.Id", numeroReferenciado)).UniqueResult<Orcamento>();

					if (orcamento != null)
					{
						// Answering Yes unlinks the note from that Orcamento, and answering No
						// deletes that Orcamento.
						if (MessageBox.Show(
							"Essa Ordem de Serviço não poderá ser excluída pois possui uma nota" +
							"referenciada em um Orçamento, deseja desvincular a nota do Orçamento?", "Atenção",
							MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						{
							bool desvinculado = orcamento.DesvincularNota(true);
						}
						else
						{
							MapperContainer.Orcamento.Delete(orcamento);
						}
					}
				}

				// Reached whenever no exception was raised, so the method does not return false.
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#endregion
	}
}
