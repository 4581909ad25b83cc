/*
 * Flat IEntity record for a stock product: ids, tax codes, rates and flags, margins, stock limits
 * and weights. Almost every property is a scalar that maps directly to a stored column. The
 * exceptions are unidade and color, which are marked [Computed] and [NotMapped] and so sit outside
 * the persisted columns. idunidade is the stored key that relates to unidade. The constructor's
 * only job is to make a new product active by default.
 */
using Dapper;
using Gestor.Interfaces;
using System.ComponentModel.DataAnnotations.Schema;
using System.Drawing;

namespace Gestor.Models.Estoque
{
    public class Produto : IEntity
    {
        public int id { get; set; }
        public decimal ipi { get; set; }
        public decimal icms { get; set; }
        public string cest { get; set; }
        public int cfop { get; set; }
        public string ncm { get; set; }
        public decimal fretekg { get; set; }
        public decimal fretelata { get; set; }
        public decimal balanco { get; set; }
        public decimal icmssubst { get; set; }
        public decimal st { get; set; }
        public decimal cofins { get; set; }
        public decimal piscolunm { get; set; }
        public decimal tributodif { get; set; }
        /// <summary>
        /// margempercnn1 to margempercnn4 form a group of four parallel decimal values.
        /// margempercsn1 to margempercsn4 below form a second group, and code that reads one group
        /// usually needs the same index from the other.
        /// </summary>
        public decimal margempercnn1 { get; set; }
        public decimal margempercnn2 { get; set; }
        public decimal margempercnn3 { get; set; }
        public decimal margempercnn4 { get; set; }
        public decimal descontoml { get; set; }
        public decimal acressimoml { get; set; }
        public decimal quantidademed { get; set; }
        public decimal margempercsn1 { get; set; }
        public decimal margempercsn2 { get; set; }
        public decimal margempercsn3 { get; set; }
        public decimal margempercsn4 { get; set; }
        /// <summary>
        /// quantidademin and quantidademax are independent decimals. Nothing here requires min to
        /// be at most max, so any consumer has to handle values that arrive in either order.
        /// </summary>
        public decimal quantidademin { get; set; }
        public decimal quantidademax { get; set; }
        public decimal creditoicms { get; set; }
        public decimal percbcicms { get; set; }
        public decimal ipiconsumidor { get; set; }
        public bool ipidestacado { get; set; }
        public int idcategoria { get; set; }
        public decimal fretepercentual { get; set; }
        public decimal aliquotareducao { get; set; }
        public decimal redefetivobc { get; set; }
        public int idunidade { get; set; }
        public decimal desc { get; set; }
        public bool valeipi { get; set; }
        public bool valesubst { get; set; }
        public bool calcicms { get; set; }
        public decimal aliqipi { get; set; }
        public string categoria { get; set; }
        public decimal pesoliquido { get; set; }
        public decimal pesobruto { get; set; }
        public decimal tipost { get; set; }
        public decimal aliqst { get; set; }
        public decimal percbcicmsst { get; set; }
        public decimal ipivenda { get; set; }
        public bool ipidestacvenda { get; set; }
        public bool ipidestacnf { get; set; }
        public decimal ipinf { get; set; }
        public bool calcipivenda { get; set; }
        public bool calccofins { get; set; }
        public decimal pis { get; set; }
        public bool caclpis { get; set; }
        public bool calcipinf { get; set; }
        public bool tributopir { get; set; }
        public string observacao { get; set; }
        public decimal percentualdif { get; set; }
        public decimal diferimentocred { get; set; }
        public decimal diferimentodeb { get; set; }
        public bool calcdif { get; set; }
        public decimal diferimento { get; set; }
        public decimal cfopcupom { get; set; }
        public bool calcecf { get; set; }
        /// <summary>
        /// The stock flags come in two pairs, validaestoque* and negativaestoque*, one pair for
        /// each suffix (man and ven). Each boolean is stored separately with no default, so each
        /// one starts false.
        /// </summary>
        public bool validaestoqueman { get; set; }
        public bool negativaestoqueman { get; set; }
        public bool validaestoqueven { get; set; }
        public bool negativaestoqueven { get; set; }
        public bool bonificado { get; set; }
        public bool comparativo { get; set; }
        public bool ativo { get; set; }
        public decimal vlrpercicms { get; set; }
        public decimal vlrpercpis { get; set; }
        public decimal vlrpercpisst { get; set; }
        public decimal vlrpercfcpst { get; set; }
        public decimal vlrpercimportacao { get; set; }
        public decimal vlrpercipi { get; set; }
        public decimal vlrpercredbcicmsst { get; set; }
        public bool stprodutoorgao { get; set; }
        public decimal vlrpercipioutras { get; set; }
        public decimal vlrpercredbcipioutras { get; set; }
        public string origem { get; set; }
        public decimal vlrperciss { get; set; }
        /// <summary>
        /// Codes such as codigo, codigobarras, cst and the PIS, COFINS and IPI situation codes are
        /// strings. They therefore keep any leading zeros exactly as entered, unlike the int cfop.
        /// </summary>
        public string codigo { get; set; }
        public string codigobarras { get; set; }
        public string descricao { get; set; }
        public string modalreducaobc { get; set; }
        public string cst { get; set; }
        public string situacaotributaria { get; set; }
        public string cstpis { get; set; }
        public string cstcofins { get; set; }
        public string cstipi { get; set; }

        /// <summary>
        /// [NotMapped] (DataAnnotations) and [Computed] keep this reference out of the column
        /// mapping. It is not read or written with the row and stays null until code assigns it.
        /// idunidade holds the persisted link.
        /// </summary>
        [Computed]
        [NotMapped]
        public virtual Unidade unidade { get; set; }
        /// <summary>
        /// Color is a struct and is excluded from mapping like unidade. If nothing assigns it, it
        /// stays Color.Empty rather than null.
        /// </summary>
        [Computed]
        [NotMapped]
        public virtual Color color { get; set; }

        /// <summary>
        /// A new Produto starts with ativo = true. A mapper that calls this constructor and then
        /// assigns properties will overwrite it with the stored value, so an inactive row still
        /// loads as inactive.
        /// </summary>
        public Produto()
        {
            ativo = true;
        }
    }
}
