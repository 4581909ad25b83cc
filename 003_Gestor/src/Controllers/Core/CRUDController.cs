using Gestor.Abstractions;
using Dapper;
using Gestor.Classes;
using Gestor.Enums;
using Gestor.Models.Core;
using Gestor.Models.Pessoas;
using Gestor.Views.Permissao;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Forms;

namespace Gestor.Controllers.Core
{
    /// <summary>
    /// Base data-access controller. Every query resolves a table name from the model type and runs
    /// on the connection returned by Conexao.GetConexao().
    /// </summary>
    public class CRUDController : ICRUDController
    {
        private bool ignorarCampoId;
        public CRUDController()
        {
        }

        public static CRUDController Instance() { return new CRUDController(); }
        public static CRUDController ObterInstancia() { return new CRUDController(); }
        public static CRUDController InstanciarControllerCorrespondente() { return new CRUDController(); }

        public bool IgnorarCampoId { get => ignorarCampoId; set => ignorarCampoId = value; }

        /// <summary>
        /// A conexão compartilhada (Conexao.GetConexao) sob os nomes que os controllers usam.
        /// </summary>
        protected IDbConnection _Conexao => Conexao.GetConexao();
        protected IDbConnection Conn => Conexao.GetConexao();
        protected IDbConnection Connection => Conexao.GetConexao();
        protected IDbConnection conexao => Conexao.GetConexao();
        protected IDbConnection GetConnection() { return Conexao.GetConexao(); }

        /// <summary>
        /// Consulta na conexão compartilhada, na transação dada.
        /// </summary>
        protected IEnumerable<T> ExecuteQuery<T>(string sql, object param = null, IDbTransaction transacao = null)
        {
            return Conexao.GetConexao().Query<T>(sql, param, transacao);
        }

        public virtual void ValidarModel(ModeloBase registro)
        {
            registro.Validar();
        }

        #region Consultas
        /// <summary>
        /// Retorna uma instancia de um T filtrando por id.
        /// </summary> 
        public T Get<T>(int id)
        {
            return Conexao.GetConexao().Get<T>(id);
        }

        // <summary>
        /// Retorna a quantidade de registros de uma tabela.
        /// </summary> 
        public int Count<T>(string filtro = "", object param = null, string campoChave = "id", IDbTransaction transacao = null)
        {
            // Reads the Name of the model's TableAttribute. A type without that attribute has no
            // table name here.
            string nomeTabela = Attribute.GetCustomAttribute(typeof(T), typeof(TableAttribute)).ObterCriteriaPropriedade("Name");
            // The column name and the filter are concatenated into the SQL. Filter values should
            // go through param.
            string sql = "SELECT COUNT({0}) FROM {1}".FormatConsulta(campoChave, nomeTabela);

            // The filter is appended after the table name, so it must carry its own WHERE keyword.
            // For example, "WHERE ativo = 1" gives "SELECT COUNT(id) FROM tabela WHERE ativo = 1".
            if (!filtro.IsEmpty())
            {
                sql += string.Concat(" ", filtro);
            }
            // COUNT always returns a single row, so FirstOrDefault yields the count, which is 0 on
            // an empty table.
            return Conexao.GetConexao().Query<int>(sql, param, transacao).FirstOrDefault();
        }

        // <summary>
        /// Retorna a soma de um campo de uma tabela.
        /// </summary> 
        public decimal Sum<T>(string filtro, object param, string campo, IDbTransaction transacao = null)
        {
            string nomeTabela = Attribute.GetCustomAttribute(typeof(T), typeof(TableAttribute)).ObterCriteriaPropriedade("Name");
            string sql = "SELECT SUM({0}) FROM {1}".FormatConsulta(campo, nomeTabela);

            if (!filtro.IsEmpty())
            {
                sql += string.Concat(" ", filtro);
            }
            // SUM over no rows returns NULL, read as 0.
            return Conexao.GetConexao().Query<decimal?>(sql, param, transacao).FirstOrDefault() ?? 0;
        }


        public bool ExisteRegistros<T>(string filtro = "", object param = null, string campoChave = "id")
        {
            // Runs without a transaction, so rows left uncommitted by another open transaction are
            // not counted.
            return Count<T>(filtro, param, campoChave) > 0;
        }

        /// <summary>
        /// Retorna uma instancia de um T. Caso o objeto não exista, é retornado nulo.
        /// </summary> 
        public T Get<T>(string filtro, object param)
        {
            return Conexao.GetConexao().Get<T>(filtro, param);
        }

        public IEnumerable<T> GetAll<T>(string filtro = "", object param = null)
        {
            return Conexao.GetConexao().GetAll<T>(filtro, param);
        }
        #endregion

