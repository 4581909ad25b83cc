using System.Data;

// Usuário da sessão, conexão nova e tela de senha, sob os nomes que Log.cs e CRUDController pedem.
namespace Gestor
{
    public static class BancoDados
    {
        /// <summary>
        /// Conexão nova e aberta com o banco atual; quem chama a fecha.
        /// </summary>
        public static IDbConnection ObterConexao() { return Db.NewConnection(); }
    }

    public static class Acesso
    {
        public static Modelos.Correntista UsuarioAcesso => AppInfo.Funcionario;
    }

    public static class AutenticacaoSenha
    {
        /// <summary>
        /// Abre a tela de senha do funcionário e a devolve fechada, com o resultado e o funcionário.
        /// </summary>
        public static Views.Permissao.frmAutenticacaoSenha ExibirTela()
        {
            var frm = new Views.Permissao.frmAutenticacaoSenha();
            frm.ShowDialog();
            return frm;
        }
    }
}
