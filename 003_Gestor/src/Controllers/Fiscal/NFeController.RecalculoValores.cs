/*
 * Recomputes a fiscal note's header totals from its product rows. One aggregate query over
 * NotaFiscalProduto, filtered by the note and the session's Gestor, returns all sums at once. The
 * method copies them onto the passed NotaFiscal in memory and does not write anything back itself.
 */
using System.Windows.Forms;
using System.Data;
using NFe.Classes;
using Gestor.Models.Fiscal;
using DFe.Classes.Flags;
using NFe.Utils.Inutilizacao;
using DFe.Classes.Entidades;
using DFe.Classes.Assinatura;
using DFe.Utils;
using System.Timers;
using NFe.Certificados;
using DFe.Classes.Extensoes;
using NFe.Utils.Tcp;
using Gestor.Classes;
using System.Security.Policy;
using System.Drawing.Drawing2D;
using System.Windows.Controls;
using System.Windows.Forms.VisualStyles;
using DevExpress.XtraEditors;
using NFe.InutilizarNFe;
using NFe.ConsultarNFe;
using NFe.Danfe;
using Newtonsoft.Json;
using DFe.Utils.Assinatura;
using static Gestor.Enumeradores.Enumeradores;
using NFe.Servicos;

namespace Gestor.Controllers.Fiscal
{
	public partial class NFeController : FiscalController
	{
		public void RecalcularValoresNFe(NotaFiscal notaFiscal, IDbTransaction transacao = null)
		{
			// Restricts the sums to this note's rows under the current session's Gestor, e.g.
			// "WHERE NotaFiscal = 15 AND Gestor = 2".
			var condicao = $"{$"WHERE NotaFiscal = {notaFiscal.NotaFiscal}"} {$"AND Gestor = {SessaoAtual.Gestor}"}";

			// Each SUM is wrapped in COALESCE so a note without product rows yields zeros rather
			// than NULL. The optional transaction is handed to the query unchanged.
			dynamic soma = new NotaFiscalDAL().SelectLista(new[]
					{
						"COALESCE(SUM(ProdutoFrete), 0) AS Frete",
						"COALESCE(SUM(ProdutoSeguro), 0) AS Seguro",
						"COALESCE(SUM(ProdutoDesconto), 0) AS Desconto",
						"COALESCE(SUM(ProdutoICMS), 0) AS ICMSTot",
						"COALESCE(SUM(ProdutoICMSBaseCalculo), 0) AS ICMSBaseCalculo",
						"COALESCE(SUM(ProdutoICMSBaseCalculoST), 0) AS ICMSBaseCalculoST", 
						"COALESCE(SUM(ProdutoICMSST), 0) AS ICMSTotST", 
						"COALESCE(SUM(ProdutoIPI), 0) AS IPITot",
						"COALESCE(SUM(ProdutoPIS), 0) AS PISTot",
						"COALESCE(SUM(ProdutoCOFINS), 0) AS COFINSTot",
						"COALESCE(SUM(ProdutoQuantidade * ProdutoValorUnitario), 0) AS ValorTotal",
						"COALESCE(SUM(ProdutoValorICMSPartilha), 0) AS ValorICMSPartilha",
						"COALESCE(SUM(ProdutoValorICMSUFRemetente), 0) AS ValorICMSUFRemetente",
						"COALESCE(SUM(ProdutoValorICMSUFDestinatario), 0) AS ValorICMSUFDestinatario"
					}, new Database("NotaFiscalProduto"), condicao, transacao, true);

			// When the query returns nothing, the note keeps its previous totals.
			if (soma != null)
			{
				notaFiscal.Frete = soma.Frete;
				notaFiscal.Seguro = soma.Seguro;
				notaFiscal.Desconto = soma.Desconto;
				notaFiscal.ICMSTot = soma.ICMSTot;
				notaFiscal.ICMSBaseCalculo = soma.ICMSBaseCalculo;
				notaFiscal.ICMSBaseCalculoST = soma.ICMSBaseCalculoST;
				notaFiscal.ICMSTotST = soma.ICMSTotST;
				notaFiscal.IPITot = soma.IPITot;
				notaFiscal.PISTot = soma.PISTot;
				notaFiscal.COFINSTot = soma.COFINSTot;
				// Reads Frete and Seguro from the note, so it must stay after their assignments.
				// For example, items 2×10 and 1×5 with freight 3 and insurance 1 give 25 + 3 + 1 =
				// 29.
				notaFiscal.ValorTotal = soma.ValorTotal + notaFiscal.Frete + notaFiscal.Seguro;
				notaFiscal.ValorICMSPartilha = soma.ValorICMSPartilha;
				notaFiscal.ValorICMSUFRemetente = soma.ValorICMSUFRemetente;
				notaFiscal.ValorICMSUFDestinatario = soma.ValorICMSUFDestinatario;
			}
		}
	}
}
