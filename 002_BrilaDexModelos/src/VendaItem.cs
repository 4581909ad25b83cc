/*
 * Reads sale item rows from the pdv_venda_item table into VendaItem objects that carry quantity,
 * price, discount and tax figures for ICMS, ICMS-ST, PIS, COFINS and IPI, plus fuel fields.
 * CarregarItens builds one SELECT, optionally appends a caller-supplied WHERE condition, and runs
 * it on the given connection. It streams the rows through a reader and passes each one to
 * ReaderToVendaItem, which copies columns into properties by name. The column list in that SELECT
 * must therefore stay in step with the names ReaderToVendaItem reads.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data.Common;

namespace BrilaDex.Modelos
{
    /// <summary>
    /// One line of a sale; most properties map one-to-one to a pdv_venda_item column, while Codigo
    /// and NCM are not read from the row when loaded here.
    /// </summary>
    public class VendaItem
    {
        public int ID { get; set; }
        public int ProdutoID { get; set; }
        public int VendaID { get; set; }
        public string Codigo { get; set; }
        public int Sequencia { get; set; }
        public string Unidade { get; set; }
        public string Descricao { get; set; }
        public decimal Quantidade { get; set; }
        public decimal ValorUnitario { get; set; }
        public decimal ValorDesconto { get; set; }
        public decimal ValorBruto { get; set; }
        public decimal ValorLiquido { get; set; }
        public Boolean Cancelado { get; set; }
        public decimal BaseICMS { get; set; }
        public decimal AliquotaICMS { get; set; }
        public decimal ValorICMS { get; set; }
        public decimal BasePIS { get; set; }
        public decimal AliquotaPIS { get; set; }
        public decimal ValorPIS { get; set; }
        public decimal BaseCOFINS { get; set; }
        public decimal AliquotaCOFINS { get; set; }
        public decimal ValorCOFINS { get; set; }
        public string CST { get; set; }
        public string CFOP { get; set; }
        public string NCM { get; set; }
        public decimal TotalTributos { get; set; }
        public decimal TribImportado { get; set; }
        public decimal TribFederal { get; set; }
        public decimal TribEstadual { get; set; }
        public decimal TribMunicipal { get; set; }
        public decimal DescontoVenda { get; set; }
        public decimal ValorAcrescimo { get; set; }
        public string CodigoANP { get; set; }
        public string DescricaoANP { get; set; }
        public decimal PercentualIPI { get; set; }
        public decimal ValorBaseCalculoIPI { get; set; }
        public decimal ValorIPI { get; set; }
        public int CodigoEnquadramentoIPI { get; set; }
        public string CSTPIS { get; set; }
        public string CSTCOFINS { get; set; }
        public string CSTIPI { get; set; }
        /// <summary>
        /// The default "ValorOperacao" only holds for items built in code; when loaded from the
        /// database, a NULL modalidade_bc becomes String.Empty instead.
        /// </summary>
        public string ModalidadeBC { get; set; } = "ValorOperacao";
        /// <summary>
        /// As with ModalidadeBC, this default is replaced by String.Empty when modalidade_bcst is
        /// NULL in a loaded row.
        /// </summary>
        public string ModalidadeBCST { get; set; } = "MargemValorAgregado";
        public decimal MVA { get; set; }
        public decimal BaseICMSST { get; set; }
        public decimal ReducaoBcIcmsSt { get; set; }
        public decimal AliquotaICMSST { get; set; }
        public decimal ValorICMSST { get; set; }
        public decimal ReducaoBcIcms { get; set; }
        public decimal PercentualCreditoICMS { get; set; }
        public decimal ValorCreditoICMS { get; set; }
        /// <summary>
        /// These last members are declared virtual, so a derived class can override their
        /// accessors.
        /// </summary>
        public virtual decimal PercentualCreditoSN { get; set; }
        public virtual decimal ValorCreditoSN { get; set; }
        /// <summary>
        /// Nullable so a missing tax link can be kept apart from the id 0; it is the only integer
        /// filled through Util.ToInt32Null.
        /// </summary>
        public virtual int? TributoID { get; set; }
        public virtual decimal AliquotaAdRemICMSRet { get; set; }
        public virtual decimal ValorICMSMonoRet { get; set; }
        public virtual string UfOrigemCombustivel { get; set; }

        /// <summary>
        /// Converte um MySqlDataReader em um VendaItem
        /// </summary>
        /// <param name="reader">MysqlDataReader</param>
        /// <returns>VendaItem preenchida</returns>
        private static VendaItem ReaderToVendaItem(MySqlDataReader reader)
        {
            // Numeric columns go through Util.ToInt32 and Util.ToDecimal. Columns that may be NULL
            // are compared with DBNull.Value and fall back to String.Empty or 0. Columns such as
            // unidade, descricao, cst and cfop are converted with ToString directly. For
            // codigo_enquadramento_ipi, the (int) unboxing cast needs the provider to return a
            // 32-bit integer for that column.
            VendaItem vendaItem = new VendaItem()
            {
                ID = Util.ToInt32(reader["id"]),
                ProdutoID = Util.ToInt32(reader["produto_id"]),
                VendaID = Util.ToInt32(reader["venda_id"]),
                Codigo = "",
                Sequencia = Util.ToInt32(reader["sequencia"]),
                Unidade = reader["unidade"].ToString(),
                Descricao = reader["descricao"].ToString(),
                Quantidade = Util.ToDecimal(reader["quantidade"]),
                ValorUnitario = Util.ToDecimal(reader["valor_unitario"]),
                ValorDesconto = Util.ToDecimal(reader["valor_desconto"]),
                ValorBruto = Util.ToDecimal(reader["valor_bruto"]),
                ValorLiquido = Util.ToDecimal(reader["valor_liquido"]),
                Cancelado = Convert.ToBoolean(reader["cancelado"]),
                BaseICMS = Util.ToDecimal(reader["base_icms"]),
                AliquotaICMS = Util.ToDecimal(reader["aliquota_icms"]),
                ValorICMS = Util.ToDecimal(reader["valor_icms"]),
                BasePIS = Util.ToDecimal(reader["base_pis"]),
                AliquotaPIS = Util.ToDecimal(reader["aliquota_pis"]),
                ValorPIS = Util.ToDecimal(reader["valor_pis"]),
                BaseCOFINS = Util.ToDecimal(reader["base_cofins"]),
                AliquotaCOFINS = Util.ToDecimal(reader["aliquota_cofins"]),
                CST = reader["cst"].ToString(),
                CFOP = reader["cfop"].ToString(),
                NCM = "",
                TotalTributos = Util.ToDecimal(reader["trib_total"]),
                TribImportado = Util.ToDecimal(reader["trib_importado"]),
                TribFederal = Util.ToDecimal(reader["trib_federal"]),
                TribEstadual = Util.ToDecimal(reader["trib_estadual"]),
                TribMunicipal = Util.ToDecimal(reader["trib_municipal"]),
                DescontoVenda = Util.ToDecimal(reader["desconto_venda"]),
                ValorAcrescimo = Util.ToDecimal(reader["acrescimo_venda"]),
                CodigoANP = reader["codigo_anp"] != DBNull.Value ? reader["codigo_anp"].ToString() : String.Empty,
                DescricaoANP = reader["descricao_anp"] != DBNull.Value ? reader["descricao_anp"].ToString() : String.Empty,
                PercentualIPI = Util.ToDecimal(reader["percentual_ipi"]),
                ValorBaseCalculoIPI = Util.ToDecimal(reader["valor_base_calculo_ipi"]),
                ValorIPI = Util.ToDecimal(reader["valor_ipi"]),
                CodigoEnquadramentoIPI = reader["codigo_enquadramento_ipi"] != DBNull.Value ? (int) reader["codigo_enquadramento_ipi"] : 0,
                CSTPIS = reader["cst_pis"] != DBNull.Value ? reader["cst_pis"].ToString() : String.Empty,
                CSTCOFINS = reader["cst_cofins"] != DBNull.Value ? reader["cst_cofins"].ToString() : String.Empty,
                CSTIPI = reader["cst_ipi"] != DBNull.Value ? reader["cst_ipi"].ToString() : String.Empty,
                ModalidadeBC = reader["modalidade_bc"] != DBNull.Value ? reader["modalidade_bc"].ToString() : String.Empty,
                ModalidadeBCST = reader["modalidade_bcst"] != DBNull.Value ? reader["modalidade_bcst"].ToString() : String.Empty,
                MVA = Util.ToDecimal(reader["mva"]),
                BaseICMSST = Util.ToDecimal(reader["base_icmsst"]),
                ReducaoBcIcmsSt = Util.ToDecimal(reader["reducao_bc_icmsst"]),
                AliquotaICMSST = Util.ToDecimal(reader["aliquota_icmsst"]),
                ValorICMSST = Util.ToDecimal(reader["valor_icmsst"]),
                ReducaoBcIcms = Util.ToDecimal(reader["reducao_bc_icms"]),
                PercentualCreditoICMS = Util.ToDecimal(reader["percentual_credito_icms"]),
                ValorCreditoICMS = Util.ToDecimal(reader["valor_credito_icms"]),
                PercentualCreditoSN = Util.ToDecimal(reader["percentual_credito_sn"]),
                ValorCreditoSN = Util.ToDecimal(reader["valor_credito_sn"]),
                TributoID = Util.ToInt32Null(reader["tributo_id"]),
                AliquotaAdRemICMSRet = Util.ToDecimal(reader["aliquota_ad_rem_icms_ret"]),
                ValorICMSMonoRet = Util.ToDecimal(reader["valor_icms_mono_ret"]),
                ValorCOFINS = Util.ToDecimal(reader["valor_cofins"]),
                UfOrigemCombustivel = reader["uf_origem_combustivel"] != DBNull.Value ? reader["uf_origem_combustivel"].ToString() : string.Empty

            };
            return vendaItem;
        }

        /// <summary>
        /// Retorna uma lista de VendaItem do banco de dados
        /// Permite informar um filtro com uma cláusula WHERE
        /// </summary>
        /// <param name="conexao">Conexão MySQL aberta</param>
        /// <param name="filtro">Condições WHERE do SQL</param>
        /// <returns>Lista de VendaItem</returns>
        public static List<VendaItem> CarregarItens(Conexao conexao, string filtro)
        {
            // Starts empty, so a query that matches no rows returns an empty list rather than
            // null.
            List<VendaItem> listaVendaItems = new List<VendaItem>();
            // The command comes from the caller's connection, which must already be open; the
            // using block disposes the command but leaves the connection to its owner.
            using (MySqlCommand cmd = conexao.CreateCommand())
            {
                // Every column name indexed in ReaderToVendaItem must appear in this list, or the
                // lookup by name fails for each row. The table is aliased as item, so filter text
                // should qualify columns as item.xxx. The literal ends with a space after the
                // alias, which keeps an appended WHERE separate from it.
                cmd.CommandText = @"SELECT item.id, item.produto_id, item.venda_id, item.sequencia, item.descricao, item.unidade, item.quantidade,
                                    item.valor_unitario, item.valor_bruto, item.valor_desconto, item.valor_liquido, item.cancelado,
                                    item.base_icms, item.valor_icms, item.aliquota_icms, item.base_pis, item.aliquota_pis, item.valor_pis,
                                    item.base_cofins, item.aliquota_cofins, item.valor_cofins, item.cst, item.cfop, item.trib_importado,
                                    item.trib_federal, item.trib_estadual, item.trib_municipal, item.trib_total, item.desconto_venda, item.acrescimo_venda,
                                    item.codigo_anp,
                                    item.descricao_anp,
                                    item.percentual_ipi,
                                    item.valor_base_calculo_ipi,
                                    item.valor_ipi,
                                    item.codigo_enquadramento_ipi,
                                    item.cst_icms,
                                    item.cst_pis,
                                    item.cst_cofins,
                                    item.cst_ipi,
                                    item.modalidade_bc,
                                    item.modalidade_bcst,
                                    item.mva,
                                    item.base_icmsst,
                                    item.reducao_bc_icmsst,
                                    item.aliquota_icmsst,
                                    item.valor_icmsst,
                                    item.reducao_bc_icms,
                                    item.percentual_credito_icms,
                                    item.valor_credito_icms,
                                    item.percentual_credito_sn,
                                    item.valor_credito_sn,
                                    item.tributo_id,
                                    item.aliquota_ad_rem_icms_ret,
                                    item.valor_icms_mono_ret,
                                    item.uf_origem_combustivel
                    
                                    FROM pdv_venda_item item ";
                // A null or empty filtro adds no WHERE clause, so every row of pdv_venda_item is
                // loaded.
                if (!string.IsNullOrEmpty(filtro))
                {
                    // The filter text is appended verbatim as SQL. For example, filtro
                    // "item.venda_id = 42" produces "... FROM pdv_venda_item item  WHERE
                    // item.venda_id = 42", which returns only the lines of sale 42.
                    cmd.CommandText += " WHERE " + filtro;
                }
                // The reader is disposed before the command that created it, because the using
                // blocks are nested. A connection can have only one open reader, so it has to be
                // closed before the connection is reused.
                using (var reader = cmd.ExecuteReader())
                {

                    // Each Read advances one row until the result set ends. No ORDER BY is given,
                    // so the list follows whatever row order the server returns, not necessarily
                    // Sequencia.
                    while (reader.Read())
                    {
                        // Mapping happens per row while the reader is positioned on it, producing
                        // one VendaItem per result row.
                        listaVendaItems.Add(VendaItem.ReaderToVendaItem(reader));
                    }
                }
            }

            // Returned after both using blocks end, so the caller receives fully built objects
            // with no open database resources attached.
            return listaVendaItems;
        }

    }
}
