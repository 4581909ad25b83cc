/*
 * Maps the product pauta price entity for NHibernate, storing the current and previous pauta
 * value, number and validity as plain columns of one row.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;
namespace Gestor.Mapeamento
{
    public class PrecoPautaProdutoMap : ClassMap<PrecoPautaProduto>
    {
        public PrecoPautaProdutoMap()
        {
            Id(x => x.Id);
            Map(x => x.Descricao);
            // Codigo is written only on insert; later changes to it are left out of UPDATE
            // statements and never saved.
            Map(x => x.Codigo).Not.Update();
            Map(x => x.Unidade);
            Map(x => x.ValorPautaAtual);
            Map(x => x.NumeroPautaAtual);
            Map(x => x.VigenciaPautaAtual);
            Map(x => x.ValorPautaAnterior);
            Map(x => x.NumeroPautaAnterior);
            Map(x => x.VigenciaPautaAnterior);
            // IncludeBase<Modelo>(); só existe no AutoPersistenceModel, e Modelo não tem mapa: nada a incluir.
        }
    }
}
