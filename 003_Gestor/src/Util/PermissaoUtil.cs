/*
 * Keeps a registry of screen routines and answers whether a user group may perform an operation on
 * a routine. RegistrarRotinas fills the static Telas and Rotinas collections once at start-up.
 * VerificarPermissao reads the group's permission row through the shared NHibernate session,
 * creating an all-denied row the first time a routine is seen. SolicitarLiberacao tries that check
 * first and otherwise opens the frmPermissaoAcesso dialog so another user can authorise.
 * ForcarLiberacao always goes straight to the dialog. Rotinas supplies both the dialog description
 * and the Tela/Operacao classification, so it must be filled before the other methods run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Gestor.Classes;
using Gestor.Enums;
using Gestor.Modelos;
using NHibernate;

namespace Gestor.Ferramentas
{
    public static class PermissaoUtil
    {
        /// <summary>
        /// Maps a form name to the description shown in the permission dialog. A key found here
        /// marks the routine as a screen when VerificarPermissao creates its permission row.
        /// </summary>
        public static Dictionary<string, string> Rotinas = new Dictionary<string, string>();
        /// <summary>
        /// Short class names of the model types found by reflection. RegistrarRotinas appends to it
        /// without clearing, so each call adds the same names again.
        /// </summary>
        public static List<string> Telas = new List<string>();

        public static void RegistrarRotinas()
        {
            Type[] lstTipos = null;
            int i = 0;
            string[] hierarquia = null;

            Type[] tipos = Assembly.GetExecutingAssembly().GetTypes();

            // IsSubclassOf excludes Modelo itself, so only descendants of Modelo qualify. Any
            // class that also descends from ModeloSincronizacao is dropped.
            lstTipos = tipos.Where(p => p.IsClass
                                        && p.IsSubclassOf(typeof(Modelo))
                                        && !p.IsSubclassOf(typeof(ModeloSincronizacao))).ToArray();

            for (i = 0; i < lstTipos.Length; i++)
            {
                string strNomeClasse = lstTipos[i].FullName;

                // Keeps the last dotted segment of the full name, e.g. "Gestor.Modelos.Produto"
                // becomes "Produto".
                hierarquia = strNomeClasse.Split('.');
                Telas.Add(hierarquia[hierarquia.Length - 1]);
            }

            // Rotinas de Sistema
            Rotinas.Add("frmCadastroUsuario", "Usuários");
            // Dictionary.Add throws ArgumentException on a duplicate key, so every key may appear
            // only once. A second call to RegistrarRotinas therefore throws at the first Add.
            Rotinas.Add("frmCadastroGrupoUsuario", "Grupos de Usuários");
            Rotinas.Add("frmCadastrarSeriesNotaFiscal", "Séries de Notas Fiscais");
            Rotinas.Add("frmBackupBancoAgendamento", "Backup de Banco de Dados");
            Rotinas.Add("frmLogAuditoriaPesquisar", "Log de Auditoria");
            Rotinas.Add("frmLogAuditoria", "Log de Auditoria");
            Rotinas.Add("frmOpcoes", "Opções");
            Rotinas.Add("frmOpcoesParametroFiscal", "Parâmetros Fiscais");
            Rotinas.Add("frmOpcoesGeral", "Geral");
            Rotinas.Add("frmPermissaoAcesso", "Permissões de Acesso");
            Rotinas.Add("frmBanco", "Banco(s)");
            Rotinas.Add("frmImpressoraBoleto", "Impressora de Boleto");

            //Imagens 
            Rotinas.Add("frmCadastroFoto", "Cadastro de Imagens");

            //Redes Sociais
            Rotinas.Add("frmCadastroRedeSocial", "Redes Sociais");

            //Classificação Contábil
            Rotinas.Add("frmClassificacaoContabilContaCadastrar", "Classificação Contábil - Contas");
            Rotinas.Add("frmClassificacaoContabilCentroCustoCadastrar", "Classificação Contábil - Centro Custo");

            Rotinas.Add("frmCadastroTipoEntrega", "Tipos de Entrega");

            Rotinas.Add("frmCadastroCategoriaLocalEstoqueCadastrar", "Categoria de Locais de Estoque");
            Rotinas.Add("frmCadastroLocalEstoqueCadastrar", "Locais de Estoque");

            Rotinas.Add("frmReciboCorrentistaEditar", "Recibo Correntista");
            Rotinas.Add("frmSincronizacaoClienteCNPJExistente", "Sincronizar Clientes(CNPJ Existentes)");
            Rotinas.Add("frmClassificacaoFiscalCadastrarEditar", "Classificação Fiscal(Cadastrar / Editar)");
            Rotinas.Add("frmRelDesempenhoVendaFuncionario", "Desempenho de Venda(Relatórios)");
            Rotinas.Add("frmSincronizacaoFornecedor", "Sincronizar Fornecedor");
            Rotinas.Add("frmSincronizacaoProdutoTrocar", "Sincronizar Produto");
            Rotinas.Add("frmRelEntregaSumarizadaCompleta", "Entregas Sumarizadas Completa (Relatório)");
        }

        /// <summary>
        /// Solicita a permissão de alguma Tela ou Operação ao usuário.
        /// </summary>
        /// <param name="funcionario">(Opcional) Funcionário a solicitar o acesso</param>
        /// <param name="descricaoLiberacao">(Opcional) Descrição da Liberação a ser salva na tela</param>
        /// <param name="utilizarTransacao">Utilizar a execução da Chamada em uma Transação</param>
        public static RetornoPermissao SolicitarLiberacao(string rotina, Correntista funcionario = null, TipoPermissaoEnum tipoPermissao = TipoPermissaoEnum.Liberar,
            string descricaoLiberacao = "", bool utilizarTransacao = true)
        {
            string descTela = null;
            frmPermissaoAcesso frmPermissaoAcesso = null;

            descTela = string.Empty;
            // When the routine is not registered, TryGetValue sets descTela to null, so the dialog
            // receives null unless descricaoLiberacao is given.
            var jaDefinido = Rotinas.TryGetValue(rotina, out descTela);

            if (funcionario == null)
            {
                funcionario = AppInfo.Funcionario;
            }

            //Verificar se a rotina está na tela de permissões, caso já esteja liberada
            if (VerificarPermissao(rotina, tipoPermissao, funcionario, true, utilizarTransacao))
            {
                // A user without a group passes VerificarPermissao unconditionally, so they are
                // released under their own CPF_CNPJ without any dialog.
                return new RetornoPermissao
                {
                    Liberado = true,
                    Usuario = funcionario.CPF_CNPJ
                };
            }

            //Verifica se algum outro funcionário da tela de permissões já tem acesso a essa rotina
            frmPermissaoAcesso = new frmPermissaoAcesso(rotina, !string.IsNullOrEmpty(descricaoLiberacao) ? descricaoLiberacao : descTela, tipoPermissao);

            // The dialog decides the outcome. The returned Usuario is whoever authorised in the
            // dialog, which may be a different person from funcionario.
            if (frmPermissaoAcesso.PermissaoLiberada == TipoRetornoBoleano.Sim)
            {
                return new RetornoPermissao
                {
                    Liberado = true,
                    Usuario = frmPermissaoAcesso.Usuario
                };
            }
            // Usuario is left unset on refusal.
            return new RetornoPermissao
            {
                Liberado = false,
            };
        }

        /// <summary>
        /// Verifica se determinada rotina pode utilizar operação. Exemplo: Se funcionario tem permissão de gravar.
        /// </summary>
        /// <param name="utilizarTransacao">Utilizar a execução da Chamada em uma Transação</param>
        public static bool VerificarPermissao(string rotina, TipoPermissaoEnum tipoPermissao, Correntista funcionario = null, bool atualizarSessao = true, bool utilizarTransacao = true)
        {
            ISession session = null;
            GrupoUsuarioPermissao permissao = null;
            ITransaction transaction = null;

            if (funcionario == null)
            {
                funcionario = AppInfo.Funcionario;
            }

            // A user with no group is treated as unrestricted: every permission type returns true
            // and the database is not touched.
            if (funcionario.GrupoUsuario == null)
            {
                return true;
            }

            // Uses the application-wide current session, so the query and any save share whatever
            // state that session already holds.
            session = DataBase.Instancia.SessionAtual;
            // Looks up the row for this routine and group. SetMaxResults(1) limits the result to
            // at most one row, and UniqueResult yields null when no row matches.
            permissao = session.CreateCriteria<GrupoUsuarioPermissao>()
                .Add(NHibernate.Criterion.Restrictions.Eq("Rotina", rotina))
                .Add(NHibernate.Criterion.Restrictions.Eq("Grupo", funcionario.GrupoUsuario))
                .SetMaxResults(1)
                .UniqueResult<GrupoUsuarioPermissao>();

            if (permissao == null)
            {
                // On the first check of a routine for a group, a row with every flag false is
                // persisted. Access is denied until someone grants it, and later calls find this
                // stored row.
                permissao = new GrupoUsuarioPermissao();
                permissao.Alterar = false;
                permissao.Gravar = false;
                permissao.Excluir = false;
                permissao.Utilizar = false;
                permissao.Liberar = false;

                permissao.Rotina = rotina;
                permissao.Grupo = funcionario.GrupoUsuario;

                // Registered form names are stored as Tela, anything else as Operacao. If
                // RegistrarRotinas has not run, screens get stored as operations.
                if (Rotinas.ContainsKey(rotina))
                    permissao.TipoRotina = TipoRotinaEnum.Tela;
                else
                    permissao.TipoRotina = TipoRotinaEnum.Operacao;

                transaction = null;
                // With utilizarTransacao false, no transaction is opened or committed here; the
                // save relies on whatever transaction or flush the caller manages on the shared
                // session.
                if (utilizarTransacao)
                {
                    transaction = session.BeginTransaction();
                }
                try
                {
                    session.Save(permissao);

                    if (utilizarTransacao)
                    {
                        transaction.Commit();
                    }
                }
                catch (Exception)
                {
                    // The exception is swallowed after the rollback. Execution continues with the
                    // unsaved all-false row, so the answer for the five known types is false.
                    if (utilizarTransacao)
                    {
                        if (!transaction.WasCommitted)
                            transaction.Rollback();
                    }
                }
            }

            // Each known type maps to its matching flag. For example, Excluir on a row where
            // Excluir is false returns false.
            if (tipoPermissao == TipoPermissaoEnum.Gravar)
                return permissao.Gravar;
            if (tipoPermissao == TipoPermissaoEnum.Alterar)
                return permissao.Alterar;
            if (tipoPermissao == TipoPermissaoEnum.Excluir)
                return permissao.Excluir;
            if (tipoPermissao == TipoPermissaoEnum.Utilizar)
                return permissao.Utilizar;
            if (tipoPermissao == TipoPermissaoEnum.Liberar)
                return permissao.Liberar;

            // Any TipoPermissaoEnum value other than the five handled above is allowed.
            return true;
        }

        /// <summary>
        /// Solicita a liberação da rotina pela tela de permissão de acesso, sem verificar a permissão do funcionário.
        /// </summary>
        /// <param name="funcionario">(Opcional) Funcionário a solicitar o acesso</param>
        public static RetornoPermissao ForcarLiberacao(string rotina, Correntista funcionario = null, Gestor.Enums.TipoPermissaoEnum tipoPermissao = TipoPermissaoEnum.Liberar,
            String descricaoLiberacao = "")
        {
            // Differs from SolicitarLiberacao in three ways: it skips VerificarPermissao, it
            // requires a resolved funcionario, and it always opens the dialog with
            // TipoPermissaoEnum.Liberar whatever tipoPermissao is passed.
            string descTela = null;
            frmPermissaoAcesso frmPermissaoAcesso = null;

            descTela = string.Empty;
            var jaDefinido = Rotinas.TryGetValue(rotina, out descTela);

            if (funcionario == null)
            {
                funcionario = AppInfo.Funcionario;
            }

            if (funcionario == null)
            {
                // Reached when no funcionario is passed and AppInfo.Funcionario is also null.
                throw new Exception("Não foi informado qual funcionário está solicitando a liberação.");
            }

            //Verifica se algum outro funcionário da tela de permissões já tem acesso a essa rotina
            frmPermissaoAcesso = new frmPermissaoAcesso(rotina, !string.IsNullOrEmpty(descricaoLiberacao) ? descricaoLiberacao : descTela, TipoPermissaoEnum.Liberar);

            // As in SolicitarLiberacao, the authorising user comes from the dialog rather than
            // from funcionario.
            if (frmPermissaoAcesso.PermissaoLiberada == TipoRetornoBoleano.Sim)
            {
                return new RetornoPermissao
                {
                    Liberado = true,
                    Usuario = frmPermissaoAcesso.Usuario
                };
            }
            // Usuario stays unset when the dialog does not grant access.
            return new RetornoPermissao
            {
                Liberado = false,
            };
        }
    }
}
