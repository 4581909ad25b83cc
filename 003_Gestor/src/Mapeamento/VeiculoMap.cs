/*
 * Maps the Veiculo entity to its table with Fluent NHibernate: scalar properties become columns,
 * while the driver and trailer collections load with each vehicle and are saved and deleted along
 * with it.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class VeiculoMap : ClassMap<Veiculo>
    {
        public VeiculoMap()
        {
            this.Id(x => x.Id);
            this.Map(x => x.Descricao);
            this.Map(x => x.Placa);
            this.Map(x => x.RENAVAM);
            this.Map(x => x.Tara);
            this.Map(x => x.CapacidadeKG);
            this.Map(x => x.CapacidadeM3);
            // Access.Property makes NHibernate read and write these four values through their
            // property accessors, not a backing field.
            this.Map(x => x.TipoRodado).Access.Property();
            this.Map(x => x.TipoCarroceria).Access.Property();
            this.Map(x => x.TipoVeiculo).Access.Property();
            this.Map(x => x.PropriedadeVeiculo).Access.Property();
            this.Map(x => x.UF);
            this.Map(x => x.Chassi);
            this.Map(x => x.PertenceEmpresa);
            this.Map(x => x.ProprietarioTipoDoc);
            this.Map(x => x.ProprietarioRNTRC);
            this.Map(x => x.ProprietarioIE);
            this.Map(x => x.ProprietarioIsento);
            this.Map(x => x.ProprietarioTipoProprietario);
            this.Map(x => x.ProprietarioUF);
            this.Map(x => x.ProprietarioRazaoSocialNome);
            this.Map(x => x.ProprietarioCNPJCPF);
            // Not.LazyLoad fetches this list when the vehicle loads; AllDeleteOrphan cascades
            // saves and deletes and removes items dropped from the list.
            this.HasMany(x => x.ListaMotorista).Not.LazyLoad().Cascade.AllDeleteOrphan();
            this.HasMany(x => x.ListaReboques).Not.LazyLoad().Cascade.AllDeleteOrphan();
        }
    }
}
