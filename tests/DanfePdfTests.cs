using System.IO;
using System.Text;
using MySql.Data.MySqlClient;
using Xunit;

namespace Tests
{
    public class DanfePdfTests
    {
        private const string Servidor = "Server=127.0.0.1;Port=3306;Uid=root;Pwd=010466;SslMode=None";

        // The DANFE the document export (frmExportarDanfe) asks of each note (NotaFiscal.PegarDanfe) is the PDF of the
        // note's XML through the DANFE report saved in MariaDB, as the e-mail attachment (VisualizarPDF).
        [Fact]
        public void Note_DANFE_is_written_as_a_PDF_of_its_XML()
        {
            var modelo = "<Report><ReportPage Name=\"Page1\"><DataBand Name=\"Data1\" DataSource=\"NFe\"><TextObject Name=\"Text1\" Text=\"DANFE [NFe.versao]\"/></DataBand></ReportPage></Report>";
            using (var cx = new MySqlConnection(Servidor))
            {
                cx.Open();
                foreach (string sql in new[]
                {
                    "DROP DATABASE IF EXISTS danfe_pdf", "CREATE DATABASE danfe_pdf", "USE danfe_pdf",
                    "CREATE TABLE relatorio (id INT AUTO_INCREMENT PRIMARY KEY, descricao VARCHAR(40), grupo INT, subgrupo VARCHAR(20), conteudo_relatorio LONGBLOB, codigo VARCHAR(60))",
                })
                    new MySqlCommand(sql, cx).ExecuteNonQuery();
                var inserir = new MySqlCommand("INSERT INTO relatorio (descricao, grupo, conteudo_relatorio, codigo) VALUES ('DANFE', 0, @c, 'RelatorioDanfe_Retrato_Modelo1_1Via')", cx);
                inserir.Parameters.AddWithValue("@c", Encoding.Unicode.GetBytes(modelo));
                inserir.ExecuteNonQuery();
            }
            Gestor.Conexao.SetConexao(new MySqlConnection(Servidor + ";Database=danfe_pdf"));

            var nota = new Gestor.Modelos.NotaFiscal
            {
                XML = "<nfeProc versao=\"4.00\" xmlns=\"http://www.portalfiscal.inf.br/nfe\"><NFe><infNFe Id=\"NFe32240112345678000190550010000001231000001234\" versao=\"4.00\"><ide><nNF>123</nNF></ide></infNFe></NFe></nfeProc>"
            };
            var arquivo = Path.Combine(Path.GetTempPath(), "danfe_pdf.pdf");
            File.Delete(arquivo);
            nota.PegarDanfe(arquivo, true, "");

            var pdf = File.ReadAllText(arquivo, Encoding.GetEncoding(1252));
            Assert.StartsWith("%PDF", pdf);
            Assert.Contains("(DANFE 4.00)", pdf);
        }
    }
}
