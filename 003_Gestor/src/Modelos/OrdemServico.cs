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
	public class OrdemServico : Modelo, IRegistroExclusao
	{
		#region Instancia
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

			// When a configuration is loaded, this query replaces the status set above, and Status
			// becomes null if no default "OrdemServico" status exists.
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
		/// Pads the Id to six digits, so Id 42 gives "000042". Longer Ids are kept whole, not cut.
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
			// example, a product worth 30 and a service worth 20 give 30, 20 and 50. An item that
			// is neither kind counts only in ValorTotal.
			ValorProdutos = Items.Where( x => x.Item.IsProduto() ).Sum( x => x.ValorSemDesconto );;
			ValorServicos = Items.Where( x => x.Item.IsServico() ).Sum( x => x.ValorSemDesconto );;
			ValorTotal = Items.Sum( x => x.ValorSemDesconto );;
		}

		/// <summary>
		/// Gerar um orcamento a partir de uma Ordem de Servico
		/// </summary>
		public virtual Orcamento GerarOrcamento(bool usarTransacao = true)
		{
			// With usarTransacao false, the caller must begin and commit the transaction, and
			// trans stays null.
			ISession session = MapperContainer.OrdemServico.Session(); 
			ITransaction trans = null ; 

			if (usarTransacao)
			{
				trans = session.BeginTransaction();
			}

			try
			{
				Orcamento orcamento = new Orcamento();

				// With no customer, the configured company becomes the quote's customer.
				if (Cliente == null)
				{
					orcamento.Cliente = AppInfo.Configuracao.Empresa;
					orcamento.Empresa = orcamento.Cliente.Empresa;
				}
				else
				{
					orcamento.Cliente = Cliente;
					orcamento.Empresa = Cliente.Empresa;
				}

				orcamento.DataCadastro = this.Data;
				orcamento.Status = this.Status;
				orcamento.OrdemServico = (OrdemServico)this;
				orcamento.NumeroOs = ((OrdemServico)this).Numero;

				foreach (OrdemServicoItem osItem in this.Items)
				{
					OrcamentoItem itemOrcamento = new OrcamentoItem();

					itemOrcamento.Item = osItem.Item;
					itemOrcamento.Descricao = osItem.Item.Descricao;
					itemOrcamento.Quantidade = osItem.Quantidade;
					itemOrcamento.Valor = osItem.Valor;

					#region Desconto

					// Only the discount kind is set here, and items without a positive discount
					// are marked as value discounts.
					if (osItem.Desconto > 0)
					{
						itemOrcamento.DescontoPercentual = osItem.IsDescontoPercentual;
					}
					else
					{
						itemOrcamento.DescontoPercentual = false;
					}

					#endregion

					itemOrcamento.ValorTotalSemDesconto = osItem.ValorSemDesconto;
					itemOrcamento.OrdemServicoItem = osItem;

					orcamento.AddItem(itemOrcamento);

					// Each item is saved before the quote that holds it.
					session.Save(itemOrcamento);
				}

				session.Save(orcamento);

				if (usarTransacao)
					trans.Commit();

				return orcamento;
			}

			catch (Exception ex)
			{
				throw ex;
			}

		}


		/// <summary>
		/// Atualizar informacoes no orcamento quando a OS for atualizada.
		/// </summary>
		public virtual void AtualizarInformacoesOrcamento()
		{
			if (this.Orcamento != null)
			{
				ISession session = MapperContainer.Orcamento.Session();
				// The Id is reloaded from the database, and the error below is thrown before any
				// transaction begins.
				var id = this.Orcamento.Id;
				Orcamento orcamento = MapperContainer.Orcamento.QueryOver(x => x.Id == id).SingleOrDefault<Orcamento>();

				if (orcamento == null)
				{ 
					throw new Exception("O orçamento vinculado a Ordem de Servico nao foi encontrado, favor verificar."); 
				}
				ITransaction trans = session.BeginTransaction();

				try
				{
					// Quote items are rebuilt from the current order items on every update.
					orcamento.Items.Clear();

					foreach (OrdemServicoItem osItem in this.Items)
					{
						OrcamentoItem itemOrcamento = new OrcamentoItem();

						itemOrcamento.Item = osItem.Item;
						itemOrcamento.Descricao = osItem.Item.Descricao;
						itemOrcamento.Quantidade = osItem.Quantidade;
						itemOrcamento.Valor = osItem.Valor;


						itemOrcamento.ValorTotalSemDesconto = osItem.ValorSemDesconto;
						itemOrcamento.Orcamento = this.Orcamento;
						itemOrcamento.OrdemServicoItem = osItem;
						itemOrcamento.OrcamentoSaida = osItem.OrcamentoSaida;
						itemOrcamento.OrdemServicoSaida = osItem.OrdemServicoSaida;


						#region Desconto
						
						
						if (orcamento.ValorDesconto > 0)
						{
							if (orcamento.IsDescontoPercentual == false)
							{
								itemOrcamento.DescontoPercentual = true;
								// Desconto is the item's whole-percent share of the unfinalized
								// services total. An item of 50 in a total of 200 gives 25.
								itemOrcamento.Desconto = Math.Round((osItem.ValorSemDesconto * 100) / orcamento.ItemsValorTotalNaoFinalizadosSemDesconto_Servicos);
							}
							else
							{
								itemOrcamento.DescontoPercentual = false;
								// This is the item's share of the products total times
								// ValorDesconto. For example, 50 of 200 is 25%, and with a
								// discount of 40 that gives 10. Math.Round on decimal rounds
								// halves to even.
								itemOrcamento.Desconto = Math.Round(((osItem.ValorSemDesconto * 100) / orcamento.ItemsValorTotalNaoFinalizadosSemDesconto_Produtos) / 100 * orcamento.ValorDesconto);
							}
						}

                        // With no quote discount, each item takes the quote's discount kind.
                        if (orcamento.ValorDesconto == 0) {

                            if (orcamento.IsDescontoPercentual == true) 
                            {
                                itemOrcamento.DescontoPercentual = true;
                            }
                            else {
                                itemOrcamento.DescontoPercentual = false;
                            }
                        }

                        #endregion

                        orcamento.AddItem(itemOrcamento);
					}
					
					session.Save(orcamento);
					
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
			}
		}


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

				// Finishing resets Status to the default order status, so only Finalizado marks
				// the order as done.
				Status = MapperContainer.OrdemServicoStatus.QueryOver(
					x => (x.TipoPadrao == "OrdemServico" && x.Padrao == true)).List().FirstOrDefault();

				Finalizado = true;

				session.Save(this);

				if (usarTransacao)
					trans.Commit();
			}
			catch (Exception ex)
			{
				// trans is null when the caller owns the transaction.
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
			foreach (var ordemServico in sessao.QueryOver<OrdemServico>().Where(o => o.Orcamento == orcamento).List())
				sessao.Delete(ordemServico);
		}

		public virtual bool ExcluirRegistro()
		{
			NHibernate.ISession session = MapperContainer.OrdemServico.Session();
			int numeroReferenciado = 0;
			NHibernate.ITransaction trans = null;
			Orcamento orcamento = null;

			try
			{
				// The linked quote is unlinked when a stock output depends on it.
				if (ItemSaida.BuscarPorDependencia(Orcamento) != null)
				{
					Orcamento.Desvincular();
				}

				// The quote Id is kept before deletion, and 0 means there is no linked quote.
				numeroReferenciado = Orcamento == null ? 0 : Orcamento.Id;

				if (Orcamento != null)
				{
					// Deletion is refused once the linked quote is Efetivado.
					if ((int)Orcamento.Status == (int)Entradas_Saidas_Status.Efetivado)
					{
						throw new Exception("Essa Ordem de Serviço não poderá ser excluída pois a NF está autorizada, favor verificar.");
					}
				}

				session.Evict(this);

				trans = session.BeginTransaction();

				try
				{
					if (this.Items != null)
					{
						// The items are cleared before the order itself is deleted.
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

				if (numeroReferenciado > 0)
				{
					session.Flush();

					// After the commit, this finds a quote whose SaidaDeProdutos points at the old
					// quote Id.
					orcamento = session.CreateCriteria<Orcamento>().Add
						(Restrictions.Eq("SaidaDeProdutos.Id", numeroReferenciado)).UniqueResult<Orcamento>();

					if (orcamento != null)
					{
						// Yes unlinks the invoice, and No deletes that quote.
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
