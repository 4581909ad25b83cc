using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    /// <summary>
    /// O mapa que a classe não tem e que os mapas que a referenciam pedem: os campos gravados da classe, cada um na
    /// coluna de mesmo nome; as listas, pela referência que cada item guarda da classe, que a grava (inversas)
    /// (Reboques, Motoristas, Contadores não: sem mapa ou sem referência).
    /// </summary>
    public class NotaFiscalMap : ClassMap<NotaFiscal>
    {
        public NotaFiscalMap()
        {
            Id(x => x.Id);
            Map(x => x.Frete);
            Map(x => x.Seguro);
            Map(x => x.Despesas);
            Map(x => x.Desconto);
            Map(x => x.ValorServicos);
            Map(x => x.ValorProdutos);
            Map(x => x.ValorNota);
            Map(x => x.BaseIcms);
            Map(x => x.ValorIcms);
            Map(x => x.BaseIcmsSt);
            Map(x => x.ValorIcmsSt);
            Map(x => x.PIS);
            Map(x => x.COFINS);
            Map(x => x.IPI);
            Map(x => x.DestinatarioNome);
            Map(x => x.DestinatarioCnpjCpf);
            Map(x => x.DestinatarioIe);
            Map(x => x.DestinatarioTelefone);
            Map(x => x.DestinatarioEndereco);
            Map(x => x.DestinatarioNumero);
            Map(x => x.DestinatarioBairro);
            Map(x => x.DestinatarioCep);
            Map(x => x.DestinatarioUf);
            References(x => x.DestinatarioCidade);
            Map(x => x.ChaveAcesso);
            Map(x => x.Protocolo);
            Map(x => x.cStat);
            Map(x => x.ProtocoloDataHora);
            Map(x => x.ModalidadeFrete);
            References(x => x.Transportadora);
            Map(x => x.VeiculoPlaca);
            Map(x => x.VeiculoUF);
            Map(x => x.VeiculoRNTC);
            Map(x => x.FormaPagamento);
            Map(x => x.FaturaNumero);
            Map(x => x.FaturaValorOriginal);
            Map(x => x.FaturaDesconto);
            Map(x => x.FaturaValorLiquido);
            Map(x => x.IndicadorPresencaConsumidor);
            Map(x => x.InformacoesComplementares);
            Map(x => x.InformacoesFisco);
            Map(x => x.RetornoWebservice);
            Map(x => x.ValorCreditoIcms);
            Map(x => x.TipoEmissao);
            Map(x => x.XML);
            Map(x => x.XML_Cancelamento);
            Map(x => x.ChaveCancelamento);
            Map(x => x.CodigoNumerico);
            Map(x => x.TipoImpressao);
            References(x => x.Orcamento);
            Map(x => x.DataHoraRecuperado);
            Map(x => x.ValorTributos);
            Map(x => x.EnderecoConsulta);
            References(x => x.MensagemFiscal);
            Map(x => x.XMLOriginal);
            Map(x => x.PesoBruto);
            Map(x => x.PesoLiquido);
            Map(x => x.QuantidadeVolumes);
            Map(x => x.ValorICMSUFDest);
            Map(x => x.ValorICMSUFRemet);
            Map(x => x.Marca);
            Map(x => x.Especie);
            Map(x => x.Numeracao);
            References(x => x.DestinatarioPais);
            Map(x => x.UFEmbarque);
            Map(x => x.LocalEmbarque);
            Map(x => x.LocalDespacho);
            Map(x => x.SerieNFe);
            References(x => x.TipoMovimentacao);
            Map(x => x.ConsumidorFinal);
            Map(x => x.DestinoOperacao);
            Map(x => x.Manual);
            Map(x => x.AliquotaCreditoICMS);
            Map(x => x.ValorICMSDesonerado);
            Map(x => x.IPIDevol);
            Map(x => x.IndicadorIntermediador);
            Map(x => x.BaseIRRF);
            Map(x => x.ValorIRRF);
            Map(x => x.EntregaNome);
            Map(x => x.EntregaCnpjCpf);
            Map(x => x.EntregaIE);
            Map(x => x.EntregaEndereco);
            Map(x => x.EntregaBairro);
            Map(x => x.EntregaCep);
            References(x => x.EntregaCidadeId);
            References(x => x.EntregaPaisId);
            Map(x => x.EntregaUF);
            Map(x => x.EntregaFone);
            Map(x => x.EntregaNumero);
            References(x => x.Cliente);
            Map(x => x.Numero);
            References(x => x.Serie);
            Map(x => x.Modelo);
            Map(x => x.Status);
            Map(x => x.Tipo);
            Map(x => x.Cfop);
            Map(x => x.DataEmissao);
            Map(x => x.DataEntSai);
            Map(x => x.HoraEntSai);
            Map(x => x.Finalidade);
            Map(x => x.CriadoEm);
            Map(x => x.JustificativaCancelamento);
            Map(x => x.ProtocoloCancelamento);
            Map(x => x.cStatCancelamento);
            Map(x => x.NaturezaOperacao);
            Map(x => x.CFOPPadraoItens);
            HasMany(x => x.Items).Inverse();
            HasMany(x => x.Faturas).Inverse();
            HasMany(x => x.DocumentosReferenciados).Inverse();
            HasMany(x => x.DocumentoRerenciadosExportacao).Inverse();
        }
    }
}
