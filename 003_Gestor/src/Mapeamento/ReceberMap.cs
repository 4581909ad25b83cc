/*
 * Maps the Receber entity to the "receber" table with Fluent NHibernate, storing scalar properties
 * as columns, each References as a many-to-one foreign key and Recebimentos as a one-to-many
 * collection.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;
namespace Gestor.Mapeamento
{
    public class ReceberMap : ClassMap<Receber>
	{	
        public ReceberMap()
        {
            Id(x => x.Id);
            Map(x => x.Historico);
            Map(x => x.DataEmissao);
            Map(x => x.DataVencimento);
            Map(x => x.Origem);
            Map(x => x.Observacoes);
            Map(x => x.UltimoRecebimento);
            Map(x => x.ValorRecebido);
            Map(x => x.ValorRestante);
            Map(x => x.ValorDocumento);
            Map(x => x.ValorTotal);
            Map(x => x.Status);

            Map(x => x.Documento);
            Map(x => x.DocumentoOriginal);
            Map(x => x.ValorCreditoCliente);
            // Precision 5 with scale 2 leaves three integer digits, so the largest storable
            // percentage is 999.99, and the column accepts null.
            Map(x => x.PercentualMulta).Nullable().Precision(5).Scale(2);
            Map(x => x.PercentualJuros).Nullable().Precision(5).Scale(2);
            Map(x => x.ValorJurosFinal);
            Map(x => x.ValorMultaFinal);   
            Map(x => x.ValorDesconto);

            References(x => x.PlanoConta);
            References(x => x.Cliente);
            References(x => x.Orcamento);
            References(x => x.Funcionario);
            References(x => x.CentroCusto);
            Map(x=> x.NossoNumero);
            References(x => x.ContaBoleto);
            References(x => x.Titulo);
            References(x => x.Contrato);
            References(x => x.Remessa);
            Map(x => x.TpCalculo);
            // Recebimentos get no column in this table; they are loaded from the child table
            // through its foreign key pointing back to this row.
            HasMany(x => x.Recebimentos);
            Table("receber");
        }
	}
}
