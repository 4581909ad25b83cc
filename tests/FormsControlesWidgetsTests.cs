using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Gestor;
using Gestor.Forms.Etiqueta;
using Gestor.Modelos;
using Xunit;

namespace Tests
{
    // Forms/Etiqueta, Controles and the Controles widgets, over rows saved in MariaDB.
    public class FormsControlesWidgetsTests
    {
        // Estoque > Etiquetas: double-clicking a product of the label list opens frmAuxiliarProdutoEtiqueta with its
        // name and label count; what is saved there shows in the list. The product picker the "Novo Produto" button
        // opens (frmSelecionarProduto) can't be made here (its designer's font name and size are hidden constants):
        // the product is put in the screen's list as that button's handler puts it.
        [Fact]
        public void Label_screen_edits_a_products_name_and_quantity()
        {
            BancoGestor.Criar();
            Produto produto;
            using (var sessao = SessionFactory.OpenSession())
            {
                var id = sessao.Save(new Produto { Descricao = "Parafuso etiq" });
                sessao.Flush();
                sessao.Clear();
                produto = sessao.Get<Produto>(id);
            }
            var vistos = new List<string>();
            using (var timer = new Timer { Interval = 200 })
            using (var tela = new frmEtiquetas())
            {
                timer.Tick += (s, e) =>
                {
                    // A message box the dialog shows (a refused value) is closed, so the test fails instead of waiting.
                    foreach (var caixa in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !(f is frmAuxiliarProdutoEtiqueta)).ToList()) caixa.Close();
                    var aux = Application.OpenForms.OfType<frmAuxiliarProdutoEtiqueta>().FirstOrDefault();
                    if (aux == null) return;
                    if (vistos.Count > 0) { aux.Close(); return; }
                    vistos.Add(aux.NomeProduto + " " + aux.Quantidade);
                    ((TextEdit)aux.Controls.Find("txtQuantidade", true).Single()).Text = "3";
                    ((TextEdit)aux.Controls.Find("txtNomeProduto", true).Single()).Text = "PARAFUSO M6";
                    ((SimpleButton)aux.Controls.Find("btnOk", true).Single()).PerformClick();
                };
                tela.Show();
                var etiqueta = new ProdutoEtiqueta();
                etiqueta.SetProduto(produto);
                etiqueta.Edit(produto.Descricao);
                etiqueta.AlteraQtd(1);
                var lista = (IList<ProdutoEtiqueta>)typeof(frmEtiquetas).GetProperty("listaProdutos", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tela);
                lista.Add(etiqueta);
                var grade = (GridControl)tela.Controls.Find("grdProdutos", true).Single();
                grade.DataSource = lista;
                timer.Start();
                ((DevExpress.XtraGrid.Views.Grid.GridView)grade.MainView).FocusedRowHandle = 0;
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grade, new object[] { EventArgs.Empty });
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)grade.MainView;
                vistos.Add(view.GetRowCellValue(0, "Nome") + " " + view.GetRowCellValue(0, "QtdeEtiqueta") + " " + view.GetRowCellValue(0, "Produto.Codigo"));
            }
            Assert.Equal(new[] { "Parafuso etiq 1", "PARAFUSO M6 3 " + produto.Codigo }, vistos);
        }

        // The customer box of frmBaixaRetirar (FiltroCliente): typing lists the account holders whose name holds the
        // text; double-clicking one hands it to the screen, which takes it as a Correntista.
        [Fact]
        public void Customer_filter_lists_the_typed_customers_and_hands_back_the_picked_one()
        {
            BancoGestor.Criar();
            object id;
            using (var sessao = SessionFactory.OpenSession())
            {
                id = sessao.Save(new Correntista { RazaoSocial = "MARIA FILTRO", Uuid = "filtro-1" });
                sessao.Save(new Correntista { RazaoSocial = "JOAO FILTRO", Uuid = "filtro-2" });
                sessao.Flush();
            }
            // frmBaixaRetirar (a JanelaPadrao: its designer reads its icon through a hidden name) can't be made here: the
            // filter is bound to a box of a plain form as its Load binds it (editor.ConfigurarEditor).
            using (var form = new Form())
            {
                var caixa = new TextEdit();
                form.Controls.Add(caixa);
                var filtro = new Gestor.Controles.FiltroCliente(form, caixa, Keys.F11);
                object escolhido = null;
                filtro.SelecionarRegistro += (s, e, registro) => escolhido = registro;
                form.Show();
                caixa.Focus();
                caixa.Text = "maria filtro";
                Assert.Single(((IEnumerable)filtro.Grid.DataSource).Cast<object>());
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(filtro.Grid, new object[] { EventArgs.Empty });
                Assert.Equal(id, (escolhido as Correntista)?.Id);
            }
        }

        // On a form away from the screen's corner, the filter's list opens under its box (in the form's coordinates),
        // and Down pressed in the list is left to the list's rows instead of closing it.
        [Fact]
        public void Customer_filter_list_opens_under_its_box_and_keeps_down_for_its_rows()
        {
            BancoGestor.Criar();
            using (var sessao = SessionFactory.OpenSession())
            {
                sessao.Save(new Correntista { RazaoSocial = "ANA LISTA", Uuid = "lista-1" });
                sessao.Save(new Correntista { RazaoSocial = "ANA LISTA DOIS", Uuid = "lista-2" });
                sessao.Flush();
            }
            using (var form = new Form { StartPosition = FormStartPosition.Manual, Location = new System.Drawing.Point(300, 200) })
            {
                var painel = new Panel { Location = new System.Drawing.Point(20, 30), Size = new System.Drawing.Size(300, 100) };
                var caixa = new TextEdit { Location = new System.Drawing.Point(10, 10) };
                painel.Controls.Add(caixa);
                form.Controls.Add(painel);
                var filtro = new Gestor.Controles.FiltroCliente(form, caixa, Keys.F11);
                Assert.Equal(new System.Drawing.Point(30, 40 + caixa.Height + 2), filtro.Location);

                form.Show();
                caixa.Focus();
                caixa.Text = "ana lista";
                Assert.True(filtro.Visible);
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(filtro.Grid, new object[] { new KeyEventArgs(Keys.Down) });
                Assert.True(filtro.Visible);
            }
        }

        // A report filter box left as it starts (every record taken) reads "TODOS" after the user types in it.
        [Fact]
        public void Record_filter_box_untouched_reads_all_after_an_edit()
        {
            using (var form = new Form())
            {
                var filtro = new Gestor.Controles.CheckedComboBoxFilter();
                form.Controls.Add(filtro);
                form.Show();
                filtro.Controls.OfType<ComboBoxEdit>().Single().EditValue = "CLIENTE";

                Assert.Equal("TODOS", filtro.Text);
            }
        }

        // WidgetAniversariantes lists the active people whose birthday falls in this week, marking today's.
        [Fact]
        public void Birthday_widget_lists_active_people_whose_birthday_falls_this_week()
        {
            BancoGestor.Criar();
            var nascimento = DateTime.Today.AddYears(-30);
            using (var sessao = SessionFactory.OpenSession())
            {
                sessao.Save(new Correntista { RazaoSocial = "ANA ANIV", DataNascimento = nascimento, Uuid = "aniv-3" });
                sessao.Save(new Correntista { RazaoSocial = "BIA ANIV", DataNascimento = nascimento, Inativo = true, Uuid = "aniv-4" });
                sessao.Save(new Correntista { RazaoSocial = "CAIO ANIV", DataNascimento = nascimento.AddMonths(3), Uuid = "aniv-5" });
                sessao.Flush();
            }
            using (var form = new Form())
            using (var widget = new Gestor.Controles.WidgetAniversariantes())
            {
                form.Controls.Add(widget);
                form.Show();
                widget.Atualizar();
                var listados = ((IEnumerable<Gestor.Controles.AniversarianteInfo>)((GridControl)widget.Controls.Find("gridControl1", true).Single()).DataSource)
                    .Where(a => a.Nome.EndsWith("ANIV")).ToList();
                Assert.Equal(new[] { "ANA ANIV" }, listados.Select(a => a.Nome));
                Assert.True(listados[0].AniversarioHoje);
            }
        }
    }
}
