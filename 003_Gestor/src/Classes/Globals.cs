using System.Data;
using System.IO;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Gestor
{
    public static class Globals
    {
        public static string CombinePath(string caminho, string complemento) { return Path.Combine(caminho, complemento); }
    }

    /// <summary>
    /// Caixa de mensagem de SessionFactory e das telas de caixa.
    /// </summary>
    public static class Msg
    {
        public static DialogResult Mostrar(string mensagem, string titulo = "", MessageBoxButtons botoes = MessageBoxButtons.OK, MessageBoxIcon icone = MessageBoxIcon.None)
        {
            return MessageBox.Show(mensagem, titulo, botoes, icone);
        }

        public static DialogResult Pergunta(string mensagem, string titulo)
        {
            return MessageBox.Show(mensagem, titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }

    public static class BancoDados
    {
        /// <summary>
        /// Conexão nova e aberta com o banco da configuração (SessionFactory); quem chama a fecha.
        /// </summary>
        public static IDbConnection ObterConexao()
        {
            var conexao = new MySqlConnection(SessionFactory.RetornarConnectionString());
            conexao.Open();
            return conexao;
        }

        public static NHibernate.ISession GetSession() { return SessionFactory.OpenSession(); }

        public static void FecharSessao(NHibernate.ISession sessao) { sessao.Flush(); sessao.Close(); }

        /// <summary>
        /// Os nomes que frmGerarInventario chama: a tela de espera aberta antes do trabalho e fechada depois (Aguarde)
        /// e a geração do inventário do estoque atual (Inventario.GerarInventario).
        /// </summary>
        public static class Repositorios
        {
            public static class Xxx_RepositorioBancoDados
            {
                public static void Xxx_Backup(System.Windows.Forms.Form dono, string mensagem) { Aguarde.Mostrar(dono, mensagem); }
                public static void Xxx_Backup() { Aguarde.Fechar(null); }
            }

            public static class Inventario_Estoque_Atual
            {
                /// <summary>
                /// O inventário na data, do estoque atual, a preço de custo quando pedido; as duas opções de consignação
                /// não têm parâmetro em Inventario.GerarInventario.
                /// </summary>
                public static Modelos.Inventario Inventario_Estoque_Atualizar(System.DateTime data, bool precoCusto, bool consignadoInventario, bool consignadoTerceiros)
                {
                    return Modelos.Inventario.GerarInventario(data, precoCusto, false, true);
                }
            }
        }
    }

    /// <summary>
    /// Criação dos bancos do programa no servidor da configuração (SessionFactory).
    /// </summary>
    public static class UtilSQL
    {
        public static bool CriaSchema(string nome)
        {
            using (var conexao = new MySqlConnection(SessionFactory.RetornarConnectionString(false)))
            {
                conexao.Open();
                using (var comando = conexao.CreateCommand())
                {
                    comando.CommandText = "CREATE DATABASE IF NOT EXISTS `" + nome.Replace("`", "``") + "` DEFAULT CHARACTER SET utf8";
                    comando.ExecuteNonQuery();
                }
            }
            return true;
        }

        public static void CriarDatabase()
        {
            CriaSchema(SessionFactory.BancoDados);
        }
    }
}
