/*
 * Sends and cancels a transport document (CTe) through the DFe interop layer, records the returned
 * status, protocol and XML on this entity, and persists it inside an NHibernate transaction. It
 * also assigns the next sequence number for a series and copies the recipient's data onto the
 * document. Sending and cancelling share one pattern: build the CTe with ObterCTe, open a session
 * and transaction, call the service, then save and commit. On failure they roll back, and for two
 * specific error messages they fall back to ConsultarSituacao. Every exception that escapes is
 * logged with the method's locals and then rethrown.
 */
using System;
using Dapper;
using DevExpress.XtraEditors;
using Gestor.Enums;
using Gestor.Interfaces;
using Gestor.Ferramentas;
using Cybevia.DFe.Interop.Interfaces;
using NFe.Utils;
using NHibernate;
using NHibernate.Criterion;
using Singletons;

namespace Gestor.Modelos
{
    public partial class ConhecimentoTransporte : Modelo, IRegistroExclusao
    {
        /// <summary>
        /// Envia o CTe.
        /// </summary>
        public virtual void EnviarCTe()
        {
            // Declared before the try blocks so the outermost catch can pass whatever was reached
            // to the logger, including nulls if the failure came early.
            Cybevia.DFe.Interop.Classes.CTe.CTe cte = null;
            ISession sessao = null;
            ITransaction transacao = null;
            IDFeRetornoEnvio retorno = null;
            DateTime dataHora = default(DateTime);
            Exception baseException = null;

            try
            {
                try
                {
                    cte = this.ObterCTe();
                    sessao = FabricaSessao.AbrirSessao();
                    transacao = sessao.BeginTransaction();

                    try
                    {
                        // The emission date and time are stamped before sending so they go out
                        // with the document. DateTime.Now is read separately for the date and for
                        // the time.
                        dataHora = DateTime.Now;
                        this.DataEmissao = dataHora.Date;
                        dataHora = DateTime.Now;
                        this.HoraEmissao = dataHora.ToString(StringTable.GetString(506184));

                        // The status is recorded only when a result comes back. The entity is
                        // saved and committed inside that same branch.
                        retorno = cte.Enviar();

                        if (retorno != null)
                        {
                            this.StatusNotaFiscalEnvio = retorno.Situacao;

                            // Authorization by the service is stored locally as Aprovada. The
                            // access key and authorization date are read from the returned XML
                            // rather than from the result object.
                            if ((StatusNotaFiscalEnum) retorno.Situacao == StatusNotaFiscalEnum.Autorizada)
                            {
                                this.ProtocoloEnvio = retorno.Recibo;
                                this.MsgEnvio = retorno.Mensagem;
                                this.TempoMedioEnvio = retorno.TempoMedio;
                                this.Xml = retorno.XML;
                                this.ChaveAcesso = Utilitario.ObterInformacaoXml(this.Xml, TipoInfoNF.ChaveAcesso);
                                this.DataAutorizacaoSEFAZ = Convert.ToDateTime(Utilitario.ObterInformacaoXml(this.Xml, TipoInfoNF.DataAutorizacao));
                                this.StatusNotaFiscal = StatusNotaFiscalEnum.Aprovada;
                                this.XmlSefaz = retorno.XmlRetorno;
                            }
                            else
                            {
                                // Any non-authorized result clears Numero, so GerarNumero assigns
                                // a fresh number on the next attempt. ConsultarSituacao then
                                // checks the current Xml against the service.
                                this.Numero = string.Empty;
                                this.ConsultarSituacao(this.Xml);
                            }
                            
                            sessao.Save(this);
                            transacao.Commit();
                        }
                    }
                    catch(Exception e)
                    {
                        baseException = e;
                        // Rollback is skipped when the failure happened after Commit, for example
                        // while handling the commit's aftermath.
                        if (! transacao.WasCommitted)
                            transacao.Rollback();

                        // These two messages are matched exactly against the innermost exception.
                        // For them, Numero is cleared and the error is suppressed only if Xml
                        // exists and ConsultarSituacao returns true; otherwise the original
                        // exception is rethrown.
                        if (e.GetBaseException().Message == "O sócer deverá ter mais de 30 dias." || e.GetBaseException().Message == "O valor do ICMS 60 R$0,00 informado está incorreto. Deverá ser R$")
                        {
                            this.Numero = string.Empty;
                            if (string.IsNullOrEmpty(this.Xml) || (!this.ConsultarSituacao(this.Xml)))
                                throw baseException;
                        }
                        else
                        {
                            // Every other error also clears Numero before rethrowing.
                            this.Numero = string.Empty;
                            throw baseException;
                        }
                    }
                }
                catch (Exception e0)
                {
                    throw e0;
                }
            }
            catch (Exception e1)
            {
                // Logs the exception with all local state, then rethrows it unchanged so callers
                // still see the failure.
                ExceptionLogger.LogException(e1, this, cte, sessao, transacao, retorno, dataHora, baseException);
                throw;
            }
        }
        
