/*
 * Maps VeiculoReboque to the veiculo_reboque table with an identifier and three columns.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class VeiculoReboqueMap : ClassMap<VeiculoReboque>
    {
        public VeiculoReboqueMap()
        {
            Id(x => x.Id);
            // Length sets the column size used for the schema.
            Map(x => x.Placa).Length(7);
            Map(x => x.UF).Length(2);
            Map(x => x.RNTRC);
            Table("veiculo_reboque");
        }
    }
}
