using System;
using NHibernate;
using NHibernate.Transform;
using Singletons;

namespace Gestor.Classes
{
    /// <summary>
    /// Schema maintenance helper that runs raw SQL through its own NHibernate session. Every method
    /// reports failures through Funcoes.TratarException with its arguments and then rethrows, so
    /// callers still see the exception.
    /// </summary>
    public class Script
    {
        /// <summary>
        /// Each instance opens its own session, so transactions started here cover only statements
        /// run through this same instance.
        /// </summary>
        ISession session = Gestor.Modelos.NHibernateHelper.ConfigurarNHibernate();

        public Script()
        {
        }

        /// <summary>
        /// Verifica se um registro com a consulta SQL existe
        /// </summary>
        /// <param name="consulta">Uma consulta SQL</param>
        /// <returns>Retorna se existe registro</returns>
        public bool VerificarExisteRegistro(string consulta)
        {
            int qtd = 0;
            try
            {
                qtd = IntConstants.GetIndex(319360);
                // A failed parse leaves qtd at zero, and a null result throws from ToString, which
                // the catch reports and rethrows.
                int.TryParse(session.CreateSQLQuery(consulta).UniqueResult().ToString(), out qtd);

                // The query is expected to return a single count; any count above the threshold
                // means the record exists.
                return qtd > IntConstants.GetIndex(319364);
            }
            catch (Exception ex)
            {
                // qtd is passed along so the report shows what value was read before the failure.
                Funcoes.TratarException(ex, this, consulta, qtd);
                throw;
            }
        }

        /// <summary>
        /// Verifica se uma coluna existe em uma tabela
        /// </summary>
        /// <param name="nomeTabela">Nome da tabela</param>
        /// <param name="nomeColuna">Nome da coluna</param>
        /// <returns>Retorna se exite uma coluna na tabela</returns>
        public bool VerificarExisteColuna(string nomeTabela, string nomeColuna)
        {
            string consulta = "";
            try
            {
                // The column and table names are formatted straight into the SQL text, so they
                // must be plain identifiers taken from code and never from user input.
                consulta = string.Format(SQL.CRIAR_COLUNA_EXISTE, nomeTabela, nomeColuna);

                return VerificarExisteRegistro(consulta);
            }
            catch (Exception ex)
            {
                Funcoes.TratarException(ex, this, nomeTabela, nomeColuna, consulta);
                throw;
            }
        }
        /// <summary>
        /// Verifica se uma índice existe em uma tabela
        /// </summary>
        /// <param name="nomeTabela">Nome da tabela</param>
        /// <param name="nomeIndice">Nome do índice</param>
        /// <returns>Retorna se existe o índice na tabela</returns>
        public bool VerificarExisteIndice(string nomeTabela, string nomeIndice)
        {
            string consulta = "";
            try
            {
                consulta = string.Format(SQL.CRIAR_INDICE_EXISTE, nomeTabela, nomeIndice);

                return VerificarExisteRegistro(consulta);
            }
            catch (Exception ex)
            {
                Funcoes.TratarException(ex, this, nomeTabela, nomeIndice, consulta);
                throw;
            }
        }

        /// <summary>
        /// Altera uma coluna
        /// </summary>
        /// <param name="nomeTabela">Nome da tabela</param>
        /// <param name="nomeColuna">Nome da coluna</param>
        /// <param name="tipoColuna">Tipo da coluna</param>
        public void AlterarColuna(string nomeTabela, string nomeColuna, string tipoColuna)
        {
            string consulta = "";
            try
            {
                // Altering a column that does not exist is reported as an error instead of being
                // sent to the database.
                if (VerificarExisteColuna(nomeTabela, nomeColuna))
                {
                    consulta = string.Format(SQL.CRIAR_COLUNA_CHANGE, nomeTabela, nomeColuna, tipoColuna);
                    ExecutarConsulta(consulta, IntConstants.GetIndex(319368));
                }
                else
                {
                    throw new Exception(string.Format(" não pode alterar a coluna {0} pois ela não existe.", nomeColuna));
                }
            }
            catch (Exception ex)
            {
                Funcoes.TratarException(ex, this, nomeTabela, nomeColuna, tipoColuna, consulta);
                throw;
            }
        }

