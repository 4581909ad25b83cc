/*
 * Confirms the return of a sales quote and records its stock and financial effects. For payment
 * type 11 it opens a cash movement first. Everything else runs in one database transaction: the
 * return and its items are inserted, the invoice receivables are reversed, and the cash value
 * becomes either a credit voucher (type 7) or a payable that is settled at once (type 11). A new
 * quote may be generated, the financial value is recomputed, and the return is saved again before
 * commit. Any exception rolls the transaction back and is rethrown.
 */
using System.Linq;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using Gestor.Classes;
using Gestor.Controllers.Financeiro;
using Gestor.Enums.Situacao;
using Gestor.Models.Financeiro;
using Gestor.Models.Pessoas;
using Gestor.Models.Venda;

namespace Gestor.Controllers.Venda
{
    /// <inheritdoc />
    public partial class OrcamentoController : FinanceiroController
    {
        /// <summary>
        ///     Confirmacao da devolução.
        /// </summary>
        public Gestor.Models.Venda.Orcamento ConfirmarDevolucao(OrcamentoDevolucao devolucao)
        {
            // Loads the receivables linked to this return through its invoice link table, with
            // @CODIGO bound by Dapper from the return's CODIGO.
            var contasReceber = GetAll<Receber>(
                @"SELECT 
                REC.CODHISTORIO HISTORICO, 
                REC.VALOR, 
                REC.DATAVENCIMENTO DATAVENCIMENTO
                FROM RECEBER REC
                INNER JOIN ORCAMENTOdevolucaofaturacontareceber FAT ON FAT.RECEBER = REC.CODIGO
                WHERE FAT.DEVOLUCAO = @CODIGO", devolucao).ToList();

            var saldia = contasReceber.Sum(f => f.VALOR);

            // Stays null unless a cash movement is opened below for the settlement of payment
            // type 11.
            var movId = default(int?);
            ContaCorrente cc = null;
            var moviment = new MovimentoController();
            // A cash movement is opened only for payment type 11 with a nonzero cash value, and
            // before the transaction starts, so it is not undone by the rollback.
            if (devolucao.VALORDINHEIRO != 0 && (int) devolucao.TIPORECEBIMENTO == 11)
            {
                // @CONTACORRENTE is bound from the User object; a missing account row aborts the
                // confirmation before any transaction exists.
                var pcc = Get<PessoaContaCorrente>(
                    "SELECT * FROM PessoaContaCorrente WHERE CODIGO = @CONTACORRENTE",
                    User);
                if (pcc == null)
                    throw new Exception($"A conta corrente ({User.CONTACORRENTE}) do usuario não foi localizada.");
                cc = Get<ContaCorrente>(pcc.CODIGOCONTACORRENTE);
                var abrir = new AbrirMovimentoArgs();
                abrir.ContaCorrente = (int) pcc.CODIGOCONTACORRENTE;
                abrir.Usuario = User;
                // The movement id returned here is later written into the settlement and into the
                // settlement request.
                movId = moviment.AbrirCaixa(abrir);
            }

            Models.Venda.Orcamento orcamentoRet = null;
            var conn = Conn();
            // Every write below passes this transaction, so it commits or rolls back as a unit.
            var trans = conn.BeginTransaction();
            try
            {
                // This first insert gives the return the CODIGO that the items, voucher, payable
                // and observations read afterwards.
                Insert(devolucao, trans, false);

                // Items with zero or negative quantity are skipped entirely: no procedures and no
                // row.
                foreach (var item in devolucao.ITENS.Where(f => f.QUANTIDADE > 0))
                {
                    // Both procedures run with the item as parameters before its
                    // ORCAMENTODEVOLUCAO link is filled in.
                    conn.Execute("sp_orcamentodevolucaoitem_ai_sp", item, trans);
                    conn.Execute("sp_orcamentodevolucaoitem_ai", item, trans);

                    item.ORCAMENTODEVOLUCAO = devolucao.CODIGO;

                    Insert(item, trans, false);
                }

                // Each invoice receivable goes through one of two procedures chosen by HISTORICO:
                // value 1 uses SP_RECEBER_AD_SP, any other value uses SP_RECEBER_AD_S. A zero
                // total skips this step.
                if (devolucao.VALORTOTAL != 0)
                    foreach (var r in ContasReceberFatura(devolucao))
                        if ((int) r.HISTORICO == 1)
                            conn.Execute("SP_RECEBER_AD_SP", r, trans);
                        else
                            conn.Execute("SP_RECEBER_AD_S", r, trans);

                if (devolucao.VALORDINHEIRO != 0)
                {
                    // Type 7 turns the cash value into a client credit voucher with status
                    // AFaturar. Its code is stored back on the return.
                    if ((int) devolucao.TIPORECEBIMENTO == 7)
                    {
                        var vale = new ValeCredito();
                        vale.CODCLIENTE = devolucao.CODCLIENTE;
                        vale.ORCAMENTODEVOLUCAO = devolucao.CODIGO;
                        vale.CODFILIAL = devolucao.CODFILIAL;
                        vale.DATA = User.DATA();
                        vale.CODUSUARIO = User.CODIGO;
                        vale.SITUACAO = SituacaoValeCreditoEnum.AFaturar;
                        vale.VALOR = devolucao.VALORDINHEIRO;
                        var vr = vale;
                        vr.Validar();
                        Insert(vr, trans, false);
                        devolucao.CODVALECREDITO = vr.CODIGO;
                    }
                    else if ((int) devolucao.TIPORECEBIMENTO == 11)
                    {
                        // Type 11 records the cash value as a payable to the client, issued and
                        // due on the user's date, then settles it immediately.
                        var pagar = new Pagar();
                        pagar.CODFILIAL = devolucao.CODFILIAL;
                        pagar.VALOR = devolucao.VALORDINHEIRO;
                        pagar.EMISSAO = User.DATA();
                        pagar.DATAFATORAMENTO = User.DATA();
                        pagar.DATAVENCIMENTO = User.DATA();
                        pagar.CODUSUARIO = User.CODIGO;
                        pagar.PESSOA = devolucao.CODCLIENTE;
                        pagar.CODCLIENTE = devolucao.CODCLIENTE;
                        pagar.DOCUMENTO = devolucao.CODIGO.ToString();
                        pagar.OBSERVACAO = $"ACERTO VALOR ORCAMENTODEVOLUCAO:{devolucao.CODIGO}";
                        var vr = pagar;
                        Insert(vr, trans, false);
                        devolucao.CODPAGAR = vr.CODIGO;
                        // Runs inside the transaction; if it returns null the whole return is
                        // rolled back.
                        var codpagar = conn.QueryFirstOrDefault<int?>(
                            "select max(CODIGOPESSOAPAGAR) from pagar where codigo=@codigo", vr, trans);
                        if (codpagar == null)
                            throw new Exception("Não foi possivel localizar o titulo do acerto financeiro.");

                        // The settlement request takes the payable and its settlement row as
                        // base-type lists.
                        var contaspagarpoganar = new List<ReceberPagarBase>();

                        contaspagarpoganar.Add(pagar);

                        var baixas = new List<ReceberPagarBaixaBase>();

                        var baixaInc = new PagarBaixa();
                        baixaInc.DATA = User.DATA();
                        baixaInc.HORA = DateTime.Now.TimeOfDay;
                        baixaInc.CODUSUARIO = User.CODIGO;
                        baixaInc.OBSERVACAO = $"ACERTO VALOR ORCAMENTO:{devolucao.CODORCAMENTO}";
                        // This branch is only reached with type 11 and a nonzero cash value, the
                        // same condition that opened the movement, so movId holds that movement
                        // here.
                        baixaInc.MOVIMENTO = movId.GetValueOrDefault();
                        baixaInc.PAGARRECEBER = pagar.CODIGO;
                        baixaInc.CODIGOPESSOAPAGAR = codpagar.GetValueOrDefault();
                        baixaInc.PESSOA = pagar.PESSOA;
                        baixaInc.PESSOABAIXA = pagar.PESSOA;
                        baixas.AddRange(new[] {baixaInc});

                        var r = new SolicitacaoBaixaGeral();
                        r.EditarBaixa = false;
                        r.Movimento = movId.GetValueOrDefault();
                        r.ContasReceberPagar = contaspagarpoganar;
                        r.OutrasBaixas = baixas;
                        r.ContaCorrente = cc;

                        // The settlement is created inside the same transaction, so a failure
                        // there also undoes the payable.
                        new BaixaController().Criar(r, trans);
                    }

                    // A new quote is only generated when the cash value is nonzero.
                    if (devolucao.GERARNOVOORCAMENTO) orcamentoRet = GerarOrcamentoNovo(devolucao, trans);
                }

                // The query reads inside the transaction, so it sees the rows written above. It
                // adds nine value columns of the return; with no row, SingleOrDefault yields 0.
                var valorFin = conn.Query<decimal>(
                        "select valorprodutos+valorfrete+valoroutros+valoricms+valoripi+valorsubst+valorimposto+vlricmsdif+valorfcp from OrcamentoDevolucao where codigo=@codigo", devolucao, trans)
                    .SingleOrDefault();

                // When the sum is zero, valorfinanceiro is left as it was.
                if (valorFin != 0)
                {
                    conn.Execute(
                        "update OrcamentoDevolucao set valorfinanceiro = @valorfinanceiro where codigo=@codigo",
                        new { valorfinanceiro = valorFin, codigo = devolucao.CODIGO }, trans);
                }

                // The second insert passes true and runs after CODVALECREDITO or CODPAGAR have
                // been set on the return.
                Insert(devolucao, trans, true);
                trans.Commit();

                // Returns null unless a new quote was generated.
                return orcamentoRet;
            }
            catch (Exception e)
            {
                trans.Rollback();
                throw e;
            }
        }
    }
}
