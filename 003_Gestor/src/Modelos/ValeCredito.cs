/*
 * Models a customer's store credit voucher, stored through an NHibernate session and listed
 * through a Dapper query. GerarValeCredito builds and saves a voucher, and GerarNumero numbers it
 * from the highest stored number. Cancelar only marks a voucher cancelled. Estornar also books the
 * refund as a paid receivable with its settlement and installment, all in one Transacao.Transmitir
 * callback.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using Gestor.Controles;
using Gestor.Enums;
using NHibernate;

namespace Gestor.Modelos
{
    public class ValeCredito : Modelo
    {
        public ValeCredito()
        {
            Valor = 0m;
        }

        public virtual string Numero { get; set; }
        public virtual Correntista Cliente { get; set; }
        public virtual decimal Valor { get; set; }
        public virtual StatusValeCreditoEnum Status { get; set; }
        public virtual string Origem { get; set; }
        public virtual int CodigoOrigem { get; set; }

        /// <summary>
        /// The filtro argument is not used: every row of integrado.Controle_Credito is read and
        /// mapped by Dapper.
        /// </summary>
        public static IEnumerable Listar(string filtro = "")
        {
            return DAO.GetConnection().Query<ValeCredito>("SELECT * FROM integrado.Controle_Credito");
        }

        /// <summary>
        /// Loads every stored voucher and adds one to the largest parsed Numero, so stored numbers
        /// 7 and 12 give 13, and an empty table gives 1.
        /// </summary>
        public virtual void GerarNumero()
        {
            var valesCredito = AppInfo.Sessao().QueryOver<ValeCredito>().List();
            var numeroNovo = 0;

            if (valesCredito.Count() > 0)
            {
                numeroNovo = valesCredito.Max(vcrd => Operadores.Parse<int>(vcrd.Numero));
            }

            Numero = (++numeroNovo).ToString();
        }

        /// <summary>
        /// Origem holds the employee's name, or null when no employee is given; Numero and Status
        /// are not assigned here.
        /// </summary>
        public static ValeCredito GerarValeCredito(decimal valorCredito, Correntista cliente, Correntista funcionario)
        {
            ValeCredito valeCredito = new ValeCredito();
            valeCredito.Valor = valorCredito;
            valeCredito.Cliente = cliente;
            valeCredito.CriadoEm = DateTime.Now;
            valeCredito.Origem = funcionario != null ? funcionario.Nome : null;

            valeCredito.Salvar();

            return valeCredito;
        }

        public virtual bool Cancelar()
        {
            // The status is set inside the callback so that the change and the Update happen
            // together; the method returns true once Transmitir returns.
            Transacao.Transmitir(sessao =>
            {
                Status = StatusValeCreditoEnum.Cancelado;
                sessao.Update(this);
            });

            return true;
        }

        public virtual bool Estornar()
        {
            Transacao.Transmitir(sessao =>
            {
                Status = StatusValeCreditoEnum.Cancelado;
                sessao.Update(this);

                // The refund is a receivable of the negated value, already marked paid: a voucher
                // of 50 gives Valor and ValorRecebido of -50.
                Receber receber = new Receber();
                receber.Valor = Valor * -1;
                receber.ValorRecebido = receber.Valor;
                receber.DataEmissao = DateTime.Now;
                receber.Cliente = Cliente;
                receber.Descricao = "Devolucao de Vale Credito " + Numero;
                receber.Status = StatusReceberPagarEnum.Pago;
                sessao.Save(receber);

                // Saved after the receivable, which it references, and before the installment,
                // which points to it through Baixa.
                var programacaoParcela = new BaixaGeral();
                programacaoParcela.Receber = receber;
                programacaoParcela.Pagar = receber;
                programacaoParcela.TipoBaixa = TipoReceberPagarEnum.Receber;
                programacaoParcela.Data = DateTime.Now;
                sessao.Save(programacaoParcela);

                var receberParcela = new ReceberParcela();
                receberParcela.Receber = receber;
                receberParcela.Pagar = receber;
                receberParcela.Valor = receber.Valor;
                receberParcela.Pago = receber.Valor;
                receberParcela.Data = DateTime.Now;
                receberParcela.Baixa = programacaoParcela;
                receberParcela.Titulo = sessao.QueryOver<Titulo>().Where(titulo => titulo.TipoTitulo == TipoTituloEnum.Dinheiro).SingleOrDefault();
                receberParcela.Funcionario = AppInfo.Funcionario;
                receberParcela.Lancto = DateTime.Now;
                receberParcela.DevolverCredito = true;
                // Needs AppInfo.Funcionario to be set, because its Id is read directly.
                receberParcela.IdUsuarioPagamento = AppInfo.Funcionario.Id;
                receberParcela.DtUsuarioPagamento = DateTime.Now;

                sessao.Save(receberParcela);
            });

            return true;
        }

        // Nomes sob os quais o frmFechamentoVenda lê o vale: a situação e o saldo (o valor do vale).
        public virtual StatusValeCreditoEnum ValeCreditoSituacao { get { return Status; } }
        public virtual decimal ValeCreditoSaldo { get { return Valor; } }
    }
}
