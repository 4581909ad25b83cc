/*
 * Keeps one received electronic fiscal document record and moves it between memory and a MySQL
 * table. The record's columns sit in private fields behind virtual properties.
 * retornarElementosDataReader turns a reader row into an instance,
 * CarregarManifestacaoDFePorChaveAcesso loads one row by access key with it, and SalvarDAO inserts
 * or updates depending on whether Id is zero. Three other instance methods call stored procedures
 * to log an event, replace the XML or change the status, the last two keyed by Id, so they need a
 * record that was loaded or saved first. Every database call takes its command from the connection
 * returned by Conexao.RetornarInstancia.
 */
using System;
using MySql.Data.MySqlClient;

namespace Gestor.Modelos
{
    public class ManifestacaoDFe : Modelo
    {
        /// <summary>
        /// Backing fields for the properties below; no property validates or converts what it
        /// stores.
        /// </summary>
        string ichave_acesso;
        string iserie;
        string inumero;
        string icnpj_cpf;
        string irazao_social;
        string iie;
        DateTime idata_emissao;
        string itipo_operacao;
        decimal ivalor_nf;
        string isituacao_nfe;
        string isituacao_manifesto;
        DateTime idata_inclusao;
        string insu;
        bool imanifestada;
        string ixml;

        public ManifestacaoDFe()
        {
            // Gives new records this status by default, so a record saved without setting
            // SituacaoNFe still stores it; records built from a reader overwrite it with the
            // column value.
            SituacaoNFe = "Locais_Fiscais";
        }

        #region atributos

        public virtual string ChaveAcesso
        {
            get { return ichave_acesso; }
            set { ichave_acesso = value; }
        }
        public virtual string Serie
        {
            get { return iserie; }
            set { iserie = value; }
        }
        public virtual string Numero
        {
            get { return inumero; }
            set { inumero = value; }
        }
        public virtual string CNPJ_CPF
        {
            get { return icnpj_cpf; }
            set { icnpj_cpf = value; }
        }
        public virtual string RazaoSocial
        {
            get { return irazao_social; }
            set { irazao_social = value; }
        }
        public virtual string IE
        {
            get { return iie; }
            set { iie = value; }
        }
        public virtual DateTime DataEmissao
        {
            get { return idata_emissao; }
            set { idata_emissao = value; }
        }
        public virtual string TipoOperacao
        {
            get { return itipo_operacao; }
            set { itipo_operacao = value; }
        }
        public virtual decimal ValorNF
        {
            get { return ivalor_nf; }
            set { ivalor_nf = value; }
        }
        public virtual string SituacaoNFe
        {
            get { return isituacao_nfe; }
            set { isituacao_nfe = value; }
        }
        public virtual string SituacaoManifesto
        {
            get { return isituacao_manifesto; }
            set { isituacao_manifesto = value; }
        }
        public virtual DateTime DataInclusao
        {
            get { return idata_inclusao; }
            set { idata_inclusao = value; }
        }
        public virtual string NSU
        {
            get { return insu; }
            set { insu = value; }
        }
        public virtual bool Manifestada
        {
            get { return imanifestada; }
            set { imanifestada = value; }
        }
        public virtual string XML
        {
            get { return ixml; }
            set { ixml = value; }
        }
        /// <summary>
        /// Computed from XML only: XML null or "" yields "Pendente", any other text yields "Sim".
        /// After a successful AtualizarXML with non-empty text it reads "Sim".
        /// </summary>
        public virtual string DonwloadEfetuado
        {
            get
            {
                return string.IsNullOrEmpty(this.XML) ? "Pendente" : "Sim";
            }
            // Assigning a value has no effect, which lets callers or bindings write to the
            // property without changing anything.
            set
            {
                ;
            }
        }

        #endregion atributos

        /// <summary>
        /// Logs one event against this record's ChaveAcesso, not its Id, through a stored
        /// procedure. The XML parameter defaults to an empty string and shadows the XML property,
        /// so the stored document is not sent unless the caller passes it. No property on this
        /// object changes.
        /// </summary>
        public virtual void RegistrarEvento(string codigoEvento, int cStat, string retorno, string XML = "")
        {
            MySqlCommand cmm = null;
            // Only the Date part is sent below, so an event at 14:35 is stored as midnight of the
            // same day.
            DateTime dEvento = DateTime.Now;

            cmm = Conexao.RetornarInstancia().CreateCommand();
            try
            {
                cmm.CommandText = "call registrar_evento_manifestacao(?chave_acesso, ?is, ?mz, ?nc, ?xml, ?ng)";
                cmm.Parameters.AddWithValue("chave_acesso", this.ChaveAcesso);
                cmm.Parameters.AddWithValue("is", codigoEvento);
                cmm.Parameters.AddWithValue("mz", cStat);
                cmm.Parameters.AddWithValue("nc", retorno);
                cmm.Parameters.AddWithValue("xml", XML);
                cmm.Parameters.AddWithValue("ng", dEvento.Date);

                // A count of zero is treated as failure. The finally block still disposes the
                // command when this throws.
                if (cmm.ExecuteNonQuery() == 0)
                {
                    throw new Exception("Erro ao registrar evento de manifestação.");
                }
            }
            finally
            {
                if (cmm != null)
                {
                    cmm.Dispose();
                }
            }
        }

