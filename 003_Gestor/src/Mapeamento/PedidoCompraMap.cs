/*
 * Maps the PedidoCompra entity to the database for NHibernate: Id gives the key, each Map gives a
 * plain column, References gives many-to-one links to other entities, and HasMany gives
 * one-to-many collections. No column names are set, so they come from FluentNHibernate defaults or
 * configured conventions.
 */
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class PedidoCompraMap : FluentNHibernate.Mapping.ClassMap<PedidoCompra>
    {
        #region Construtor

        //Constrói o mapeamento
        public PedidoCompraMap()
        {
            // No generator is named, so how the key is produced depends on defaults or
            // conventions.
            Id(x => x.Id);
            Map(x => x.DataPedido);
            Map(x => x.HoraPedido);
            Map(x => x.Status);
            Map(x => x.TotalCompra);
            Map(x => x.ValorBruto);
            Map(x => x.ValorDesconto);
            Map(x => x.ValorTotal);
            Map(x => x.ValorFrete);
            Map(x => x.AlterarLocalEntrega);
            Map(x => x.DestinatarioBairro);
            Map(x => x.DestinatarioCelular);
            Map(x => x.DestinatarioCep);
            Map(x => x.DestinatarioComplemento);
            Map(x => x.DestinatarioCpfCnpj);
            Map(x => x.DestinatarioEmail);
            Map(x => x.DestinatarioIeRg);
            Map(x => x.DestinatarioLogradouro);
            Map(x => x.DestinatarioNome);
            Map(x => x.DestinatarioNumero);
            Map(x => x.DestinatarioTelefone);
            Map(x => x.DestinatarioUF);
            Map(x => x.Observacoes);
            // Each reference is a foreign key column on this table pointing to another mapped
            // entity.
            References(x => x.DestinatarioCidade);
            References(x => x.Transportadora);
            References(x => x.Fornecedor);
            References(x => x.Funcionario);
            References(x => x.MovimentacaoEstoque);
            // The item and invoice rows hold the key back to this order; no cascade is set here.
            HasMany(x => x.Itens);
            HasMany(x => x.Faturas);
        }
        #endregion
    }
}
