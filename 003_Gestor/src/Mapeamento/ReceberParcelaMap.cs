/*
 * Maps ReceberParcela entities to the Receber_Parcelas table with FluentNHibernate, covering the
 * identifier, plain columns, many-to-one links to five other entities and a read-write
 * second-level cache.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    using System.Runtime.CompilerServices;

    public class ReceberParcelaMap : ClassMap<ReceberParcela>
    {
        public ReceberParcelaMap()
        {
            this.Id(x => x.Id);
            this.Map(x => x.Data);
            this.Map(x => x.Valor);
            this.Map(x => x.Hora);
            this.Map(x => x.Historico);
            // Each References call declares a many-to-one association.
            base.References<Receber>(x => x.Receber);
            base.References<Titulo>(x => x.Titulo);
            base.References<Movimento>(x => x.Movimento);
            base.References<BaixaGeral>(x => x.Baixa);
            base.References<Correntista>(x => x.Funcionario);
            // The column name differs from the property name, so queries must use
            // ValorCreditoRecebida.
            this.Map(x => x.ValorCredito).Column("ValorCreditoRecebida");
            base.Cache.ReadWrite();
            base.Table("Receber_Parcelas");
        }
    }
}
