/*
 * Maps the PafEcfSoftwareRecord entity to the PAF_R01 table for NHibernate through
 * FluentNHibernate, declaring its key and one column per listed property.
 */
namespace Gestor.Mapeamento
{
    using FluentNHibernate.Mapping;
    using Gestor.Modelos;

    public class PAF_R01Map : ClassMap<PafEcfSoftwareRecord>
    {
        public PAF_R01Map()
        {
            // Marks Id as the primary key; key generator and column name follow FluentNHibernate
            // conventions, since none are set here.
            base.Id(p => p.Id);
            // Each Map call adds a column named after its property unless a convention renames it.
            base.Map(p => p.RazaoSocial_SH);
            base.Map(p => p.CNPJ_SH);
            base.Map(p => p.IE_SH);
            base.Map(p => p.IM_SH);
            base.Map(p => p.Denominacao_SH);
            base.Map(p => p.Endereco_SH);
            base.Map(p => p.Numero_SH);
            base.Map(p => p.Complemento_SH);
            base.Map(p => p.Cidade_SH);
            base.Map(p => p.CEP_SH);
            base.Map(p => p.Contato_SH);
            base.Map(p => p.NomePAFECF);
            base.Map(p => p.VersaoPAFECF);
            base.Map(p => p.MD5PAFECF);
            base.Map(p => p.DataInicial);
            base.Map(p => p.DataFinal);
            base.Map(p => p.VersaoER);
            base.Map(p => p.NumeroLadoPAFECF);
            base.Map(p => p.NomePrincipalExecutavel);
            // Without this, the table name would follow convention instead of PAF_R01.
            base.Table("PAF_R01");
        }
    }
}
