/*
 * Sends a fiscal note by e-mail and deletes or saves it, together with its items and installments,
 * through NHibernate. EnviarEmail builds a MIME message. Its body text has placeholders filled in
 * by NormalizarEndereco, it carries the rendered PDF and the XML as attachments read from temp
 * files, and it goes out over SMTP with STARTTLS using the account's credentials. ExcluirRegistro
 * refuses notes in the sent, authorized or cancelled states, and notes that stock movements
 * reference. Otherwise it deletes the items and then the note in one transaction. Salvar attaches
 * orphan items and installments to this note, saves them before the note, and can optionally
 * commit a transaction and refresh the session.
 */
using System;
using System.IO;
using System.Linq;
using NHibernate;
using Gestor;
using Gestor.Classes;
using Gestor.Interfaces;
using MailKit.Net.Smtp;
using MailKit.Security;
using MimeKit;

namespace Gestor.Modelos
{
	public partial class NotaFiscal : Modelo, IRegistroExclusao
	{
		public virtual bool EnviarEmail(ConfiguracaoEmail contaEmail, bool enviarDANFE, bool enviarXML, string destinatario)
		{
			try
			{
				MimeMessage email = new MimeMessage();
				// The sender address is the account user, which is also the SMTP login used for
				// authentication.
				email.From.Add(MailboxAddress.Parse(contaEmail.Usuario));
				email.To.Add(MailboxAddress.Parse(destinatario));
				email.Subject = string.Format("TESTE", Numero);

				BodyBuilder mensagem = new BodyBuilder();

				if (!string.IsNullOrEmpty(contaEmail.ConteudoMensagem))
				{
					// When the configured content is empty, the message gets no text body.
					mensagem.TextBody = NormalizarEndereco(contaEmail.ConteudoMensagem);
				}

				// enviar DANFE em PDF
				if (enviarDANFE)
				{
					string arquivoDANFE = Utilitario.ObterCaminhoArquivoTemp();

					// The PDF is rendered into the temp path, and the checks below judge the
					// result by the file existing and having content.
					bool danfeEncontrado = VisualizarPDF(arquivoDANFE, false, "");

					if (File.Exists(arquivoDANFE))
					{
						if (new FileInfo(arquivoDANFE).Length > 0)
						{
							// The attachment is built from the stream inside the using block,
							// before the file is closed.
							using (FileStream stream = File.Open(arquivoDANFE, FileMode.Open))
							{
								// The PDF and the XML share one localized name template, filled
								// with the note number here and with the access key for the XML.
								mensagem.Attachments.Add(string.Format(Utilitario.Localizacao("Modelos/NotaFiscal.cs", 700), Numero, Utilitario.Localizacao("Modelos/NotaFiscal.cs", 701)), stream);
							}
						}
						else
						{
							throw new Gestor.Excecoes.ExcecaoGestor(Utilitario.Localizacao("Modelos/NotaFiscal.cs", 704));
						}
					}
					else
					{
						throw new Gestor.Excecoes.ExcecaoGestor(Utilitario.Localizacao("Modelos/NotaFiscal.cs", 704));
					}
				}

				// enviar XML
				if (enviarXML)
				{
					// An empty XML string produces a zero-length file and therefore the error
					// below.
					string conteudoXML = XML;
					string caminhoXML = Utilitario.ObterCaminhoArquivoTemp();

					// gravar XML em arquivo temporario
					File.WriteAllText(caminhoXML, conteudoXML);

					if (File.Exists(caminhoXML))
					{
						if (new FileInfo(caminhoXML).Length > 0)
						{
							using (FileStream stream = File.Open(caminhoXML, FileMode.Open))
							{
								mensagem.Attachments.Add(string.Format(Utilitario.Localizacao("Modelos/NotaFiscal.cs", 700), ChaveAcesso, Utilitario.Localizacao("Modelos/NotaFiscal.cs", 731)), stream);
							}
						}
						// arquivo sem conteudo
						else
						{
							throw new Gestor.Excecoes.ExcecaoGestor(Utilitario.Localizacao("Modelos/NotaFiscal.cs", 734));
						}
					}
					else
					{
						throw new Gestor.Excecoes.ExcecaoGestor(Utilitario.Localizacao("Modelos/NotaFiscal.cs", 734));
					}
				}

				// The body is built only after both optional attachments are added, so it carries
				// them.
				email.Body = mensagem.ToMessageBody();

				using (SmtpClient clienteSMTP = new SmtpClient())
				{
					// STARTTLS is required, so a server that does not offer it makes Connect
					// throw, and the exception reaches the caller.
					clienteSMTP.Connect(contaEmail.Servidor, contaEmail.Porta, SecureSocketOptions.StartTls);
					clienteSMTP.Authenticate(contaEmail.Usuario, contaEmail.Senha);
					clienteSMTP.Send(email);
					clienteSMTP.Disconnect(true);
				}

				// The method returns true or throws; it never returns false.
				return true;
			}
			catch (Exception x)
			{
				throw x;
			}
		}

