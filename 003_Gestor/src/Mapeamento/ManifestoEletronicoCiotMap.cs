/*
 * Tells NHibernate how to store a ManifestoEletronicoCiot: its identifier, the CIOT and CNPJ_CPF
 * columns, and a link to its MDFe.
 */
#region Usings

using FluentNHibernate.Mapping;
using Gestor.Modelos;

#endregion

namespace Gestor.Mapeamento
{
    public class ManifestoEletronicoCiotMap : ClassMap<ManifestoEletronicoCiot>
    {
        public ManifestoEletronicoCiotMap()
        {
            Id(x => x.Id);
            Map(x => x.CIOT);
            Map(x => x.CNPJ_CPF);
            // This is a many-to-one foreign key, so several CIOT rows can point to the same MDFe.
            References(x => x.MDFe);
        }
    }
}
