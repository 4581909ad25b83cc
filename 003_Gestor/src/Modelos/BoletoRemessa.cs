/*
 * Stores a generated bank remittance (issue date, sequence number, file name, checking account and
 * user) as one row in the boletoremessa table. SalvarDAO compares Id with a value from
 * IntConstants.GetIndex and calls SalvarDAO_Old or SalvarDAO_New. Each of these opens a session
 * through InternalHolder010, runs a parameterised INSERT and throws when no row is affected. A
 * failure is logged inside the branch and again in SalvarDAO, then rethrown.
 */
#region Bibliotecas
using MySql.Data.MySqlClient;
using Singletons;
using System;
#endregion

namespace Gestor.Modelos
{
    // Classe: Representa o registro de arquivo de remessa bancária.
    public class BoletoRemessa : Modelo
    {
        // Construtor padrão
        public BoletoRemessa()
        {

        }

        #region Propriedades

        private DateTime _DataEmissao;

        public virtual DateTime DataEmissao
        {
            get => _DataEmissao;
            set => _DataEmissao = value;
        }

        private int _Sequencia;
        public virtual int Sequencia
        {
            get => _Sequencia;
            set => _Sequencia = value;
        }

        private ContaCorrente _ContaCorrente;

        public virtual ContaCorrente ContaCorrente
        {
            get => _ContaCorrente;
            set => _ContaCorrente = value;
        }

        private string _Arquivo;
        public virtual string Arquivo
        {
            get => _Arquivo;
            set => _Arquivo = value;
        }
        private string _Usuario;
        public virtual string Usuario
        {
            get => _Usuario;
            set => _Usuario = value;
        }
        #endregion

        #region Métodos

        /// <summary>
        /// Inserts the row and, on success, copies LastInsertedId into Id, so afterwards the object
        /// carries the key the database generated.
        /// </summary>
        private void SalvarDAO_Old()
        {
            // Declared before the try so the catch can pass the command, or null if creating it
            // failed, to the logger.
            MySqlCommand comando = null;
            try
            {
                comando = InternalHolder010.OpenSession().Connection.CreateCommand() as MySqlCommand;

                using (comando)
                {
                    comando.CommandText = @"
                INSERT INTO boletoremessa 
                    (DataEmissao, 
                    Sequencia, 
                    Arquivo, 
                    ContaCorrente, 
                    Usuario) 
                VALUES 
                    (@DataEmissao,
                    @Sequencia,                    
                    @Arquivo, 
                    @ContaCorrente,
                    @Usuario);
";

                    comando.Parameters.AddWithValue(@"@DataEmissao", DataEmissao);
                    comando.Parameters.AddWithValue(@"@Sequencia", Sequencia);
                    comando.Parameters.AddWithValue(@"@Arquivo", Arquivo);

                    // Reads the ContaCorrente property once into a local of the same name; only
                    // its Id is sent, not the account itself.
                    var ContaCorrente = this.ContaCorrente;

                    // With no account the parameter gets null instead of dereferencing
                    // ContaCorrente, so an unlinked remittance does not throw here.
                    comando.Parameters.AddWithValue(@"@ContaCorrente", ContaCorrente == null ? null : (int?)ContaCorrente.Id);
                    comando.Parameters.AddWithValue(@"@Usuario", Usuario);

                    // Zero affected rows counts as failure; the exception is thrown inside the
                    // try, so it is logged with the command and rethrown like a database error.
                    if (comando.ExecuteNonQuery() == 0)
                        throw new Exception(@"Registro não atendeu aos requisitos da operação e acabou não sendo inserido, verifique os campos e parâmetros informados.");
                    else
                        Id = (int)comando.LastInsertedId;
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogMethodError(ex, this, comando, null);
                throw;
            }
        }

        /// <summary>
        /// Runs the same INSERT with the same five parameters as SalvarDAO_Old but never reads
        /// LastInsertedId, so Id keeps its earlier value.
        /// </summary>
        private void SalvarDAO_New()
        {
            MySqlCommand comando = null;
            try
            {
                comando = InternalHolder010.OpenSession().Connection.CreateCommand() as MySqlCommand;

                using (comando)
                {
                    comando.CommandText =
                        @"INSERT INTO boletoremessa (DataEmissao, Sequencia, Arquivo, ContaCorrente, Usuario) VALUES (@DataEmissao, @Sequencia, @Arquivo, @ContaCorrente, @Usuario);";

                    comando.Parameters.AddWithValue(@"@DataEmissao", DataEmissao);
                    comando.Parameters.AddWithValue(@"@Sequencia", Sequencia);
                    comando.Parameters.AddWithValue(@"@Arquivo", Arquivo);

                    var ContaCorrente = this.ContaCorrente;

                    comando.Parameters.AddWithValue(@"@ContaCorrente", ContaCorrente == null ? null : (int?)ContaCorrente.Id);
                    // The @Usuario parameter is filled from Usuario.
                    comando.Parameters.AddWithValue(@"@Usuario", Usuario);

                    if (comando.ExecuteNonQuery() == 0)
                        throw new Exception(@"Registro não atendeu aos requisitos da operação e acabou não sendo inserido, verifique os campos e parâmetros informados.");
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogMethodError(ex, this, comando, null);
                throw;
            }
        }

        public virtual void SalvarDAO()
        {
            try
            {
                // Only an Id strictly greater than the value from IntConstants.GetIndex selects
                // SalvarDAO_New; an equal or smaller Id goes to SalvarDAO_Old.
                if (Id > IntConstants.GetIndex(274184))
                    SalvarDAO_New(); //New
                else
                    SalvarDAO_Old(); //Old
            }
            catch (Exception ex)
            {
                // A failure from either branch arrives here already logged by that branch, is
                // logged again through LogGetterError and then propagates unchanged.
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }
        #endregion
    }
}
