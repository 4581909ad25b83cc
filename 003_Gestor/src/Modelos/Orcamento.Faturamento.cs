/*
 * Invoices a budget without taking any real payment, and holds private helpers for credit
 * vouchers, negative receivables and spreading a change amount over receivables.
 * FaturarSemFinanceiro does all its writes in one session and transaction: a zero-value
 * receivable, a payment record pointing at it, and optional stock decrements. The helpers instead
 * call SessionFactory.OpenSession for each save or query, so their writes do not share a session.
 * ComputeRemainingValue changes and saves each receivable it is given, then calls itself with what
 * is left.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Gestor.Enums;
using Gestor.Interfaces;
using NHibernate;

namespace Gestor.Modelos {
    public partial class Orcamento : Modelo, IRegistroExclusao {

        /// <summary>
        /// Builds a settled, zero-value receivable and a zero-value payment for this budget, sets
        /// the status to Faturado and, when stock movement is on, lowers stock by each item's
        /// quantity not yet invoiced. It returns true on commit; on any failure it rolls back and
        /// rethrows.
        /// </summary>
        public virtual bool FaturarSemFinanceiro( ) {
            var xSession = SessionFactory.OpenSession( );
            var xTransaction = xSession.BeginTransaction( );

            try {
                // Every Titulo row is loaded and the first one in the returned list is used, so
                // the budget cannot be invoiced while that table is empty.
                var tituloConfig = xSession.CreateCriteria<Titulo>( ).List<Titulo>( );
                if( tituloConfig.Count == 0 ) throw new Exception( "Não foi encontrado nenhum registro na tabela financeiro titulos, acesse a tela de config. financeiro para configurar os títulos." );

                var xOrcamentoPagamento = new OrcamentoPagamento( );
                xOrcamentoPagamento.Titulo = tituloConfig[ 0 ];
                xOrcamentoPagamento.ValorPagamento = 0;
                xOrcamentoPagamento.ValorTroco = 0;

                xOrcamentoPagamento.Orcamento = this;
                xOrcamentoPagamento.DataEmissao = DateTime.Now;

                // xOrcamento is the same object as xOrcamentoPagamento, so the parcel count set
                // through it also feeds the receivable's Documento below.
                OrcamentoPagamento xOrcamento = xOrcamentoPagamento;
                int xParcelas = 999;
                xOrcamento.QuantidadeParcelas = xParcelas.ToString( );

                var xReceber = new Receber( );
                xReceber.DataEmissao = DateTime.Now;
                xReceber.Descricao = "" + this.Numero;
                xReceber.Orcamento = this;
                xReceber.Origem = OrigemReceberPagarEnum.Orcamento;
                xReceber.Titulo = tituloConfig[ 0 ];
                xReceber.ValorBaixa = 0;
                xReceber.ValorRecebido = 0;
                xReceber.ValorBruto = 0;
                xReceber.ValorDesconto = 0;
                xReceber.ValorMulta = 0;
                xReceber.DataQuitacao = DateTime.Now;
                xReceber.Status = StatusReceberPagarEnum.Recebido;
                xReceber.Filial = this.Filial;
                xReceber.Documento = this.Numero + '/' + xOrcamentoPagamento.QuantidadeParcelas;

                // The receivable is saved first so the payment can reference it when it is saved.
                xSession.Save( xReceber );
                xOrcamentoPagamento.Receber = xReceber;
                xSession.Save( xOrcamentoPagamento );

                // The budget's status changes only in memory here; this method does not pass the
                // budget to the session.
                this.StatusOrcamento = StatusOrcamentoEnum.Faturado;

                if( AppInfo.Configuracao.MovimentarEstoque )
                    foreach( OrcamentoItem OrcamentoItem in this.OrcamentoItem.Where( c => ( c.Quantidade - c.QuantidadeNota ) > 0 ).ToList( ) ) {
                        // The item's quantity not yet on an invoice leaves the stock, inside
                        // the open transaction, so a rollback undoes it. The filter above keeps
                        // only lines where it is positive; e.g. Quantidade 5 and QuantidadeNota 2
                        // take 3 out.
                        var quantidadePendente = OrcamentoItem.Quantidade - OrcamentoItem.QuantidadeNota;
                        // The subtraction runs as a query in the database, not on the loaded
                        // Produto objects, so any Produto already in memory keeps its old Estoque
                        // value.
                        xSession.CreateQuery( "UPDATE Produto SET Estoque = Estoque - (:QTD) WHERE Id = :PROD" ).SetParameter( "QTD", quantidadePendente ).SetParameter( "PROD", OrcamentoItem.Produto.Id ).ExecuteUpdate( );

                        // The same quantity leaves the product detail's stock, but only when the item has one.
                        if( OrcamentoItem.ProdutoDetalhe != null )
                            xSession.CreateQuery( "UPDATE ProdutoDetalhe SET Estoque = Estoque - (:QTD) WHERE Id = :PROD" ).SetParameter( "QTD", quantidadePendente ).SetParameter( "PROD", OrcamentoItem.ProdutoDetalhe.Id ).ExecuteUpdate( );
                    }

                // Stock updates, receivable and payment become permanent together only here.
                xTransaction.Commit( );
                return true;
            } catch( Exception ex ) {
                // The WasCommitted check skips the rollback when the failure happens after the
                // commit.
                if( !xTransaction.WasCommitted )
                    xTransaction.Rollback( );
                throw ex;
            }
        }

        /// <summary>
        /// Creates a credit voucher for the given value, issuer and holder, sets its description
        /// and validity in days, saves it in a new session and returns it.
        /// </summary>
        private ValeCredito CreateCreditVoucher( decimal Valor, Correntista Emissor, Correntista CorrentistaInformado, string Descricao, int ValidadeDias ) {
            ValeCredito xRetorno = new ValeCredito( Valor, Emissor, CorrentistaInformado );

            xRetorno.Descricao = Descricao;
            xRetorno.ValidadeDias = ValidadeDias;

            SessionFactory.OpenSession( ).Save( xRetorno );

            return xRetorno;
        }

        /// <summary>
        /// Records a credit as a negative receivable that is already received, plus a matching
        /// settlement and installment. For example, a credit of 50 gives ValorBruto and
        /// ValorRecebido of -50.
        /// </summary>
        private Receber CreateReceivable( decimal ValorCredito, Correntista CorrentistaInformado ) {
            Receber xReceber = new Receber( );

            xReceber.ValorBruto = ValorCredito * -1;
            xReceber.ValorRecebido = xReceber.ValorBruto;
            xReceber.DataQuitacao = DateTime.Now;
            xReceber.Filial = this.Filial;
            xReceber.Descricao = "" + this.Numero;
            xReceber.Status = StatusReceberPagarEnum.Recebido;

            SessionFactory.OpenSession( ).Save( xReceber );

            // The settlement uses the same negative amount for both its fee-inclusive value and
            // its settled value.
            BaixaGeral xReceberBaixa = new BaixaGeral( );

            xReceberBaixa.ValorTaxaBaixa = xReceber.ValorBruto;
            xReceberBaixa.ValorBaixa = xReceber.ValorBruto;
            xReceberBaixa.TipoGeralBaixa = TipoReceberPagarEnum.Recebido;
            xReceberBaixa.DataBaixa = DateTime.Now;

            SessionFactory.OpenSession( ).Save( xReceberBaixa );


            // The installment links the receivable and the settlement and repeats the negative
            // amount.
            ReceberParcela xReceberParcelaGerar = new ReceberParcela( );

            xReceberParcelaGerar.IDUnico = xReceber;
            xReceberParcelaGerar.IDUnicoRecebimento = xReceberBaixa;
            xReceberParcelaGerar.ValorTaxaBaixaParcela = xReceber.ValorBruto;
            xReceberParcelaGerar.ValorParcela = xReceber.ValorBruto;
            xReceberParcelaGerar.DataBaixa = DateTime.Now;

            // The first Titulo of type ValeCredito is used; if none exists, Item is null.
            xReceberParcelaGerar.Item =
                SessionFactory.OpenSession( ).QueryOver<Titulo>( ).Where( p => p.TipoTitulo == TipoTituloEnum.ValeCredito ).Take( 1 ).SingleOrDefault( );

            xReceberParcelaGerar.ValorPagoReceber = ValorPagamento( CorrentistaInformado, false, null, DateTime.Now, true );
            xReceberParcelaGerar.DataRecebimento = DateTime.Now.Date;

            // As with the earlier saves, this one opens its own session, so the three records are
            // not written in one transaction.
            SessionFactory.OpenSession( ).Save( xReceberParcelaGerar );

            return xReceber;
        }
        /// <summary>
        /// Reduces a remaining change amount against the given receivables. It marks and saves each
        /// one, then calls itself with what is left.
        /// </summary>
        private decimal ComputeRemainingValue( decimal ValorRestanteTroco, List<Receber> ConfiguracaoFinanceiras ) {
            decimal ValorTrocoLimpa;
            decimal ValorAbatido;
            // The value comes back unchanged when it is zero or when no receivable has
            // PagamentoGeral set. This also covers an empty list.
            if( ConfiguracaoFinanceiras.Where( a => a.PagamentoGeral ).Count( ) == 0 || decimal.Equals( ValorRestanteTroco, decimal.Zero ) )
                return ValorRestanteTroco;

            ValorTrocoLimpa = ValorRestanteTroco;


            foreach( Receber Titulo in ConfiguracaoFinanceiras ) {
                // An exact match between the partial value and the remainder settles that
                // receivable and subtracts the matched amount.
                if( decimal.Equals( Titulo.ValorParcial, ValorTrocoLimpa ) ) {
                    ValorAbatido = Titulo.ValorParcial;
                    // A first installment is marked fully received at its net value; any other
                    // installment records total minus the matched amount.
                    if( Titulo.TipoParcela == ParcelasTipoParcela.PrimeiraParcela ) {
                        Titulo.ValorRecebido = Titulo.ValorLiquido;
                        Titulo.ValorBaixa = Titulo.ValorLiquido;
                        Titulo.Status = StatusReceberPagarEnum.Quitada;
                    } else {
                        Titulo.ValorRecebido = ( Titulo.ValorTotal - ValorAbatido );
                        Titulo.Status = StatusReceberPagarEnum.Baixada;
                        Titulo.Observacao = Titulo.Observacao + "";
                    }
                    ValorTrocoLimpa = ( ValorTrocoLimpa - ValorAbatido );
                } else {
                    // Otherwise the whole remainder comes off this receivable. For example, with a
                    // total of 100 and a remainder of 30, ValorRecebido becomes 70 and the
                    // remainder becomes 0.
                    Titulo.ValorRecebido = ( Titulo.ValorTotal - ValorTrocoLimpa );
                    ValorTrocoLimpa = ( ValorTrocoLimpa - ValorTrocoLimpa );
                }

                Titulo.Salvar( );
            }


            // Both branches leave the remainder at zero after the first receivable, so this call
            // returns at once.
            return ComputeRemainingValue( ValorTrocoLimpa, ConfiguracaoFinanceiras );
        }
    }
}
