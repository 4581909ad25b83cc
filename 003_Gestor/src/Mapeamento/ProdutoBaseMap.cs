/*
 * Maps a product entity and any Produto subtype onto the PRODUTOS table through Fluent NHibernate,
 * with every column, reference and child collection declared in one constructor. Many columns are
 * marked Not.Insert and Not.Update, so the entity reads them but never writes them through this
 * mapping. Money, stock and percentage columns go through custom user types, and the choice of
 * type differs from column to column. The closing settings make updates send only changed columns
 * and detect concurrent edits by comparing those columns' old values.
 */
namespace Gestor.Mapeamento
{
    using FluentNHibernate.Mapping;
    using Gestor.Modelos;
    using Gestor.Modelos.Estoque;

    /// <summary>
    /// T must derive from Produto, so a map for any subtype gets this same column set.
    /// </summary>
    public class ProdutoBaseMap<T> : ClassMap<T> where T: Produto
    {
        public ProdutoBaseMap()
        {
            base.Id(x => x.Id, "ID");
            base.Map(x => x.CodigoBarra, "GTIN");
            base.Map(x => x.Descricao, "DESCRICAO");
            // Unidade loads eagerly through its own SELECT instead of a join or proxy, so it can
            // still be read after the session closes.
            base.References<Unidade>(x => x.Unidade, "UNIDADE").Access.Property().Fetch.Select().Not.LazyLoad();
            // Estoque and EstoqueMinimo are left out of every INSERT and UPDATE, so changing them
            // in memory never changes the stored stock.
            base.Map(x => x.Estoque, "ESTOQUE").CustomType<Arredondador4CasasDecimaisUserType>().Not.Update().Not.Insert();
            base.Map(x => x.EstoqueMinimo, "ESTOQUE_MINIMO").CustomType<Arredondador4CasasDecimaisUserType>().Not.Update().Not.Insert();
            base.Map(x => x.Inativo, "INATIVO");
            base.Map(x => x.Marca, "MARCA");
            // Each numeric column is read and written through the custom type named here, and the
            // types differ: ValorCompra, ValorCusto and ValorVenda each use a different one.
            // Swapping a type changes how that column is stored.
            base.Map(x => x.MargemLucro, "MARGEM_LUCRO").CustomType<Arredondador2CasasDecimaisUserType>();
            base.Map(x => x.NCM, "NCM_CODIGO");
            base.Map(x => x.ValorCompra, "PCOMPRA").CustomType<Arredondador7CasasDecimaisUserType>();
            base.Map(x => x.PercentualCusto, "PERC_CUSTO").CustomType<Arredondador2CasasDecimaisUserType>();
            base.Map(x => x.ValorCusto, "PCUSTO").CustomType<Arredondador8CasasDecimaisUserType>();
            base.Map(x => x.ValorVenda, "PVENDA").CustomType<Arredondador2CasasDecimaisUserType>();
            // These four properties are loaded but never written, so values set in code are lost
            // when the entity is saved.
            base.Map(x => x.DescricaoCompleta, "NOME_EXTRA").Access.Property().Not.Insert().Not.Update();
            base.Map(x => x.ItemListaServico, "ITEM_LISTA_SERVICOS").Access.Property();
            base.Map(x => x.SequenciaSincronizacao, "ID_RETAGUARDA").Access.Property().Not.Insert().Not.Update();
            base.Map(x => x.CodigoRetaguarda, "RETAGUARDA_CODIGO").Access.Property().Not.Insert().Not.Update();
            base.Map(x => x.NaoControlarEstoque, "NAO_VERIFICAR_ESTOQUE").Access.Property().Not.Insert().Not.Update();
            base.Map(x => x.ExIPI, "EX").Access.Property().Access.Property();
            base.Map(x => x.ModalidadeBC, "CST_ICMS_PMC_6X0_MOD_BASE_FIXA").Access.Property();
            base.Map(x => x.ModalidadeBCST, "CST_ICMS_PMC_6X0_MOD_BASE_ST_FIXA").Access.Property();
            base.Map(x => x.Origem, "ORIGEM").Access.Property();
            base.Map(x => x.CST_PIS, "CST_PIS").Access.Property().Access.Property();
            base.Map(x => x.CST_COFINS, "CST_COFINS").Access.Property().Access.Property();
            base.Map(x => x.CFOP, "CFOP").Access.Property().Access.Property();
            base.Map(x => x.CodigoReferencia, "REFERENCIA").Access.Property().Access.Property();
            base.Map(x => x.Localizacao, "LOCALIZACAO").Access.Property();
            // No column is given here, so the column name comes from Fluent NHibernate's naming,
            // which uses the property name unless a convention changes it.
            base.Map(x => x.NaoVendavel).Access.Property();
            base.Map(x => x.ComissaoVista).Access.Property();
            base.Map(x => x.ComissaoPrazo).Access.Property();
            base.Map(x => x.TeclaBalanca).Access.Property();
            base.Map(x => x.TecladoBalanca).Access.Property();
            base.Map(x => x.EstoqueInicial).Access.Property().Access.Property();
            base.Map(x => x.GarantiaDias, "GARANTIA_DIAS").Access.Property();
            base.Map(x => x.TipoMercadoria, "TIPO_MERCADORIA").Access.Property().Access.Property();
            // The property and column names differ. Queries through NHibernate use TipoEstoque,
            // and raw SQL must use the column name.
            base.Map(x => x.TipoEstoque, "CODIGO_BLUESOFT").Access.Property().Access.Property();
            base.Map(x => x.PercentualFrete, "FRETE").Access.Property().Access.Property();
            base.Map(x => x.ValorFrete, "FRETE_VALOR").Access.Property().Access.Property();
            base.Map(x => x.ValorSeguro, "SEGURO_VALOR").Access.Property().Access.Property();
            base.Map(x => x.OutrasDespesas, "OUTRASDESPESAS").Access.Property();
            base.Map(x => x.PercentualIPI, "PERC_IPI").Access.Property();
            base.Map(x => x.ValorIPI, "VALOR_IPI").Access.Property().Access.Property();
            base.Map(x => x.PercentualICMSST, "PERC_ICMSST").Access.Property().Access.Property();
            base.Map(x => x.ValorICMSST, "VALOR_ICMSST").Access.Property().Access.Property();
            base.Map(x => x.PercentualImpostos, "PERC_IMPOSTOS").Access.Property().Access.Property();
            base.Map(x => x.ValorImpostos, "VALOR_IMPOSTOS").Access.Property().Access.Property();
            base.Map(x => x.PercentualCustoOperacional, "PERC_CUSTOOPERACIONAL").Access.Property().Access.Property();
            base.Map(x => x.ValorCustoOperacional, "VALOR_CUSTOOPERACIONAL").Access.Property().Access.Property();
            base.Map(x => x.PercentualComissao, "PERC_COMISSAO").Access.Property().Access.Property();
            base.Map(x => x.ValorComissao, "VALOR_COMISSAO").Access.Property().Access.Property();
            base.Map(x => x.PercentualOutrasDespesasVenda, "PERC_OUTRASDESPESAS").Access.Property().Access.Property();
            base.Map(x => x.ValorOutrasDespesasVenda, "VALOR_OUTRASDESPESAS").Access.Property().Access.Property();
            base.Map(x => x.ValorLucro, "VALOR_LUCRO").Access.Property().Access.Property();
            base.Map(x => x.ValorCustoCompra, "VALOR_CUSTOCOMPRA").Access.Property().Access.Property();
            base.Map(x => x.ValorCustoVenda, "VALOR_CUSTOVENDA").Access.Property().Access.Property();
            base.Map(x => x.PercentualCustoVenda, "PERC_CUSTOVENDA").Access.Property().Access.Property();
            base.Map(x => x.CEST, "CEST_CODIGO").Access.Property();
            base.Map(x => x.AtacadoQuantidade, "ATACADO_QUANTIDADE").Access.Property();
            base.Map(x => x.AtacadoPreco, "ATACADO_PRECO").Access.Property();
            base.Map(x => x.PercentualMVA).Access.Property();
            // This value is written on INSERT only. After the first save it stays fixed, whatever
            // the property holds.
            base.Map(x => x.BalancaCapturaAutomatica, "BALANCA_CAPTURA_AUTOMATICA").Access.Property().Not.Update();
            base.Map(x => x.PesoBruto, "PESO_BRUTO").Access.Property();
            base.Map(x => x.PesoLiquido, "PESO_LIQUIDO").Access.Property().Not.Update().Not.Insert();
            base.Map(x => x.Aplicacao, "APLICACAO").Access.Property().Not.Update().Not.Insert();
            base.Map(x => x.AliquotaInterna, "ALIQUOTA_INTERNA").Access.Property().Not.Update().Not.Insert();
            base.Map(x => x.CodigoANP, "ANP_CODIGO").Access.Property();
            base.Map(x => x.DescricaoANP, "ANP_DESCRICAO").Access.Property();
            base.Map(x => x.DataValidade, "DATA_VALIDADE");
            base.References<Balanca>(x => x.Balanca, "BALCODIGO");
            // Fornecedor is a lazy proxy. Reading its fields after the session closes raises
            // NHibernate's lazy initialization error.
            base.References<Correntista>(x => x.Fornecedor, "FORNECEDOR_CODIGO").LazyLoad();
            base.References<Tributo>(x => x.Tributo, "IDPRODUTOIMPOSTOAAPROXIMADODOCONSU").Access.Property();
            base.References<GrupoProduto>(x => x.Grupo, "COD_GRUPO").Not.LazyLoad();
            // The later Not.LazyLoad overrides the LazyLoad before it, so Subgrupo and Fabricante
            // load eagerly, as Grupo does.
            base.References<SubgrupoProduto>(x => x.Subgrupo, "COD_SUBGRUPO").LazyLoad().Not.LazyLoad();
            base.References<Fabricante>(x => x.Fabricante, "FABRICANTECODIGO").LazyLoad().Not.LazyLoad();
            // Familia is fetched with a separate SELECT, and its laziness is left at the default.
            base.References<Familia>(x => x.Familia, "FAMILIA_CODIGO").Fetch.Select().Access.Property();
            // Composicoes cascade only on delete. Deleting a product deletes its compositions, but
            // new items added to the bag are not saved by saving the product, and removing an item
            // does not delete its row.
            base.HasMany<ProdutoComposicao>(x => x.Composicoes).KeyColumn("PRODUTO_CODIGO").Cascade.Delete().AsBag();
            // AllDeleteOrphan saves, updates and deletes these children together with the product,
            // and removing an item from the bag deletes its row. A bag keeps no order and allows
            // duplicates.
            base.HasMany<ProdutoDescricaoAdicional>(x => x.DescricaoAdicionais).KeyColumn("PRODUTO_CODIGO").Cascade.AllDeleteOrphan().AsBag();
            base.HasMany<ProdutoUnidade>(x => x.Unidades).KeyColumn("PRODUTO_CODIGO").Access.Property().Fetch.Select().Cascade.AllDeleteOrphan().AsBag();
            base.HasMany<ProdutoGrade>(x => x.ListaGrade).KeyColumn("PRODUTO_CODIGO").Access.Property().Cascade.AllDeleteOrphan().AsBag();
            // Referencias point back to the product through PRODUTO_ID, while the other child
            // tables use PRODUTO_CODIGO.
            base.HasMany<ProdutoReferencia>(x => x.Referencias).KeyColumn("PRODUTO_ID").Access.Property().Cascade.AllDeleteOrphan().AsBag();
            base.Map(x => x.PrecoPautaProduto, "PRECOPAUTAPRODUTO").CustomType<Arredondador2CasasDecimaisUserType>();
            base.Map(x => x.EstoqueReservado, "ESTOQUERESERVADO").Access.Property().Not.Update().Not.Insert();
            base.Map(x => x.ExigirSelecaoTecnico, "EXIGIR_SELECAO_TECNICO").Access.Property();
            // CodigoGeral is read-only through this mapping.
            Map(x => x.CodigoGeral, "CODIGO_GERAL").Access.Property().Not.Insert().Not.Update();
            // These are left out of INSERT but allowed in UPDATE. A value set before the first
            // save is stored only by a later update that finds the property changed.
            this.Map(x => x.BaseLegalEstadual, "BASE_LEGAL_ESTADUAL").Access.Property().Not.Insert();
            this.Map(x => x.BaseLegalFederal, "BASE_LEGAL_FEDERAL").Access.Property().Not.Insert();
            this.Map(x => x.UtilizarTransformacaoAutomatica, "UTILIZAR_TRANSFORMACAO_AUTOMATICA");
            base.Map(x => x.Similar, "SIMILAR").Access.Property();
            // IdMercos is read but never written by this entity.
            base.Map(x => x.IdMercos, "ID_MERCOS").Not.Update().Not.Insert();
            base.Map(x => x.DescontoFunrural, "DESCTO_FUNRURAL").Access.Property();
            // Creation and change stamps are plain columns, and nothing in this mapping fills
            // them, so the caller must set them before saving.
            base.Map(x => x.CriadoEm, "CADASTRO");
            base.Map(x => x.CriadoPor, "USUARIO_CADASTRO");
            base.Map(x => x.AtualizadoEm, "ALTERACAO");
            base.Map(x => x.AtualizadoPor, "USUARIO_ALTERACAO");
            base.Map(x => x.UltimaCompra);
            base.Map(x => x.UltimaAtualizacaoPreco);
            base.Map(x => x.AliquotaAdRemICMSRet, "ALIQUOTA_AD_REM_ICMS_RET");
            base.Map(x => x.PercentualGlp, "PERCENTUAL_GLP");
            base.Map(x => x.PercentualGnn, "PERCENTUAL_GNN").Access.Property();
            base.Map(x => x.PercentualGni, "PERCENTUAL_GNI").Access.Property();
            base.Map(x => x.ValorPartida);
            // CustomSqlType affects only generated schema. CHAR(36) fits a GUID's hyphenated text
            // form.
            base.Map(x => x.Uuid, "UUID").CustomSqlType("CHAR(36)");
            base.Map(x => x.UltimoValorVenda, "ULTIMO_VALOR_VENDA");
            base.Map(x => x.UltimoValorCompra, "ULTIMO_VALOR_COMPRA");
            base.Map(x => x.UltimoValorCusto, "ULTIMO_VALOR_CUSTO");
            base.Map(x => x.UltimaMargemLucro, "ULTIMA_MARGEM_LUCRO");
            base.Map(x => x.CodigoBeneficioFiscal, "COD_BENEFICIO_FISCAL");
            base.Map(x => x.AliquotaIRRF, "ALIQUOTA_IRRF");
            this.Table("PRODUTOS");
            // With DynamicUpdate, an UPDATE lists only the properties changed since load, and
            // read-only columns never appear in it.
            this.DynamicUpdate();
            // Dirty optimistic locking needs DynamicUpdate and puts the old values of the changed
            // columns in the WHERE clause. For example, if ValorVenda changes from 10 to 12,
            // NHibernate sends UPDATE PRODUTOS SET PVENDA = 12 WHERE ID = ? AND PVENDA = 10. If
            // another session already changed PVENDA, no row matches and NHibernate throws a
            // stale-object exception.
            this.OptimisticLock.Dirty();
        }
    }
}
