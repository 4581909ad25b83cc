using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using Gestor.Controllers.Financeiro;
using Gestor.Enums;
using Gestor.Enums.Situacao;
using Gestor.Models.Core;
using Gestor.Models.Estoque;
using Gestor.Models.Financeiro;
using Gestor.Models.Venda;
using MySql.Data.MySqlClient;
using NFe.Classes.Informacoes;
using NFe.Utils.InformacoesSuplementares;
using Serilog;
using Serilog.Events;

namespace Gestor.Controllers.Venda
{
    public partial class OrcamentoController : FinanceiroController
    {
        public OrcamentoDevolucao GerarDevolucao(Orcamento orcamento)
        {
            OrcamentoDevolucao devolucao = new OrcamentoDevolucao
            {
                Venda = orcamento,
                VendaId = orcamento.Id,
                EmpresaId = orcamento.EmpresaId.HasValue ? orcamento.EmpresaId.Value : 0,
                ClienteId = orcamento.ClienteId,
                FilialId = orcamento.FilialId,
                UsuarioId = Orcamento.LogarUsuario.Id,
                UsuarioNome = Orcamento.LogarUsuario.Nome,
                DataHora = DateTime.Now,
                Data = DateTime.Now.Date
            };
            
            // This reads the deferred total from the titles linked to the sale through
            // VENDA_ORCAMENTO. The rows are summed, giving 0 when nothing matches.
            var Sql = @"SELECT FINAN_TOTAL_RESGATAR
			    FROM FINANCEIRO_TITULO
			    WHERE
			        FINAN_CLIENTE_ID = @ClienteId AND
			        FINAN_RECEBER = @Receber AND
			        FINAN_TIPO_TITULO = @TipoTitulo AND
			        FINAN_AVISTA = 0 AND
			        FINAN_PARCELA_ID != 0 AND
			        FINAN_COMPRA_ID IN (SELECT VENDA_ID FROM VENDA_ORCAMENTO WHERE ORCAM_ID = @VendaId AND ORCAM_SITUACAO = @SituacaoVenda);";

            // Parameters are bound from the Orcamento properties, so ClienteId, Receber,
            // TipoTitulo, VendaId and SituacaoVenda must exist on it.
            devolucao.ValorPrazo = Conexao.GetConnection().Query<decimal>(Sql, orcamento).Sum();
            
            Sql = @"SELECT 
                    COALESCE(SUM(FINAN_TITU_TOTAL_RESGATAR), 0)
                FROM
                    FINANCEIRO_TITULO
                WHERE
                        FINAN_CLIENTE_ID = @ClienteId
                        AND FINAN_RECEBER = @Receber
                        AND FINAN_TIPO_TITULO = @TipoTitulo
                        AND FINAN_AVISTA = 0
                        AND FINAN_PARCELA_ID != 0
                        AND FINAN_TITU_ID = @VendaId;";

            // Over no rows, SUM returns NULL, which COALESCE turns into 0 for a sale without open
            // instalments.
            devolucao.ValorAPagar = Conexao.GetConnection().Query<decimal>(Sql, orcamento).SingleOrDefault();

            var sqlItens = @"SELECT * FROM VENDA_ORCAMENTO_ITENS WHERE VENDA_ID = @VendaId;";

            // Here the item query is bound from the return record, not from the sale, using its
            // VendaId.
            devolucao.Itens.AddRange(Conexao.GetConnection().Query<OrcamentoDevolucaoItem>(sqlItens, devolucao));
            
            return devolucao;
        }
        
        /// <summary>
        /// Calcula como a devolucao sera estornada em relacoes as parcelas mais recentes
        /// Caso o valor da devolucao for maior que o total do titulo, acabara zerando o valor dele, servindo como uma devolução total 
        /// </summary>
        public List<Receber> CalcularEstornoParcelasDevolucao(OrcamentoDevolucao devolucao)
        {
            // Both calculations only change the returned objects. Nothing is saved here.
            var parcelas = GetAll<Receber>(Sql.FINANCEIRO_TITULO_OPER_DEVOLUCAO, devolucao).ToList();

            var valorRestanteDevolucao = devolucao.ValorAPagar;

            //Passa por cada parcela da mais recente ate a mais antiga
            foreach (var parcela in parcelas.OrderByDescending(p => p.DataVencimento))
            {
                //Caso a devolucao possa acabar com essa parcela
                if (valorRestanteDevolucao > parcela.Total)
                {
                    parcela.Situacao = SituacaoReceberPagarEnum.Cancelado;
                    // A cancelled instalment subtracts its Total, not its TotalResgatar, from the
                    // remaining refund.
                    valorRestanteDevolucao -= parcela.Total;
                }
                else
                {
                    // Once the remainder reaches zero, the later, older instalments go through
                    // here with a reduction of zero and are left unchanged.
                    parcela.TotalResgatar = parcela.TotalResgatar - valorRestanteDevolucao;
                    valorRestanteDevolucao = 0;
                }
            }

            return parcelas;
        }
        
