/*
 * Turns a client contract's items into installment receivables when it is approved. Confirmar
 * passes each item's value and initial fee, when positive, to AdicionarPagamento, which creates
 * one Receber per plan installment; it then marks the contract Aprovado and saves it. Estornar
 * sets it back to Aberto, and ExcluirRegistro deletes the items and then the contract, unless it
 * is approved. Each public operation runs in its own transaction, rolling back when uncommitted
 * and rethrowing.
 */
using System;
using System.Collections.Generic;
using Gestor.Enums;
using Gestor.Interfaces;
using NHibernate;

namespace Gestor.Modelos;

public class Contrato : Modelo, IRegistroExclusao
{
    /// <summary>
    /// New contracts start with no items and status Aberto, so deletion is allowed.
    /// </summary>
    public Contrato()
    {
        Items = new List<ContratoItem>();
        Status = StatusOrcamentoEnum.Aberto;
    }
    public virtual Correntista Cliente { get; set; } = default!;
    public virtual DateTime InicioVigencia { get; set; }
    public virtual DateTime FimVigencia { get; set; }
    public virtual string? Observacoes { get; set; } = null!;
    public virtual IList<ContratoItem> Items { get; set; } = default!;
    public virtual StatusOrcamentoEnum Status { get; set; }

    public virtual void Confirmar()
    {
        ISession session = FabricaNHibernate.AbrirSession();
        ITransaction transaction = session.BeginTransaction();
        try
        {
            foreach (ContratoItem item in Items)
            {
                if (item.ValorItem > 0) AdicionarPagamento("Entrada", item.ValorItem, item.PlanoPagamentoItem);
                if (item.TaxaInicial > 0) AdicionarPagamento("Mensal", item.TaxaInicial, item.PlanoPagamentoInicial);
            }
            Status = StatusOrcamentoEnum.Aprovado;
            session.Save(this);

            transaction.Commit();
        }
        catch (Exception)
        {
            // A commit that already succeeded is not rolled back, and the exception always
            // propagates.
            if (!transaction.WasCommitted) transaction.Rollback();
            throw;
        }
    }
    /// <summary>
    /// Reopens the contract; any failure rolls back and rethrows.
    /// </summary>
    public virtual void Estornar()
    {
        ISession session = FabricaNHibernate.AbrirSession();
        ITransaction transaction = session.BeginTransaction();
        try
        {
            Status = StatusOrcamentoEnum.Aberto;
            session.Save(this);
            transaction.Commit();
        }
        catch (Exception)
        {
            if (!transaction.WasCommitted) transaction.Rollback();
            throw;
        }
    }
    /// <summary>
    /// Splits valor evenly over the plan's installments, e.g. 300 over 3 gives three receivables of
    /// 100; with zero installments the loop does not run, so nothing is created and no division
    /// happens.
    /// </summary>
    private void AdicionarPagamento(string titulo, decimal valor, PlanoPagamento plano)
    {
        for (int i = 1; i <= plano.QuantidadeParcelas; i += 1)
        {
            decimal val = valor / plano.QuantidadeParcelas;
            using (Receber o = FabricaModelo.CriarInstancia<Receber>())
            {
                o.Cliente = Cliente;
                o.Titulo = FormaPagamento.Padrao();
                // Due dates step by 30 days from InicioVigencia: 3 installments fall on days 0, 30
                // and 60 with an entry payment, or on days 30, 60 and 90 without one.
                if (plano.ExigeEntrada)
                {
                    if (i == 1)
                    {
                        o.DataVencimento = InicioVigencia;
                    }
                    else
                    {
                        o.DataVencimento = InicioVigencia.AddDays(30 * (i - 1));
                    }
                }
                else
                {
                    o.DataVencimento = InicioVigencia.AddDays(30 * i);
                }
                // For example, Id 7, title Mensal, second of three gives "Orçamento 7 - Mensal
                // Parcela 2/3".
                o.Historico = string.Format("Orçamento {0} - {1} Parcela {2}/{3}", Id, titulo, i, plano.QuantidadeParcelas);
                o.Status = StatusReceberPagarEnum.Aberto;
                o.ValorDocumento = val;
                o.Contrato = this;
                FabricaNHibernate.AbrirSession().Save(o);
            }
        }
    }

    public virtual bool ExcluirRegistro()
    {
        if (Status == StatusOrcamentoEnum.Aprovado)
        {
            throw new Exception("Tipo de ponto não informado.");
        }

        ISession session = FabricaNHibernate.AbrirSession();
        ITransaction transaction = session.BeginTransaction();
        try
        {
            // Items are deleted before the contract in the same transaction, and true is returned
            // only after the commit.
            foreach (ContratoItem item in Items)
            {
                session.Delete(item);
            }
            session.Delete(this);

            transaction.Commit();
            return true;
        }
        catch (Exception)
        {
            if (!transaction.WasCommitted) transaction.Rollback();
            throw;
        }
    }
}