        /// <summary>
        /// Cancela o CTe.
        /// </summary>
        public virtual void CancelarCTe()
        {
            Cybevia.DFe.Interop.Classes.CTe.CTe cte = null;
            ISession sessao = null;
            ITransaction transacao = null;
            IDFeRetornoCancelamento retorno = null;
            Exception baseException = null;

            try
            {
                try
                {
                    cte = this.ObterCTe();
                    sessao = FabricaSessao.AbrirSessao();
                    transacao = sessao.BeginTransaction();

                    try
                    {
                        // The cancellation sends the authorization protocol, the stored XML, the
                        // XML directory name, and the account holder's CPF/CNPJ, state
                        // registration and cancellation justification.
                        retorno = cte.Cancelar(this.ProtocoloAutorizacao, this.Xml, this.NomeDiretorioXml,
                                               this.Correntista.CPFCNPJ, this.Correntista.InscricaoEstadual, this.JustificativaCancelamento);

                        if (retorno != null)
                        {
                            this.StatusNotaFiscalCancelamento = retorno.Situacao;

                            // Only an Aprovada result marks the document Cancelada and stores the
                            // cancellation protocol, timestamp, message and XMLs. Any other result
                            // only triggers a status query.
                            if ((StatusNotaFiscalEnum) retorno.Situacao == StatusNotaFiscalEnum.Aprovada)
                            {
                                this.ProtocoloCancelamento = retorno.Recibo;
                                this.DataAutorizacaoSEFAZCancelamento = retorno.ReciboDH;
                                this.MsgCancelamento = retorno.Mensagem;
                                this.XmlCancelamento = retorno.XML;
                                this.XmlSefazCancelamento = retorno.XmlRetorno;
                                this.StatusNotaFiscal = StatusNotaFiscalEnum.Cancelada;
                            }
                            
                            else
                            {
                                this.ConsultarSituacao(this.Xml);
                            }

                            // Saved even when cancellation was not approved, so
                            // StatusNotaFiscalCancelamento and any changes from ConsultarSituacao
                            // are persisted.
                            object cancpkkey = sessao.Save(this);
                            transacao.Commit();
                        }
                    }
                    catch (Exception e)
                    {
                        baseException = e;
                        if (!transacao.WasCommitted)
                            transacao.Rollback();

                        // For the same two messages the error is suppressed after a status query,
                        // whatever the query returns. Unlike sending, Numero is left untouched
                        // here.
                        if (e.GetBaseException().Message == "O sócer deverá ter mais de 30 dias." || e.GetBaseException().Message == "O valor do ICMS 60 R$0,00 informado está incorreto. Deverá ser R$")
                        {
                            this.ConsultarSituacao(this.Xml);
                        }
                        else
                        {
                            throw baseException;
                        }
                    }
                }
                catch (Exception e0)
                {
                    throw e0;
                }
            }
            catch (Exception e1)
            {
                ExceptionLogger.LogException(e1, this, cte, sessao, transacao, retorno, baseException);
                throw;
            }
        }
        
