/*
 * Checks and stores per-group permissions for routines, kept in a table of rows keyed by user
 * group and routine. VerificarPermissao reads the row for a routine and group and maps the
 * requested permission kind to one of its flags. Users without a group, and routines with no row,
 * are allowed. SolicitarLiberacao builds on that check: when it fails, it can open a modal
 * authorization form whose ValidacaoPermissao callback fills in the result and writes a log entry.
 * Salvar saves the group through the base CRUD save and then updates each item in Permissoes
 * inside one transaction, so Permissoes must be filled before the call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using Gestor.Models.Core;
using Gestor.Models.Pessoas;
using Gestor.Models.Permissao;
using Gestor.Classes;
using Gestor.Enums;
using Gestor.Controllers.Core;
using Gestor.Views.Permissao;

namespace Gestor.Controllers.Permissao
{
    public class PermissaoController : CRUDController
    {
        /// <summary>
        /// Rows that Salvar writes together with the group. The list starts empty, and the setter
        /// replaces the whole list.
        /// </summary>
        private List<GrupoUsuarioPermissao> _permissoes;
        public PermissaoController()
        {
            Permissoes = new List<GrupoUsuarioPermissao>();
        }
        public List<GrupoUsuarioPermissao> Permissoes
        {
            get { return _permissoes; }
            set { _permissoes = value; }
        }
        private string NomeTabela()
        {
            return "sys_grupousuariopermissao";
        }
        /// <summary>
        /// Any transaction passed in is replaced by a new one opened here and handed to
        /// base.Salvar, so the group and its permission rows commit or roll back together. Rows are
        /// only updated, never inserted: an item that matches no row affects zero rows and aborts
        /// the whole save.
        /// </summary>
        public override void Salvar(ModeloBase registro, IDbTransaction transacao = null, bool ignorarLog = false)
        {
            var model = registro;
            var conn = Conexao.GetConexao();
            transacao = conn.BeginTransaction();
            try
            {
                base.Salvar(registro, transacao, ignorarLog);
                Permissoes.ForEach(item =>
                {
                    // Each row is tied to the group's Id as it stands after base.Salvar has run.
                    item.GrupoUsuarioId = model.Id;
                    var rows = conn.Update(NomeTabela(), item, transacao);
                    if (rows <= 0)
                    {
                        throw new Exception($"Não foi possível alterar o registro.");
                    }
                });
                transacao.Commit();
            }
            catch (Exception ex)
            {
                // Nothing is kept on failure, and the caller still receives the exception.
                transacao.Rollback();
                throw ex;
            }
        }
        public List<GrupoUsuarioPermissao> ListaPermissoes(int grupoUsuarioId, string tipoPermissao = "")
        {
            var sql = $"select * from {NomeTabela()} where GrupoUsuarioId = @GrupoUsuarioId";
            if (!string.IsNullOrWhiteSpace(tipoPermissao))
            {
                sql += $" and Tipo = @Tipo";
            }
            return Conexao.GetConexao().Query<GrupoUsuarioPermissao>(sql, new { @GrupoUsuarioId = grupoUsuarioId, @Tipo = tipoPermissao }).ToList();
        }
        /// <summary>
        /// The steps run in order: a user without a group is allowed, then a routine without a row
        /// is allowed, then the Confirmar shortcut applies, and only then the per-kind flag.
        /// </summary>
        public bool VerificarPermissao(string rotina, TipoPermissaoEnum tipoPermissao, Pessoa funcionario = null, bool confirmarOperacao = false)
        {
            if (funcionario == null)
            {
                funcionario = Sistema.SistemaController.UsuarioAtual();
            }
            if (!funcionario.GrupoUsuarioId.HasValue)
            {
                return true;
            }
            var sql = $"select * from {NomeTabela()} where Rotina = @Rotina and GrupoUsuarioId = @GrupoUsuarioId";
            var permissao = Get<GrupoUsuarioPermissao>(sql, new { @Rotina = rotina, @GrupoUsuarioId = funcionario.GrupoUsuarioId.Value });
            if (permissao == null)
            {
                //Liberado a permissão porque a rotina não existe na tabela de permissões
                return true;
            }
            // Confirmar grants access only when the caller asks for it through confirmarOperacao.
            // Otherwise the per-kind flag decides.
            if (confirmarOperacao)
            {
                if (permissao.Confirmar)
                {
                    return true;
                }
            }

            // Editar is answered by the Alterar column. Any enum value not listed here is allowed.
            switch (tipoPermissao)
            {
                case TipoPermissaoEnum.Liberar:
                    return permissao.Liberar;
                case TipoPermissaoEnum.Desconto:
                    return permissao.Desconto;
                case TipoPermissaoEnum.Editar:
                    return permissao.Alterar;
                case TipoPermissaoEnum.Excluir:
                    return permissao.Excluir;
                default:
                    return true;
            }
        }
        /// <summary>
        /// Registra no log de operações a liberação pedida para o registro da tabela.
        /// </summary>
        private void AdicionarLog(string tabela, string operacao, ref int idRegistro, string historico)
        {
            LogUtils.RegistrarLog(tabela, operacao, idRegistro.ToString(), historico);
        }
        public RetornoPermissao SolicitarLiberacao(string rotina, Pessoa funcionario = null, TipoPermissaoEnum tipoPermissao = TipoPermissaoEnum.Liberar, string descricaoLiberacao = "", string tabela = "", int idRegistro = 0, string descAdicionalLog = "", bool exibirLiberacao = true)
        {

            var retPadrao = new RetornoPermissao();
            retPadrao.Liberado = true;
            retPadrao.Mensagem = string.Empty;
            if (string.IsNullOrWhiteSpace(descricaoLiberacao))
            {
                // If the routine is not a key in ListaRotinas, TryGetValue leaves
                // descricaoLiberacao null.
                Classes.Rotinas.ListaRotinas.TryGetValue(rotina, out descricaoLiberacao);
            }
            if (funcionario == null)
            {
                funcionario = Sistema.SistemaController.UsuarioAtual();
            }
            // The check passes no confirmarOperacao, so the Confirmar flag is never considered
            // here.
            var liberado = VerificarPermissao(rotina, tipoPermissao, funcionario);
            //Não precisa solicitar a permissão
            if (liberado)
            {
                var retLiberado = new RetornoPermissao();
                retLiberado.Liberado = true;
                // On direct access, the message carries the user's name instead of a dialog
                // message.
                retLiberado.Mensagem = funcionario.Nome;
                return retLiberado;
            }

            if (exibirLiberacao)
            {

                using (var frm = new Gestor.frmPermissaoAcesso(rotina, descricaoLiberacao))
                {
                    frm.TipoPermissao = tipoPermissao;
                    // The callback changes the captured retPadrao only on confirmation. On denial
                    // it just logs, and both outcomes are logged under the operation "Desconto".
                    frm.ValidacaoPermissao += (object objeto, bool confirm, string mensagem) =>
                    {
                        if (confirm)
                        {
                            // A confirmation is logged only when a table name was given, while a
                            // denial is logged regardless.
                            if (!string.IsNullOrWhiteSpace(tabela))
                            {
                                AdicionarLog(tabela, "Desconto", ref idRegistro, $"{mensagem} - Usuario {funcionario} - {descAdicionalLog}");
                            }

                            retPadrao.Liberado = confirm;
                            retPadrao.Mensagem = mensagem;
                        }
                        else
                        {
                            AdicionarLog(tabela, "Desconto", ref idRegistro, $"Não liberado: {mensagem} - Usuario {funcionario} - {descAdicionalLog}");
                        }
                    };
                    // OK returns retPadrao, which starts as Liberado true with an empty message.
                    // An OK that never triggers a confirming callback therefore still counts as
                    // allowed.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        return retPadrao;
                    }
                    else
                    {
                        var retNaoLiberado = new RetornoPermissao();
                        retNaoLiberado.Liberado = false;
                        retNaoLiberado.Mensagem = "Ação Não liberada!";
                        return retNaoLiberado;
                    }
                }
            }
            else
            {
                // With the dialog suppressed, a failed check is denied at once with the fixed
                // message.
                var retNaoLiberado = new RetornoPermissao();
                retNaoLiberado.Liberado = false;
                retNaoLiberado.Mensagem = "Ação Não liberada!";
                return retNaoLiberado;
            }

        }
    }
}