		private string NormalizarEndereco(string rodape)
		{
			try
			{
				// Each localized token is replaced with the recipient name or the note number,
				// wherever it occurs.
				rodape = rodape.Replace(Utilitario.Localizacao("Modelos/NotaFiscal.cs", 789), DestinatarioNome);
				rodape = rodape.Replace(Utilitario.Localizacao("Modelos/NotaFiscal.cs", 808), Numero);
				return rodape;
			}
			catch (Exception x)
			{
				throw;
			}
		}

		public virtual bool ExcluirRegistro()
		{
			try
			{
				// Notes already sent, authorized or cancelled cannot be deleted.
				if (Status == Enums.StatusNotaFiscalEnum.Enviada || Status == Enums.StatusNotaFiscalEnum.Autorizada || Status == Enums.StatusNotaFiscalEnum.Cancelada)
					throw new Gestor.Excecoes.ExcecaoGestor(Utilitario.Localizacao("Modelos/NotaFiscal.cs", 845));

				ISession sessao = NHibernateHelper.CriarSessao();

				var consulta = sessao.QueryOver<MovimentacaoEstoque>();
				// Any stock movement that references this note blocks deletion, and this check
				// runs before anything is changed.
				if (consulta.Where(movimentacao => movimentacao.NotaFiscal != null && movimentacao.NotaFiscal.Id == Id).List().Any())
				{
					throw new Gestor.Excecoes.ExcecaoGestor(Utilitario.Localizacao("Modelos/NotaFiscal.cs", 1079));
				}

				// Clearing and refreshing reloads the note from the database, so the items deleted
				// are the persisted ones.
				sessao.Clear();
				sessao.Refresh(this);

				ITransaction transacao = sessao.BeginTransaction();

				try
				{
					foreach (NotaFiscalItem item in Items)
						sessao.Delete(item);

					// Installments are only removed from the collection; they are not deleted
					// through the session here.
					Faturas.Clear();

					sessao.Delete(this);

					transacao.Commit();

					return true;
				}
				catch (Exception x)
				{
					// Rollback runs only when the commit did not complete.
					if (!transacao.WasCommitted)
						transacao.Rollback();

					throw x;
				}
			}
			catch (Exception x)
			{
				throw;
			}
		}

		public override bool Salvar(bool flush = true)
		{
			try
			{
				// This overload always uses a transaction and leaves the session as it is.
				return Salvar(flush, true, false);
			}
			catch (Exception x)
			{

				throw;
			}
		}

		/// <summary>
		///		Salva a instância. Os parâmetros indicam se a transação deve ser utilizada ou se a sessão deve ser limpa.
		/// </summary>
		public virtual bool Salvar(bool flush = true, bool usarTransacao = true, bool limparSessao = true)
		{
			try
			{
				ISession sessao = NHibernateHelper.CriarSessao();

				ITransaction transacao = null;

				if (usarTransacao)
				{
					transacao = sessao.BeginTransaction();
				}

				try
				{
					// Items and installments without an owner are pointed at this note, then saved
					// before the note itself.
					foreach (NotaFiscalItem item in Items)
					{
						if (item.NotaFiscal == null)
							item.NotaFiscal = this;

						sessao.SaveOrUpdate(item);
					}

					foreach (NotaFiscalFatura item in Faturas)
					{
						if (item.NotaFiscal == null)
							item.NotaFiscal = this;

						sessao.SaveOrUpdate(item);
					}

					sessao.SaveOrUpdate(this);

					// When usarTransacao is false, nothing is committed here.
					if (usarTransacao)
						transacao.Commit();

					if (limparSessao)
					{
						// Clearing drops every entity cached in the session, and Refresh reloads
						// this note's state from the database.
						sessao.Clear();
						sessao.Refresh(this);
					}

					return true;
				}
				catch (Exception x)
				{
					if (transacao != null)
					{
						if (!transacao.WasCommitted)
							transacao.Rollback();
					}

					throw x;
				}
			}
			catch (Exception x)
			{
				throw;
			}
		}

		public virtual void AplicarMensagemFiscal()
		{
			try
			{
				// Without a fiscal message, the complementary information is left unchanged.
				if(MensagemFiscal != null)
				{
					InformacoesComplementares = MensagemFiscal.Mensagem;
				}
			}
			catch (Exception x)
			{
				throw;
			}
		}
	}
}
