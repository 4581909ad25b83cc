using System;
using System.Linq;
using NHibernate;

namespace Gestor.Modelos
{
	/// <summary>
	/// Orçamento gerado da ordem de serviço e mantido em dia com ela: escrito para outro modelo do
	/// orçamento e dos itens (Empresa, AddItem, Item, Valor, DescontoPercentual, OrcamentoSaida ...),
	/// que não existe; nada chama estes métodos, e o arquivo fica fora da compilação.
	/// </summary>
	public partial class OrdemServico
	{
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
	}
}
