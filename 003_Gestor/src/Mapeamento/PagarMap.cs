/*
 * Maps the Pagar entity to the "pagar" table for NHibernate through FluentNHibernate, all in the
 * constructor. Each column name comes from a StringTable lookup by number rather than a literal,
 * so renaming a column means changing the string table entry, not this code.
 */
namespace Gestor.Mapeamento
{
    using FluentNHibernate.Mapping;
    using Gestor.Modelos;
    using Singletons;

    public class PagarMap : ClassMap<Pagar>
    {
        public PagarMap()
        {
            base.Table("pagar");
            base.Id(x => x.Id, StringTable.GetString(229121));
            base.Map(x => x.Historico, StringTable.GetString(583742));
            base.Map(x => x.DataEmissao, StringTable.GetString(505383));
            base.Map(x => x.DataVencimento, StringTable.GetString(583761));
            base.Map(x => x.Origem, StringTable.GetString(526960));
            base.Map(x => x.Observacoes, StringTable.GetString(526894));
            base.Map(x => x.UltimoPagamento, StringTable.GetString(639772));
            base.Map(x => x.ValorPago, StringTable.GetString(563823));
            base.Map(x => x.ValorRestante, StringTable.GetString(563844));
            base.Map(x => x.ValorDocumento, StringTable.GetString(583858));
            base.Map(x => x.ValorTotal, StringTable.GetString(563923));
            base.Map(x => x.Status, StringTable.GetString(503452));
            base.Map(x => x.Documento, StringTable.GetString(583889));
            base.Map(x => x.DocumentoOriginal, StringTable.GetString(639805));
            base.Map(x => x.ValorDesconto, StringTable.GetString(563662)).Column(StringTable.GetString(36107));
            base.Map(x => x.TpCalculo, StringTable.GetString(445820));
            base.Map(x => x.PercentualJuros, StringTable.GetString(583984));
            base.Map(x => x.PercentualMulta, StringTable.GetString(583951));
            // References declares many-to-one links, so each of these names is a foreign-key
            // column in "pagar".
            base.References(x => x.PlanoConta, StringTable.GetString(584063));
            base.References(x => x.Cliente, StringTable.GetString(274722));
            base.References(x => x.Orcamento, StringTable.GetString(228946));
            base.References(x => x.Funcionario, StringTable.GetString(580910));
            base.References(x => x.CentroCusto, StringTable.GetString(584092));
            base.References(x => x.Titulo, StringTable.GetString(584154));
            // Inverse leaves the foreign key to the PagarParcela side; Cascade.All saves, updates
            // and deletes parcels with their Pagar; BatchSize loads parcels for several Pagar rows
            // per query.
            base.HasMany<PagarParcela>(x => x.Pagamentos).Inverse().Cascade.All().BatchSize(IntConstants.GetIndex(298428));
            // With DynamicUpdate, UPDATE statements list only changed columns.
            base.DynamicUpdate();
            // Enables the second-level cache with a read-write strategy.
            base.Cache.ReadWrite();
        }
    }
}
