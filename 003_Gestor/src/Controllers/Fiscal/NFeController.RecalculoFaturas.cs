/*
 * Reads a fiscal note's cash and card payment totals from the database and writes them back onto
 * the same note. The SQL is built by placing stored query "014" between queries "035" and "036".
 * Dapper runs it with the note as the parameter source, on the shared connection and optionally
 * inside the caller's transaction.
 */
using System.Data;
using System.Linq;
using Dapper;
using DFe.Classes.Entidades;
using DFe.Classes.Flags;
using DFe.Utils;
using Gestor.Models.Fiscal;
using MySql.Data.MySqlClient;
using NFe.Classes;
using NFe.Classes.Informacoes;
using NFe.Classes.Informacoes.Cobranca.Duplicata;
using NFe.Classes.Informacoes.Cobranca.Fatura;
using NFe.Classes.Informacoes.Cobranca.Fatura.Pagamento;
using NFe.Classes.Informacoes.Destinatario;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Classes.Informacoes.Detalhe.ICMS;
using NFe.Classes.Informacoes.Detalhe.ICMS.Tipos;
using NFe.Classes.Informacoes.Detalhe.Tributacao;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.COFINS;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.PIS;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Fiscal;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Informacoes.Observacoes;
using NFe.Classes.Informacoes.Pagamento;
using NFe.Classes.Informacoes.Total;
using NFe.Classes.Informacoes.Transporte;
using NFe.Classes.Informacoes.Transporte.Transportadora;
using NFe.Classes.Informacoes.Transporte.Veiculo;
using NFe.Classes.Protocolo;
using NFe.Classes.Servicos.Evento;
using NFe.Classes.Servicos.Tipos;
using NFe.Danfe.Fast;
using NFe.Servicos;
using NFe.Servicos.DistribuicaoDFe;
using NFe.Utils.Email;
using NFe.Utils.InutilizarNFe;
using NFe.Utils.NFe;
using Queries = Gestor.Querys.Queries;
using System.Windows.Forms;
using Bunifu.UI.WinForms.BunifuButton;
using NFe.Classes.Informacoes.Cobranca;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.ICMS;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.PIS.Tipos;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.COFINS.Tipos;
using NFe.Classes.Informacoes.Total.ICMSTot;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.ICMS.Tipos;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Fiscal.II;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.CIDE;
using Gestor.Models;
using ACBr.Net.NFSe;
using Bunifu.UI.WinForms;
using System.Xml.XPath;
using FastReport.Export.PdfSimple;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.PartilhaICMS;
using System.Security.Cryptography.X509Certificates;
using System.Windows;
using NFe.Danfe.Fast.NFCe;
using NFe.Danfe.Base;
using NFe.Servicos.Json;

namespace Gestor.Controllers.Fiscal
{
    public partial class NFeController : FiscalController
    {
        /// <summary>
        /// Passing transacao makes the read part of the caller's open transaction. Leaving it null
        /// runs the query on the connection without one.
        /// </summary>
        public void RecalcularFaturas(NotaFiscal notaFiscal, IDbTransaction transacao = null)
        {
            string sql = Queries.GetInstance().getQuery("014");
            // Query "014" is also read into sql, but only this combined text is executed.
            string sqlPagamentos = Queries.GetInstance().getQuery("035") + sql + Queries.GetInstance().getQuery("036");
            // Dapper fills the query's named parameters from matching public properties of
            // notaFiscal. Only the first returned row is used, and FirstOrDefault yields null when
            // there are no rows.
            dynamic notaFiscalPagamento =
                Conexao.GetConexao().Query(sqlPagamentos, notaFiscal, transacao).FirstOrDefault();
            // With no row, the note keeps whatever payment details it already had.
            if (notaFiscalPagamento != null)
            {
                // The dynamic row values are cast to decimal at runtime, so the Dinheiro and
                // Cartao columns must hold non-null numeric values.
                notaFiscal.DetalharPagamentoDinheiro((decimal)notaFiscalPagamento.Dinheiro);
                notaFiscal.DetalharPagamentoCartao((decimal)notaFiscalPagamento.Cartao);
            }
        }
    }
}
