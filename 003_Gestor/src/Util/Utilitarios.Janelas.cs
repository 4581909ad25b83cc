using System;
using System.Windows.Forms;
using Gestor.Enums;
using Gestor.Interfaces;
using Gestor.Modelos;

namespace Gestor.Ferramentas
{
    /// <summary>
    /// O que as janelas padrão (JanelaPadrao, JanelaPesquisa) pedem a Utilitarios.
    /// </summary>
    public static partial class Utilitarios
    {
        /// <summary>
        /// O funcionário (null: o logado) tem a permissão na rotina (PermissaoUtil.VerificarPermissao).
        /// </summary>
        public static bool PermissaoUsuarioEstaAtivo(string rotina, TipoPermissaoEnum tipoPermissao, Correntista funcionario, bool atualizarSessao, bool utilizarTransacao)
        {
            return PermissaoUtil.VerificarPermissao(rotina, tipoPermissao, funcionario, atualizarSessao, utilizarTransacao);
        }

        /// <summary>
        /// O próprio registro se exclui (IRegistroExclusao.ExcluirRegistro).
        /// </summary>
        public static bool Excluir(IRegistroExclusao registro)
        {
            return registro.ExcluirRegistro();
        }

        public static Form CriarForm(Type tipoForm, object[] parametros)
        {
            return (Form)Activator.CreateInstance(tipoForm, parametros);
        }

        /// <summary>
        /// Grava o log da operação como Modelo.GerarLog (Log.Gerar).
        /// </summary>
        public static void GravarLog(string tabela, string codigoRegistro, string operacao, string observacao)
        {
            Modelos.Log.Gerar(tabela, codigoRegistro, operacao, observacao);
        }
    }
}
