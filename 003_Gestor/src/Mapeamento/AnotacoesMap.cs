/*
 * Maps Anotacoes to the Anotacoes table for NHibernate: a key column, the message and update
 * columns, and a link to a Correntista.
 */
namespace Gestor.Mapeamento
{
    using FluentNHibernate.Mapping;
    using Gestor.Modelos;

    public class AnotacoesMap : ClassMap<Anotacoes>
    {
        public AnotacoesMap()
        {
            base.Id(x => x.Id).Column("id_anotacao");
            base.Map(x => x.Mensagem).Column("Mensagem");
            base.Map(x => x.AtualizadoEm).Column("AtualizadoEm");
            base.Map(x => x.AtualizadoPor).Column("AtualizadoPor");
            // Funcionario is a many-to-one to Correntista through the id_correntista_funcionario
            // foreign key.
            base.References<Correntista>(x => x.Funcionario).Column("id_correntista_funcionario");
            base.Table("Anotacoes");
        }
    }
}
