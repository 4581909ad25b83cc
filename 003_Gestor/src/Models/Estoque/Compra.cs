/*
 * Compra describes a purchase record for the "compra" table, with Column attributes naming the
 * column behind each header total, NF-e fiscal figure, billing account link and status field. It
 * also holds in-memory lists of items and installments. The constructor fills defaults from the
 * current system session: the company, the entry date, the document type NotaFiscal, the status
 * Aberto, the default movement type and the default ICMS credit rate. TipoDocIndex exposes the
 * document type as an integer through base-class helpers. PreExcluir throws when a finalized
 * purchase is asked to be deleted.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Gestor.Controllers.Core;
using Gestor.Enums;
using Gestor.Enums.Situacao;
using Gestor.Models.Core;

namespace Gestor.Models.Estoque
{
        [Table("compra")]
        public class Compra : ModeloBase
        {

                /// <summary>
                /// Range 1 to int.MaxValue rejects 0, the default for an int, so an id that was
                /// never set fails validation with this message. The same rule applies to
                /// TipoMovimentacaoId and FornecedorId below.
                /// </summary>
                [Column("empresa_id"), Range(1, 2147483647, ErrorMessage = "Selecione a empresa.")]
                public int EmpresaId { get; set; }

                [Column("tipo_movimentacao_id"), Range(1, 2147483647, ErrorMessage = "Informe o Tipo de Movimentação.")]
                public int TipoMovimentacaoId { get; set; }

                [Range(1, 2147483647, ErrorMessage = "Informe o Fornecedor")]
                [Column("fornecedor_id")]
                public int FornecedorId { get; set; }

                [Column("data_entrada")]
                public DateTime DataEntrada { get; set; }

                [Column("hora_entrada")]
                public string HoraEntrada { get; set; }

                [Column("tipo_doc")]
                public CompraTipoDocEnum TipoDoc { get; set; }

                [Column("valor_bruto")]
                public decimal ValorBruto { get; set; }
                [Column("valor_desconto")]
                public decimal ValorDesconto { get; set; }

                [Column("valor_liquido")]
                public decimal ValorLiquido { get; set; }
                
                [Column("nfe_modelo")]
                public string NFeModelo { get; set; }

                [Column("nfe_serie")]
                public string NFeSerie { get; set; }

                [Column("nfe_chave_acesso")]
                public string NFeChaveAcesso { get; set; }

                [Column("nfe_data_emissao")]
                public DateTime? NFeDataEmissao { get; set; }

                [Column("nfe_data_entrada")]
                public DateTime? NFeDataEntrada { get; set; }

                [Column("nfe_base_icms")]
                public decimal NFeBCICMS { get; set; }

                [Column("nfe_valor_icms")]
                public decimal NFeValorICMS { get; set; }
                [Column("nfe_base_icms_st")]
                public decimal NFeBCICMSST { get; set; }
                [Column("nfe_valor_icms_st")]
                public decimal NFeValorICMSST { get; set; }
                [Column("nfe_valor_desconto")]
                public decimal NFeValorDesconto { get; set; }
                [Column("nfe_valor_frete")]
                public decimal NFeValorFrete { get; set; }
                [Column("nfe_valor_seguro")]
                public decimal NFeValorSeguro { get; set; }
                [Column("nfe_outras_despesas")]
                public decimal NFeOutrasDespesas { get; set; }
                [Column("nfe_pis")]
                public decimal NFePIS { get; set; }
                [Column("nfe_cofins")]
                public decimal NFeCOFINS { get; set; }
                [Column("nfe_tributos")]
                public decimal NFeTributos { get; set; }
                [Column("nfe_valor_credito_icms")]
                public decimal NFeValorCreditoICMS { get; set; }
                [Column("nfe_aliquota_credito_icms")]
                public decimal NFeAliquotaCreditoICMS { get; set; }

                [Column("nfe_total_produto")]
                public decimal NFeTotalProduto { get; set; }

                [Column("nfe_total_nota")]
                public decimal NFeTotalNota { get; set; }
                [Column("nfe_observacoes")]
                public string NFeObservacoes { get; set; }

                [Column("fatura_plano_conta_id")]
                public int? FaturaPlanoContaId { get; set; }

                [Column("fatura_centro_custo_id")]
                public int? FaturaCentroCustoId { get; set; }
                [Column("gerar_pagar")]
                public bool GerarPagar { get; set; }

                [Column("situacao")]
                public SituacaoCompraEnum Situacao { get; set; }

                [Column("importacao_xml_id")]
                public int? ImportacaoXmlId { get; set; }

                /// <summary>
                /// Unlike the fields above, this property has no Column attribute, so no column
                /// name is declared for it.
                /// </summary>
                public string FornecedorDesc { get; set; }

                /// <summary>
                /// Both lists start empty rather than null, so items and installments can be added
                /// to a new purchase directly. Like FornecedorDesc, they carry no Column attribute.
                /// </summary>
                public List<CompraItem> ListaItens { get; set; } = new List<CompraItem>();
                public List<CompraFatura> ListaFaturas { get; set; } = new List<CompraFatura>();

                public Compra()
                {
                        // A new purchase starts under the session's current company, so EmpresaId
                        // passes its range check without a selection whenever that company's Id is
                        // positive.
                        EmpresaId = SessaoSistema.EmpresaSessao.Id;
                        DataEntrada = DateTime.Now.ToDataBd();
                        TipoDoc = CompraTipoDocEnum.NotaFiscal;
                        Situacao = SituacaoCompraEnum.Aberto;
                        // The movement type is copied only when a session company exists.
                        // Otherwise TipoMovimentacaoId stays 0 and fails its Range validation
                        // until one is chosen.
                        if(SessaoSistema.EmpresaSessao != null)
                        {
                                TipoMovimentacaoId = SessaoSistema.EmpresaSessao.TipoMovimentacaoCompraPadraoId;
                        }
                        // The default credit rate is a nullable int and is copied into the decimal
                        // NFeAliquotaCreditoICMS only when it is present and greater than zero.
                        // For example, 12 gives 12m, while null or 0 leaves the property at 0m.
                        int? aliquotaCredito = SessaoSistema.DadosTributacaoSistema.AliquotaCreditoPadrao;
                        if(aliquotaCredito != null)
                        {
                                aliquotaCredito = SessaoSistema.DadosTributacaoSistema.AliquotaCreditoPadrao;
                                if (aliquotaCredito.Value > 0)
                                {
                                        aliquotaCredito = SessaoSistema.DadosTributacaoSistema.AliquotaCreditoPadrao;
                                        NFeAliquotaCreditoICMS = aliquotaCredito.Value;
                                }
                        }
                }
                /// <summary>
                /// This is an integer view of TipoDoc. The getter maps the enum to its index and
                /// the setter maps an index back, so writing this property replaces TipoDoc itself.
                /// </summary>
                public int TipoDocIndex
                {
                        get { return GetEnumIndex(this.TipoDoc); }
                        set { this.TipoDoc = GetEnum<CompraTipoDocEnum>(value); }
                }

                public override string ToString()
                {
                        // The display text is "OP" followed by the Id, so Id 15 gives "OP 15".
                        return string.Format("OP {0}", this.Id);
                }

                /// <summary>
                /// Only the Finalizado status blocks deletion, and it does so by throwing with a
                /// user-facing message. Every other status returns without doing anything.
                /// </summary>
                public override void PreExcluir(CRUDController controller = null)
                {
                        if (this.Situacao == SituacaoCompraEnum.Finalizado)
                        {
                                throw new Exception("Não é possível excluir compras finalizadas");
                        }
                }

        }
}
