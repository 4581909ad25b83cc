/*
 * Maps print profile records onto table impressaoperfil for NHibernate, with a many-to-one
 * reference to Grupo.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class ImpressaoPerfilMap : ClassMap<ImpressaoPerfil>
    {
        public ImpressaoPerfilMap()
        {            
            Id(x => x.Id);
            // Both text columns are sized to 150 characters.
            Map(x => x.LocalImpressao).Length(150);
            Map(x => x.ModeloImpressora).Length(150);
            References(x => x.Grupo);
            Table("impressaoperfil");
        }
    }
}
