using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Gestor;
using Gestor.Modelos;
using Gestor.Modelos.Estoque;
using Gestor.Padrao;
using Xunit;

namespace Tests
{
    public class ProdutoTelaTests : IDisposable
    {
        // The employee this test logs in is put back afterwards: orders saved later take AppInfo.Funcionario.
        private readonly Correntista funcionario = AppInfo.Funcionario;
        private readonly Configuracao configuracao = AppInfo.Configuracao;
        public void Dispose() { AppInfo.Funcionario = funcionario; AppInfo.Configuracao = configuracao; }

        // The menu's "Produtos" search (frmPesquisarProduto) opens Gestor.frmProduto for a new record or a chosen one
        // (JanelaPesquisa.Incluir/Editar). Its JanelaPadrao base reads its icon through a hidden resource name, so the
        // form is built here as its constructor would, past that one line: the base's controls and bsDados, then
        // frmProduto's own designer. Shown, its Load (LoadFormData) fills the unit and supplier lists through the session; the
        // product typed into the bound fields is saved, read back, then opened again, edited and saved over.
        [Fact]
        public void Product_screen_saves_a_new_product_and_an_edit_of_it()
        {
            BancoGestor.Criar();
            AppInfo.Funcionario = new Correntista { Nome = "Maria", Usuario = "maria" };
            var unidade = new Unidade { Descricao = "Peça", Sigla = "PC" };
            using (var s = SessionFactory.OpenSession())
            using (var t = s.BeginTransaction())
            {
                s.Save(unidade);
                s.Save(new Correntista { Nome = "Fornecedor de parafusos", Fornecedor = true, Uuid = Guid.NewGuid().ToString() });
                s.Save(new Correntista { Nome = "Cliente do balcão", Fornecedor = false, Uuid = Guid.NewGuid().ToString() });
                t.Commit();
            }

            int id;
            using (var form = Criar<frmProduto>())
            {
                form.AtualizarSituacaoNavegador(Gestor.Enums.SituacaoNavegadorEnum.Inclusao, false);
                Application.DoEvents();
                var unidades = Campo<LookUpEdit>(form, "categoryLookUp");
                // The supplier list holds only the people marked as suppliers.
                var fornecedores = ((BindingSource)Campo<LookUpEdit>(form, "lookUpFornecedor").Properties.DataSource).List.Cast<Correntista>().Select(c => c.Nome).ToList();
                Assert.Contains("Fornecedor de parafusos", fornecedores);
                Assert.DoesNotContain("Cliente do balcão", fornecedores);
                Escrever(Campo<TextEdit>(form, "descriptionEdit2"), "Parafuso");
                Escrever(Campo<TextEdit>(form, "priceEdit2"), 12.5m);
                Escrever(unidades, ((BindingSource)unidades.Properties.DataSource).List.Cast<Unidade>().Single(u => u.Id == unidade.Id));
                form.Salvar();
                id = ((Produto)form.bsDados.Current).Id;
            }
            using (var s = SessionFactory.OpenSession())
            {
                var salvo = s.Get<Produto>(id);
                Assert.Equal("Parafuso", salvo.Descricao);
                Assert.Equal(12.5m, salvo.ValorVenda);
                Assert.Equal(unidade.Id, salvo.Unidade.Id);
            }

            using (var form = Criar<frmProduto>())
            {
                form.AtualizarSituacaoNavegador(form.Sessao.Get<Produto>(id), false);
                Application.DoEvents();
                Assert.Equal("Parafuso", Campo<TextEdit>(form, "descriptionEdit2").EditValue);
                Escrever(Campo<TextEdit>(form, "descriptionEdit2"), "Parafuso sextavado");
                form.Salvar();
            }
            using (var s = SessionFactory.OpenSession())
                Assert.Equal("Parafuso sextavado", s.Get<Produto>(id).Descricao);
        }

        // Cadastros > Plano de Pagamento (frmPlanoPagamento): a plan by percentage is saved only when its total is 100%;
        // one of 90% is refused with a warning and left unsaved.
        [Fact]
        public void Payment_plan_screen_saves_a_percentage_plan_only_at_100_percent()
        {
            BancoGestor.Criar();
            AppInfo.Configuracao = null;
            var plano = new PlanoPagamento { Descricao = "3x por percentual", PorPercentual = true, ValorTotal = 90m, QuantidadeParcelas = 3, IntervaloDias = 30 };
            int avisos = 0;
            // Its designer binds the fields through hidden names (null here), so it is left out: the save reads the plan
            // from bsDados and only moves the focus to the editor of the field it refuses.
            using (var form = Criar<frmPlanoPagamento>(false))
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) => { var aviso = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal); if (aviso != null) { avisos++; aviso.Close(); } };
                timer.Start();
                foreach (var campo in new[] { "txtParcelas", "txtValorTotal" })
                    typeof(frmPlanoPagamento).GetField(campo, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, new TextEdit());
                form.bsDados.DataSource = plano;
                form.Salvar();
                Assert.Equal(new[] { 1, 0 }, new[] { avisos, plano.Id });
                plano.ValorTotal = 100m;
                form.Salvar();
            }
            Assert.Equal(1, avisos);
            using (var s = SessionFactory.OpenSession())
                Assert.Equal("3x por percentual", s.Get<PlanoPagamento>(plano.Id).Descricao);
        }

        internal static T Criar<T>(bool desenho = true) where T : JanelaPadrao
        {
            var form = (T)FormatterServices.GetUninitializedObject(typeof(T));
            typeof(XtraForm).GetConstructor(Type.EmptyTypes).Invoke(form, null);
            try { Metodo(typeof(JanelaPadrao), "InitializeComponent").Invoke(form, null); }
            catch (TargetInvocationException e) when (e.InnerException is ArgumentNullException) { }
            ((ISupportInitialize)form.bsDados).EndInit();
            ((ISupportInitialize)form.barra).EndInit();
            if (desenho) Metodo(typeof(T), "InitializeComponent").Invoke(form, null);
            return form;
        }

        // What leaving the field does: the typed value goes to the bound product.
        static void Escrever(BaseEdit campo, object valor)
        {
            campo.EditValue = valor;
            foreach (Binding b in campo.DataBindings) b.WriteValue();
        }

        static MethodInfo Metodo(Type tipo, string nome) { return tipo.GetMethod(nome, BindingFlags.Instance | BindingFlags.NonPublic); }

        static T Campo<T>(object form, string nome) { return (T)typeof(frmProduto).GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form); }
    }
}
