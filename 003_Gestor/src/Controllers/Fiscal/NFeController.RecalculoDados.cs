/*
 * Recalculates an invoice's item data and fiscal messages inside a database transaction, and
 * offers helpers that list invoices awaiting generation, swap an item marker in a message for
 * product text, read XML element text and link an import item to its product. RecalcularDadosNFe
 * drives the work: it clears the invoice values, refreshes each item from its product, then calls
 * the IPI, message and totals steps in that order. Several helpers load whole tables through
 * GetAll and filter them in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using NFe.Danfe.Base;
using Gestor.Models.Fiscal;
using Gestor.Classes;
using System.Data;
using Dapper;
using NFe.Classes;
using NFe.Utils.NFe;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.IO.Compression;
using Gestor.Models.Venda;
using Gestor.Models.Estoque;
using Newtonsoft.Json;
using NFe.Servicos.Retornos;
using System.Xml.Serialization;
using NFe.Utils;
using NFe.Classes.Servicos.Tipos;
using NFe.Classes.Servicos;
using NFe.Classes.Servicos.Consulta;
using RestSharp.Authenticators;
using RestSharp;
using Log = Gestor.Utils.Log;
using Condpagto = Gestor.Models.Geral.Condpagto;
using Gestor.Properties;
using Bunifu.Framework.UI;
using Telerik.WinControls.Layouts;
using Telerik.WinControls.UI;
using Gestor.Models.Financeiro;
using NFe.Servicos.Enum;


namespace Gestor.Controllers.Fiscal
{
    public partial class NFeController : FiscalController
    {
        /// <summary>
        /// When a transaction is passed in, the caller owns it and this method neither commits nor
        /// rolls it back, so the recalculation can join a larger unit of work; otherwise it opens
        /// one on the connection from Conexao and settles it itself.
        /// </summary>
        public void RecalcularDadosNFe(NotaFiscal notaFiscal, IDbTransaction transacao = null)
        {

            var conn = Conexao.ObterConexao();

            var consolidaTransacao = false;

            // consolidaTransacao records whether this method owns the transaction, and it decides
            // the commit and rollback below.
            if (transacao == null)
            {
                consolidaTransacao = true;
                transacao = conn.BeginTransaction();
            }

            try
            {

                // LIMPA OS CAMPOS PARA SEREM RECALCULADOS
                CarregaNotaFiscalLimpaValores(notaFiscal);

                // LOOP NOS ITENS DA NOTA FISCAL
                foreach (NotaFiscalItem itemNotafiscal in notaFiscal.ObterItens())
                {
                    // PRODUTO DESTE ITEM DE NOTA FISCAL DE VENDA
                    Produto produto = Get<Produto>(itemNotafiscal.ObterIdProduto());

                    // NUMERO DO ITEM
                    itemNotafiscal.Item = produto.ObterItem();

                    // ADICIONA INFORMACOES ADICIONAIS SOBRE ICMS
                    itemNotafiscal.InformacoesAdicionaisProduto = produto.InformacaoAdicionalIcms;

                    // CREDITO PRESUMIDO
                    itemNotafiscal.PossuiIcmsPresumido = produto.PossuiCreditoPresumido;

                    // Runs for each item before that item's message is built on the next step,
                    // after the product fields above have been copied onto the item.
                    CarregaCamposSobreImpostos(
                        notaFiscal,
                        itemNotafiscal,
                        calculaImpostos: false,
                        consomeValoresImpostos: true,
                        aplicaCalculoSobreIcmsDesonerado: true
                        );

                    // MONTA E RECALCULA A MSG DOS PRODUTOS
                    MontarMsgFiscalProdutoNfeItem(itemNotafiscal, transacao, false);

                }

                // AJUSTA VALORES DE IPI
                AjustaValoresIPI(notaFiscal, transacao);

                // MONTA E RECALCULA AS MSGS
                MontarMsgfiscaisNfe(notaFiscal);

                // AJUSTA VALORES POR SOMA DOS PRODUTAOS
                AjustaDadosGeraisConformeItens(notaFiscal, transacao);

                // Commit happens only after every step succeeded and only for a transaction opened
                // here.
                if (consolidaTransacao)
                {
                    transacao.Commit();
                }

            }
            catch (Exception ex)
            {

                if (consolidaTransacao)
                {
                    // An owned transaction is undone before the exception is rethrown, so the
                    // caller still sees the failure.
                    transacao.Rollback();
                }

                throw ex;
            }



        }



        /// <summary>
        /// Keeps the invoices whose status is GerarNFe; for each one with a series, numeroNfe is
        /// overwritten in memory with that series' UltimaNota as text, for example UltimaNota 57
        /// gives "57". Nothing is saved here.
        /// </summary>
        public List<NotaFiscal> CarregarListaNFePendentes()
        {
            var listaNFe = GetAll<NotaFiscal>();
            var listaNFePendentes = listaNFe.Where(nfe => nfe.statusNfe == Util.statusNFe.GerarNFe).ToList();

            foreach (var listaNFePendente in listaNFePendentes)
            {
                if (listaNFePendente.idSerieFiscal != null)
                {
                    SerieFiscal serieFiscal = Get<SerieFiscal>((int)listaNFePendente.idSerieFiscal);

                    if (serieFiscal != null)
                    {
                        listaNFePendente.numeroNfe = serieFiscal.UltimaNota.ToString();
                    }
                }
            }

            return listaNFePendentes;
        }



        private string SubstituirItemPorProduto(string mensagem, NotaFiscal notaFiscal)
        {
            // Everything from the first item marker to the end of the message is the segment that
            // gets parsed and later replaced.
            var indexOfItem = mensagem.IndexOf(NFeStrConstants.NFE_MARCADOR_ITEM);

            var trechoItem = mensagem.Substring(indexOfItem, mensagem.Length - indexOfItem);

            var partes = trechoItem.Split(new char[] { NFeStrConstants.NFE_SEPARADOR_ITEM });

            int numeroItem = 0;

            if (partes.Length >= 2)
            {
                // The item number is the second separator-delimited part with the end marker
                // removed; a part that does not parse leaves numeroItem at 0.
                int.TryParse(partes[1].Replace(NFeStrConstants.NFE_FIM_MARCADOR_ITEM, ""), out numeroItem);
            }

            if (numeroItem > 0)
            {
                // SingleOrDefault throws if two items of this invoice share the same number.
                NotaFiscalItem itemAchado = GetAll<NotaFiscalItem>()
                    .Where(item => item.ObterNumeroItem() == numeroItem && item.NotaFiscalId == notaFiscal.ObterId())
                    .SingleOrDefault();

                if (itemAchado != null)
                {
                    Produto produtoAchado = GetAll<Produto>()
                        .Where(produto => produto.ObterId() == itemAchado.ObterIdProduto())
                        .SingleOrDefault();

                    string descricaoProd = string.Format(NFeStrConstants.NFE_MSG_ITEM_PRODUTO, produtoAchado.ObterId(), produtoAchado.ObterDescricao(), numeroItem);

                    // The whole tail from the marker onward is replaced, so any text after the
                    // marker is dropped as well.
                    return mensagem.Replace(trechoItem, descricaoProd);
                }
            }

            // An empty string, not the original message, comes back when no valid number or
            // matching item is found.
            return "";
        }


        /// <summary>
        /// Obtém o valor do nó instanciado do tipo XMLElement
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        public static string GetConteudo(XmlElement node)
        {
            // A missing element yields an empty string, so callers can read optional XML nodes
            // without a null check.
            if (node != null)
            {
                return node.InnerText;
            }

            return "";
        }


        private void AssociarProduto(ImportacaoXMLItem itemImportacaoXML)
        {
            var idProduto = itemImportacaoXML.ObterIdProduto();

            // Without a product id, the item's Produto is left as it was.
            if (idProduto != null)
            {
                Produto produto = Get<Produto>((int)idProduto);

                itemImportacaoXML.Produto = produto;
            }
        }

    }
}
