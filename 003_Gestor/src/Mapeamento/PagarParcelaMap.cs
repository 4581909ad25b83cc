/*
 * Maps the PagarParcela entity to the PAGAR_PARCELAS table through Fluent NHibernate, with an
 * identifier, four value columns and five many-to-one references to other mapped entities.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class PagarParcelaMap : ClassMap<PagarParcela>
    {
        public PagarParcelaMap()
        {
            this.Id(x => x.Id);
            this.Map(x => x.Data);
            this.Map(x => x.Valor);
            this.Map(x => x.Hora);
            this.Map(x => x.Historico);
            // Each References call maps a many-to-one association.
            this.References<Pagar>(x => x.Pagar);
            this.References<Titulo>(x => x.Titulo);
            this.References<Movimento>(x => x.Movimento);
            this.References<BaixaGeral>(x => x.Baixa);
            this.References<Correntista>(x => x.Funcionario);
            // Overrides the table name that would otherwise come from the entity name.
            this.Table("PAGAR_PARCELAS");
        }
    }
}
