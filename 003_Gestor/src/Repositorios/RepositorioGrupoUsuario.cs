using Gestor.Modelos;

namespace Gestor.Repositorios
{
    /// <summary>
    /// Grava um grupo de usuários novo (frmGrupoUsuario.Incluir) na sessão do programa.
    /// </summary>
    public static class RepositorioGrupoUsuario
    {
        public static void Inserir(GrupoUsuario grupo)
        {
            var sessao = Configuracao.GetSession();
            sessao.Save(grupo);
            sessao.Flush();
        }
    }
}
