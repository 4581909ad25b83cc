using Gestor;
using Gestor.Modelos;
using Xunit;

namespace Tests
{
    public class MovimentacaoEstoqueTests
    {
        // A movement deleted from a search window, which loaded it in its own session and keeps that session
        // open, goes away with its items.
        [Fact]
        public void Movement_loaded_in_another_open_session_is_deleted_with_its_items()
        {
            BancoGestor.Criar();

            var movimentacao = new MovimentacaoEstoque();
            movimentacao.Items.Add(new MovimentacaoEstoqueItem { MovimentacaoEstoque = movimentacao, Quantidade = 2 });
            using (var sessao = SessionFactory.OpenSession())
            {
                sessao.Save(movimentacao);
                sessao.Flush();
            }
            var pesquisada = SessionFactory.OpenSession().Get<MovimentacaoEstoque>(movimentacao.Id);

            Assert.True(pesquisada.ExcluirRegistro());
            using (var sessao = SessionFactory.OpenSession())
            {
                Assert.Null(sessao.Get<MovimentacaoEstoque>(movimentacao.Id));
                Assert.Equal(0, sessao.QueryOver<MovimentacaoEstoqueItem>().Where(i => i.MovimentacaoEstoque.Id == movimentacao.Id).RowCount());
            }
        }

        // The colour/size grade of a stock item, open for editing, refuses on leaving a row a second row of the same
        // colour and size, and accepts a row whose colour and size no other row has.
        [Fact]
        public void Item_grade_refuses_only_a_repeated_colour_and_size()
        {
            BancoGestor.Criar();
            var azul = new Gestor.Modelos.Estoque.GradeCor { Descricao = "AZUL" };
            var verde = new Gestor.Modelos.Estoque.GradeCor { Descricao = "VERDE" };
            var p = new Gestor.Modelos.Estoque.GradeTamanho { Descricao = "P" };
            using (var sessao = SessionFactory.OpenSession())
            {
                sessao.Save(azul);
                sessao.Save(verde);
                sessao.Save(p);
                sessao.Flush();
            }
            var item = new MovimentacaoEstoqueItem { Quantidade = 10, Produto = new Produto { Descricao = "Camisa" } };
            item.ListaGrade.Add(new MovimentacaoEstoqueItemGrade { Cor = azul, Tamanho = p, Quantidade = 4 });
            item.ListaGrade.Add(new MovimentacaoEstoqueItemGrade { Cor = verde, Tamanho = p, Quantidade = 3 });
            item.ListaGrade.Add(new MovimentacaoEstoqueItemGrade { Cor = azul, Tamanho = p, Quantidade = 3 });
            using (var tela = new frmMovimentacaoEstoqueItemGrade(item))
            {
                tela.Show();
                var validar = typeof(frmMovimentacaoEstoqueItemGrade).GetMethod("grvGrade_ValidateRow", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                System.Func<int, bool> valida = linha =>
                {
                    var e = new DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs(linha, item.ListaGrade[linha]);
                    validar.Invoke(tela, new object[] { null, e });
                    return e.Valid;
                };
                Assert.True(valida(1));
                Assert.False(valida(2));
            }
        }
    }
}
