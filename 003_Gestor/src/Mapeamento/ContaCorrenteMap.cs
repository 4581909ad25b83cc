/*
 * Maps the ContaCorrente entity to its table with Fluent NHibernate, declaring the identifier, the
 * plain columns, a few columns with explicit type or nullability settings, and a many-to-one link
 * to Banco. NHibernate reads this class when it builds its configuration.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class ContaCorrenteMap : ClassMap<ContaCorrente>
    {
        public ContaCorrenteMap()
        {
            Id(x => x.Id);
            Map(x => x.Agencia);
            Map(x => x.NomeConta);
            Map(x => x.NumeroConta);
            Map(x => x.Titular);
            Map(x => x.Inativo);
            Map(x => x.Saldo);
            // The enum type is passed as the custom type that NHibernate uses to read and write
            // this column.
            Map(x => x.TipoContaCorrente).CustomType<Gestor.Enums.TipoContaCorrenteEnum>();
            Map(x => x.Carteira);
            Map(x => x.CodigoBeneficiario);
            Map(x => x.Modalidade);
            Map(x => x.CodigoCedente);
            Map(x => x.UltimoNossoNumero);
            Map(x => x.DiretorioRemessa);
            Map(x => x.NumeroUltimaRemessa);
            Map(x => x.TipoGatewayPagamento);
            Map(x => x.Usuario);
            Map(x => x.ChaveAPI);
            Map(x => x.AmbienteTestes);
            // Both instruction columns are declared NOT NULL, so an account
            // must always carry a value for each.
            Map(x => x.Instrucao1).Not.Nullable();
            Map(x => x.Instrucao2).Not.Nullable();
            // MEDIUMTEXT is a MySQL type, so schema generation gives this column more room than a
            // default string column.
            Map(x => x.Mensagem).CustomSqlType("MEDIUMTEXT");
            Map(x => x.LocalPagamento);
            Map(x => x.PercentualMulta);
            Map(x => x.PercentualMoraJuros);
            Map(x => x.ImpressaoCarne);
            // These two columns are explicitly allowed to hold null.
            Map(x => x.Convenio).Nullable();
            Map(x => x.ProtestarTitulo);
            Map(x => x.DiasProtesto).Nullable();

            // Many-to-one association: the row stores a foreign key to the Banco entity's
            // identifier.
            References(x => x.Banco);
        }
    }
}
