using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    public class OrdemServicoMap : FluentNHibernate.Mapping.ClassMap<OrdemServico>
    {
        public OrdemServicoMap()
        {
            // Com o valor de "não gravado" dado, o NHibernate não cria uma OrdemServico ao montar a
            // fábrica de sessões (o construtor consulta o status padrão na sessão).
            Id(x => x.Id).UnsavedValue(0);
            Map(x => x.Data);
            Map(x => x.Hora);

            References(x => x.Cliente);
            References(x => x.Tecnico);
            References(x => x.Atendente);

            Map(x => x.NomeContato);
            Map(x => x.TelefoneContato);

            References(x => x.Status);

            Map(x => x.Defeito);

            Map(x => x.SolucaoDefeito);
            Map(x => x.Observacoes);

            // Endereço
            Map(x => x.NomeCliente);
            Map(x => x.CPF_CNPJ);
            Map(x => x.Logradouro);
            Map(x => x.LogradouroNumero);
            Map(x => x.Bairro);
            Map(x => x.UF);

            Map(x => x.ValorProdutos);
            Map(x => x.ValorServicos);
            Map(x => x.ValorTotal);

            // Only Finalizado is declared nullable, so an order with no completion value can still
            // be saved.
            Map(x => x.Finalizado).Nullable();

            References(x => x.TipoEquipamento);

            // Each HasMany maps a one-to-many collection keyed back to this order.
            HasMany(x => x.Items);

            HasMany(x => x.DadosEquipamento);

            References(x => x.Orcamento);

            References(x => x.Cidade);

            HasMany(x => x.Tecnicos);

            // Table name is given explicitly, so the class name does not decide where orders are
            // stored; renaming the class leaves the mapping on ORDEM_SERVICO.
            Table("ORDEM_SERVICO");
        }
    }
}
