using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Gestor;
using Gestor.Enums;
using Gestor.Modelos;
using MySql.Data.MySqlClient;
using Xunit;

namespace Tests
{
    // Fiscal menu: Exportar DANFE, over a MariaDB database of its own.
    public class ExportacaoDocumentosFiscaisTests
    {
        private const string Servidor = "Server=127.0.0.1;Port=3306;Uid=root;Pwd=010466;SslMode=None";

        private static NotaFiscal Nota(string chave, StatusNotaFiscalEnum status, string finalidade, int dias = 0)
        {
            var nota = new NotaFiscal { Status = status, Finalidade = finalidade, ChaveAcesso = chave,
                XML = "<nfeProc versao=\"4.00\" xmlns=\"http://www.portalfiscal.inf.br/nfe\"><NFe><infNFe Id=\"NFe" + chave + "\" versao=\"4.00\"><ide><nNF>1</nNF></ide></infNFe></NFe></nfeProc>" };
            nota.CriadoEm = DateTime.Now.AddDays(dias);
            return nota;
        }

        // Fiscal > Exportar DANFE (frmPrincipal.OpenDanfeExport: new frmExportarDanfe): the notes created in the period,
        // released or transmitted, are written as DANFE PDFs (NotaFiscal.PegarDanfe, through the DANFE report saved in
        // MariaDB) to the month's NFe folder (purpose Contabil) or to a new control folder (purpose Controle), each
        // folder zipped beside it. Its queries filter on the notes' creation date (CriadoEm).
        [Fact]
        public void Danfe_export_writes_the_period_released_notes_to_their_folders()
        {
            PesquisasFinanceiroFiscalTests.Banco("exportacao_danfe", new[] { typeof(NotaFiscal), typeof(Contador) },
                Nota("111", StatusNotaFiscalEnum.Liberada, "Contabil"), Nota("222", StatusNotaFiscalEnum.Transmitida, "Controle"),
                Nota("333", StatusNotaFiscalEnum.Autorizada, "Contabil"), Nota("444", StatusNotaFiscalEnum.Liberada, "Contabil", -400));
            using (var cx = new MySqlConnection(Servidor + ";Database=exportacao_danfe"))
            {
                cx.Open();
                new MySqlCommand("CREATE TABLE relatorio (id INT AUTO_INCREMENT PRIMARY KEY, descricao VARCHAR(40), grupo INT, subgrupo VARCHAR(20), conteudo_relatorio LONGBLOB, codigo VARCHAR(60))", cx).ExecuteNonQuery();
                var inserir = new MySqlCommand("INSERT INTO relatorio (descricao, grupo, conteudo_relatorio, codigo) VALUES ('DANFE', 0, @c, 'RelatorioDanfe_Retrato_Modelo1_1Via')", cx);
                inserir.Parameters.AddWithValue("@c", Encoding.Unicode.GetBytes("<Report><ReportPage Name=\"Page1\"><DataBand Name=\"Data1\" DataSource=\"NFe\"><TextObject Name=\"Text1\" Text=\"DANFE [NFe.versao]\"/></DataBand></ReportPage></Report>"));
                inserir.ExecuteNonQuery();
            }
            var destino = Path.Combine(Path.GetTempPath(), "exportacao_danfe_destino");
            if (Directory.Exists(destino)) Directory.Delete(destino, true);
            // The closing message is modal: the timer closes it.
            using (var timer = new Timer { Interval = 200 })
            using (var tela = new frmExportarDanfe())
            {
                timer.Tick += (s, e) => { foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !(f is frmExportarDanfe)).ToList()) f.Close(); };
                timer.Start();
                tela.Show();
                ((CheckEdit)tela.Controls.Find("chx_ExportarDanfeContabil", true).Single()).Checked = true;
                ((CheckEdit)tela.Controls.Find("chx_ExportarDanfeControle", true).Single()).Checked = true;
                tela.Controls.Find("edtLocalDestino", true).Single().Text = destino;
                var periodo = (Gestor.Controles.FiltroPeriodo)tela.Controls.Find("cgrPeriodo", true).Single();
                periodo.DataInicial = DateTime.Today.AddDays(-1);
                periodo.DataFinal = DateTime.Today;
                ((SimpleButton)tela.Controls.Find("btnExportar", true).Single()).PerformClick();
            }
            var mes = Path.Combine(destino, "NFe", Datas.NomeMes(DateTime.Today.AddDays(-1).Month) + " - " + DateTime.Today.AddDays(-1).Year);
            Assert.Equal(new[] { "111.pdf" }, Directory.GetFiles(mes).Select(Path.GetFileName));
            Assert.StartsWith("%PDF", File.ReadAllText(Path.Combine(mes, "111.pdf")));
            Assert.True(File.Exists(mes + ".zip"));
            var controle = Directory.GetDirectories(Path.Combine(destino, "Controle")).Single();
            Assert.Equal(new[] { "222.pdf" }, Directory.GetFiles(controle).Select(Path.GetFileName));
            Assert.True(File.Exists(controle + ".zip"));
        }
    }
}
