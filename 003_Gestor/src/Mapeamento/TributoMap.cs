using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    /// <summary>
    /// O mapa que a classe não tem e que os mapas que a referenciam pedem: os campos gravados da classe, cada um na
    /// coluna de mesmo nome; as listas, pela referência que cada item guarda da classe, que a grava (inversas).
    /// </summary>
    public class TributoMap : ClassMap<Tributo>
    {
        public TributoMap()
        {
            Id(x => x.Id);
            Map(x => x.SequenciaSincronizacao);
            Map(x => x.CodigoRetaguarda);
            Map(x => x.Uuid);
            Map(x => x.TipoBase);
            Map(x => x.Descricao);
            Map(x => x.CST_PIS);
            Map(x => x.CST_COFINS);
            Map(x => x.CST_IPI);
            Map(x => x.CST);
            Map(x => x.CSOSN);
            Map(x => x.AliquotaISS);
            Map(x => x.AliquotaINSS);
            Map(x => x.AliquotaIRRF);
            Map(x => x.AliquotaPIS);
            Map(x => x.AliquotaCOFINS);
            Map(x => x.CFOP);
            Map(x => x.Aliquota);
            Map(x => x.AliquotaECF);
            Map(x => x.SubstituicaoTributaria);
            Map(x => x.ReducaoBC);
            Map(x => x.CodigoGeral);
            HasMany(x => x.Aliquotas).Inverse();
            HasMany(x => x.RegrasTipoMovimentacao).KeyColumn("Tributo").Inverse();
        }
    }
}
