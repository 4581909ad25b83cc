using System.Linq;
using Dapper;
using Gestor.Controllers.Core;
using Gestor.Models.Pessoas;
using Gestor.Models.Sistema;

namespace Gestor.Controllers.Sistema
{
    /// <summary>
    /// Dados do sistema: o usuário e a empresa da sessão, e os valores por empresa guardados na
    /// tabela configuracao (ConfigData: empresa, chave, valor).
    /// </summary>
    public class SistemaController : CRUDController
    {
        public SistemaController() : base() { }

        /// <summary>
        /// Funcionário que entrou no sistema (o do login, AppInfo.Funcionario).
        /// </summary>
        public static Pessoa UsuarioAtual()
        {
            return new CRUDController().Get<Pessoa>(AppInfo.Funcionario.Id);
        }

        /// <summary>
        /// Empresa da configuração em uso.
        /// </summary>
        public static Empresa EmpresaAtual()
        {
            return new CRUDController().Get<Empresa>(AppInfo.Configuracao.Empresa.Id);
        }

        /// <summary>
        /// Valor da chave para a empresa; null quando não está gravado.
        /// </summary>
        public string GetValue(int empresaId, string chave)
        {
            return Conexao.GetConexao().Query<string>("SELECT valor FROM configuracao WHERE empresa_id = @empresaId AND chave = @chave",
                new { empresaId, chave }).FirstOrDefault();
        }

        /// <summary>
        /// Grava o valor da chave para a empresa, trocando o que houver.
        /// </summary>
        public void SetValue(int empresaId, string chave, string valor)
        {
            var conexao = Conexao.GetConexao();
            var parametros = new { empresaId, chave, valor };
            if (conexao.Execute("UPDATE configuracao SET valor = @valor WHERE empresa_id = @empresaId AND chave = @chave", parametros) == 0)
                conexao.Execute("INSERT INTO configuracao (empresa_id, chave, valor) VALUES (@empresaId, @chave, @valor)", parametros);
        }

        /// <summary>
        /// Valor da chave para a empresa em uso.
        /// </summary>
        public string LerValor(string chave)
        {
            return GetValue(AppInfo.Configuracao.Empresa.Id, chave);
        }

        /// <summary>
        /// Grava o valor da chave para a empresa em uso.
        /// </summary>
        public void SetarPropriedade(string chave, string valor)
        {
            SetValue(AppInfo.Configuracao.Empresa.Id, chave, valor);
        }

        /// <summary>
        /// Conta de e-mail do sistema que o plugin de e-mail usa; nada diz de onde vem (o plugin não pode ser tido).
        /// </summary>
        public static string EmailSistema => throw new System.NotSupportedException("SistemaController.EmailSistema");
    }
}
