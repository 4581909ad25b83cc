/*
 * Maps installment records (number, value, due date) for NHibernate; each one links many-to-one to
 * a payment record, which is loaded with it rather than as a lazy proxy.
 */
namespace Gestor.Mapeamento
{
  using System.Linq.Expressions;
  using FluentNHibernate.Mapping;

  using Gestor.Modelos;

  public class ManifestoEletronicoInfoPagamentoPrazoMap : ClassMap<ManifestoEletronicoInfoPagamentoPrazo>
  {
    public ManifestoEletronicoInfoPagamentoPrazoMap()
    {
      Id(x => x.Id).UnsavedValue(0);
      Map(x => x.nParcela);
      Map(x => x.vParcela);
      Map(x => x.dVenc);
      References(x => x.MDFePagamento).Not.LazyLoad();
    }
  }
}