        /// <summary>
        /// Cria um índice
        /// </summary>
        /// <param name="nomeIndice">Nome do índice</param>
        /// <param name="nomeTabela">A tabela na qual está sendo criado o índice</param>
        /// <param name="nomeColuna">Nome da coluna</param>
        /// <param name="removerSeExistir">Remove o índice caso já exista</param>
        public void CriarIndice(string nomeIndice, string nomeTabela, string nomeColuna, bool removerSeExistir = true)
        {
            try
            {
                // With removerSeExistir false and the index already present, creation still runs
                // and the database decides whether the duplicate fails.
                if (VerificarExisteIndice(nomeTabela, nomeIndice))
                {
                    if (removerSeExistir)
                    {
                        // Dropping first lets the index be rebuilt with a new column list under
                        // the same name.
                        RemoverIndice(nomeTabela, nomeIndice);
                    }
                }

                ExecutarConsulta(string.Format(SQL.CRIAR_INDICE_CREATE, nomeIndice, nomeTabela, nomeColuna), IntConstants.GetIndex(319372));
            }
            catch (Exception ex)
            {
                Funcoes.TratarException(ex, this, nomeIndice, nomeTabela, nomeColuna, removerSeExistir );
                throw;
            }
        }

        public void RemoverIndice(string nomeTabela, string nomeIndice)
        {
            try
            {
                // Removing an index that is absent does nothing, so this call can be repeated.
                if (VerificarExisteIndice(nomeTabela, nomeIndice))
                {
                    ExecutarConsulta(string.Format(SQL.CRIAR_INDICE_REMOVER, nomeIndice, nomeTabela), IntConstants.GetIndex(319376));    
                }
            }
            catch (Exception ex)
            {
                Funcoes.TratarException(ex, this, nomeTabela, nomeIndice);
                throw;
            }
            
        }

        /// <summary>
        /// Executa uma consulta SQL
        /// </summary>
        /// <param name="consulta">A consulta</param>
        /// <param name="timeout">Tempo de espera pela execução antes de Cancelar</param>
        public void ExecutarConsulta(string consulta, int timeout = 150)
        {
            try
            {
                try
                {
                    // The timeout is given in seconds through NHibernate; the default is 150.
                    session.CreateSQLQuery(consulta).SetTimeout(timeout).ExecuteUpdate();
                }
                catch (Exception ex1)
                {
                    // Any active transaction is rolled back before the error goes up, so a caller
                    // that began one with IniciarTransacao cannot commit part of a batch.
                    if (session.Transaction != null)
                    {
                        if (session.Transaction.IsActive)
                        {
                            session.Transaction.Rollback();
                        }
                    }
                    // Rethrowing the exception object resets its stack trace to this line.
                    throw ex1;
                }
                
            }
            catch (Exception ex)
            {
                Funcoes.TratarException(ex, this, consulta, timeout);
                throw;
            }
        }

        public void IniciarTransacao()
        {
            try
            {
                // The transaction is kept by the session and is later reached through
                // session.Transaction in ComitarTransacao and ExecutarConsulta.
                ITransaction transacao = session.BeginTransaction();
            }
            catch (Exception ex)
            {
                Funcoes.TratarException(ex, this);
                throw;
            }
        }

        public void ComitarTransacao()
        {
            try
            {
                // This needs IniciarTransacao to have been called on this same instance first.
                session.Transaction.Commit();
            }
            catch (Exception ex)
            {
                Funcoes.TratarException(ex, this);
                throw;
            }
        }
    }
}
