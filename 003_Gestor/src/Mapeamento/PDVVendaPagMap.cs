/*
 * Maps PDVVendaPag onto table pdv_vendapag through FluentNHibernate, with scalar columns and two
 * many-to-one links.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class PDVVendaPagMap : ClassMap<PDVVendaPag>
    {
        public PDVVendaPagMap()
        {
            Id(p => p.Id);
            Map(p => p.Sequencia);
            Map(p => p.DataVencimento);
            Map(p => p.ValorInformado);
            Map(p => p.ValorPago);
            // References stores only foreign keys to the Titulo and Venda rows.
            References(p => p.Titulo);
            References(p => p.Venda);

            Table("pdv_vendapag");
        }
    }
}