        /// <summary>
        /// Stores the new XML on this object before the database call. If the call throws, the
        /// object keeps the new text and the row is not updated, so DonwloadEfetuado may already
        /// read "Sim".
        /// </summary>
        public virtual void AtualizarXML(string xml)
        {
            MySqlCommand cmm = null;

            this.XML = xml;

            cmm = Conexao.RetornarInstancia().CreateCommand();
            try
            {
                cmm.CommandText = "call atualizar_xml_manifestacaodfe(?xml, ?id)";

                cmm.Parameters.AddWithValue("xml", xml);
                // The row is found by Id, so this only reaches a real row after the record has
                // been loaded or saved; on a new object Id is still 0.
                cmm.Parameters.AddWithValue("id", this.Id);

                if (cmm.ExecuteNonQuery() == 0)
                {
                    throw new Exception("Erro ao atualizar XML da manifestação de NFe");
                }
            }
            finally
            {
                if (cmm != null)
                {
                    cmm.Dispose();
                }
            }
        }

        /// <summary>
        /// Writes the new value to SituacaoNFe, not SituacaoManifesto, first in memory and then
        /// through the stored procedure by Id. As with AtualizarXML, a failed call leaves the
        /// property changed.
        /// </summary>
        public virtual void AtualizarStatusManifestacao(string novoStatus)
        {
            MySqlCommand cmm = null;

            this.SituacaoNFe = novoStatus;

            cmm = Conexao.RetornarInstancia().CreateCommand();
            try
            {
                cmm.CommandText = "call atualizar_manifestacaodfe_status(?jk, ?id)";

                cmm.Parameters.AddWithValue("jk", novoStatus);
                cmm.Parameters.AddWithValue("id", this.Id);

                // Zero affected rows throws; the message text is the same one used by
                // AtualizarXML.
                if (cmm.ExecuteNonQuery() == 0)
                {
                    throw new Exception("Erro ao atualizar XML da manifestação de NFe");
                }
            }
            finally
            {
                if (cmm != null)
                {
                    cmm.Dispose();
                }
            }
        }


        #region operacoes de banco de dados


        /// <summary>
        /// Builds a fresh instance from the current reader row, converting each column by name
        /// through ConverterValor. Every column read here must exist in the result set, which the
        /// select * in the loader supplies. The constructor's default status is replaced by
        /// situacao_nfe.
        /// </summary>
        private static ManifestacaoDFe retornarElementosDataReader(MySqlDataReader dataReader)
        {
            ManifestacaoDFe info = new ManifestacaoDFe();
            info.Id = ConverterValor.ParaInt(dataReader["id"]);
            info.ChaveAcesso = ConverterValor.ParaString(dataReader["chave_acesso"]);
            info.Serie = ConverterValor.ParaString(dataReader["serie"]);
            info.Numero = ConverterValor.ParaString(dataReader["numero"]);
            info.CNPJ_CPF = ConverterValor.ParaString(dataReader["cnpj_cpf"]);
            info.RazaoSocial = ConverterValor.ParaString(dataReader["razao_social"]);
            info.IE = ConverterValor.ParaString(dataReader["ie"]);
            info.DataEmissao = ConverterValor.ParaDatetime(dataReader["data_emissao"]);
            info.TipoOperacao = ConverterValor.ParaString(dataReader["tipo_operacao"]);
            info.ValorNF = ConverterValor.ParaDecimal(dataReader["valor_nf"]);
            info.SituacaoNFe = ConverterValor.ParaString(dataReader["situacao_nfe"]);
            info.SituacaoManifesto = ConverterValor.ParaString(dataReader["situacao_manifesto"]);
            info.DataInclusao = ConverterValor.ParaDatetime(dataReader["data_inclusao"]);
            info.NSU = ConverterValor.ParaString(dataReader["nsu"]);
            info.Manifestada = ConverterValor.ParaBool(dataReader["manifestada"]);
            info.XML = ConverterValor.ParaString(dataReader["xml"]);
            return info;
        }


        /// <summary>
        /// Returns null when no row has the given key. With duplicate keys, limit 1 means only one
        /// row is returned, and which one is left to the database because there is no order by.
        /// </summary>
        public static ManifestacaoDFe CarregarManifestacaoDFePorChaveAcesso(string chaveAcesso)
        {
            MySqlCommand getCommand = null;
            MySqlDataReader dataReader = null;
            ManifestacaoDFe criterio = null;
            try
            {
                getCommand = Conexao.RetornarInstancia().CreateCommand();
                getCommand.CommandText =
                    "select * from manifestacaodfe " +
                    "where chave_acesso = ?chave limit 1";
                getCommand.Parameters.AddWithValue("chave", chaveAcesso);
                // The reader is closed in the inner finally before the command is disposed in the
                // outer one, so the connection is free again when this returns.
                dataReader = getCommand.ExecuteReader();
                try
                {
                    // A single Read is enough because the query returns at most one row.
                    if (dataReader.Read())
                    {
                        criterio = retornarElementosDataReader(dataReader);
                    }
                }
                finally
                {
                    if (dataReader != null)
                    {
                        dataReader.Dispose();
                    }
                }
            }
            finally
            {
                if (getCommand != null)
                {
                    getCommand.Dispose();
                }
            }

            return criterio;
        }


