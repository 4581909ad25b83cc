/*
 * Maps the BaixaGeral entity for NHibernate through Fluent NHibernate. The constructor registers
 * the identifier and the listed properties as plain columns, which by convention take the property
 * names.
 */
using Gestor.Modelos;
using FluentNHibernate.Mapping;

namespace Gestor.Mapeamento
{
    public class BaixaGeralMap : ClassMap<BaixaGeral>
    {
        public BaixaGeralMap()
        {
            // No generator or column is named here, so Fluent NHibernate conventions decide how
            // the identifier is produced and stored.
            Id(x => x.Id);
            Map(x => x.Data);
            Map(x => x.ValorLiquido);
            Map(x => x.ValorPago);
            Map(x => x.ValorRestante);
            Map(x => x.TipoBaixa);            
            Map(x => x.ValorDesconto);
            Map(x => x.ValorAbatimento);
            Map(x => x.ValorMulta);
            Map(x => x.ValorJuros);
            Map(x => x.ValorOutrosAcrescimos);
            Map(x => x.Observacao);
            Map(x => x.JurosCalculado);
            Map(x => x.DataJuros);
            Map(x => x.MultaCalculado);
            Map(x => x.DataMulta);
            Map(x => x.PontoSelecionado);
            Map(x => x.FormaPagamento);
            Map(x => x.FormaSelecionada);            
        }
    }
}
