/*
 * Maps the Boleto entity to its database table through FluentNHibernate. The constructor declares
 * the primary key, the scalar columns, one enum column and the many-to-one links to related
 * entities.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;
using System;

namespace Gestor.Mapeamento
{
    public class BoletoMap : ClassMap<Boleto>
    {
        public BoletoMap()
        {
            // The Id property becomes the primary key that NHibernate uses to identify each boleto
            // row.
            Id(x => x.Id);
            Map(x => x.DataEmissao);
            Map(x => x.DataVencimento);
            Map(x => x.ValorDocumento);
            Map(x => x.NumeroDocumento);
            Map(x => x.NossoNumero);
            Map(x => x.LinhaDigitavel);
            Map(x => x.NumeroParcela);
            Map(x => x.SacadoNome);
            Map(x => x.SacadoCNPJCPF);
            Map(x => x.SacadoTipoPessoa);
            Map(x => x.SacadoEndereco);
            Map(x => x.SacadoNumero);
            Map(x => x.SacadoBairro);
            Map(x => x.SacadoCEP);
            Map(x => x.CodigoCarneGW);
            Map(x => x.CodigoBoletoGW);
            Map(x => x.SituacaoGW);
            Map(x => x.CodigoCedenteFormatado);
            Map(x => x.NossoNumeroFormatado);
            Map(x => x.CarteiraFormatado);
            Map(x => x.CodigoBarras);
            // Status is stored as its StatusBoletoEnum value.
            Map(x => x.Status).CustomType<Gestor.Enums.StatusBoletoEnum>();
            // The payment date column accepts null, so boletos without a payment can still be
            // stored.
            Map(x => x.DataPagamento).Nullable();
            // BoletoConfirmado is written on updates and declared not null, so a generated schema
            // rejects rows without it.
            Map(x => x.BoletoConfirmado).Update().Not.Nullable();
            Map(x => x.TaxaCobranca).Update();
            // Each References call is a many-to-one link kept as a foreign key column pointing at
            // the referenced entity's table.
            References(x => x.ContaCorrente);
            References(x => x.Receber);
            References(x => x.Cliente);
            References(x => x.SacadoCidade);
            References(x => x.Remessa);
        }
    }
}
