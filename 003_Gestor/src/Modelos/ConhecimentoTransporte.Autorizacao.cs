/*
 * Writes and clears a transport document's authorization data and assigns its series code and
 * sequential number, all through SQL commands against the conhecimentotransporte table. Each
 * UPDATE is keyed by Codigo, matched against cFatu. Every command is created on Conexao.Transacao,
 * so it runs in whatever transaction that holds. On any failure the method passes the exception,
 * its inputs and the command to WriteTrace, then rethrows it. The command, and in GerarNumeroDAO
 * the reader, are disposed in finally blocks.
 */
using System;
using System.ComponentModel.DataAnnotations;
using FluentNHibernate.Conventions;
using Dapper;
using Gestor.Enums;
using Gestor.Interfaces;
using NFe.Classes.Informacoes.Cobranca;
using NFe.Utils;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using CTe.Classes.Servicos.Tipos;
using System.Xml.Schema;
using CTe.Classes.Servicos.Tipos.CTeTipos;
using NFe.Classes.Informacoes.Destinatario;
using NFe.Classes.Servicos.Tipos;
using Gestor.Services;
using Gestor.Modelos;
using MySql.Data.MySqlClient;

namespace Gestor.Modelos
{
    /// <summary>
    /// Classe Conhecimento de Transporte.
    /// </summary>
    public partial class ConhecimentoTransporte : Modelo, IRegistroExclusao
    {
        #region gercao nota numero do documento

