/*
 * Maps Comissao for NHibernate, storing the commission value and date as plain columns.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class ComissaoMap : ClassMap<Comissao>
    {
        public ComissaoMap()
        {
            Id(x => x.Id);
            Map(x => x.ValorComissao);
            Map(x => x.Data);
            // Many-to-one link, so each commission belongs to one Funcionario.
            References(x => x.Funcionario);
        }
    }
}
