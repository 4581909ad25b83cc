/*
 * Maps BaixaGeralTitulo with an amount and two many-to-one references, linking one BaixaGeral to
 * one Titulo.
 */
using Gestor.Modelos;
using FluentNHibernate.Mapping;

namespace Gestor.Mapeamento
{
    public class BaixaGeralTituloMap : ClassMap<BaixaGeralTitulo>
    {
        public BaixaGeralTituloMap()
        {
            Id(x => x.Id);
            Map(x => x.Valor);
            References(x => x.BaixaGeral);
            References(x => x.Titulo);
        }
    }
}