        /// <summary>
        /// Stores the outcome of an authorization in one UPDATE: status, cStat, number, access key,
        /// protocol, protocol date, raw web service reply and XML, all on the row whose cFatu
        /// equals Codigo.
        /// </summary>
        public virtual void SalvarDadosAutorizacao(string status, int cStat, string numero, string chaveAcesso, string protocolo, DateTime protocoloDH, string retornoWS, string xml)
        {
            MySqlCommand query = null;
            try
            {
                query = Conexao.CriarComandoSQL(Conexao.Transacao);
                query.CommandText =
                @"UPDATE conhecimentotransporte SET   
                    Status=?status,
                    cStat=?cStat,
                    NUMEROCT=?Numero,
                    ChaveAcesso=?chaveAcesso,
                    Protocolo=?protocolo,
                    DataProtocolo=?protocoloDH,
                    RetornoWS=?retornoWS,
                    XML=?xml
                    WHERE cFatu= ?cFatu";

                // The parameters are bound by name, so the order of these Add calls does not have
                // to follow the SQL text.
                query.Parameters.Add("?cFatu", Codigo);
                query.Parameters.Add("?status", status);
                query.Parameters.Add("?cStat", cStat);
                query.Parameters.Add("?chaveAcesso", chaveAcesso);
                query.Parameters.Add("?protocolo", protocolo);

                DateTime localDT = protocoloDH;
                query.Parameters.Add("?protocoloDH", localDT);

                query.Parameters.Add("?retornoWS", retornoWS);
                query.Parameters.Add("?xml", xml);
                query.Parameters.Add("?Numero", numero);
                // An update that reports zero rows means no row has cFatu equal to Codigo; the
                // exception thrown here reaches the catch below, which traces it and rethrows it.
                if (query.ExecuteNonQuery() == 0)
                    throw new Exception("registro.Naoencontrado");
            } 
            catch (Exception ex)
            {
                // The bare throw rethrows the same exception with its stack trace intact, after
                // WriteTrace has logged every argument and the command.
                WriteTrace(ex, status, cStat, numero, chaveAcesso, protocolo, protocoloDH, retornoWS, xml, query);

                throw;
            }

            finally
            {
                // query is still null if CriarComandoSQL threw, hence the check before Dispose.
                if (query != null)
                    query.Dispose();
            }
        }
        /// <summary>
        /// Undoes SalvarDadosAutorizacao by setting the same eight columns to NULL on the row for
        /// Codigo. It throws the same not-found exception when no row is updated.
        /// </summary>
        public virtual void LimparDadosEmissao()
        {
            MySqlCommand query = null;
            try
            {
                query = Conexao.CriarComandoSQL(Conexao.Transacao);
                query.CommandText =
                @"UPDATE conhecimentotransporte SET   
                    Status=null,
                    cStat=null,
                    NUMEROCT=null,
                    ChaveAcesso=null,
                    Protocolo=null,
                    DataProtocolo=null,
                    RetornoWS=null,
                    XML=null
                    WHERE cFatu= ?cFatu";

                query.Parameters.Add("?cFatu", Codigo);
                if (query.ExecuteNonQuery() == 0)
                    throw new Exception("registro.Naoencontrado");
            }
            catch (Exception ex)
            {
                WriteTrace(ex, query);

                throw;
            } 

            finally
            {
                if (query != null)
                    query.Dispose();
            }
        }
        /// <summary>
        /// Copies Serie.Codigo into CodigoNumeroDAO and persists it, but only when
        /// Funcoes.HadChanged reports Serie as changed; otherwise it runs no SQL and query stays
        /// null.
        /// </summary>
        public virtual void GerarCodigoNumeroDAO()
        {
            MySqlCommand query = null;
            try
            {
                if (Funcoes.HadChanged(this.Serie))
                {
                    this.CodigoNumeroDAO = this.Serie.Codigo;
                    query = Conexao.CriarComandoSQL(Conexao.Transacao);
                    query.CommandText = "update conhecimentotransporte set CodigoNumeroDAO = ?CodigoNumeroDAO where cFatu= ?cFatu";
                    query.Parameters.Add("?CodigoNumeroDAO", CodigoNumeroDAO);
                    query.Parameters.Add("?cFatu", Codigo);
                    // Zero rows updated throws with the localized text for the
                    // "erroAtualizaComponente" resource.
                    if (query.ExecuteNonQuery() == 0)
                        throw new Exception(Recurso.Texto("erroAtualizaComponente"));
                }
            } 
            catch (Exception ex)
            {
                WriteTrace(ex, query);

                throw;
            } 

            finally
            {
                if (query != null)
                    query.Dispose();
            }
        }
        /// <summary>
        /// Fills NumeroDAO with the next six-digit number for the default payer, taken as the
        /// highest NumeroCt among that payer's rows plus one. It does nothing when NumeroDAO is
        /// already set, so calling it again never renumbers.
        /// </summary>
        public virtual void GerarNumeroDAO()
        {
            var nr = 0;
            MySqlCommand query = null;
            MySqlDataReader reader = null;
            try
            {
                if (string.IsNullOrEmpty(this.NumeroDAO))
                {
                    // With no default payer there is no group to number within, so the method
                    // returns and NumeroDAO stays empty.
                    if (TomadorPadrao == null)
                        return;

                    nr = 0;
                    query = Conexao.CriarComandoSQL(Conexao.Transacao);
                    query.CommandText = @"select MAX(NumeroCt) Numero FROM conhecimentotransporte WHERE CodigoTomadorPadrao = ?CodigoTomadorPadrao";
                    query.Parameters.Add("?CodigoTomadorPadrao", TomadorPadrao.Codigo);
                    reader = query.ExecuteReader();
                    // The aggregate query yields one row. If the value cannot be parsed,
                    // int.TryParse leaves nr at 0, so the first number becomes "000001".
                    if (reader.Read())
                        int.TryParse(Funcoes.LongToString(reader["Numero"]), out nr);

                    nr += 1;
                    // Example: a stored maximum of 41 gives nr 42 and "000042". PadLeft only adds
                    // zeros and never cuts, so 1234567 keeps all seven digits.
                    this.NumeroDAO = nr.ToString().PadLeft(6, '0');
                }
            } 
            catch (Exception ex)
            {
                WriteTrace(ex, nr, query, reader);

                throw;
            }

            finally
            {
                // The reader is disposed before the command that produced it.
                if (reader != null)
                    reader.Dispose();
                if (query != null)
                    query.Dispose();
            }
        }
        #endregion
    }
}