        /// <summary>
        /// Uses Id as the new-versus-existing flag: 0 inserts a row, any other value updates the
        /// row with that id. Both branches get the same fifteen column parameters, and only the
        /// update adds id.
        /// </summary>
        public virtual void SalvarDAO()
        {
            MySqlCommand cmm = null;
            try
            {
                cmm = Conexao.RetornarInstancia().CreateCommand();
                try
                {
                    if (this.Id == 0)
                    {
                        cmm.CommandText =
                            "insert into manifestacaodfe(" +
                            "chave_acesso, serie, numero, cnpj_cpf, razao_social, ie, data_emissao, " +
                            "tipo_operacao, valor_nf, situacao_nfe, situacao_manifesto, data_inclusao, " +
                            "nsu, manifestada, xml" +
                            ") values (" +
                            "?chave_acesso, ?serie, ?numero, ?cnpj_cpf, ?razao_social, ?ie, ?data_emissao, " +
                            "?tipo_operacao, ?valor_nf, ?situacao_nfe, ?situacao_manifesto, ?data_inclusao, " +
                            "?nsu, ?manifestada, ?xml)";
                    }
                    else
                    {
                        cmm.CommandText =
                            "update manifestacaodfe set " +
                            "chave_acesso = ?chave_acesso, " +
                            "serie = ?serie, " +
                            "numero = ?numero, " +
                            "cnpj_cpf = ?cnpj_cpf, " +
                            "razao_social = ?razao_social, " +
                            "ie = ?ie, " +
                            "data_emissao = ?data_emissao, " +
                            "tipo_operacao = ?tipo_operacao, " +
                            "valor_nf = ?valor_nf, " +
                            "situacao_nfe = ?situacao_nfe, " +
                            "situacao_manifesto = ?situacao_manifesto, " +
                            "data_inclusao = ?data_inclusao, " +
                            "nsu = ?nsu, " +
                            "manifestada = ?manifestada, " +
                            "xml = ?xml " +
                            "where id = ?id";
                        // Added only for the update, since the insert text has no ?id placeholder.
                        cmm.Parameters.AddWithValue("id", this.Id);
                    }

                    // These parameters are added after the command text is chosen, so a change to
                    // the column list must be made in both SQL strings and here.
                    cmm.Parameters.AddWithValue("chave_acesso", this.ChaveAcesso);
                    cmm.Parameters.AddWithValue("serie", this.Serie);
                    cmm.Parameters.AddWithValue("numero", this.Numero);
                    cmm.Parameters.AddWithValue("cnpj_cpf", this.CNPJ_CPF);
                    cmm.Parameters.AddWithValue("razao_social", this.RazaoSocial);
                    cmm.Parameters.AddWithValue("ie", this.IE);
                    cmm.Parameters.AddWithValue("data_emissao", this.DataEmissao);
                    cmm.Parameters.AddWithValue("tipo_operacao", this.TipoOperacao);
                    cmm.Parameters.AddWithValue("valor_nf", this.ValorNF);
                    cmm.Parameters.AddWithValue("situacao_nfe", this.SituacaoNFe);
                    cmm.Parameters.AddWithValue("situacao_manifesto", this.SituacaoManifesto);
                    cmm.Parameters.AddWithValue("data_inclusao", this.DataInclusao);
                    cmm.Parameters.AddWithValue("nsu", this.NSU);
                    cmm.Parameters.AddWithValue("manifestada", this.Manifestada);
                    cmm.Parameters.AddWithValue("xml", this.XML);


                    // For an update this also throws when no row has the given id, for example Id
                    // 42 after that row was deleted.
                    if (cmm.ExecuteNonQuery() == 0)
                    {
                        throw new Exception("Não foi possível salvar o registro de manifestação de NF");
                    }

                    // Checked again after the insert succeeds, so only a new row takes the
                    // generated key. Later calls on the same object then take the update branch.
                    if (this.Id == 0)
                    {
                        // LastInsertedId is a long. A key above Int32.MaxValue makes
                        // Convert.ToInt32 throw OverflowException, which the outer catch wraps.
                        this.Id = Convert.ToInt32(cmm.LastInsertedId);
                    }
                }
                finally
                {
                    if (cmm != null)
                    {
                        cmm.Dispose();
                    }
                }
            }
            catch (Exception exp)
            {
                // Every failure in this method, including the row-count check, leaves as a plain
                // Exception whose message is the fixed prefix, a blank line and the original
                // message. The original exception is not attached as InnerException, so its type
                // and stack trace are lost.
                throw new Exception("Ocorreu um erro ao tentar salvar registro de manifestação de NFe" + "\r\n \r\n" + exp.Message);
            }
        }
        #endregion operacoes de banco de dados
    }
}
