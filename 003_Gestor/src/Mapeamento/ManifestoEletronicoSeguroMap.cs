/*
 * Maps an insurance record's insurer, policy, averbação and goods-value columns for NHibernate,
 * with a many-to-one link to its manifest.
 */
namespace Gestor.Mapeamento
{
  using System.Linq.Expressions;
  using FluentNHibernate.Mapping;

  using Gestor.Modelos;

  public class ManifestoEletronicoSeguroMap : ClassMap<ManifestoEletronicoSeguro>
  {
    public ManifestoEletronicoSeguroMap()
    {
      Id(x => x.Id).UnsavedValue(0);
      Map(x => x.NomeSeguradora);
      Map(x => x.NumeroApolice);
      Map(x => x.NumeroAverbacao);
      Map(x => x.Responsavel);
      Map(x => x.ValorMercadoriaAverbacao);
      Map(x => x.CNPJ_CPF);
      // Not.LazyLoad fetches the manifest together with the insurance row instead of through a
      // proxy.
      References(x => x.MDFe).Not.LazyLoad();
    }
  }
}
