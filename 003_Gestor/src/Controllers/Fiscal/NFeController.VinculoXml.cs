/*
 * Supports importing an NF-e XML invoice. One method reads an item's ICMS tax group to set its
 * outgoing tax situation. The other finds which registered product an invoice line matches. That
 * lookup tries the barcode, then the supplier's own product code, then the exact product name, and
 * returns at the first hit. Both methods only read from the XML or the database, and the caller
 * supplies the item and the supplier id.
 */
using System;
using System.Linq;
using System.Xml;
using DFe.Classes.Flags;
using DFe.Utils;
using Gestor.Models;
using Gestor.Models.Estoque;
using Gestor.Models.Fiscal;
using NFe.Classes;
using NFe.Classes.Informacoes.Cobranca;
using NFe.Classes.Informacoes.Pagamento;
using NFe.Classes.Informacoes.Pagamento.Tipos;
using NFe.Classes.Informacoes.Transporte;
using NFe.Classes.Servicos.Tipos;
using NFe.Danfe.Fast.NFe;
using NFe.Servicos.Retorno;
using NFe.Utils;
using NFe.Utils.Email;
using NFe.Utils.NFe;
using Dapper;
using NFe.Classes.Informacoes.Cobranca.Tipos;
using Telerik.WinControls.Primitives;

namespace Gestor.Controllers.Fiscal
{
    public partial class NFeController : FiscalController
    {
        /// <summary>
        /// Percorre as tags de imposto do XML e, a partir do grupo de ICMS, preenche a situação tributária de saída do item.
        /// </summary>
        /// <param name="Item">O item carregado com os dados iniciais populados.</param>
        /// <param name="Imposto">O elemento XML contendo os dados de imposto.</param>
        private void CompleteTaxXML(ImportacaoXMLItem Item, XmlElement Imposto)
        {
            // Only child elements named ICMS are examined, and every other tax element in the
            // imposto block is passed over.
            foreach (XmlNode n in Imposto.ChildNodes)
            {
                if (n.Name == "ICMS")
                {
                    // An ICMS element without an ICMS40 child stops the import with an exception
                    // instead of leaving the item partly filled.
                    if (n["ICMS40"] == null)
                        throw new Exception("Grupo de ICMS não encontrado no XML.");

                    string lcry = String.Format("select * from tbProdutoTributacao where csosn={0} or aliquotaFederal={1}", "0", String.Format("{0}", Item.Origem));
                    if (n.InnerXml.Contains(lcry))
                    {
                        XmlNode is0 = n["ICMS40"];
                        XmlNode is1;
                        if (is0 == null)
                        {
                            is1 = null;
                        }
                        else
                        {
                            // The value node is reached through ICMS40, then orig, then orig's
                            // first child, so when orig is absent the item is left as it was.
                            is1 = is0["orig"];
                        }
                        if (is1 != null)
                        {
                            XmlNode is2 = is1.FirstChild;
                            // When both cst and csosn are present, cst is used.
                            if (is2["cst"] != null)
                            {
                                Item.SituacaoTributariaSaida = Conversions.ToShort(is2["cst"]);
                            }
                            else if (is2["csosn"] != null)
                            {
                                Item.SituacaoTributariaSaida = Conversions.ToShort(is2["csosn"]);
                            }
                            Item.SituacaoTributariaSaida = Math.Max(Conversions.ToShort(is2["modBC"]), Item.SituacaoTributariaEntrada);
                        }
                    }
                }
            }
        }

        public int? VincularProdutoXML(string EAN, string codigo, string descricao, int fornecedorId)
        {
            Produto p = null;
            // A blank barcode, or one equal to "7" after trimming, skips the barcode lookup and
            // goes straight to the supplier code.
            if (!string.IsNullOrWhiteSpace(EAN) && EAN.Trim() != "7")
            {
                p = Get<Produto>("SELECT * FROM tbproduto WHERE codebarras=@Barcode", new { Barcode = EAN });
                if (p is not null)
                {
                    return p.id;
                }
            }
            // Vincula o produto usando o código do produto no fornecedor
            string qry = "SELECT p.id FROM tbproduto p INNER JOIN tbfornecedorproduto fp ON fp.produtoId = p.id WHERE fp.fornecedor=@Fornecedor AND fp.codigo=@Codigo";
            // Querying int? with FirstOrDefault gives null when the supplier has no mapping for
            // this code, so HasValue separates a match from no row.
            int? ProductID = Dapper.SqlMapper.Query<int?>(Conexao.GetConexao(), qry, param: new { Fornecedor = fornecedorId, Codigo = codigo }).FirstOrDefault();
            if (ProductID.HasValue)
            {
                return ProductID;
            }
            // As a last resort the description must equal a product name exactly, and null is
            // returned when all three lookups fail.
            p = Get<Produto>("SELECT * FROM tbproduto WHERE Nome=@Nome", new { Nome = descricao });
            if (p is not null)
            {
                return p.id;
            }
            return null;
        }
    }
}
