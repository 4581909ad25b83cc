/*
 * Maps the ManifestoEletronico entity onto the ManifestosEletronicos table for FluentNHibernate,
 * so that NHibernate can load and save it. The constructor of the single class registers scalar
 * columns, three many-to-one references and a group of owned child collections. FluentNHibernate
 * reads the map while it builds its configuration, so other code does not call it directly. Every
 * child collection joins through the same IDManifestoEletronico key column and cascades fully, so
 * a manifest is saved and deleted together with its children.
 */
namespace Gestor.Mapeamento
{
    using FluentNHibernate.Mapping;
    using Gestor.Modelos;
    using Singletons;

    /// <summary>
    /// Deriving from ClassMap&lt;ManifestoEletronico&gt; ties this map to that entity type, and
    /// every mapping is declared in the constructor.
    /// </summary>
    public class ManifestoEletronicoMap : ClassMap<ManifestoEletronico>
    {
        public ManifestoEletronicoMap()
        {
            // The identifier is stored in the Id column. No generator is set here, so the
            // generator comes from FluentNHibernate defaults or conventions.
            base.Id(x => x.Id, "Id");
            base.Map(x => x.Numero, "Numero");
            base.Map(x => x.DataEmissao, "DataEmissao");
            // HoraEmissao is the only scalar column passed through PropertyOptionsApplier. The
            // helper receives the mapped property part and a value fetched from IntConstants by
            // index. Any options it applies sit on top of the plain column mapping, so changes to
            // this column's settings belong in that helper.
            PropertyOptionsApplier.MapPropertyWithOptions(base.Map(x => x.HoraEmissao, "HoraEmissao"), IntConstants.GetIndex(290872));
            base.Map(x => x.DHInicioViagem, "DHInicioViagem");
            base.Map(x => x.CodigoNumerico, "CodigoNumerico");
            base.Map(x => x.UF, "UF");
            base.Map(x => x.TipoEmitente, "TipoEmitente");
            base.Map(x => x.Modalidade, "Modalidade");
            base.Map(x => x.FormaEmissao, "FormaEmissao");
            base.Map(x => x.UFDescarregamento, "UFDescarregamento");
            base.Map(x => x.RNTRC, "RNTRC");
            base.Map(x => x.CodigoAgendamentoPorto, "CodigoAgendamentoPorto");
            base.Map(x => x.ValorTotalCarga, "ValorTotalCarga");
            base.Map(x => x.CodigoUnidade, "CodigoUnidade");
            base.Map(x => x.PesoBruto, "PesoBruto");
            base.Map(x => x.InfoFisco, "InfoFisco");
            base.Map(x => x.InfoContribuinte, "InfoContribuinte");
            base.Map(x => x.ChaveAcesso, "ChaveAcesso");
            base.Map(x => x.QuantidadeCTe, "QuantidadeCTe");
            base.Map(x => x.QuantidadeNF, "QuantidadeNF");
            base.Map(x => x.QuantidadeNFe, "QuantidadeNFe");
            base.Map(x => x.Protocolo, "Protocolo");
            base.Map(x => x.ProtocoloDH, "ProtocoloDH");
            base.Map(x => x.cStat, "cStat");
            base.Map(x => x.Status, "Status");
            base.Map(x => x.RetornoWS, "RetornoWS");
            base.Map(x => x.JustificativaCancelamento, "JustificativaCancelamento");
            base.Map(x => x.ProtocoloCancelamento, "ProtocoloCancelamento");
            base.Map(x => x.ProtocoloDHCancelamento, "ProtocoloDHCancelamento");
            base.Map(x => x.cStatCancelamento, "cStatCancelamento");
            base.Map(x => x.ChaveAcessoCancelamento, "ChaveAcessoCancelamento");
            base.Map(x => x.RetornoWSCancelamento, "RetornoWSCancelamento");
            // StringClob stores the string as a large text column rather than a length-limited
            // string column, so whole XML documents fit. XMLCancelamento on the next line uses the
            // same type.
            base.Map(x => x.XML, "XML").CustomType("StringClob");
            base.Map(x => x.XMLCancelamento, "XMLCancelamento").CustomType("StringClob");
            base.Map(x => x.CloneOrigem, "CloneOrigem");
            base.Map(x => x.CriadoPor, "CriadoPor");
            base.Map(x => x.CriadoEm, "CriadoEm");
            base.Map(x => x.AtualizadoPor, "AtualizadoPor");
            base.Map(x => x.AtualizadoEm, "AtualizadoEm");
            base.Map(x => x.DescricaoProdutoPredominante, "DescricaoProdutoPredominante");
            base.Map(x => x.TipoCargaProdPred, "TipoCargaProdPred");
            base.Map(x => x.cEANProdPred, "cEANProdPred");
            base.Map(x => x.NCMProdPred, "NCMProdPred");
            base.Map(x => x.CEPLocalCarregamento, "CEPLocalCarregamento");
            base.Map(x => x.CEPLocalDescarregamento, "CEPLocalDescarregamento");
            base.Map(x => x.TipoTransportador, "TipoTransportador");
            base.Map(x => x.ChaveAcessoEnvio, "ChaveAcessoEnvio");
            // These are many-to-one references: each named column holds the key of the referenced
            // Empresa, NotaFiscalSerie or Veiculo row. No cascade is set, so saving a manifest
            // does not save those entities.
            base.References<Empresa>(x => x.Empresa, "Empresa");
            base.References<NotaFiscalSerie>(x => x.Serie, "Serie");
            base.References<Veiculo>(x => x.Veiculo, "Veiculo");
            // AllDeleteOrphan passes save, update and delete on to each child. It also deletes a
            // child row once that child is removed from the collection. Each child table needs an
            // IDManifestoEletronico column pointing at its manifest.
            base.HasMany<ManifestoEletronicoCarregamento>(x => x.Carregamento).Cascade.AllDeleteOrphan().KeyColumn("IDManifestoEletronico");
            base.HasMany<ManifestoEletronicoDescarregamento>(x => x.Descarregamento).Cascade.AllDeleteOrphan().KeyColumn("IDManifestoEletronico");
            base.HasMany<ManifestoEletronicoPercurso>(x => x.Percurso).Cascade.AllDeleteOrphan().KeyColumn("IDManifestoEletronico");
            base.HasMany<ManifestoEletronicoReboque>(x => x.Reboque).Cascade.AllDeleteOrphan().KeyColumn("IDManifestoEletronico");
            base.HasMany<ManifestoEletronicoDocumento>(x => x.Documento).Cascade.AllDeleteOrphan().KeyColumn("IDManifestoEletronico");
            base.HasMany<ManifestoEletronicoLacre>(x => x.Lacre).Cascade.AllDeleteOrphan().KeyColumn("IDManifestoEletronico");
            base.HasMany<ManifestoEletronicoMotorista>(x => x.Motorista).Cascade.AllDeleteOrphan().KeyColumn("IDManifestoEletronico");
            base.HasMany<ManifestoEletronicoAutorizado>(x => x.Autorizado).Cascade.AllDeleteOrphan().KeyColumn("IDManifestoEletronico");
            base.HasMany<ManifestoEletronicoSeguro>(x => x.Seguros).Cascade.AllDeleteOrphan().KeyColumn("IDManifestoEletronico");
            base.HasMany<ManifestoEletronicoContratante>(x => x.Contratante).Cascade.AllDeleteOrphan().KeyColumn("IDManifestoEletronico");
            base.HasMany<ManifestoEletronicoCiot>(x => x.CIOT).Cascade.AllDeleteOrphan().KeyColumn("IDManifestoEletronico");
            // This is a scalar column placed among the collection mappings; its position does not
            // change how it is mapped.
            base.Map(x => x.CategoriaCombinacaoVeicular, "CategoriaCombinacaoVeicular");
            base.HasMany<ManifestoEletronicoValePedagioDispositivo>(x => x.DispositivosValePedagio).Cascade.AllDeleteOrphan().KeyColumn("IDManifestoEletronico");
            // This collection uses the same cascade and key column as the collections above, so
            // payment information rows are deleted along with their manifest.
            base.HasMany<ManifestoEletronicoInfoPagamento>(x => x.ManifestoEletronicoInformacoesPagamento).Cascade.AllDeleteOrphan().KeyColumn("IDManifestoEletronico");
            // The table name is set explicitly, so the entity's class name does not decide it.
            base.Table("ManifestosEletronicos");
        }
    }
}
