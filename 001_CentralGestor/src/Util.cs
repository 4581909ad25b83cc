/*
 * Static helpers shared by the workers and forms. They read and write settings in
 * central_config.ini beside the executable, get an installation code from one ActiveLock instance,
 * prompt for a restart, upload a file to S3 and read the MySQL database directly through ADO.NET.
 * The INI reader and the lock instance are static fields created once when the class is first
 * used, so every caller shares them. Each database helper opens and disposes its own connection
 * from a connection string that the caller builds. The helpers handle failure differently:
 * GetTerminais returns an empty list, GetEmpresa and ExecutarQuery let exceptions reach the
 * caller, and UploadArquivo returns the error text.
 */
using DevExpress.XtraEditors;
using Gestor;
using Gestor.Classes;
using Gestor.Modelos;
using Gestor.Ferramentas;
using SuperLockNet4;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Windows.Forms;
using Amazon;
using Amazon.Util;
using Amazon.S3;
using Amazon.S3.Model;
using System.Security;
using Microsoft.Win32;
using DadosConexao = Gestor.Classes.DadosConexao;

namespace CentralGestor
{
    public static class Util
    {
        #region ARQUIVO CONFIGURAÇÃO INI
        /// <summary>
        /// The path is tied to the application's startup folder rather than the working directory,
        /// so the settings file is always the one next to the executable.
        /// </summary>
        private static Gestor.Ferramentas.ArquivoINI ini = new ArquivoINI(System.IO.Path.Combine(Application.StartupPath, "central_config.ini"));
        #endregion

        #region ACTIVE LOCK
        private static SuperLockNet4.Globals lockG = new SuperLockNet4.Globals();
        /// <summary>
        /// One lock instance is created at type initialisation and reused by every call to
        /// RetornarCodigoComputador.
        /// </summary>
        private static _IActiveLock iLock = lockG.NewInstance();

        /// <summary>
        /// Reads a value by section and key; the section is "geral" when none is given.
        /// </summary>
        public static string CarregarParamStr(string nomeParam, string secao = "geral")
        {
            return ini.Ler(secao, nomeParam);
        }
        /// <summary>
        /// Parses with Boolean.TryParse, so only "true" or "false" in any letter case count; a
        /// missing key, "1" or "sim" all give false.
        /// </summary>
        public static bool CarregarParamBool(string nomeParam, string secao = "geral")
        {
            string s = CarregarParamStr(nomeParam, secao);
            bool result = false;
            Boolean.TryParse(s, out result);
            return result;
        }
        /// <summary>
        /// Writes through the same shared INI object that the read methods use, so a value saved
        /// here is what later reads return.
        /// </summary>
        public static void SalvarParam(string nomeParam, string valor, string secao = "geral")
        {
            ini.Gravar(secao, nomeParam, valor);
        }
        public static string RetornarCodigoComputador(string cnpj)
        {
            // The second argument is passed as null; the code returned depends only on the CNPJ
            // given and the shared lock instance.
            return iLock.get_InstallationCode(cnpj, null);
        }
        #endregion ACTIVE LOCK

        public static void ParamReiniciarApp()
        {
            // Only Yes acts; No and Cancel leave the running instance as it is, with the new
            // settings not yet applied.
            DialogResult dr = MessageBox.Show("Configurações atualizadas com sucesso, será necessário reiniciar a aplicação para aplicar as novas configurações. Deseja reiniciar agora?", "Gestor", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                // Set before Application.Restart, which closes the open forms, so the flag is
                // already true when the main form is closed by the restart.
                frmPrincipal.ForcarFechamento = true;
                Application.Restart();
            }
        }

        #region FUNÇÕES AWS S3 AMAZON

