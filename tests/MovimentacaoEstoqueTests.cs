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
    }
}