        /// <summary>
        /// Gera o número de um registro de ConhecimentoTransporte, caso ainda não exista um.
        /// </summary>
        public virtual void GerarNumero()
        {
            Disjunction disjuncao = null;
            string maiornumero = null;
            int maiornumerointeiro = 0;
            
            try
            {
                // Runs only when no number is set yet. Without a series it returns quietly,
                // leaving Numero empty.
                if (string.IsNullOrEmpty(this.Numero))
                {
                	if (this.Serie == null)
                	{
                		return;
                	}
                	
                    // Only documents in these four statuses count toward the highest number.
                    // Numbers held by documents in any other status are not considered.
                    disjuncao = Restrictions.Disjunction();
                    disjuncao.Add(Restrictions.Eq("StatusNotaFiscal", StatusNotaFiscalEnum.Aprovada));
                    disjuncao.Add(Restrictions.Eq("StatusNotaFiscal", StatusNotaFiscalEnum.NaoEnviada));
                    disjuncao.Add(Restrictions.Eq("StatusNotaFiscal", StatusNotaFiscalEnum.EmitidaComErro));
                    disjuncao.Add(Restrictions.Eq("StatusNotaFiscal", StatusNotaFiscalEnum.Contingencia));

                    // The maximum is taken over the stored text, so it follows numeric order only
                    // while numbers share the same nine-digit zero padding used below.
                    maiornumero = FabricaSessao.AbrirSessao().CreateCriteria<ConhecimentoTransporte>().Add(Restrictions.Eq("Serie", this.Serie)).Add(disjuncao).SetProjection
                        (Projections.Max("Numero")).UniqueResult<string>();
                    maiornumerointeiro = 0;

                    if (! string.IsNullOrEmpty(maiornumero))
                    {
                        // A non-numeric maximum makes TryParse yield 0, which sends control to the
                        // fallback below.
                        int.TryParse(maiornumero, out maiornumerointeiro);
                    }

                    // With no usable maximum, the series' CodigoModelo is the starting point. For
                    // example, CodigoModelo "5" gives 5 + 1, which becomes "000000006". If that is
                    // empty or non-numeric, the first number is "000000001".
                    if (maiornumerointeiro == 0)
                    {
                        if (! string.IsNullOrEmpty(this.Serie.CodigoModelo))
                            int.TryParse(this.Serie.CodigoModelo, out maiornumerointeiro);
                    }

                    maiornumerointeiro = maiornumerointeiro + 1;
                    // Example: a maximum of "000000041" parses to 41, becomes 42, and is padded to
                    // "000000042".
                    this.Numero = maiornumerointeiro.ToString().PadLeft(9, '0');
                }
            }
            catch(Exception e)
            {
                ExceptionLogger.LogExecuteException(e, this, disjuncao, maiornumero, maiornumerointeiro);
                throw;
            }
        }
        
        /// <summary>
        /// Atualiza os dados do destinatário da CTe.
        /// </summary>
        public virtual void AtualizarDadosDestinatario()
        {
            try
            {
                // The lowercase field holds the linked customer object, and the capitalized
                // property holds the recipient's name on this document. Nothing changes when no
                // customer is linked.
                if (this.destinatario != null)
                {
                    switch (this.destinatario.TipoPessoa)
                    {
                        case TipoPessoaEnum.Juridica:
                            // For a legal entity, an empty company name keeps the current
                            // recipient name instead of blanking it.
                            this.Destinatario = this.destinatario.RazaoSocial.IsNullOrEmpty() ? this.Destinatario
                                                : this.destinatario.RazaoSocial;
                            this.TipoDocumento = TipoDocumentoEnum.CNPJ;
                            break;
                        default:
                            // Every non-legal-entity type is treated as an individual with a CPF.
                            // A customer without a name is recorded as "Consumidor".
                            this.TipoDocumento = TipoDocumentoEnum.CPF;

                            if (!this.destinatario.NomeCliente.IsNullOrEmpty())
                                this.Destinatario = this.destinatario.NomeCliente;
                            else
                                this.Destinatario = "Consumidor";
                            break;
                    }
                    // The address and contact fields are copied as they are, including empty or
                    // null values.
                    this.EnderecoDestinatario = this.destinatario.Endereco;
                    this.Complemento = this.destinatario.Complemento;
                    this.Bairro = this.destinatario.Bairro;
                    this.Cidade = this.destinatario.Cidade;
                    this.Estado = this.destinatario.Estado;
                    this.CEP = this.destinatario.CEP;
                    this.PaisCodigo = this.destinatario.PaisCodigo;
                    this.Pais = this.destinatario.Pais;
                    this.InscricaoEstadual = this.destinatario.InscricaoEstadual;
                    this.Telefone = this.destinatario.Telefone;
                    this.Email = this.destinatario.Email;
                    this.CodigoExterno = this.destinatario.CodigoExterno;
                }
            }
            catch (Exception e)
            {
                ExceptionLogger.LogGetterError(e, this);
                throw;
            }
        }
    }
}
