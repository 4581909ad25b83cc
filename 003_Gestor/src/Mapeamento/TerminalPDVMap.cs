/*
 * Maps TerminalPDV for Fluent NHibernate, declaring its identifier and four columns.
 */
using FluentNHibernate.Mapping;

using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class TerminalPDVMap : ClassMap<TerminalPDV>
    {
        public TerminalPDVMap()
        {
            Id(x => x.Id);
            Map(x => x.Descricao);
            // The three fiscal columns accept null.
            Map(x => x.ModoTrabalhoFiscal).Nullable();
            Map(x => x.NFCeSerie).Nullable();
            Map(x => x.NFCeUltimoNumero).Nullable();
        }
    }
}
