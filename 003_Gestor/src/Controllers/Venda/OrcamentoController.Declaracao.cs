using DevExpress.XtraEditors;
using FastReport;
using FastReport.Export.PdfSimple;
using Gestor.Controllers.Estoque;
using Gestor.Controllers.Financeiro;
using Gestor.Controllers.Sistema;
using Gestor.Models.Venda;
using MySql.Data.MySqlClient;
using SKGL;
using System.Security.Cryptography;

using System.Windows.Forms.VisualStyles;
using System.Drawing.Printing;
using NFe.Utils;
using Gestor.Enums;
using Gestor.Models.Estoque;

namespace Gestor.Controllers.Venda
{
	public partial class OrcamentoController : FinanceiroController
	{
	}
}
