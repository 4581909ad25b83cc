/*
 * Builds an inbound NFe with return purpose from the items recorded against a sales-order return.
 * It first loads the returned items, the originating order, its movement type, the company and
 * that company's fiscal series. Then, inside one database transaction, it inserts the note header,
 * adds one note item per returned line, updates the header and commits. On any exception it rolls
 * the transaction back and rethrows. The note is created with sending turned off and no freight.
 */
using Gestor.Controllers.Financeiro;
using Gestor.Enums;
using Gestor.Models.Estoque;
using Gestor.Models.Fiscal;
using Gestor.Models.Financeiro;
using Gestor.Models.Outros;
using Gestor.Models.Sistema;
using Gestor.Models.Venda;
using Gestor.Views;
using NFe.Classes;
using NFe.Classes.Informacoes;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Icms;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Informacoes.Total;
using NFe.Classes.Informacoes.Total.ICMSTot;
using NFe.Classes.Informacoes.Transporte;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Controllers.Fiscal
{
    public partial class NFeController : FiscalController
    {
        public NotaFiscal GerarNFeDevolucao(OrcamentoDevolucao devolucao)
        {
            // Preconditions: the return must have at least one item, and its order must exist with
            // a non-zero movement type. Each check throws before the transaction is opened, so no
            // rollback is needed for them.
            var itensDevolvidos = GetAll<OrcamentoDevolucaoItem>("WHERE OrcamentoDevolucao = @0", devolucao);
            if(itensDevolvidos.Count() == 0)
            {
                throw new Exception("Não existem itens a serem gerados para NFe!");
            }

            var orcamento = Get<Orcamento>(devolucao.Orcamento);
            if(orcamento == null)
            {
                throw new Exception("Orçamento não encontrado!");
            }

            if (orcamento.TipoMovimentacao == null || orcamento.TipoMovimentacao == 0)
            {
                throw new Exception("Orçamento sem tipo de movimentação!");
            }

            var tipoMovimentacao = Get<TipoMovimentacao>(orcamento.TipoMovimentacao);
            var empresa = Get<Empresa>(orcamento.Empresa);
            // The series is looked up by company, but it is applied to the note only when the
            // order also has a series set.
            var serieFiscal = Get<SerieFiscal>("WHERE Empresa = @0", (object)empresa);
            IDbTransaction trans = dataBase.GetTransaction();
            try
            {
                var notaFiscal = new NotaFiscal();
                notaFiscal.SetUsuarioCadastro(Sessao.Usuario);
                notaFiscal.SetUsuarioAlteracao(Sessao.Usuario);
                NotaFiscal item = notaFiscal;
                DateTime dateTime = DateTime.Now;
                // The emission date is today with the time part dropped.
                item.SetDataEmissao(dateTime.Date);
                notaFiscal.SetTipoMovimentacao(orcamento.TipoMovimentacao);
                notaFiscal.SetFinalidade(FinalidadeNFeEnum.Devolucao);
                notaFiscal.SetNatureza("Devolução de venda");
                notaFiscal.SetTipoNota(TipoNFeEnum.Entrada);
                notaFiscal.SetEmpresaSite(empresa);
                notaFiscal.SetEmpresa(orcamento.Empresa);
                notaFiscal.SetNomeCidade(orcamento.Cidade);
                notaFiscal.SetUfCidade(atendimento.UfCidade(orcamento.Cidade, orcamento.UfCidade));
                notaFiscal.SetSistemaControle(this);
                notaFiscal.SetPedido(orcamento.Id);
                notaFiscal.SetEnviar(value: false);
                notaFiscal.SetModalidadeFrete((int)ModalidadeFrete.mfSemFrete);
                NotaFiscal notaFiscalGerada = notaFiscal;
                // If either the order has no series or the company has none, the header is saved
                // without series, model or consumer-print settings.
                if(orcamento.SerieFiscal.HasValue && serieFiscal != null)
                {
                    notaFiscalGerada.SetSerie(serieFiscal.Id);
                    notaFiscalGerada.SetImprimirConsumidor(value: false);
                    notaFiscalGerada.SetSerieFiscalModelo(ModeloSerieFiscalEnum.NFe);
                }

                // The header is inserted first so its generated Id exists for the items below.
                Insert(notaFiscalGerada, trans, validaModelFiscal: false);
                // The pre-increment in the loop numbers the items 1, 2, 3 in the order the
                // returned items were read.
                int ordem = 0;
                foreach(OrcamentoDevolucaoItem itemDevolvido in itensDevolvidos)
                {
                    OrcamentoItem orcamentoItem = Get<OrcamentoItem>(itemDevolvido.OrcamentoItem);
                    NotaFiscalItem notaFiscalItem = new NotaFiscalItem(Get<Produto>(orcamentoItem.Produto));
                    notaFiscalItem.SetOrdem(++ordem);
                    notaFiscalItem.SetPrecoCusto(orcamentoItem.PrecoCusto);
                    notaFiscalItem.SetPrecoVenda(orcamentoItem.Preco);
                    notaFiscalItem.SetQuantidade(itemDevolvido.Quantidade);
                    // The line total uses the original order's unit price times the returned
                    // quantity, rounded to two decimals. For example, 3.333 × 2 = 6.666 becomes
                    // 6.67.
                    notaFiscalItem.SetPrecoFinal(Math.Round(orcamentoItem.Preco * itemDevolvido.Quantidade, 2));
                    NotaFiscalItem nfi = notaFiscalItem;
                    // This overload receives the header and the item without the transaction. The
                    // following call inserts the item under the transaction.
                    Insert(notaFiscalGerada, nfi, validaModelFiscal: false, utilizaCriarNotaNfe: false, false);
                    Insert(nfi, trans, validaModelFiscal: false);
                }
                // The header is updated only after every item is inserted, and still inside the
                // transaction.
                Atualizar(notaFiscalGerada, trans);
                trans.Commit();
                return notaFiscalGerada;
            }
            catch(Exception er)
            {
                // Undoes the header and items already written under this transaction before the
                // exception propagates to the caller.
                trans.Rollback();
                throw er;
            }
        }
    }
}