        /// <summary>
        /// Calcula como a devolucao sera estornada distribuindo o valor proporcionalmente entre as parcelas
        /// </summary>
        public List<Receber> CalcularReducaoParcelasDevolucao(OrcamentoDevolucao devolucao)
        {
            var parcelas = GetAll<Receber>(Sql.FINANCEIRO_TITULO_OPER_DEVOLUCAO, devolucao).ToList();

            var totalReduzido = 0m;
            
            // This is the divisor for each instalment's share. A zero sum would throw a
            // DivideByZeroException in the loop, unless the cancel branch above returns first.
            var valorAPagar = parcelas.Sum(p => p.Total);

            //Se a devolucao for maior que o total das parcelas
            if (devolucao.ValorAPagar > valorAPagar)
            {
                parcelas.ForEach(a => a.Situacao = SituacaoReceberPagarEnum.Cancelado);
                return parcelas;
            }
            
            foreach (var parcela in parcelas)
            {
                // Each share is rounded to two places before it is applied, so the reductions may
                // not add up to ValorAPagar exactly. For example, with three instalments of 100
                // and a refund of 100, each share is 33.33%, each reduction is 33.33, and 0.01 is
                // left over.
                var porcentagem = Math.Round(parcela.Total * 100m / valorAPagar, 2, MidpointRounding.ToEven);

                var reducao = Math.Round(devolucao.ValorAPagar * porcentagem / 100m, 2, MidpointRounding.ToEven);

                parcela.TotalResgatar = parcela.TotalResgatar - reducao;

                totalReduzido = totalReduzido + reducao;
            }
            
            // The rounding leftover goes to a single instalment below, so the sum of all
            // reductions matches ValorAPagar exactly.
            var diferenca = devolucao.ValorAPagar - totalReduzido;

            if (diferenca != 0m)
            {
                // Only instalments with a positive Total are picked, ordered by Total minus
                // Decrescimo. If none qualify, maiorTotal is null and the next line throws.
                var maiorTotal = parcelas.Where(p => p.Total > 0).OrderByDescending(p => p.Total - p.Decrescimo).Take(1).SingleOrDefault();
                
                maiorTotal.TotalResgatar = maiorTotal.TotalResgatar - diferenca;
            }

            return parcelas;
        }
        
        /// <summary>
        /// Gera um novo orcamento para a troca
        /// </summary>
        public Orcamento GerarVendaTroca(OrcamentoDevolucao devolucao, IDbTransaction transacao = null)
        {
            var orcamentoDevolucao = Get<Orcamento>(devolucao.VendaId);

            if (orcamentoDevolucao == null)
            {
                throw new Exception(Sql.BUSCA_ORCAMENTO_NAO_ENCONTRADO);
            }

            var orcamento = new Orcamento();

            orcamento.ClienteId = orcamentoDevolucao.ClienteId;
            orcamento.ListaPreco = orcamentoDevolucao.ListaPreco;
            orcamento.FilialId = orcamentoDevolucao.FilialId;

            // The new sale is saved first, so its Id can be used as the payment's VendaId.
            Salvar(orcamento, transacao);

            //Cria o pagamento com o credito gerado pela devolucao
            if (devolucao.ValeCreditoId != null)
            {
                // The voucher linked to the return is loaded by its own key, ValeCreditoId.
                var credito = Get<ValeCredito>(devolucao.ValeCreditoId.Value);

                if (credito != null)
                {
                    // The title lookup is bound from the credit record's properties.
                    var titulo = Get<Titulo>(Sql.BUSCA_TITULOID_PELO_CREDITOID, credito);
                    if (titulo == null)
                    {
                        throw new Exception(Sql.BUSCA_TITULO_ID);
                    }
                    var pagamento = new OrcamentoPagamento
                    {
                        TituloId = titulo.Id,
                        VendaId = orcamento.Id,
                        PagamentoCondicaoId = 1,
                        Observacao = credito.Observacao,
                        Vincular = credito.Observacao,
                        TipoTitulo = TipoTituloEnum.Credito,
                        DataHora = DateTime.Now,
                        CrediarioId = credito.Id,
                        UsuarioId = Orcamento.LogarUsuario.Id
                    };

                    Salvar(pagamento, transacao);

                    orcamento.ListaPagamentos.Add(pagamento);
                }
            }

            return orcamento;
        }
    }
}
