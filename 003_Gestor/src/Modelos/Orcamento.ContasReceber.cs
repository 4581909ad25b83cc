/*
 * Turns this orcamento's payment entries into receivable titles and later reverses them.
 * GerarReceber builds one Receber per payment. It settles due non-boleto payments at once with a
 * ReceberParcela record and generates a boleto for boleto wallets. It then saves each title and
 * links it back to its OrcamentoPagamento. EstornarReceber finds every Receber pointing at this
 * orcamento, unlinks the payments and deletes the boletos and the title. Both use SessionManager's
 * session and commit their own transaction only when onTransaction is true; otherwise the caller
 * owns it.
 */
using Gestor.Enums;
using Gestor.Interfaces;
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Gestor.Modelos
{
    public partial class Orcamento : Modelo, IRegistroExclusao
    {
        public virtual List<Receber> GerarReceber(bool onTransaction = true)
        {
            var session = SessionManager.OpenSession();

            ITransaction transaction = null;
            var titulos = new List<Receber>();

            if (onTransaction)
            {
                transaction = session.BeginTransaction();
            }

            foreach (var pagamento in this.Pagamentos)
            {
                var contaReceber = new Receber();
                contaReceber.Emissao = DateTime.Now;
                contaReceber.Descrição = "" + Código;
                contaReceber.Orcamento = this;
                contaReceber.Origem = OrigemReceberPagarEnum.Orcamento;
                contaReceber.Carteira = pagamento.Carteira;
                contaReceber.Valor = pagamento.Pagamento;
                contaReceber.ValorOriginal = pagamento.Pagamento;
                contaReceber.ValorLiquido = pagamento.Pagamento;

                // Due today or earlier and not a boleto means paid in full. A boleto always starts
                // with ValorPago 0. Example: 100 due yesterday on a card wallet gives ValorPago
                // 100 and ValorAberto 0, while 100 due tomorrow gives ValorPago 0 and ValorAberto
                // 100.
                if (pagamento.Vencimento <= DateTime.Now && pagamento.Carteira.Tipo != TipoCarteiraEnum.Boleto)
                    contaReceber.ValorPago = pagamento.Pagamento;
                else
                    contaReceber.ValorPago = 0;

                contaReceber.ValorAberto = contaReceber.Valor - contaReceber.ValorPago;
                contaReceber.Vencimento = pagamento.Vencimento;

                // Status comes only from comparing Valor with ValorPago, so a zero-value payment
                // is Quitado even when its due date is in the future.
                if (contaReceber.Valor == contaReceber.ValorPago)
                {
                    contaReceber.Status = StatusReceberPagarEnum.Quitado;
                }
                else
                {
                    contaReceber.Status = StatusReceberPagarEnum.Aberto;
                }

                contaReceber.Cliente = Cliente;
                // Example: Código 125 and Parcela 2 give the document "125/2".
                contaReceber.Documento = string.Concat(Código, '/', pagamento.Parcela);

                if (pagamento.Carteira.Tipo == TipoCarteiraEnum.Boleto)
                {
                    // A boleto cannot be generated without a bank account, so the exception stops
                    // the loop before this title is saved.
                    if (pagamento.Carteira.ContaBancaria == null)
                        throw new Exception("");

                    var boleto = contaReceber.GerarBoleto(pagamento.Carteira.ContaBancaria, false);
                }
                else if (pagamento.Vencimento <= DateTime.Now)
                {
                    var financeiro = new ReceberParcela();
                    financeiro.Data = DateTime.Now;
                    financeiro.Cartao = pagamento.Carteira;
                    financeiro.Valor = pagamento.Pagamento;
                    financeiro.Vendedor = Vendedor;
                    financeiro.ReceberPagar = contaReceber;

                    var data = DateTime.Today;

                    financeiro.Descricao = data.ToShortDateString();
                    financeiro.Usuario = AppInfo.Funcionario;
                    session.Save(financeiro);

                    contaReceber.ReceberParcelas.Add(financeiro);
                }
                else if (AppInfo.Configuracao.Estabelecimento)
                {
                    contaReceber.ValorRecebido = pagamento.Pagamento;
                }

                // Validar runs after every field is filled and before the title is saved.
                contaReceber.Validar();

                object id2 = session.Save(contaReceber);

                // The payment is reloaded by Id in this session so that its link to the new title
                // is saved through the same session.
                var p = session.Get<OrcamentoPagamento>(pagamento.Id);
                p.Receber = contaReceber;
                session.SaveOrUpdate(p);
                titulos.Add(contaReceber);
            }

            if (onTransaction)
                transaction.Commit();

            return titulos;
        }

        /// <summary>
        /// Returns true when every title was removed. On any exception it returns false and rolls
        /// back only the transaction it opened itself.
        /// </summary>
        public virtual bool EstornarReceber(bool onTransaction = true)
        {
            var session = SessionManager.OpenSession();

            ITransaction transaction = null;

            if (onTransaction)
            {
                transaction = session.BeginTransaction();
            }

            try
            {
                var cd = session.QueryOver<Receber>()
                       .Where(x => x.Orcamento == this);

                foreach (Receber r in cd.List())
                {
                    // Payments are unlinked first, so no OrcamentoPagamento keeps a reference to
                    // the title deleted below.
                    var ordem = session.CreateCriteria<OrcamentoPagamento>()
                               .Add(Expression.Eq("Receber", r))
                               .List<OrcamentoPagamento>();

                    foreach (var ordemCompra in ordem)
                    {
                        ordemCompra.Receber = null;
                        var id = session.Save(ordemCompra);
                    }

                    var boletos = SessionManager.OpenSession().CreateCriteria<Boleto>()
                             .Add(Expression.Eq("Receber", r))
                             .List<Boleto>();

                    foreach (var boleto in boletos)
                    {
                        session.Delete(boleto);
                    }

                    // The balance is reversed only for titles that are still Aberto with something
                    // open. Example: ValorAberto 100 leads to AtualizarSaldo(-100).
                    if (r.ValorAberto != 0)
                    {
                        if (r.Status == StatusReceberPagarEnum.Aberto)
                        {
                            accountHolder.AtualizarSaldo(r.ValorAberto * -1);
                        }
                    }

                    r.ReceberParcelas.Clear();
                    session.Delete(r);
                }

                if (onTransaction)
                    transaction.Commit();

                return true;
            }
            catch (Exception)
            {
                if (onTransaction)
                    transaction.Rollback();

                return false;
            }
        }
    }
}
