using System;
using System.Collections;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using Gestor;
using Gestor.Enums;
using Gestor.Modelos;
using Xunit;

namespace Tests
{
    // Screens the main menu opens, found failing by clicking every item of frmPrincipal.BarManager.
    public class MenuPrincipalTests
    {
        // Financeiro > Movimento de Caixa: the cash-movement search (frmMovimento edits Movimento) lists, on opening, the
        // movements opened this month of the status its designer selects ("Inativos"); its criteria name Movimento's
        // mapped properties.
        [Fact]
        public void Cash_movement_search_lists_this_months_movements_of_the_chosen_status()
        {
            BancoGestor.Criar();
            var configuracao = AppInfo.Configuracao;
            var funcionario = AppInfo.Funcionario;
            AppInfo.Funcionario = new Correntista { Nome = "Maria", Usuario = "maria" };
            AppInfo.Configuracao = (Configuracao)FormatterServices.GetUninitializedObject(typeof(Configuracao));
            object inativo, ativo, antigo;
            using (var sessao = SessionFactory.OpenSession())
            {
                inativo = sessao.Save(new Movimento { Status = StatusMovimentoEnum.Inativo, DataAbertura = DateTime.Today });
                ativo = sessao.Save(new Movimento { Status = StatusMovimentoEnum.Ativo, DataAbertura = DateTime.Today });
                antigo = sessao.Save(new Movimento { Status = StatusMovimentoEnum.Inativo, DataAbertura = DateTime.Today.AddYears(-1) });
                sessao.Flush();
            }
            // A failed search shows its message modally: the timer closes it so the test fails instead of waiting.
            using (var timer = new Timer { Interval = 200 })
            using (var tela = new frmPesquisarMovimento(typeof(frmMovimento), "Movimento"))
            {
                timer.Tick += (s, e) => { foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.Close(); };
                timer.Start();
                try
                {
                    tela.Show();
                    var listados = ((IEnumerable)((GridControl)tela.Controls.Find("gcProdutos", true).Single()).DataSource).OfType<Movimento>().Select(m => m.Id).ToList();
                    Assert.Contains((int)inativo, listados);
                    Assert.DoesNotContain((int)ativo, listados);
                    Assert.DoesNotContain((int)antigo, listados);
                }
                finally
                {
                    AppInfo.Configuracao = configuracao;
                    AppInfo.Funcionario = funcionario;
                }
            }
        }

        // Estoque > Etiquetas: the label screen offers the saved reports as label templates, a report without a
        // description as a blank entry.
        [Fact]
        public void Labels_menu_offers_the_saved_reports_as_templates()
        {
            BancoGestor.Criar();
            using (var sessao = SessionFactory.OpenSession())
            {
                sessao.Save(new Relatorio { Descricao = "Etiqueta 3 colunas", CodigoInterno = "ETQ3" });
                sessao.Save(new Relatorio { CodigoInterno = "SEMNOME" });
                sessao.Flush();
            }
            var funcionario = AppInfo.Funcionario;
            AppInfo.Funcionario = new Correntista { Nome = "Maria", Usuario = "maria" };
            string[] modelos = null;
            using (var timer = new Timer { Interval = 200 })
            using (var principal = new frmPrincipal())
            {
                timer.Tick += (s, e) =>
                {
                    var tela = Application.OpenForms.OfType<frmEtiquetas>().FirstOrDefault();
                    if (tela == null) return;
                    timer.Stop();
                    modelos = ((DevExpress.XtraEditors.ComboBoxEdit)tela.Controls.Find("cmbEtiqueta", true).Single()).Properties.Items.Cast<Etiqueta>().Select(m => m.CodigoRelatorio).ToArray();
                    tela.Close();
                };
                timer.Start();
                try
                {
                    principal.BarManager.Items.OfType<DevExpress.XtraBars.BarButtonItem>().Single(i => i.Caption == "Etiquetas").PerformClick();
                }
                finally
                {
                    AppInfo.Funcionario = funcionario;
                }
            }
            // Reports other tests saved in the shared database may be offered too.
            Assert.Contains("ETQ3", modelos);
            Assert.Contains("SEMNOME", modelos);
        }
    }
}
