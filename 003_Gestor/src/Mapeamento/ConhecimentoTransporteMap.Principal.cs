using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    /// <summary>
    /// O mapa que a classe não tem e que os mapas que a referenciam pedem: os campos gravados da classe, cada um na
    /// coluna de mesmo nome; as listas, pela referência que cada item guarda da classe, que a grava (inversas)
    /// (Eventos não: sem mapa ou sem referência).
    /// </summary>
    public class ConhecimentoTransporteMap : ClassMap<ConhecimentoTransporte>
    {
        public ConhecimentoTransporteMap()
        {
            Id(x => x.Id);
            References(x => x.Empresa);
            References(x => x.Serie);
            Map(x => x.Numero);
            Map(x => x.DataEmissao);
            Map(x => x.HoraEmissao);
            Map(x => x.CodigoNumero);
            References(x => x.NaturezaOperacao);
            Map(x => x.ChaveAcessoReferenciada);
            Map(x => x.Modal);
            Map(x => x.TipoServico);
            Map(x => x.Finalidade);
            Map(x => x.CriadoEm);
            Map(x => x.FormaEmissao);
            Map(x => x.FormaPagamento);
            Map(x => x.FormaImpressao);
            Map(x => x.UFEmissao);
            References(x => x.CidadeEmissao);
            Map(x => x.UFInicio);
            References(x => x.CidadeInicio);
            Map(x => x.UFFim);
            References(x => x.CidadeFim);
            Map(x => x.ProdutoPredominante);
            Map(x => x.ValorProdutos);
            Map(x => x.QuantidadeItens);
            Map(x => x.CST);
            Map(x => x.ICMS_Isento);
            Map(x => x.ICMS_Aliquota);
            Map(x => x.ICMS_BC);
            Map(x => x.ICMS_Valor);
            Map(x => x.ICMS_ReducaoBC);
            Map(x => x.TotalFrete);
            Map(x => x.PrevisaoEntrega);
            Map(x => x.Lotacao);
            References(x => x.Veiculo1);
            References(x => x.Veiculo2);
            References(x => x.Veiculo3);
            References(x => x.Veiculo4);
            Map(x => x.ValorPrestacaoServico);
            Map(x => x.ValorReceber);
            Map(x => x.ValorTributos);
            Map(x => x.ValorCarga);
            Map(x => x.OutrasCaracteristicas);
            Map(x => x.DigitoVerificador);
            Map(x => x.DestinatarioTelefone);
            Map(x => x.RNTRC);
            Map(x => x.CIOT);
            Map(x => x.Status);
            Map(x => x.cStat);
            Map(x => x.RetornoWS);
            Map(x => x.Protocolo);
            Map(x => x.ProtocoloDH);
            Map(x => x.XML);
            Map(x => x.ChaveAcesso);
            Map(x => x.NumeroRegistroEstadual);
            Map(x => x.Globalizado);
            Map(x => x.TAF);
            Map(x => x.TipoFretamento);
            Map(x => x.DataViagem);
            Map(x => x.HoraViagem);
            Map(x => x.CteSubstituicaoNFeReferencia);
            Map(x => x.CteAnulacaoDataEmissao);
            Map(x => x.TomaICMSrefNFe);
            Map(x => x.TomaICMSCNPJCPF);
            Map(x => x.TomaICMSmod);
            Map(x => x.TomaICMSserie);
            Map(x => x.TomaICMSnro);
            Map(x => x.TomaICMSvalor);
            Map(x => x.TomaICMSdEmi);
            Map(x => x.CteSubstituicaoCTeReferencia);
            Map(x => x.CteSubstituicaoIndicadorAlteracaoTomador);
            HasMany(x => x.ListaDocumentos).KeyColumn("CTe_id").Inverse();
            HasMany(x => x.Quantidades).KeyColumn("CTe_id").Inverse();
            HasMany(x => x.Seguros).KeyColumn("CTe_id").Inverse();
            HasMany(x => x.Componentes).KeyColumn("CTe_id").Inverse();
            HasMany(x => x.Motoristas).KeyColumn("CTe_id").Inverse();
            HasMany(x => x.DocumentosAnteriores).KeyColumn("CTe_id").Inverse();
        }
    }
}
