/*
 * Maps an averbação number record for NHibernate, linked many-to-one to its insurance record.
 */
namespace Gestor.Mapeamento
{
  using System.Linq.Expressions;
  using FluentNHibernate.Mapping;

  using Gestor.Modelos;

  public class ManifestoEletronicoSeguroAverbacaoMap : ClassMap<ManifestoEletronicoSeguroAverbacao>
  {
    public ManifestoEletronicoSeguroAverbacaoMap()
    {
      // An Id of 0 marks a row that is not yet saved.
      Id(x => x.Id).UnsavedValue(0);
      Map(x => x.Numero);
      References(x => x.Seguro).Not.LazyLoad();
    }
  }
}
