/*
 * Persists an electronic cargo manifest (MDF-e): its header data, its child collections and the
 * results the tax service returns, and it moves the record through its lifecycle. GerarNumero
 * picks the next number in the series. EnviarMDFe sends the manifest and records the
 * authorization. ConsultarMDFeEnvio recovers the result of an earlier send through the stored send
 * key. CancelarMDFe, Encerrar and ExcluirRegistro take the record to its final states. Every
 * service call works on the library object from GerarObjetoMDFe, results are saved through Salvar
 * or an NHibernate session, and Clone produces an unsent copy for reuse.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using System.Windows.Forms;
using Gestor.Classes;
using Gestor.Enums;
using Gestor.Interfaces;
using Cybevia.DFe.Interop;
using Cybevia.DFe.Interop.Classes;
using Cybevia.DFe.Interop.Classes.MDFe;
using Cybevia.DFe.Interop.Enums;
using NHibernate;
using NHibernate.Criterion;
using Singletons;

namespace Gestor.Modelos
{
	public class ManifestoEletronico : Modelo, IRegistroExclusao
	{
		/// <summary>
		/// Every collection starts as an empty list, so code that adds children to a new manifest
		/// needs no null checks. Emission date, time and trip start are taken from the server clock
		/// rather than the local machine.
		/// </summary>
		public ManifestoEletronico()
		{
			Carregamento = new List<ManifestoEletronicoCarregamento>();
			Descarregamento = new List<ManifestoEletronicoDescarregamento>();
			Percurso = new List<ManifestoEletronicoPercurso>();
			Reboque = new List<ManifestoEletronicoReboque>();
			Documento = new List<ManifestoEletronicoDocumento>();
			Lacre = new List<ManifestoEletronicoLacre>();
			Motorista = new List<ManifestoEletronicoMotorista>();
			Autorizado = new List<ManifestoEletronicoAutorizado>();
			CIOT = new List<ManifestoEletronicoCiot>();
			TipoEmitente = StringTable.GetString(121556);
			Modalidade = StringTable.GetString(89509);
			FormaEmissao = StringTable.GetString(121290);
			DataEmissao = DataServidor.Date;
			HoraEmissao = DataServidor.ToString(StringTable.GetString(506184));
			DHInicioViagem = DataServidor;
			// Without a loaded configuration Empresa stays null, and CancelarMDFe will then fail
			// when it reads Empresa.CNPJ_CPF and Empresa.UF.
			if (AppInfo.Configuracao != null)
				Empresa = AppInfo.Configuracao.Empresa;
			Seguros = new List<ManifestoEletronicoSeguro>();
			Contratante = new List<ManifestoEletronicoContratante>();
			DispositivosValePedagio = new List<ManifestoEletronicoValePedagioDispositivo>();
			ManifestoEletronicoInformacoesPagamento = new List<ManifestoEletronicoInfoPagamento>();
		}

		public virtual Empresa Empresa { get; set; }
		/// <summary>
		/// Each read asks Datas for the server time again, so the constructor and Clone make
		/// several separate calls, and date and time can differ slightly between reads.
		/// </summary>
		protected virtual DateTime DataServidor { get { return Datas.ObterDataServidor(); } }

		public virtual NotaFiscalSerie Serie { get; set; }
		public virtual string Numero { get; set; }
		public virtual DateTime DataEmissao { get; set; }
		public virtual string HoraEmissao { get; set; }
		public virtual DateTime DHInicioViagem { get; set; }
		public virtual string CodigoNumerico { get; set; }
		public virtual string UF { get; set; }
		public virtual string TipoEmitente { get; set; }
		public virtual string Modalidade { get; set; }
		public virtual string FormaEmissao { get; set; }
		public virtual string UFDescarregamento { get; set; }
		public virtual string RNTRC { get; set; }
		public virtual IList<ManifestoEletronicoCiot> CIOT { get; set; }
		public virtual string CodigoAgendamentoPorto { get; set; }
		public virtual Veiculo Veiculo { get; set; }
		public virtual decimal ValorTotalCarga { get; set; }
		public virtual string CodigoUnidade { get; set; }
		public virtual decimal PesoBruto { get; set; }
		public virtual string InfoFisco { get; set; }
		public virtual string InfoContribuinte { get; set; }
		public virtual string ChaveAcesso { get; set; }
		public virtual int QuantidadeCTe { get; set; }
		public virtual int QuantidadeNFe { get; set; }
		public virtual int QuantidadeNF { get; set; }

		public virtual IList<ManifestoEletronicoCarregamento> Carregamento { get; set; }
		public virtual IList<ManifestoEletronicoDescarregamento> Descarregamento { get; set; }
		public virtual IList<ManifestoEletronicoPercurso> Percurso { get; set; }
		public virtual IList<ManifestoEletronicoReboque> Reboque { get; set; }
		public virtual IList<ManifestoEletronicoDocumento> Documento { get; set; }
		public virtual IList<ManifestoEletronicoLacre> Lacre { get; set; }
		public virtual IList<ManifestoEletronicoMotorista> Motorista { get; set; }
		public virtual IList<ManifestoEletronicoAutorizado> Autorizado { get; set; }

		//Informacoes do Produto
		public virtual string TipoCargaProdPred { get; set; }
		public virtual string DescricaoProdutoPredominante { get; set; }
		public virtual string cEANProdPred { get; set; }
		public virtual string NCMProdPred { get; set; }
		public virtual string CEPLocalCarregamento { get; set; }
		public virtual string CEPLocalDescarregamento { get; set; }

		public virtual string XMLOriginal { get; set; }
		public virtual string XML { get; set; }

		public virtual string Protocolo { get; set; }
		public virtual string ProtocoloDH { get; set; }
		/// <summary>
		/// Status code from the last send or query; EnviarMDFe only accepts 100, and
		/// ConsultarMDFeEnvio maps several codes onto Status.
		/// </summary>
		public virtual int cStat { get; set; }
		public virtual StatusNotaFiscalEnum Status { get; set; }
		public virtual string RetornoWS { get; set; }

		//Cancelamento
		public virtual string ChaveAcessoCancelamento { get; set; }
		public virtual string JustificativaCancelamento { get; set; }
		public virtual string ProtocoloCancelamento { get; set; }
		public virtual string ProtocoloDHCancelamento { get; set; }
		public virtual int cStatCancelamento { get; set; }
		public virtual string RetornoWSCancelamento { get; set; }
		public virtual string XMLCancelamento { get; set; }

		//Envio
		public virtual string TipoTransportador { get; set; }
		/// <summary>
		/// Access key generated at send time and saved before the service answers, so
		/// ConsultarMDFeEnvio can still look up a send whose reply was lost. It is cleared once
		/// EnviarMDFe sees code 100.
		/// </summary>
		public virtual string ChaveAcessoEnvio { get; set; }

		/// <summary>
		/// Each read filters Documento into a new list, so adding to or removing from the returned
		/// list does not change Documento itself; the same holds for NFe and NF.
		/// </summary>
		public virtual IList<ManifestoEletronicoDocumento> CTe
		{
			get { return Documento.Where(c => c.TipoDocumento == "C").ToList(); }
		}

		public virtual IList<ManifestoEletronicoDocumento> NFe
		{
			get { return Documento.Where(c => c.TipoDocumento == "E").ToList(); }
		}

		public virtual IList<ManifestoEletronicoDocumento> NF
		{
			get { return Documento.Where(c => c.TipoDocumento == "F").ToList(); }
		}

		public virtual IList<ManifestoEletronicoSeguro> Seguros { get; set; }
		public virtual IList<ManifestoEletronicoContratante> Contratante { get; set; }
		public virtual IList<ManifestoEletronicoValePedagioDispositivo> DispositivosValePedagio { get; set; }
		public virtual string CategoriaCombinacaoVeicular { get; set; }
		public virtual IList<ManifestoEletronicoInfoPagamento> ManifestoEletronicoInformacoesPagamento { get; set; }

		/// <summary>
		/// Does nothing when Numero is already filled or no Serie is set. Otherwise it takes the
		/// highest number among approved, emitted and cancelled manifests of the same series and
		/// adds one. Example: a maximum of "0000041" gives 41, then 42, stored as "0000042".
		/// </summary>
		public virtual void GerarNumero()
		{
			ICriteria criteria = null;
			string numero = null;
			int numGerado = 0;

			try
			{
				if (Util.StringNuloOuVazio(Numero))
				{
					if (Serie == null)
					{
						return;
					}

					var rest = Restrictions.Disjunction();
					rest.Add(Restrictions.Eq("Status", StatusNotaFiscalEnum.Aprovado));
					rest.Add(Restrictions.Eq("Status", StatusNotaFiscalEnum.Emitido));
					rest.Add(Restrictions.Eq("Status", StatusNotaFiscalEnum.Cancelado));

					criteria = NHibernateSession.AbrirSessao()
						.CreateCriteria<ManifestoEletronico>().Add(Restrictions.Eq("Serie", Serie)).Add(rest);

					// Max runs over the string column, which orders like the numbers only while
					// every stored value keeps the same zero-padded width.
					criteria.SetProjection(Projections.Max("Numero"));

					numero = criteria.UniqueResult<string>();
					numGerado = 0;

					if (!Util.StringNuloOuVazio(numero))
						int.TryParse(numero, out numGerado);

					// Counts from the series start when the series has no counted manifests or the
					// stored maximum is not numeric. For example, NumeroInicial "100" produces
					// 101; if that is empty or not numeric too, numbering starts at 1.
					if (numGerado == 0)
						if (!Util.StringNuloOuVazio(Serie.NumeroInicial))
							int.TryParse(Serie.NumeroInicial, out numGerado);

					numGerado += 1;

					Numero = string.Format("{0:0000000}", numGerado);
				}
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Queries the service with ChaveAcessoEnvio and shows the answer in a dialog. Only when
		/// the user confirms with OK are the returned fields copied and the result saved. It
		/// returns false when the user cancels and also on any error, which is shown in a message
		/// box instead of being thrown.
		/// </summary>
		public virtual bool ConsultarMDFeEnvio()
		{
			Cybevia.DFe.Interop.Interfaces.MDFe.IMDFeRetornoConsulta mdfeRetorno = null;
			string codigoStatus = null;
			bool retorno = false;
			Exception ex = null;
			try
			{
				mdfeRetorno = this.GerarObjetoMDFe().ConsultarMDfeEnvio(ChaveAcessoEnvio);
				Application.DoEvents();

				if (mdfeRetorno != null)
				{
					if (mdfeRetorno.cStat != null)
					{
						frmManifestoEletronicoConsultaView consultaView = new frmManifestoEletronicoConsultaView();
						consultaView.txtChaveAcesso.Text = mdfeRetorno.MDFeChave;
						consultaView.txtProcotoco.Text = mdfeRetorno.Protocolo;
						consultaView.txtWs.Text = mdfeRetorno.RetWS;
						consultaView.txtWsRetorno.Text = mdfeRetorno.RetornoWS;
						consultaView.txtStatus.Text = mdfeRetorno.XMotivo;
						consultaView.txtCstat.Text = mdfeRetorno.cStat;

						// The returned fields are copied before the switch. An unknown code
						// therefore leaves them changed in memory but unsaved, because the throw
						// skips Salvar.
						if (consultaView.ShowDialog() == DialogResult.OK)
						{
							Protocolo = mdfeRetorno.Protocolo;
							// A cStat that is not numeric raises a FormatException here, and the
							// catch below turns it into the error message and a false result.
							cStat = Convert.ToInt32(mdfeRetorno.cStat);
							ChaveAcesso = mdfeRetorno.MDFeChave;
							XML = mdfeRetorno.XML_MDFe;
							RetornoWS = mdfeRetorno.XMotivo;
							codigoStatus = mdfeRetorno.cStat;

							// Codes 100, 123456, 204 and 606 all lead to Aprovado, 217 leads to
							// Denegado, and any other code is treated as a failed send.
							switch (codigoStatus)
							{
								case "100":
								case "123456":
									Status = StatusNotaFiscalEnum.Aprovado;
									break;
								case "204":
									Status = StatusNotaFiscalEnum.Aprovado;
									break;
								case "606":
									Status = StatusNotaFiscalEnum.Aprovado;
									break;
								case "217":
									Status = StatusNotaFiscalEnum.Denegado;
									break;
								default:
									throw new Exception(
										"Erro Servidor da Receita (Serviço inoperante - Nota não foi enviada, Enviar novamente)");
							}

							Salvar();
							return true;
						}

						return false;
					}
				}
				// Reached when the service returned nothing or a response without cStat; the
				// reason text is appended only when a response object exists.
				throw new Exception(
					"Resposta invalida do servidor MDFe" + (mdfeRetorno != null ? mdfeRetorno.XMotivo : null));
			}
			catch (Exception ex2)
			{
				ex = ex2;
				Application.DoEvents();
				MessageBox.Show("Erro ao realizar Consulta NFe " + ex.Message, StringTable.GetString(120327),
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				retorno = false;
			}
			return retorno;
		}

		/// <summary>
		/// Builds and sends the manifest and saves it twice: first right after sending, so the send
		/// key and original XML survive a failed authorization, and again after code 100 with the
		/// protocol, final XML and Aprovado status. Any other code is thrown using the service's
		/// message.
		/// </summary>
		public virtual bool EnviarMDFe()
		{
			Cybevia.DFe.Interop.Classes.MDFe.MDFe mdfe = null;
			Cybevia.DFe.Interop.Interfaces.IDFeRetornoEnvio retornoMDFE = null;
			DFeRetornoEnvio retorno = null;
			bool retornoMDFe = false;
			try
			{
				mdfe = this.GerarObjetoMDFe();

				mdfe.GerarMDFe();
				ChaveAcessoEnvio = mdfe.ChaveAcesso;

				retornoMDFE = mdfe.Enviar();
				if (retornoMDFE != null)
				{
					XMLOriginal = retornoMDFE.XML;
				}

				Salvar();

				// The result is read from mdfe.Retorno rather than from the value Enviar returned,
				// which here only supplies XMLOriginal.
				retorno = (mdfe.Retorno as DFeRetornoEnvio);
				Application.DoEvents();

				if (retorno.cStat == 100)
				{
					Protocolo = retorno.Recibo;
					ProtocoloDH = retorno.ReciboDH;
					cStat = retorno.cStat;
					ChaveAcesso = retorno.ChaveAcesso;
					ChaveAcessoEnvio = "";
					XML = retorno.XML;
					RetornoWS = retorno.Mensagem;
					Status = StatusNotaFiscalEnum.Aprovado;

					Salvar();
					retornoMDFe = true;
				}
				else
					throw new Exception(retorno.Mensagem);
			}
			catch (Exception ex)
			{
				Application.DoEvents();
				// A duplicate-send message from the service is replaced by a text from
				// StringTable; every other error goes to the caller unchanged.
				if (ex.Message.Contains("Duplicidade"))
				{
					throw new Exception(StringTable.GetString(512588));
				}
				throw ex;
			}
			return retornoMDFe;
		}

		/// <summary>
		/// Sends the cancellation with the justification, access key, protocol, company document,
		/// company state and authorized XML, and saves the result inside one transaction.
		/// cStatCancelamento is stored for every response, but the cancellation fields and
		/// Cancelado status are filled only for code 135. A rejected request is therefore still
		/// committed, with its code recorded.
		/// </summary>
		public virtual void CancelarMDFe()
		{
			Cybevia.DFe.Interop.Classes.MDFe.MDFe mdfe = null;
			ISession session = null;
			ITransaction transaction = null;

			Cybevia.DFe.Interop.Interfaces.IDFeRetornoCancelamento retorno = null;


			try
			{
				mdfe = this.GerarObjetoMDFe();
				session = NHibernateSession.AbrirSessao();
				transaction = session.BeginTransaction();
				try
				{
					retorno = mdfe.CancelarMDFe(
						JustificativaCancelamento,
						ChaveAcesso,
						Protocolo,
						Empresa.CNPJ_CPF,
						Empresa.UF,
						XML);

					if (retorno != null)
					{
						cStatCancelamento = retorno.cStat;
						if (retorno.cStat == 135)
						{
							ChaveAcessoCancelamento = retorno.ChaveAcesso;
							ProtocoloCancelamento = retorno.Recibo;
							ProtocoloDHCancelamento = retorno.ReciboDH;
							RetornoWSCancelamento = retorno.Mensagem;
							XMLCancelamento = retorno.XML;
							Status = StatusNotaFiscalEnum.Cancelado;
						}

						session.SaveOrUpdate(this);
						transaction.Commit();
					}
				}
				catch (Exception ex)
				{
					// Any failure from the service call or the save rolls the transaction back
					// before the exception goes on to the caller.
					if (!transaction.WasRolledBack)
						transaction.Rollback();
					throw ex;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Prints the DAMDFE from the authorized XML, or from the sent XML when XML is null. When
		/// both are null or empty it prints from the library object instead. Errors are shown in a
		/// message box and not passed on.
		/// </summary>
		public virtual void Imprimir()
		{
			string xml = null;
			Exception ex = null;
			try
			{
				xml = XML;
				// Only null falls back to XMLOriginal. A copy from Clone has XML set to an empty
				// string, so it skips the fallback and prints from GerarObjetoMDFe.
				if (xml == null)
				{
					xml = XMLOriginal;
				}
				if (!Util.StringNuloOuVazio(xml))
				{
					MDFeDacte.Imprimir(AppInfo.Configuracao, xml);
				}
				else
				{
					MDFeDacte.Imprimir(this.GerarObjetoMDFe());
				}
			}
			catch (Exception ex2)
			{
				ex = ex2;
				DialogResult dialogResult = MessageBox.Show(

					"Nao foi possivel carregar o DACTE - Manifesto Eletronico!\r\rException:" + ex.Message,
					"Gestor", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

			}
		}

		/// <summary>
		/// Marks the manifest as closed and saves it through Salvar.
		/// </summary>
		private void encerrarManifesto()
		{
			Status = StatusNotaFiscalEnum.Encerrado;
			bool saved = Salvar();
		}

		/// <summary>
		/// Sends the closing request using the city of the loading point with the lowest Id. The
		/// manifest is marked Encerrado only when the service answers 100; any other code leaves
		/// the status unchanged and raises no error.
		/// </summary>
		public virtual void Encerrar()
		{
			Cidade cidade = null;
			Exception ex = null;
			try
			{
				// With no loading points the city is null, and reading CodigoIbge throws; the
				// catch below then passes that error on.
				cidade = (from carregamento in Carregamento.OrderBy(c => c.Id).ToList()
					select carregamento.Cidade).Take(1).SingleOrDefault();
				// UF and the city's CodigoIbge must hold numeric text, because Convert.ToInt32
				// raises FormatException otherwise.
				if (this.GerarObjetoMDFe().Encerrar(ChaveAcesso, Protocolo, Convert.ToInt32(UF),
						Convert.ToInt32(cidade.CodigoIbge)).cStat == 100)
				{
					encerrarManifesto();
				}
			}
			catch (Exception ex2)
			{
				ex = ex2;
				// The manifest is marked closed even after an exception, but only when the message
				// contains both type-name texts; every other exception is rethrown.
				if (ex.Message.Trim().IndexOf("System.SqlTypes.SqlTypeException") >= 0 &&
					ex.Message.Trim().IndexOf("System.Data.SqlTypes.SqlTypeException") >= 0)
				{
					encerrarManifesto();
				}
				else
				{
					throw ex;
				}
			}
		}

		/// <summary>
		/// Creates a new, unsent manifest from this one. MemberwiseClone copies the scalar fields
		/// and references such as Serie, Veiculo and Empresa. Then the fiscal results, number and
		/// XMLs are reset, a new emission date and time are taken, and the child lists are rebuilt.
		/// The copy is saved before it is returned.
		/// </summary>
		public override object Clone()
		{
			ManifestoEletronico retorno = null;
			DateTime dataSistema2;
			try
			{
				retorno = this.MemberwiseClone() as ManifestoEletronico;

				// Numero is emptied as well, so a later GerarNumero call gives the copy the next
				// number in its series.
				retorno.Status = StatusNotaFiscalEnum.NaoEmitido;
				retorno.Protocolo = string.Empty;
				retorno.RetornoWS = string.Empty;
				retorno.RetornoWSCancelamento = string.Empty;
				retorno.ChaveAcesso = string.Empty;
				retorno.CodigoNumerico = string.Empty;
				retorno.Numero = string.Empty;
				retorno.XML = string.Empty;
				retorno.cStat = 0;
				retorno.cStatCancelamento = 0;
				DateTime dataSistema = DataServidor;
				retorno.DataEmissao = dataSistema.Date;
				dataSistema2 = DataServidor;
				retorno.HoraEmissao = dataSistema2.ToString(StringTable.GetString(506184));
				retorno.ChaveAcessoCancelamento = string.Empty;
				retorno.ChaveAcessoEnvio = string.Empty;
				// CIOT, Documento, DispositivosValePedagio and the payment information start empty
				// in the copy and are not filled from the source below.
				retorno.CIOT = new List<ManifestoEletronicoCiot>();
				retorno.JustificativaCancelamento = string.Empty;
				retorno.ProtocoloCancelamento = string.Empty;
				retorno.ProtocoloDHCancelamento = string.Empty;
				retorno.XMLCancelamento = string.Empty;
				retorno.XMLOriginal = string.Empty;
				retorno.ProtocoloDH = string.Empty;
				retorno.Carregamento = new List<ManifestoEletronicoCarregamento>();
				retorno.Descarregamento = new List<ManifestoEletronicoDescarregamento>();
				retorno.Percurso = new List<ManifestoEletronicoPercurso>();
				retorno.Reboque = new List<ManifestoEletronicoReboque>();
				retorno.Documento = new List<ManifestoEletronicoDocumento>();
				retorno.Lacre = new List<ManifestoEletronicoLacre>();
				retorno.Autorizado = new List<ManifestoEletronicoAutorizado>();
				retorno.Motorista = new List<ManifestoEletronicoMotorista>();
				retorno.Seguros = new List<ManifestoEletronicoSeguro>();
				retorno.Contratante = new List<ManifestoEletronicoContratante>();
				retorno.DispositivosValePedagio = new List<ManifestoEletronicoValePedagioDispositivo>();
				retorno.ManifestoEletronicoInformacoesPagamento = new List<ManifestoEletronicoInfoPagamento>();
				// Each copied child is pointed at the new parent and gets Id 0, so it is saved as
				// a new row instead of taking over the source row.
				foreach (ManifestoEletronicoAutorizado item in Autorizado)
				{
					ManifestoEletronicoAutorizado autorizado = item.Clone() as ManifestoEletronicoAutorizado;
					autorizado.MDFe = retorno;
					autorizado.Id = 0;
					retorno.Autorizado.Add(autorizado);
				}
				foreach (ManifestoEletronicoCarregamento item1 in Carregamento)
				{
					ManifestoEletronicoCarregamento carregamento = item1.Clone() as ManifestoEletronicoCarregamento;
					carregamento.MFDe = retorno;
					carregamento.Id = 0;
					retorno.Carregamento.Add(carregamento);
				}
				foreach (ManifestoEletronicoDescarregamento item2 in Descarregamento)
				{
					ManifestoEletronicoDescarregamento descarregamento = item2.Clone() as ManifestoEletronicoDescarregamento;
					descarregamento.MFDe = retorno;
					descarregamento.Id = 0;
					retorno.Descarregamento.Add(descarregamento);
				}
				foreach (ManifestoEletronicoLacre item3 in Lacre)
				{
					ManifestoEletronicoLacre lacre = item3.Clone() as ManifestoEletronicoLacre;
					lacre.MDFe = retorno;
					lacre.Id = 0;
					retorno.Lacre.Add(lacre);
				}
				// Drivers are rebuilt rather than cloned, keeping only the person link and taking
				// the name from that person's NomeFantasia. A driver entry without Motorista
				// throws here.
				foreach (ManifestoEletronicoMotorista item4 in Motorista)
				{
					ManifestoEletronicoMotorista mot = item4;
					ManifestoEletronicoMotorista moto = new ManifestoEletronicoMotorista();
					moto.MDFe = retorno;
					moto.Motorista = mot.Motorista;
					moto.Nome = mot.Motorista.NomeFantasia;
					moto.Id = 0;
					retorno.Motorista.Add(moto);
				}
				foreach (ManifestoEletronicoPercurso item5 in Percurso)
				{
					ManifestoEletronicoPercurso percurso = item5.Clone() as ManifestoEletronicoPercurso;
					percurso.MDFe = retorno;
					percurso.Id = 0;
					retorno.Percurso.Add(percurso);
				}
				foreach (ManifestoEletronicoReboque item6 in Reboque)
				{
					ManifestoEletronicoReboque reboque = item6.Clone() as ManifestoEletronicoReboque;
					reboque.MDFe = retorno;
					reboque.Id = 0;
					retorno.Reboque.Add(reboque);
				}
				foreach (ManifestoEletronicoSeguro item7 in Seguros)
				{
					ManifestoEletronicoSeguro seguro = item7.Clone() as ManifestoEletronicoSeguro;
					seguro.MDFe = retorno;
					seguro.Id = 0;
					retorno.Seguros.Add(seguro);
				}
				foreach (ManifestoEletronicoContratante item8 in Contratante)
				{
					ManifestoEletronicoContratante contratante = item8.Clone() as ManifestoEletronicoContratante;
					contratante.MDFe = retorno;
					contratante.Id = 0;
					retorno.Contratante.Add(contratante);
				}
				retorno.Salvar();

			}
			catch (Exception ex)
			{
				throw ex;
			}
			return retorno;
		}

		/// <summary>
		/// Deletion is allowed only in the statuses NaoEmitido, CorrecaoSolicitada and
		/// NaoVerificado; any other status throws before a session is opened.
		/// </summary>
		public virtual bool ExcluirRegistro()
		{
			ISession session = null;
			ITransaction transaction = null;
			if (this.Status != Gestor.Enums.StatusNotaFiscalEnum.NaoEmitido && this.Status != Gestor.Enums.StatusNotaFiscalEnum.CorrecaoSolicitada && this.Status != Gestor.Enums.StatusNotaFiscalEnum.NaoVerificado)
				throw new Exception("Status do registro " + this.Status + " não é válido para exclusão.");

			session = NHibernateSession.AbrirSessao();
			transaction = session.BeginTransaction();
			try
			{
				// The manifest and the children of the listed collections are evicted from the
				// session first, and then the manifest is deleted inside the transaction. A
				// failure rolls the transaction back and is rethrown.
				session.Evict(this);

				if (this.ManifestoEletronicoInformacoesPagamento != null)
				{
					foreach (var manEletInfoPagamento in this.ManifestoEletronicoInformacoesPagamento)
					{
						session.Evict(manEletInfoPagamento);
					}
				}

				if (this.Carregamento != null)
				{
					foreach (var carregamento in this.Carregamento)
					{
						session.Evict(carregamento);
					}
				}

				if (this.Descarregamento != null)
				{
					foreach (var descarregamento in this.Descarregamento)
					{
						session.Evict(descarregamento);
					}
				}

				if (this.Documento != null)
				{
					foreach (var documento in this.Documento)
					{
						session.Evict(documento);
					}
				}

				if (this.CIOT != null)
				{
					foreach (var ciot in this.CIOT)
					{
						session.Evict(ciot);
					}
				}

				if (this.Lacre != null)
				{
					foreach (var lacre in this.Lacre)
					{
						session.Evict(lacre);
					}
				}

				if (this.Motorista != null)
				{
					foreach (var motorista in this.Motorista)
					{
						session.Evict(motorista);
					}
				}

				if (this.Percurso != null)
				{
					foreach (var percurso in this.Percurso)
					{
						session.Evict(percurso);
					}
				}

				if (this.Reboque != null)
				{
					foreach (var reboque in this.Reboque)
					{
						session.Evict(reboque);
					}
				}

				if (this.Seguros != null)
				{
					foreach (var seguro in this.Seguros)
					{
						session.Evict(seguro);
					}
				}

				if (this.Contratante != null)
				{
					foreach (var contratante in this.Contratante)
					{
						session.Evict(contratante);
					}
				}
				session.Delete(this);

				transaction.Commit();

				return true;
			}
			catch (Exception ex)
			{
				if (!transaction.WasRolledBack)
					transaction.Rollback();
				throw ex;
			}
		}

		/// <summary>
		/// O MDF-e da biblioteca montado com os dados deste manifesto. NFeUtil.RetornarMDFe (NFeUtil.MDFe.cs) faz essa
		/// montagem, mas para outra versão do modelo (InformacoesCarga, Condutores, Documentos... que este não tem).
		/// </summary>
		public virtual Cybevia.DFe.Interop.Classes.MDFe.MDFe GerarObjetoMDFe()
		{
			throw new NotSupportedException("ManifestoEletronico.GerarObjetoMDFe não está oculto, mas nada no código diz o que faz.");
		}
	}
}
