using System;
using System.Data;

// Tela de senha e acesso a dados dos controllers fiscais, sob os nomes que Log.cs e CRUDController pedem.
namespace Gestor
{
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

    /// <summary>
    /// Acesso a dados Dapper dos controllers fiscais: conexão nova, empresa em uso e o SELECT da tabela do modelo.
    /// </summary>
    public static class AcessoDados
    {
        public static int EmpresaId => AppInfo.Configuracao.Empresa.Id;
        public static IDbConnection NewConnection() { return Db.NewConnection(); }
        public static string TabelaSistema(Type tipo) { return tipo.ObterNomeTabela(); }
        public static string SelectSQLBuilder(string filtro, string tabela, string colunas) { return $"SELECT {colunas} FROM {tabela} {filtro}"; }
    }
}
