/*
 * Maps NotaFiscalFatura for NHibernate: an Id key, many-to-one references to NotaFiscal and
 * Titulo, and its number, due date and value columns.
 */
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class NotaFiscalFaturaMap : FluentNHibernate.Mapping.ClassMap<NotaFiscalFatura>
    {
        public NotaFiscalFaturaMap()
        {
            Id(x => x.Id);
            References(x => x.NotaFiscal);
            Map(x => x.Numero);
            Map(x => x.DataVencimento);
            Map(x => x.Valor);
            Map(x => x.ValorFrete);
            Map(x => x.ValorDesconto);
            Map(x => x.ValorSeguro);
            Map(x => x.ValorOutrasDespesas);

            References(x => x.Titulo);

            // Inserts send only non-null columns and updates send only changed columns, rather
            // than every mapped column.
            DynamicInsert();
            DynamicUpdate();
        }
    }
}
