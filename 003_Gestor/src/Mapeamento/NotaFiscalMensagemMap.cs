/*
 * Maps the NotaFiscalMensagem entity to the nota_fiscal_mensagem table through Fluent NHibernate,
 * with an identifier plus description and message columns.
 */
namespace Gestor.Mapeamento
{
    public class NotaFiscalMensagemMap : FluentNHibernate.Mapping.ClassMap<Gestor.Modelos.NotaFiscalMensagem>
    {
        public NotaFiscalMensagemMap()
        {
            this.Id(x => x.Id);
            this.Map(x => x.Descricao);
            this.Map(x => x.Mensagem);
            this.Table("nota_fiscal_mensagem");
        }
    }
}
