using Gestor.Modelos;
using Gestor.Modelos.Estoque;
using Xunit;

namespace Tests
{
    public class ModelosTests
    {
        [Fact]
        public void SessionFactory_creates_the_schema_from_the_maps_and_saves_and_reloads_a_Produto_with_its_Unidade_and_Grupo()
        {
            // The schema is the one SessionFactory.GetConfig makes from every map (BancoGestor).
            BancoGestor.Criar();

            object id;
            using (var sessao = Gestor.SessionFactory.OpenSession())
            {
                var unidade = new Unidade { Sigla = "UN", Descricao = "Unidade" };
                var grupo = new GrupoProduto { Descricao = "Ferragens" };
                sessao.Save(unidade);
                sessao.Save(grupo);
                id = sessao.Save(new Produto { Descricao = "Parafuso", Unidade = unidade, Grupo = grupo });
                sessao.Flush();
            }
            using (var sessao = Gestor.SessionFactory.OpenSession())
            {
                var produto = sessao.Get<Produto>(id);
                Assert.Equal("Parafuso", produto.Descricao);
                Assert.Equal("UN", produto.Unidade.Sigla);
                Assert.Equal("Ferragens", produto.Grupo.Descricao);
            }
        }
    }
}
