using System;
using System.Collections.Generic;
using Gestor.Enums;

namespace Gestor.Modelos
{
    /// <summary>
    /// Venda feita no PDV, com itens, pagamentos e os dados da NFC-e (PDVVendaMap).
    /// </summary>
    public class PDVVenda : Modelo
    {
        public PDVVenda()
        {
            Items = new List<PDVVendaItem>();
            Pagamentos = new List<PDVVendaPag>();
        }

        public virtual Correntista Cliente { get; set; }
        public virtual PDVMovimento Movimento { get; set; }
        public virtual DateTime Data { get; set; }
        public virtual decimal ValorBruto { get; set; }
        public virtual decimal ValorLiquido { get; set; }
        public virtual decimal ValorPago { get; set; }
        public virtual decimal ValorDesconto { get; set; }
        public virtual decimal ValorAcrescimo { get; set; }
        public virtual decimal ValorProdutos { get; set; }
        public virtual decimal Troco { get; set; }
        public virtual StatusPDVVendaEnum Status { get; set; }
        public virtual int NumeroNFCe { get; set; }
        public virtual int SerieNFCe { get; set; }
        public virtual string Protocolo { get; set; }
        public virtual DateTime? ProtocoloDataHora { get; set; }
        public virtual string Recibo { get; set; }
        public virtual string ChaveAcesso { get; set; }
        public virtual string RetornoWS { get; set; }
        public virtual string XML { get; set; }
        public virtual string cStat { get; set; }
        public virtual bool Sincronizado { get; set; }
        public virtual TipoEmissaoNFeEnum TipoEmissao { get; set; }
        public virtual ModoTrabalhoFiscalEnum ModoTrabalhoFiscal { get; set; }
        public virtual string ClienteCPF { get; set; }
        public virtual string ClienteNome { get; set; }
        public virtual string ClienteEndereco { get; set; }
        public virtual string ClienteNumero { get; set; }
        public virtual string ClienteBairro { get; set; }
        public virtual string ClienteUF { get; set; }
        public virtual int NumeroNFCeAnterior { get; set; }
        public virtual string ChaveAcessoAnterior { get; set; }
        public virtual string ProtocoloCancelamento { get; set; }
        public virtual string XmlCancelamento { get; set; }
        public virtual bool RegistroAlterado { get; set; }
        public virtual string Hora { get; set; }
        public virtual bool SincronizadoCancelamento { get; set; }
        public virtual Cidade ClienteCidade { get; set; }
        public virtual Correntista Operador { get; set; }
        public virtual IList<PDVVendaItem> Items { get; set; }
        public virtual IList<PDVVendaPag> Pagamentos { get; set; }

        /// <summary>
        /// Fatura a venda na retaguarda (CentralGestor SincronizacaoWorker): a venda vira um orçamento
        /// faturado ligado a ela (PDV_Venda), com os itens não cancelados; a venda cancelada cancela esse
        /// orçamento. Marca a venda como sincronizada na mesma transação; um erro desfaz tudo e sobe.
        /// </summary>
        public virtual void FaturarVenda()
        {
            var session = SessionFactory.OpenSession();
            var trans = session.BeginTransaction();
            try
            {
                Orcamento orcamento = session.QueryOver<Orcamento>().Where(o => o.PDV_Venda.Id == Id).Take(1).SingleOrDefault();
                if (Status == StatusPDVVendaEnum.Cancelada)
                {
                    if (orcamento != null)
                        orcamento.Status = StatusOrcamentoEnum.Cancelado;
                    SincronizadoCancelamento = true;
                }
                else
                {
                    if (orcamento == null)
                    {
                        orcamento = new Orcamento();
                        orcamento.PDV_Venda = this;
                        orcamento.Cliente = Cliente;
                        orcamento.Vendedor = Operador;
                        orcamento.NomeCliente = ClienteNome;
                        orcamento.CNPJ_CPF = ClienteCPF;
                        orcamento.DataEmissao = Data;
                        orcamento.Hora = Hora;
                        orcamento.DataFaturamento = DateTime.Now;
                        orcamento.Status = StatusOrcamentoEnum.Faturado;
                        orcamento.TotalProdutos = ValorProdutos;
                        orcamento.ValorBruto = ValorBruto;
                        orcamento.ValorDesconto = ValorDesconto;
                        orcamento.ValorAcrescimo = ValorAcrescimo;
                        orcamento.ValorLiquido = ValorLiquido;
                        orcamento.ValorTotal = ValorLiquido;
                        orcamento.ValorPago = ValorPago;
                        orcamento.NumeroDocumentoFiscal = NumeroNFCe.ToString();
                        foreach (PDVVendaItem item in Items)
                        {
                            if (item.Cancelado) continue;
                            orcamento.Items.Add(new OrcamentoItem { Orcamento = orcamento, Sequencia = item.Sequencia, Produto = item.Produto, Descricao = item.Descricao, Quantidade = item.Quantidade, ValorUnitario = item.ValorUnitario });
                        }
                    }
                    Sincronizado = true;
                }
                if (orcamento != null)
                    session.SaveOrUpdate(orcamento);
                session.Merge(this);
                trans.Commit();
            }
            catch
            {
                trans.Rollback();
                throw;
            }
            finally
            {
                session.Close();
            }
        }
    }
}
