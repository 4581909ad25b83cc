/*
 * Maps the PDVVenda entity to the pdvvenda table with Fluent NHibernate: an identifier,
 * many-to-one references, plain columns and two one-to-many collections, all declared in the
 * constructor.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class PDVVendaMap : ClassMap<PDVVenda>
    {
        public PDVVendaMap()
        {
            Id(x => x.Id);
            // Many-to-one references, stored as foreign key columns whose names come from the
            // mapping conventions.
            References(x => x.Cliente);
            References(x => x.Movimento);

            Map(x => x.Data);
            Map(x => x.ValorBruto);
            Map(x => x.ValorLiquido);
            Map(x => x.ValorPago);
            Map(x => x.ValorDesconto);
            Map(x => x.ValorAcrescimo);
            Map(x => x.ValorProdutos);
            Map(x => x.Troco);
            Map(x => x.Status);

            Map(x => x.NumeroNFCe);
            Map(x => x.SerieNFCe);
            Map(x => x.Protocolo);
            Map(x => x.ProtocoloDataHora);
            Map(x => x.Recibo);
            Map(x => x.ChaveAcesso);
            // Large payloads use the SQL text type, and Not.LazyLoad loads them with the row
            // instead of on first access.
            Map(x => x.RetornoWS).CustomSqlType("text").Not.LazyLoad();
            Map(x => x.XML).CustomSqlType("text").Not.LazyLoad();

            Map(x => x.cStat);
            Map(x => x.Sincronizado);
            Map(x => x.TipoEmissao);
            Map(x => x.ModoTrabalhoFiscal);
            Map(x => x.ClienteCPF);
            Map(x => x.ClienteNome);
            Map(x => x.ClienteEndereco);
            Map(x => x.ClienteNumero);
            Map(x => x.ClienteBairro);
            Map(x => x.ClienteUF);
            Map(x => x.NumeroNFCeAnterior);
            Map(x => x.ChaveAcessoAnterior);

            Map(x => x.ProtocoloCancelamento);
            Map(x => x.XmlCancelamento).CustomSqlType("text").Not.LazyLoad();
            Map(x => x.RegistroAlterado);
            Map(x => x.Hora);
            Map(x => x.SincronizadoCancelamento);
            References(x => x.ClienteCidade);
            References(x => x.Operador);
            // One-to-many collections, joined through a foreign key on the child tables back to
            // this sale.
            HasMany(x => x.Items);
            HasMany(x => x.Pagamentos);


            // Fixes the table name instead of deriving it from the class name.
            Table("pdvvenda");
        }
    }
}
