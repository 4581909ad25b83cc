/*
 * Handles the sales-order (orcamento) operations around reopening a closed order and editing its
 * values: product lookup by code, promotional price, discount, surcharge and payment plan updates,
 * deleting receivables, unlocking the table, reopening, and creating a credit voucher. Write
 * methods follow one pattern. Either they open their own transaction on the shared `_Conexao` and
 * commit or roll back themselves, or they accept a caller's transaction and leave commit and
 * rollback to that caller. Dapper binds the `@` parameters by name from the object passed in. For
 * that reason, most statements receive the whole `Orcamento` or item rather than an anonymous
 * object.
 */
using Dapper;
using Gestor.Classes;
using Gestor.Controllers.Financeiro;
using Gestor.Enums.Situacao;
using Gestor.Models.Estoque;
using Gestor.Models.Financeiro;
using Gestor.Models.Fiscal;
using Gestor.Models.Outros;
using Gestor.Models.Venda;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Gestor.Controllers.Venda
{
    public partial class OrcamentoController : FinanceiroController
    {
        /// <summary>
        /// Resolves a typed or scanned code to an active product (status 1). It tries the barcode
        /// first, then the GTIN, then the internal product code, and stops at the first hit.
        /// `SingleOrDefault` throws if a single query matches more than one active product.
        /// </summary>
        public LocalizarProdutoResult LocalizarProduto(string filtro)
        {
            string sqlComercialProduto = Comando.RetornoCampoTabelaExpressao(typeof(Produto), null,RetornaProdutoComercialStatusPadrao());

            // A scale label can carry a product code and more data in one string. When the scale
            // parser extracts a code, that code replaces the raw filter for all three lookups.
            DadosBalanca dadosBalanca = this.RetornaInformacaoViaBalanca(filtro);

            if (!string.IsNullOrEmpty(dadosBalanca.Codigo))
                filtro = dadosBalanca.Codigo;

            string sql = Comando.SelecionaPorCampo + sqlComercialProduto + Comando.Where + " [PROD].[ProdutoComercialStatus] = 1  AND PROD.[ProdutoComercialCodigoDeBarra] = @ProdutoComercialCodigoDeBarra";

            Produto produto = this._Conexao.Query<Produto>(
                sql,
                new { ProdutoComercialCodigoDeBarra = filtro },
                null,
                BuffeiredCommand).SingleOrDefault();

            if (produto == null)
            {
                sql = Comando.SelecionaPorCampo + sqlComercialProduto + Comando.Where + " [PROD].[ProdutoComercialStatus] = 1  AND PROD.[ProdutoComercialGTIN] = @ProdutoComercialGTIN";

                produto = this._Conexao.Query<Produto>(
                   sql,
                   new { ProdutoComercialGTIN = filtro },
                   null,
                   BuffeiredCommand).SingleOrDefault();
            }

            if (produto == null)
            {
                sql = Comando.SelecionaPorCampo + sqlComercialProduto + Comando.Where + " [PROD].[ProdutoComercialStatus] = 1  AND PROD.[ProdutoCodigo] = @ProdutoCodigo";

                produto = this._Conexao.Query<Produto>(
                   sql,
                   new { ProdutoCodigo = filtro },
                   null,
                   BuffeiredCommand).SingleOrDefault();
            }

            // `produto` may still be null here when none of the three lookups matched. It is
            // passed on with the scale data either way.
            return TratamentoTipoOperacaoBalanca(produto,dadosBalanca);
        }

        /// <summary>
        /// Returns the promotional price of the product whose promotion period contains the
        /// database's current time. `FirstOrDefault` on a `decimal` yields 0 when no promotion is
        /// in effect, so callers see 0, not null.
        /// </summary>
        public decimal GetPrecoPromocao(int produtoId)
        {
            string sql = Comando.SelecionaPorCampo + @"[ProdComPro].ProdutoComercialPromocaoPreco FROM ProdutoComercialPromocao ProdComPro
                                                            WHERE ProdComPro.ProdutoId = @ProdutoId 
                                                            AND NOW() BETWEEN ProdComPro.ProdutoComercialPromocaoPeriodoInicio 
                                                            AND ProdutoComercialPromocaoPeriodoFim";

            return _Conexao.Query<decimal>(sql,new { ProdutoId = produtoId},null,BuffeiredCommand).FirstOrDefault();
        }

        /// <summary>
        /// Writes the new discount and recalculates the order total in one transaction, so the
        /// stored discount and total can't disagree. If either step fails, both are rolled back.
        /// </summary>
        public void AtualizarDesconto(Orcamento orcamento)
        {
            IDbConnection conexao = this._Conexao;
            IDbTransaction transacao = conexao.BeginTransaction();

            try
            {
                conexao.Execute("update orcamento set OrcamentoDesconto = @OrcamentoDesconto where OrcamentoId = @OrcamentoId", orcamento, transacao);
                EditarTotalOrcamento(orcamento, transacao);

                transacao.Commit();
            }
            catch (Exception excecao)
            {
                transacao.Rollback();

                throw excecao;
            }
        }

        /// <summary>
        /// Same flow as the discount update, but for the surcharge column. The total is
        /// recalculated inside the same transaction.
        /// </summary>
        public void AtualizarAcrescimo(Orcamento orcamento)
        {
            IDbConnection conexao = this._Conexao;
            IDbTransaction transacao = conexao.BeginTransaction();

            try
            {
                int linhasAfetadas = conexao.Execute("update orcamento set OrcamentoAcrescimo = @OrcamentoAcrescimo where OrcamentoId = @OrcamentoId", orcamento, transacao);

                EditarTotalOrcamento(orcamento, transacao);

                transacao.Commit();
            }
            catch (Exception excecao)
            {
                transacao.Rollback();

                throw excecao;
            }
        }

        /// <summary>
        /// Only the payment plan id is written; unlike the discount and surcharge updates, the
        /// order total is not recalculated here.
        /// </summary>
        public void AtualizarPlanoPagamento(Orcamento orcamento)
        {
            IDbConnection conexao = this._Conexao;
            IDbTransaction transacao = conexao.BeginTransaction();

            try
            {
                int linhasAfetadas = conexao.Execute("update orcamento set PlanoPagamentoId = @PlanoPagamentoId where OrcamentoId = @OrcamentoId", orcamento, transacao);

                transacao.Commit();
            }
            catch (Exception excecao)
            {
                transacao.Rollback();

                throw excecao;
            }
        }

        public void EstornarReceberPrazo(Orcamento orcamento, IDbTransaction transacao = null)
        {
            IDbConnection _Conexao = this._Conexao;

            // True only when this method opened the transaction itself. A caller-supplied
            // transaction is neither committed nor rolled back here.
            bool IsCommit = false;

            if(transacao == null)
            {
                transacao = _Conexao.BeginTransaction();
                IsCommit = true;
            }
            
            string sql = string.Empty;

            try
            {
                sql = @"SELECT ReceberId
            FROM ReceberPrazoOrcamento
            WHERE OrcamentoId = @OrcamentoId";

                int receberPrazoId = _Conexao.Execute(sql, orcamento, transacao);

                sql = @"DELETE FROM ReceberItemComissao 
            WHERE ReceberId = @ReceberId";

                _Conexao.Execute(sql, orcamento, transacao);

                sql = @"DELETE FROM ReceberPrazo
            WHERE ReceberId = @ReceberId";

                int linhasAfetadas = _Conexao.Execute(sql, orcamento, transacao);

                if (IsCommit)
                    transacao.Commit();
            }
            catch(Exception excecao)
            {
                if (IsCommit)
                    transacao.Rollback();

                throw excecao;
            }
        }
        /// <summary>
        /// Example: total 47.35 and 50.00 handed over give 2.65. A payment below the total gives a
        /// negative result, e.g. 30.00 against 47.35 gives -17.35. Rounding is to two decimals with
        /// round-half-to-even, so 0.125 becomes 0.12.
        /// </summary>
        internal decimal CalculaValorTroco(decimal ValorTotal, decimal Valor)
        {
            // Valor total é o valor que o cliente tem que pagar pelo seu pedido
            // valor é o valor informado pelo cliente para o pagamento // Nota : O valor tambem pode ser o restante a ser sequido se o cliente já tiver feito um pagamento
            // O resultado é o valor de troco que o cliente receberará.

            return Math.Round(
                   Math.Round(
                   Math.Round((Valor - ValorTotal), Convert.ToInt32(2))
                   , 2, MidpointRounding.ToEven)
                   , 2, MidpointRounding.ToEven);
        }

        
        /// <summary>
        /// Deletes the order's receivable and its commission rows, children first. It uses the same
        /// optional-transaction rule as the reversal above: `isCommit` decides who ends the
        /// transaction.
        /// </summary>
        public void DeletarReceber(Orcamento orcamento,IDbTransaction transacao = null)
        {
            IDbConnection _Conexao = this._Conexao;
            bool isCommit = false;
            IDbTransaction _Transacao;
            if(transacao == null)
            {
                isCommit = true;
                _Transacao = _Conexao.BeginTransaction();
            }
            else
            {
                _Transacao = transacao;
            }

            string sql = string.Empty;
            try
            {
                sql = @"DELETE FROM ReceberItemComissao 
            WHERE ReceberId = @ReceberId";

                _Conexao.Execute(sql, orcamento, _Transacao);

                sql = @"DELETE FROM ReceberPrazo 
            WHERE ReceberId = @ReceberId";

                int LinhasAfetadoa = _Conexao.Execute(sql, orcamento, _Transacao);

                if (isCommit)
                {
                    _Transacao.Commit();
                }
            }
            catch(Exception excecao)
            {
                if (isCommit)
                {
                    _Transacao.Rollback();
                }

                throw excecao;
            }
        }

        /// <summary>
        /// Clears the table lock in its own transaction. It sets the lock flag to 0 and the lock
        /// situation to unlocked.
        /// </summary>
        public void RemoverBloqueio(Orcamento orcamento)
        {
            IDbConnection _Conexao = this._Conexao;
            IDbTransaction _Transacao = _Conexao.BeginTransaction();

            try
            {
                string sql = @"UPDATE ORCAMENTO
            SET OrcamentoBloqueioMesa = 0, SituacaoBloqueioMesaId = @SituacaoBloqueioMesaId
            WHERE OrcamentoId = @OrcamentoId";

                _Conexao.Execute(sql, new { SituacaoBloqueioMesaId = SituacaoBloqueioMesaEnum.DESBLOQUEADO, OrcamentoId = orcamento.OrcamentoId }, _Transacao);

                _Transacao.Commit();

                // This keeps the object in line with the row just written. The SQL sets the lock
                // flag to 0 and writes the unlocked situation.
                orcamento.SituacaoBloqueioMesaId = SituacaoBloqueioMesaEnum.DESBLOQUEADO;
            }
            catch(Exception excecao)
            {
                _Transacao.Rollback();

                throw excecao;
            }
        }

        /// <summary>
        /// Turns a closed order back into an open one. It refuses if any fiscal note or stock
        /// movement already exists for the order. These checks run before any transaction is
        /// opened, so nothing is written when they fail.
        /// </summary>
        public void ReabrirOrcamento(Orcamento orcamento, IDbTransaction transacao = null)
        {
            if(this.Count<NotaFiscal>(typeof(NotaFiscal).GetTableName(),orcamento) > 0)
            {
                throw new InvalidOperationException("Já existe notas emitidas para esse orçamento");
            }

            if (this.Count<Movimento>(typeof(Movimento).GetTableName(), orcamento) > 0)
            {
                throw new InvalidOperationException("Já existe movimentos para esse orçamento");
            }

            MovimentoController movimentoController = new MovimentoController();

            IDbConnection conexao = _Conexao;
            bool isCommit = false;
            if(transacao == null)
            {
                transacao = conexao.BeginTransaction();
                isCommit = true;
            }
            
            try
            {
                // The order's movement type decides whether the stock of its items is given back.
                // A missing id becomes 0 through `GetValueOrDefault`.
                TipoMovimentacao tipoMovimentacao = this.Get<TipoMovimentacao>(orcamento.TipoMovimentacaoId.GetValueOrDefault());

                if(!tipoMovimentacao.IsNull())
                {
                    // Returns to stock what the order had taken, which is the ordered quantity
                    // minus the cancelled quantity. Example: 5 ordered and 2 cancelled add 3 to
                    // `ProdutoEstoqueAtual`.
                    string sqlEstoque = @"UPDATE ProdutoEstoque 
                SET ProdutoEstoqueAtual = ( ProdutoEstoqueAtual + (@OrcamentoItemQuantidade - @OrcamentoItemQuantidadeCancelado))
                WHERE ProdutoId = @ProdutoId";

                    foreach (OrcamentoItem itemEstoque in orcamento.ListaOrcamentoItem)
                        conexao.Execute(sqlEstoque, itemEstoque, transacao);
                }

                // Runs after the stock step because that step still needs the old cancelled
                // quantity. The gross total, e.g. (10.00 + 2.00) × 3 = 36.00, is set on the item
                // object only. The UPDATE writes just the zeroed cancelled quantity.
                foreach (OrcamentoItem orcamentoItem in orcamento.ListaOrcamentoItem)
                {
                    orcamentoItem.OrcamentoItemTotalBruto = (orcamentoItem.OrcamentoItemValorUnitario + orcamentoItem.OrcamentoItemValorAdicional) * orcamentoItem.OrcamentoItemQuantidade;
                    
                    orcamentoItem.OrcamentoItemQuantidadeCancelado = decimal.Zero;

                    conexao.Execute("UPDATE ORCAMENTOITEM SET OrcamentoItemQuantidadeCancelado = @OrcamentoItemQuantidadeCancelado WHERE OrcamentoItemId = @OrcamentoItemId", orcamentoItem, transacao);
                }

                // With no movement type, the method looks up a type whose default parent is the
                // type flagged `TipoMovimentacaoPadrao = 3`. If one is found, it is assigned and
                // the method calls itself inside the same transaction, so the inner call returns
                // stock but does not commit. If none is found, the order is saved as it is.
                if (tipoMovimentacao.IsNull())
                {
                    string sql = @"SELECT TipoMovimentacaoId
                FROM TipoMovimentacao
                WHERE TipoMovimentacaoPadraoId = (
                    SELECT TipoMovimentacaoId
                    FROM TipoMovimentacao
                    WHERE TipoMovimentacaoPadrao = 3
                ) 
                LIMIT 1";

                    int TipoMovimentacaoId = _Conexao.Query<int>(sql, orcamento, transacao).SingleOrDefault();

                    if(TipoMovimentacaoId > 0)
                    {
                        orcamento.TipoMovimentacaoId = TipoMovimentacaoId;
                        this.ReabrirOrcamento(orcamento, transacao);
                    }
                    else
                    {
                        this.GravarOrcamento(orcamento, transacao);
                    }
                }

                // Only when the order parameter asking for distinct local open and close times is
                // on are the order's movement timestamps adjusted, within the transaction.
                if(Parametro.Get<ParametrosOrcamento>().OrcamentoDiferenciaAberturaFimHoraLocal)
                {
                    movimentoController.UpdateDateTimeMovimentosOrcamentoAbertura(orcamento.OrcamentoId.GetValueOrDefault(), transacao);
                }

                // The observation, open situation, cleared closing time and cleared EDF return are
                // set on the object. No statement in this method writes them to the database.
                orcamento.OrcamentoObservacao = string.Empty;

                orcamento.SituacaoOrcamentoId = SituacaoOrcamentoEnum.ORCAMENTO_EM_ABERTO;

                orcamento.OrcamentoHoraFechamento = null;

                orcamento.OrcamentoRetornoEDF = string.Empty;

                // Runs inside the same transaction, so loyalty points are removed only if the
                // whole reopening commits.
                this.RemoverPontoFidelidadeCliente(orcamento, transacao);

                if (isCommit)
                    transacao.Commit();
            }
            catch (Exception excecao)
            {
                if(isCommit)
                    transacao.Rollback();

                throw excecao;
            }
        }

        /// <summary>
        /// Builds an open credit voucher for the client and saves it through the voucher controller
        /// outside any transaction here. It returns the same object the save was given.
        /// `DataCadastro` is the machine's local time, and `origem` and `origemCodigo` default to
        /// an empty string and 0.
        /// </summary>
        public ValeCredito GerarValeCredito(decimal valor, int funcionarioId,int clienteId, string origem = "", int origemCodigo = 0)
        {
            ValeCredito valeCredito = new ValeCredito();

            valeCredito.ValorCredito = valor;
            valeCredito.DataCadastro = DateTime.Now;
            valeCredito.FuncionarioId = funcionarioId;
            valeCredito.Origem = origem;
            valeCredito.OrigemCodigo = origemCodigo;
            valeCredito.ClienteId = clienteId;
            valeCredito.SituacaoValeCreditoId = Gestor.Enums.Situacao.SituacaoValeCreditoEnum.Aberto;

            ValeCreditoController.Salvar(valeCredito);

            return valeCredito;
        }
    }
}