        #region Métodos de apagar

        /// <summary>
        /// Deletes a batch of records, all using the table of the first record. Throws
        /// ControllerException on an empty list. Returns false only when the permission request is
        /// refused.
        /// </summary>
        public virtual bool Remover(List<ModeloBase> registros, IDbTransaction transacao = null, bool validarPermissao = false)
        {
            if (registros.Count == 0)
                throw new ControllerException("Nenhum registro selecionado.");

            ModeloBase registroT = registros.FirstOrDefault();
            Type tipoModelo = registroT.GetType();
            string nomeTabela = registroT.ObterNomeTabela();


            if (validarPermissao)
            {
                var nomeTipoModelo = tipoModelo.NomeTipoModelo();
                // One permission request covers the whole batch and carries only the first
                // record's id.
                var retorno = this.SolicitarLiberacao(nomeTipoModelo, null, TipoPermissaoEnum.Excluir, "Apagar registros.", nomeTabela, registroT.ObterId());

                if (!retorno.Liberado)
                {
                    return false;
                }
            }

            bool usarNovaTransacao = false;

            var transacaoBanco = Conexao.GetConexao();
            // Opens its own transaction only when the caller passes none. In that case this method
            // commits or rolls back. Otherwise the caller owns the transaction.
            if (transacao == null)
            {
                transacao = transacaoBanco.BeginTransaction();
                usarNovaTransacao = true;
            }

            try
            {
                foreach (ModeloBase cadaRegistro in registros)
                {
                    //Invocar Before Delete
                    cadaRegistro.OnBeforeDelete(this);

                    string insert = "delete from {0} where id = @id".FormatConsulta(nomeTabela);

                    // The @id parameter is bound from the record's id property.
                    Conexao.GetConexao().Execute(insert, cadaRegistro, transacao);

                    // The log is written per record inside the loop, so it is written before the
                    // commit.
                    LogController.RegistrarLog(nomeTabela, "Apagar", cadaRegistro.ObterId().ToString(), "Apagou o registro.");

                }

                if (usarNovaTransacao)
                {
                    transacao.Commit();
                }
                return true;
            }
            catch (Exception ex)
            {

                if (usarNovaTransacao)
                {
                    transacao.Rollback();
                }

                // Rethrowing with "throw ex" resets the stack trace to this frame.
                throw ex;
            }
        }

        /// <summary>
        /// Remove o registro do tipo ModeloBase no banco de dados.
        /// </summary> 
        public virtual bool Remover(ModeloBase registro, IDbTransaction transacao = null, bool ignorarLog = false, bool validarPermissao = false)
        {
            Type tipoModelo = registro.GetType();
            string nomeTabela = registro.ObterNomeTabela();


            if (validarPermissao)
            {
                var nomeTipoModelo = tipoModelo.NomeTipoModelo();
                var retorno = this.SolicitarLiberacao(nomeTipoModelo, null, TipoPermissaoEnum.Excluir, "Apagar registros.", nomeTabela, registro.ObterId());

                if (!retorno.Liberado)
                {
                    return false;
                }
            }

            //Invocar Before Delete
            registro.OnBeforeDelete(this);

            string insert = "delete from {0} where id = @id".FormatConsulta(nomeTabela);

            int quantidadeLinhasAfetadas = Conexao.GetConexao().Execute(insert, registro, transacao);

            if (!ignorarLog)
            {
                LogController.RegistrarLog(nomeTabela, "Apagar", registro.ObterId().ToString(), "Apagou o registro.");
            }

            return true;
        }
        #endregion

        #region Métodos de CRUD
        /// <summary>
        /// Atualiza o registro do tipo ModeloBase no banco de dados.
        /// </summary>
        public virtual void Atualizar(ModeloBase registro, IDbTransaction transacao = null, bool ignorarLog = false)
        {
            Conexao.GetConexao().Atualizar(registro, this.IgnorarCampoId, transacao, ignorarLog);
        }

        /// <summary>
        /// Gera a instrução de insert do registro do tipo ModeloBase.
        /// </summary>
        public string GerarInstrucaoInsert(ModeloBase registro)
        {
            return registro.GerarInsertSQL(this);
        }


        /// <summary>
        /// Insere o registro do tipo ModeloBase no banco de dados.
        /// </summary>
        public virtual void Inserir(ModeloBase registro, IDbTransaction transacao = null, bool ignorarLog = false)
        {
            Conexao.GetConexao().Inserir(registro, this.IgnorarCampoId, transacao, ignorarLog);
        }

