/*
 * Maps ManifestacaoDFe to the "manifestacaodfe" table through FluentNHibernate, with Id as the
 * identifier and each other property in a column named after it.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class ManifestacaoDFeMap : ClassMap<ManifestacaoDFe>
    {
        public ManifestacaoDFeMap()
        {
            Id(x => x.Id);
            Map(x => x.ChaveAcesso);
            Map(x => x.Serie);
            Map(x => x.Numero);
            Map(x => x.CNPJ_CPF);
            Map(x => x.RazaoSocial);
            Map(x => x.IE);
            Map(x => x.DataEmissao);
            Map(x => x.TipoOperacao);
            Map(x => x.ValorNF);
            Map(x => x.SituacaoNFe);
            Map(x => x.SituacaoManifesto);
            Map(x => x.DataInclusao);
            Map(x => x.NSU);
            Map(x => x.Manifestada);
            // Setting the length to int.MaxValue lifts the default string length limit, so the
            // whole XML document fits.
            Map(x => x.XML).Length(int.MaxValue);
            // Without this call, the table name would default to the class name.
            Table("manifestacaodfe");
        }
    }
}
