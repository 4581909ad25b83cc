/*
 * Builds and runs an automatic transformation for a sales order, turning a product's components
 * into the finished product. AddTransformarProduto is called first, once per product, and queues
 * on the shared transformacaoAutomatica a destination with one origin per composition line.
 * TransformarAutomatica then saves that header and each destination, links the order's detail rows
 * to it and deducts each origin's quantity from component stock. Errors are shown in a message box
 * and reported as false.
 */
using Gestor.Controles;
using Gestor.Enums;
using Gestor.Modelos;
using Gestor.Padrao;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmTransformacao : JanelaPadrao
    {
        /// <summary>
        /// Adicionar um produto que será transformado até o produto acabado.
        /// </summary>
        public void AddTransformarProduto(Produto produtoTransformar, decimal qtdeVendida)
        {
            // The product is shown in the control even when it has no composition lines, but
            // nothing is queued for it in that case.
            ucProduto.objeto = produtoTransformar;

            if (produtoTransformar.composicoes.Count() > 0)
            {
                // The sold quantity becomes the produced quantity, and every component quantity
                // below is derived from this control's value.
                numQtde.Value = qtdeVendida;
                lblQtde.Text = "Qtde produzida, " + produtoTransformar.unidadeMedida.sigla + ":";

                TransformacaoDestino transformacaoDestino = new TransformacaoDestino();
                transformacaoDestino.produto = produtoTransformar;
                transformacaoDestino.componente = ucComponente.objeto;
                transformacaoDestino.quantidade = numQtde.Value;
                transformacaoDestino.transformacao = transformacaoAutomatica;

                foreach (ProdutoComposicao produtoComposicao in produtoTransformar.composicoes)
                {                    
                    TransformacaoOrigem transformacaoOrigem = new TransformacaoOrigem();
                    // An origin is flagged only when the produced quantity is zero; with
                    // CalcularQtdeVenda enabled, TransformarAutomatica refuses to run while any
                    // flagged origin is queued.
                    transformacaoOrigem.controlaProduto = (numQtde.Value == default);
                    transformacaoOrigem.produto = produtoComposicao.produtoComponente;
                    transformacaoOrigem.unidadeMedida = produtoComposicao.produtoComponente.unidadeMedida;
                    transformacaoOrigem.qtdeEstimada = decimal.Zero;
                    // Example: 3 units sold of a product whose composition uses 0.5 of a component
                    // gives 3 × 0.5 = 1.5 informed and to be used.
                    transformacaoOrigem.qtdeInformada = numQtde.Value * produtoComposicao.quantidade;
                    transformacaoOrigem.qtdeMinima = decimal.Zero;
                    transformacaoOrigem.qtdeUtilizar= numQtde.Value * produtoComposicao.quantidade;
                    transformacaoOrigem.transformacaoDestino = transformacaoDestino;
                    transformacaoDestino.transformacoesOrigem.Add(transformacaoOrigem);
                }
                
                transformacaoAutomatica.transformacoesDestino.Add(transformacaoDestino);
            }
        }

        public bool TransformarAutomatica()
        {
            DateTime dataTransformacao;
            try
            {
                // When nothing was queued, no header is saved and the call still reports success.
                if (transformacaoAutomatica.transformacoesDestino.Count() > 0)
                {
                    transformacaoAutomatica.data = DateTime.Now;
                    transformacaoAutomatica.descricao = string.Format("Transformação automática do pedido {0}", numPedido.Number.ToString());
                    transformacaoAutomatica.ativa = true;
                    dataTransformacao = DateTime.Now;
                    // The timestamp is formatted day first, for example 05/03/2024 14:07:09.
                    transformacaoAutomatica.observacoes = string.Format("Transformação automática do pedido {0} em {1}", numPedido.Number.ToString(), dataTransformacao.ToString("dd/MM/yyyy HH:mm:ss"));
                    transformacaoAutomatica.origemTransformacao = OrigemTransformacao.Venda;
                    transformacaoAutomatica.componente = ucComponente.objeto;
                    transformacaoAutomatica.quantidade = numQtde.Value;
                    transformacaoAutomatica.statusTransformacao = StatusTransformacaoEnum.Aberta;
                    transformacaoAutomatica.numPedido = numPedido.Number;
                    // Runs before the loop, whose update statements read
                    // transformacaoAutomatica.id.
                    transformacaoAutomatica.Save();

                    foreach (TransformacaoDestino transformacaoDestino in transformacaoAutomatica.transformacoesDestino)
                    {
                        if (AppInfo.Configuracao.CalcularQtdeVenda)
                        {
                            // This check happens per destination after the header is saved, so
                            // destinations handled earlier in the loop have already been saved and
                            // had their stock deducted when it throws.
                            if (transformacaoDestino.transformacoesOrigem.Where(x => x.controlaProduto == true).ToList().Count() > 0)
                            {
                                string produtoFaltante = string.Empty;
                                foreach (TransformacaoOrigem transformacaoOrigem in transformacaoDestino.transformacoesOrigem.Where(x => x.controlaProduto == true))
                                {
                                    produtoFaltante += transformacaoOrigem.produto.descricao + Environment.NewLine;
                                }
                                throw new Exception(string.Format("Não foi possível efetuar a transformaçao automática pois você informou que controla produto, caso queira efetuar esta transformação é necessário remover o controle produto dos items abaixo:\r\n{0}\r\n\r\nNúmero do pedido: {1}", produtoFaltante, transformacaoDestino.produto.descricao));
                            }
                        }

                        transformacaoDestino.Save();

                        NHibernate.ISession session = NHibernateDAO.GetSession();
                        string sqlDestino = "UPDATE PEDIDO_DETALHE SET NUMTRANSFORMACAO={0} WHERE NUMPEDIDO={1}";
                        decimal quantidade = transformacaoDestino.quantidade;
                        // The named tokens are formatted into the SQL, so both values are bound as
                        // parameters. Every detail row of the order gets the same transformation
                        // number, and the statement repeats once per destination.
                        session.CreateSQLQuery(string.Format(sqlDestino, ":numTransformacao", ":numPedido"))
                            .SetParameter("numTransformacao", transformacaoAutomatica.id)
                            .SetParameter("numPedido", numPedido.Number)
                            .ExecuteUpdate();

                        foreach (TransformacaoOrigem transformacaoOrigem in transformacaoDestino.transformacoesOrigem)
                        {
                            // Each origin gets its own session and transaction, so one origin's
                            // stock deduction is committed independently of the others.
                            NHibernate.ISession sessionOrigem = NHibernateDAO.GetSession();
                            NHibernate.ITransaction transacao = sessionOrigem.BeginTransaction();
                            try
                            {
                                string sqlOrigem = "UPDATE PRODUTO SET ESTOQUE=ESTOQUE-{0} WHERE ID={1}";
                                quantidade = transformacaoOrigem.qtdeUtilizar;
                                sessionOrigem.CreateSQLQuery(string.Format(sqlOrigem, ":quantidade", ":produto"))
                                    .SetParameter("quantidade", quantidade)
                                    .SetParameter("produto", transformacaoOrigem.produto.id)
                                    .ExecuteUpdate();
                                transacao.Commit();
                                // Changes only the in-memory status; no Save of the header follows
                                // in this method.
                                transformacaoAutomatica.statusTransformacao = StatusTransformacaoEnum.Finalizada;
                                transformacaoOrigem.Save();
                            }
                            catch (Exception exOrigem)
                            {
                                // If the origin's Save fails after the commit, the transaction is
                                // already committed, so the stock deduction stays and only the
                                // status is set back.
                                if (!transacao.WasCommitted)
                                {
                                    transacao.Rollback();
                                }
                                transformacaoAutomatica.statusTransformacao = StatusTransformacaoEnum.Aberta;
                                // Only the message is carried into the new exception, which the
                                // outer catch turns into the message box.
                                throw new Exception(exOrigem.Message);
                            }
                        }
                    }

                    return true;
                }

                return true;
            }
            catch (Exception ex)
            {
                // When the message mentions an inner exception, the innermost exception's message
                // is shown instead.
                string mensagem = ex.Message.Contains("inner exception") ? ex.GetBaseException().Message : ex.Message;
                // Index 1 inserts two line breaks between the fixed text and the error message.
                MessageBox.Show(string.Format("Não foi possível efetuar a transformação automática.{1}{1}{0}", mensagem, Environment.NewLine), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
