/*
 * Maps TransferenciaConta to a table through Fluent NHibernate, with an identifier, plain value
 * columns and many-to-one links to accounts and movements.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class TransferenciaContaMap : ClassMap<TransferenciaConta>
    {
        public TransferenciaContaMap()
        {
            this.Id(x => x.Id);
            this.Map(x => x.Historico);
            this.Map(x => x.Valor);
            this.Map(x => x.Tipo);
            this.Map(x => x.DataTransferencia);
            this.Map(x => x.HoraTransferencia);
            // Each References call is a many-to-one association stored as a foreign key column, so
            // a transfer points to single account and movement rows.
            this.References(x => x.ContaOrigem);
            this.References(x => x.ContaDestino);
            this.References(x => x.MovimentoOrigem);
            this.References(x => x.MovimentoDestino);
            this.References(x => x.Movimento);
        }
    }
}