        /// <summary>
        /// Looks up the lower-cased extension under HKEY_CLASSES_ROOT and uses its "Content Type"
        /// value; an extension with no key or no such value yields "application/unknown".
        /// </summary>
        private static string GetMime(string nomeArquivo)
        {
            string mime = "application/unknown";
            string ext = System.IO.Path.GetExtension(nomeArquivo).ToLower();
            RegistryKey regKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(ext);
            if (regKey != null && regKey.GetValue("Content Type") != null)
                mime = regKey.GetValue("Content Type").ToString();

            return mime;

        }

        /// <summary>
        /// Returns an empty string on success, "Arquivo não encontrado." when the path does not
        /// exist, and the exception message on any other failure, so callers test the result with
        /// string.IsNullOrEmpty instead of catching.
        /// </summary>
        public static string UploadArquivo(string arquivo, string cnpjEmpresa)
        {
            try
            {
                if (File.Exists(arquivo))
                {
                    string accessKeyID = "YOUR_AWS_ACCESS_KEY_ID";
                    string secretAccessKey = "YOUR_AWS_SECRET_ACCESS_KEY";
                    // The keys are registered as the "default" profile before the client below is
                    // built.
                    ProfileManager.RegisterProfile("default", accessKeyID, secretAccessKey);
                    // The bucket name carries path segments: backups02, then whatever
                    // NormalizarString returns for the CNPJ, then bancodados. The object key below
                    // is just the file name.
                    string bucketName = "backups02" + "/" + Gestor.Ferramentas.Utilitarios.NormalizarString(cnpjEmpresa) + "/bancodados";

                    List<UploadPartResponse> uploadResponses = new List<UploadPartResponse>();
                    // The region is fixed to sa-east-1 (São Paulo).
                    // S3_URL points the upload at a local endpoint (stubs/CentralServer) instead of Amazon's.
                    string s3Url = Environment.GetEnvironmentVariable("S3_URL");
                    IAmazonS3 s3Client = s3Url != null ? new AmazonS3Client(new AmazonS3Config { ServiceURL = s3Url, ForcePathStyle = true }) : new AmazonS3Client(RegionEndpoint.SAEast1);

                    var putRequest = new PutObjectRequest
                    {
                        BucketName = bucketName,
                        FilePath = arquivo,
                        Key = Path.GetFileName(arquivo)
                    };
                    // Uploads the whole file in a single request; a failure throws into the catch
                    // below and becomes the returned message.
                    s3Client.PutObject(putRequest);
                }
                else
                {
                    return "Arquivo não encontrado.";
                }
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        #endregion

        #region BASE DADOS
        /// <summary>
        /// When no connections are stored, the method falls back to one in-memory default entry
        /// built from SessionFactory's server and database; that fallback is returned but not saved
        /// here.
        /// </summary>
        public static List<DadosConexao> CarregarConexoes()
        {
            List<DadosConexao> list = Gestor.Ferramentas.Utilitarios.CarregarConexoes();
            if (list.Count == 0)
            {
                list.Add(new DadosConexao() { BancoDados = SessionFactory.BancoDados, Codigo = "1", Descricao = "PADRÃO", Ordem = 1, Padrao = true, Servidor = SessionFactory.Servidor });
            }

            return list;
        }

        /// <summary>
        /// Executa Querys
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="queries"></param>
        /// <returns></returns>
        public static int ExecutarQuery(string connectionString, string[] queries)
        {
            // Resolves the MySQL provider by its invariant name, so that provider must be
            // registered with DbProviderFactories.
            DbProviderFactory factory = DbProviderFactories.GetFactory("MySql.Data.MySqlClient");

            int nRows = 0;
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = connectionString;
                connection.Open();
                // Queries run in array order on the one open connection. The result is the sum of
                // each ExecuteNonQuery count. An exception from any query propagates after the
                // earlier queries have already run.
                foreach (var query in queries)
                {
                    DbCommand command = connection.CreateCommand();
                    command.CommandType = System.Data.CommandType.Text;
                    command.CommandText = query;
                    nRows += command.ExecuteNonQuery();
                }
            }
            return nRows;
        }

        /// <summary>
        ///     Executa uma query no banco de dados MySQL.
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="query">Query SQL</param>
        /// <returns></returns>
        public static int ExecutarQuery(string connectionString, string query)
        {
            // Wraps the single query in a one-element array so both overloads share the same
            // connection handling.
            return ExecutarQuery(connectionString, new string[] { query });
        }

        public static List<Terminal> GetTerminais(string connectionString)
        {
            try
            {
                List<Terminal> terminais = new List<Terminal>();
                DbProviderFactory factory = DbProviderFactories.GetFactory("MySql.Data.MySqlClient");
                using (DbConnection connection = factory.CreateConnection())
                {
                    connection.ConnectionString = connectionString;
                    connection.Open();
                    DbCommand command = connection.CreateCommand();
                    command.CommandType = CommandType.Text;
                    // COALESCE turns NULL text columns into empty strings so GetString below does
                    // not meet DBNull; data_validade is read without it.
                    command.CommandText = "SELECT id, COALESCE(nome_computador, '') AS nome_computador, COALESCE(ip, '') AS ip, COALESCE(codigo_terminal, '') AS codigo_terminal, COALESCE(ultimo_acesso, '') AS ultimo_acesso, data_validade FROM terminal";

                    DbDataReader reader = command.ExecuteReader();
                    while (reader.Read())
                    {
                        Terminal t = new Terminal();
                        t.Id = reader.GetInt32(0);
                        t.NomeComputador = reader.GetString(1);
                        t.IP = reader.GetString(2);
                        t.CodigoTerminal = reader.GetString(3);
                        t.UltimoAcesso = reader.GetDateTime(4);
                        t.DataValidade = reader.GetDateTime(5);

                        terminais.Add(t);
                    }
                }

                return terminais;
            }
            catch (Exception ex)
            {
                // Any failure, from opening the connection to reading a row, yields an empty list,
                // so a caller cannot tell a failure apart from a table with no terminals.
                return new List<Terminal>();
            }

        }

        public static Empresa GetEmpresa(string connectionString)
        {
            try
            {
                DbProviderFactory factory = DbProviderFactories.GetFactory("MySql.Data.MySqlClient");
                using (DbConnection connection = factory.CreateConnection())
                {
                    connection.ConnectionString = connectionString;
                    connection.Open();
                    DbCommand command = connection.CreateCommand();
                    command.CommandType = CommandType.Text;
                    command.CommandText = "SELECT id, COALESCE(nome_fantasia, ''), COALESCE(razao_social, ''), COALESCE(cnpj_cpf, ''), COALESCE(ie_rg, ''), COALESCE(regime_tributario, ''), COALESCE(logradouro, ''), COALESCE(numero, ''), COALESCE(bairro, ''), COALESCE(uf, ''), COALESCE(telefone, ''), COALESCE(celular, ''), COALESCE(cep, '') FROM configuracao";

                    // SingleRow reads only the first row of configuracao. If the table is empty,
                    // Read returns false and the first Get call throws, and that exception reaches
                    // the caller.
                    DbDataReader reader = command.ExecuteReader(CommandBehavior.SingleRow);
                    reader.Read();
                    Empresa empresa = new Empresa();
                    empresa.Id = reader.GetInt32(0);
                    empresa.NomeFantasia = reader.GetString(1);
                    empresa.RazaoSocial = reader.GetString(2);
                    empresa.CNPJ_CPF = reader.GetString(3);
                    empresa.IE_RG = reader.GetString(4);
                    empresa.RegimeTributario = reader.GetString(5);
                    empresa.Logradouro = reader.GetString(6);
                    empresa.Numero = reader.GetString(7);
                    empresa.Bairro = reader.GetString(8);
                    empresa.UF = reader.GetString(9);
                    empresa.Telefone = reader.GetString(10);
                    empresa.Celular = reader.GetString(11);
                    empresa.CEP = reader.GetString(12);
                    return empresa;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion
    }
}
