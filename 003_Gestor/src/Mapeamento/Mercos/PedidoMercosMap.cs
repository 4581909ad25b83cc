/*
 * Maps the PedidoMercos entity to the tb_pedidos_mercos table with Fluent NHibernate, so
 * NHibernate can load and save order records. It sets the identifier, maps each scalar property to
 * a column and declares a one-to-many item collection. Column names follow Fluent NHibernate
 * conventions because none are given.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos.Mercos;

namespace Gestor.Mapeamento.Mercos
{
    public class PedidoMercosMap : ClassMap<PedidoMercos>
    {
        public PedidoMercosMap()
        {
            // Id is the primary key, while IdMercos further down is an ordinary column, so this
            // mapping enforces no uniqueness on it.
            Id(x => x.Id);
            Map(x => x.ClienteBairro);
            Map(x => x.ClienteCep);
            Map(x => x.ClienteCidade);
            Map(x => x.ClienteCnpj);
            Map(x => x.ClienteComplemento);
            Map(x => x.ClienteEstado);
            Map(x => x.ClienteId);
            Map(x => x.ClienteInscricaoEstadual);
            Map(x => x.ClienteNomeFantasia);
            Map(x => x.ClienteNumero);
            Map(x => x.ClienteRazaoSocial);
            Map(x => x.ClienteRua);
            Map(x => x.ClienteSuframa);
            Map(x => x.CondicaoPagamento);
            Map(x => x.CondicaoPagamentoId);
            Map(x => x.ContatoNome);
            Map(x => x.CriadorId);
            Map(x => x.DataCriacao);
            Map(x => x.DataEmissao);
            Map(x => x.FormaPagamentoId);
            Map(x => x.NomeContato);
            Map(x => x.Numero);
            Map(x => x.Observacoes);
            Map(x => x.Rastreamento);
            Map(x => x.RepresentadaId);
            Map(x => x.RepresentadaNomeFantasia);
            Map(x => x.RepresentadaRazaoSocial);
            Map(x => x.Status);
            Map(x => x.StatusB2B);
            Map(x => x.StatusCustomId);
            Map(x => x.StatusFaturamento);
            Map(x => x.TipoPedidoId);
            Map(x => x.Total);
            Map(x => x.TransportadoraId);
            Map(x => x.TransportadoraNome);
            Map(x => x.UltimaAlteracao);
            Map(x => x.ValorFrete);
            Map(x => x.IdMercos);
            // Itens is a one-to-many collection; without KeyColumn or Cascade here, the foreign
            // key name and cascade behaviour come from Fluent NHibernate conventions.
            HasMany(x => x.Itens);
            // This explicit name replaces the table name Fluent NHibernate would otherwise derive
            // from the class name.
            Table("tb_pedidos_mercos");
        }
    }
}