        /// <summary>
        /// Insere ou atualiza o registro no banco.
        /// </summary>
        public virtual void Salvar(ModeloBase registro, IDbTransaction transacao = null, bool ignorarLog = false)
        {
            Conexao.GetConexao().Salvar(registro, this.IgnorarCampoId, transacao, ignorarLog);
        }

        /// <summary>
        /// Salvar sob o nome que os controllers usam; log diz se a operação vai para o log.
        /// </summary>
        public void Save(ModeloBase registro, IDbTransaction transacao = null, bool log = true)
        {
            Salvar(registro, transacao, !log);
        }

        public void AddOrUpdate(ModeloBase registro, IDbTransaction transacao = null, bool log = true)
        {
            Salvar(registro, transacao, !log);
        }

        public void Insert(ModeloBase registro, IDbTransaction transacao = null, bool log = true)
        {
            Inserir(registro, transacao, !log);
        }

        protected static bool EhNuloOuVazio(string texto)
        {
            return string.IsNullOrWhiteSpace(texto);
        }

        #endregion

        /// <summary>
        /// Passes through to the connection-level permission request. The result's Liberado flag
        /// tells whether the action was allowed.
        /// </summary>
        public RetornoPermissao SolicitarLiberacao(string rotina, Pessoa funcionario = null, TipoPermissaoEnum tipoPermissao = TipoPermissaoEnum.Liberar, string descricaoLiberacao = "", string tabela = "", int idRegistro = 0, string descAdicionalLog = "", bool exibirLiberacao = true)
        {
            return new Permissao.PermissaoController().SolicitarLiberacao(rotina, funcionario, tipoPermissao, descricaoLiberacao, tabela, idRegistro, descAdicionalLog, exibirLiberacao);
        }

        /// <summary>
        /// Shows the password dialog and returns the authenticated employee, or null when the
        /// dialog does not end with OK.
        /// </summary>
        public Pessoa AutenticarFuncionario()
        {
            using (frmAutenticacaoSenha frm = AutenticacaoSenha.ExibirTela())
            {
                if (frm.DialogResult == DialogResult.OK)
                {
                    return frm.Funcionario;
                }
            }
            return null;
        }

        /// <summary>
        /// Shows the error to the user. Validation errors are listed one per line, and MySQL errors
        /// get their own title.
        /// </summary>
        public void TratarException(Exception ex)
        {
            string titulo = "Ops, ocorreu um problema.";
            string mensagem = ex.Message;


            if (ex is ValidacaoException)
            {
                titulo = "Campos inválidos.";
                var validacao = ex as ValidacaoException;
                mensagem = string.Join("\n", validacao.ErrosValidacao().Select(erro => erro.ErrorMessage));
            }
            else if (ex is MySqlException)
            {
                titulo = "Não foi possível execute a operação solicitada.";
            }

            System.Windows.Forms.MessageBox.Show(mensagem, titulo, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }

        public int Max<T>(string campo, string filtro, object param, IDbTransaction transacao = null)
        {
            string nomeTabela = Attribute.GetCustomAttribute(typeof(T), typeof(TableAttribute)).ObterCriteriaPropriedade("Name");
            string sql = "Select MAX({0}) from {1}".FormatConsulta(campo, nomeTabela);

            if (!filtro.IsEmpty())
            {
                sql += string.Concat(" ", filtro);
            }

            // MAX is read as int, so this is only meant for integer columns. MAX over no rows
            // returns NULL, read as 0.
            return Conexao.GetConexao().Query<int?>(sql, param, transacao).FirstOrDefault() ?? 0;
        }

        /// <summary>
        /// Há registros de T cujo campo (a coluna da propriedade de nome campo) é igual ao Id de valor (IGUAL, o único operador).
        /// </summary>
        public bool ExisteRegistros<T>(SqlOperador operador, ModeloBase valor, string campo)
        {
            string coluna = typeof(T).GetProperty(campo).GetCustomAttribute<ColumnAttribute>()?.Name ?? campo;
            return ExisteRegistros<T>("WHERE {0} = @Id".FormatConsulta(coluna), new { valor.Id });
        }

        /// <summary>
        /// Copia para o destino os valores das colunas do registro de origem, menos as ignoradas e,
        /// com ignorarId, o Id.
        /// </summary>
        public void CloneProperties(ModeloBase origem, ref ModeloBase destino, string[] camposIgnorados = null, bool ignorarId = false)
        {
            foreach (var coluna in origem.GetType().ObterMapeamento(camposIgnorados))
            {
                if (ignorarId && coluna.NomePropriedade == nameof(ModeloBase.Id))
                    continue;

                var propriedade = origem.GetType().GetProperty(coluna.NomePropriedade);
                propriedade.SetValue(destino, propriedade.GetValue(origem));
            }
        }
    }
}
