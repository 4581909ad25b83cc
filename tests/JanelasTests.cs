using System.Linq;
using System.Windows.Forms;
using DevExpress.Mvvm.POCO;
using Gestor.Enums;
using Gestor.Models.Core;
using Gestor.ViewModel.Core;
using Xunit;

namespace Tests
{
    public class JanelasTests
    {
        // ViewModelPadrao (the view model of the data screens): Inserir puts a new record of ModelType
        // in the binding, titled "Novo registro", and moves to inclusion; Cancelar goes back to
        // browsing.
        [Fact]
        public void Data_screen_view_model_inserts_a_new_record_and_cancel_goes_back_to_browsing()
        {
            var binding = new BindingSource();
            var vm = ViewModelSource.Create<ViewModelPadrao>();
            vm.Binding = binding;
            vm.ModelType = typeof(ModeloBase);
            vm.TituloPadrao = "Cadastro";

            vm.Inserir();
            Assert.Equal(SituacaoNavegadorEnum.incluindo, vm.Situacao);
            Assert.Same(vm.Registro, binding.Current);
            Assert.Equal("Cadastro - Novo registro", vm.TituloFormulario);

            vm.Cancelar();
            Assert.Equal(SituacaoNavegadorEnum.navegando, vm.Situacao);
        }

        // From browsing, Inserir opens the new record for typing and saving; Cancelar locks it again and offers Inserir.
        [Fact]
        public void Data_screen_view_model_unlocks_the_new_record_and_cancel_locks_it_again()
        {
            var vm = ViewModelSource.Create<ViewModelPadrao>();
            vm.Binding = new BindingSource();
            vm.ModelType = typeof(ModeloBase);
            vm.State = ModelViewStateEnum.PesquisaSelecao;

            vm.Inserir();
            Assert.False(vm.IsTravarAlteracoes);
            Assert.True(vm.CanSalvar());
            Assert.True(vm.CanCancelar());

            vm.Cancelar();
            Assert.True(vm.IsTravarAlteracoes);
            Assert.False(vm.CanSalvar());
            Assert.True(vm.CanInserir());
        }

        // Each record the view model gets (a second Inserir, or one made without a caller's BindingSource) is the
        // binding's only and current item.
        [Fact]
        public void Data_screen_view_model_binds_only_the_last_record_it_gets()
        {
            var vm = ViewModelSource.Create<ViewModelPadrao>();
            vm.ModelType = typeof(ModeloBase);
            vm.Inserir();
            vm.Inserir();
            Assert.Same(vm.Registro, vm.Binding.Current);
            Assert.Equal(1, vm.Binding.Count);
        }

        // A record that refuses its deletion (ExcluirRegistro false: a pickup not saved) is neither reported
        // deleted nor closes the window with OK; message boxes are answered Yes.
        [Fact]
        public void Default_window_keeps_open_when_the_record_refuses_its_deletion()
        {
            var funcionario = Gestor.AppInfo.Funcionario;
            Gestor.AppInfo.Funcionario = new Gestor.Modelos.Correntista();
            int caixas = 0;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (var caixa in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    caixas++;
                    caixa.DialogResult = DialogResult.Yes;
                }
            };
            try
            {
                using (var tela = ProdutoTelaTests.Criar<Gestor.Padrao.JanelaPadrao>(false))
                {
                    tela.bsDados.DataSource = new[] { new Gestor.Modelos.BaixaRetirar() }.ToList();
                    timer.Start();
                    tela.Excluir();
                    Assert.Equal(new object[] { 1, DialogResult.None }, new object[] { caixas, tela.DialogResult });
                }
            }
            finally
            {
                timer.Dispose();
                Gestor.AppInfo.Funcionario = funcionario;
            }
        }

        // The print-setup choice of the data screens (frmImpressaoRegistro) opens with the first setup selected and its
        // copies in the quantity field.
        [Fact]
        public void Print_setup_choice_opens_with_the_first_setup_selected()
        {
            var configuracao = new Gestor.Models.Relatorios.ConfiguracaoRelatorio();
            configuracao.ListaItens.Add(new Gestor.Models.Relatorios.ConfiguracaoRelatorioItem { Copias = 2 });
            configuracao.ListaItens.Add(new Gestor.Models.Relatorios.ConfiguracaoRelatorioItem { Copias = 5 });
            using (var frm = new Gestor.Views.Core.frmImpressaoRegistro(configuracao))
            {
                Assert.Equal("2", frm.Controls.Find("txtCodigoNomeRelatorio", true).Single().Text);
            }
        }
    }
}
