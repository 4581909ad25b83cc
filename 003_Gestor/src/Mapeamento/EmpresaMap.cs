/*
 * Maps the Empresa entity to its table through FluentNHibernate, pairing each property with an
 * EMP_ column and linking Cidade through a foreign key column.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class EmpresaMap : ClassMap<Empresa>
    {
        public EmpresaMap()
        {
            // Assigned means NHibernate generates no key, so EMP_ID must be set on the object
            // before it is saved.
            Id(x => x.Id, "EMP_ID").GeneratedBy.Assigned();
            Map(x => x.NomeFantasia, "EMP_NOMEFANTASIA");
            Map(x => x.RazaoSocial, "EMP_RAZAOSOCIAL");
            Map(x => x.CNPJ_CPF, "EMP_CPFCNPJ");
            Map(x => x.IE_RG, "EMP_IERG");
            Map(x => x.IM, "EMP_IM");
            Map(x => x.Logradouro, "EMP_ENDERECO");
            Map(x => x.Numero, "EMP_NUMERO");
            Map(x => x.CEP, "EMP_CEP");
            Map(x => x.Bairro, "EMP_BAIRRO");
            Map(x => x.UF, "EMP_UF");
            Map(x => x.Telefone, "EMP_TELEFONE");
            Map(x => x.Celular, "EMP_CELULAR");
            Map(x => x.RegimeTributario, "EMP_REGIMETRIBUTARIO");
            Map(x => x.Segmento, "EMP_SEGMENTO");
            Map(x => x.CertificadoDigital, "EMP_CERTIFICADODIGITAL");
            // Cidade is loaded eagerly through a join on EMP_CODIGOCIDADE in the same query as the
            // Empresa, rather than through a lazy proxy.
            References(x => x.Cidade, "EMP_CODIGOCIDADE").Fetch.Join().Not.LazyLoad();
            Map(x => x.PathMDFe, "EMP_PATHMDFE");
        }
    }
}
