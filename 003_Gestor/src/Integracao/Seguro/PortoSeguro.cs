/*
 * Sends XML documents to a remote insurance service and collects one protocol string per document.
 * A single form POST signs in with the configured user and password, and the server's cookies are
 * kept in a shared container. Each XML is then sent as a hand-built multipart upload to the same
 * URL, reusing that container so the upload runs inside the signed-in session. Login must
 * therefore run before AverbarXML, which AverbarSeguro ensures by calling it first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using Singletons;
using System.Net;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
using Gestor.Modelos;

namespace Gestor.Integracao.Seguro
{
	public class PortoSeguro
	{
		private readonly string urlAverbar = StringTable.GetString(655057);
		/// <summary>
		/// Shared by Login (through HttpClientHandler) and EnviarArquivos (through HttpWebRequest),
		/// so session cookies outlive the disposed HttpClient and carry over to each upload.
		/// </summary>
		private CookieContainer cookieists = new CookieContainer();

		/// <summary>
		/// Logs in once, then uploads each value in key order and maps its key to the returned
		/// protocol. The first failure aborts the whole batch with an exception naming the key and
		/// inner message, and results gathered so far are dropped. An empty input still logs in and
		/// returns an empty dictionary.
		/// </summary>
		public Dictionary<string, string> AverbarSeguro(Dictionary<string, string> listaXML)
		{
			Dictionary<string, string> dictionary = new Dictionary<string, string>();
			this.Login();
			using (Dictionary<string, string>.KeyCollection.Enumerator enumerator = listaXML.Keys.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					string current = enumerator.Current;
					try
					{
						string text = this.AverbarXML(listaXML[current]);
						// An empty protocol counts as a failure, so it is raised and wrapped like
						// any other error.
						if (string.IsNullOrEmpty(text))
						{
							throw new Exception(StringTable.GetString(653903));
						}
						dictionary.Add(current, text);
					}
					catch (Exception ex)
					{
						throw new Exception(string.Format(StringTable.GetString(653962), current, ex.Message));
					}
				}
			}
			return dictionary;
		}

		public void Login()
		{
			HttpClientHandler httpClientHandler = new HttpClientHandler();
			httpClientHandler.CookieContainer = this.cookieists;
			// Disposing the handler does not clear cookieists, because the container belongs to
			// this object.
			using (HttpClientHandler httpClientHandler2 = httpClientHandler)
			{
				using (HttpClient httpClient = new HttpClient(httpClientHandler2))
				{
					Dictionary<string, string> dictionary = new Dictionary<string, string>();
					dictionary.Add(StringTable.GetString(368552), StringTable.GetString(654031));
					dictionary.Add(StringTable.GetString(622846), StringTable.GetString(303454));
					dictionary.Add(StringTable.GetString(654042), AppInfo.Configuracao.Seguradora_Usuario);
					dictionary.Add(StringTable.GetString(654051), AppInfo.Configuracao.Seguradora_Senha);
					FormUrlEncodedContent formUrlEncodedContent = new FormUrlEncodedContent(dictionary);
					HttpResponseMessage httpResponseMessage = httpClient.PostAsync(this.urlAverbar, formUrlEncodedContent).Result;
					if (httpResponseMessage.IsSuccessStatusCode)
					{
						// After a successful status, the body must deserialize, its success flag
						// must not equal the configured failure value, and DadosLogin must be
						// present, or an exception is thrown.
						PortoSeguroLogin portoSeguroLogin = JsonConvert.DeserializeObject<PortoSeguroLogin>(httpResponseMessage.Content.ReadAsStringAsync().Result);
						if (portoSeguroLogin == null)
						{
							throw new Exception(StringTable.GetString(654060));
						}
						if (portoSeguroLogin.success == IntConstants.GetIndex(306380))
						{
							throw new Exception(StringTable.GetString(205974));
						}
						if (portoSeguroLogin.DadosLogin == null)
						{
							throw new Exception(StringTable.GetString(654060));
						}
					}
				}
			}
		}

		public string AverbarXML(string conteudoArquivo)
		{
			// A MemoryStream built over a byte array starts at position 0, so the later CopyTo
			// sends the whole XML.
			using (MemoryStream memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(conteudoArquivo)))
			{
				byte[] array = this.EnviarArquivos(new UploadFile[]
				{
					new UploadFile
					{
						Name = StringTable.GetString(654169),
						Filename = StringTable.GetString(654192),
						Stream = memoryStream
					}
				}, new NameValueCollection
				{
					{
						StringTable.GetString(368552),
						StringTable.GetString(654201)
					},
					{
						StringTable.GetString(622846),
						StringTable.GetString(303454)
					},
					{
						StringTable.GetString(654214),
						StringTable.GetString(654223)
					},
					{
						StringTable.GetString(654248),
						""
					}
				});
				string text = Encoding.UTF8.GetString(array);
				if (!string.IsNullOrEmpty(text))
				{
					PortoSeguroUpload portoSeguroUpload = JsonConvert.DeserializeObject<PortoSeguroUpload>(text);
					// Convert.ToInt32 turns the flags into 0 or 1 before comparing them with the
					// configured values. For example, a non-null error gives 1.
					if (Convert.ToInt32(portoSeguroUpload.success) == IntConstants.GetIndex(306392))
					{
						throw new Exception(StringTable.GetString(654267));
					}
					if (Convert.ToInt32(portoSeguroUpload.error != null) == IntConstants.GetIndex(306396))
					{
						throw new Exception(StringTable.GetString(654433));
					}
					return portoSeguroUpload.Protocol;
				}
				else
				{
					throw new Exception(StringTable.GetString(654542));
				}
			}
		}

		private byte[] EnviarArquivos(IEnumerable<UploadFile> files, NameValueCollection nvc)
		{
			WebRequest webRequest = WebRequest.Create(this.urlAverbar);
			if (!(webRequest is HttpWebRequest))
			{
				return null;
			}
			HttpWebRequest httpWebRequest = (HttpWebRequest)webRequest;
			// A freshly created HttpWebRequest has no container, so it receives the shared one and
			// sends the login cookies.
			if (httpWebRequest.CookieContainer == null)
			{
				httpWebRequest.CookieContainer = this.cookieists;
			}
			webRequest.Method = StringTable.GetString(654665);
			string text = StringTable.GetString(654674);
			DateTime now = DateTime.Now;
			long num = now.Ticks;
			// The boundary is a fixed prefix plus the current tick count, which makes it differ
			// between calls.
			string text2 = string.Concat(text, num.ToString(StringTable.GetString(26077), NumberFormatInfo.InvariantInfo));
			webRequest.ContentType = string.Concat(StringTable.GetString(654729), text2);
			// The Content-Type header carries the bare boundary, and the body uses it with a
			// marker string prepended. The same marker appended at the end forms the closing
			// delimiter.
			text2 = string.Concat(StringTable.GetString(60782), text2);
			byte[] array;
			using (Stream requestStream = webRequest.GetRequestStream())
			{
				IEnumerator enumerator = nvc.Keys.GetEnumerator();
				try
				{
					// Each form field is written as a boundary line, then a header line naming the
					// key, then its value in UTF-8.
					while (enumerator.MoveNext())
					{
						string key = (string)enumerator.Current;
						byte[] bytes = Encoding.ASCII.GetBytes(string.Concat(text2, Environment.NewLine));
						requestStream.Write(bytes, 0, bytes.Length);
						bytes = Encoding.ASCII.GetBytes(string.Format(StringTable.GetString(654790), key, Environment.NewLine));
						requestStream.Write(bytes, 0, bytes.Length);
						bytes = Encoding.UTF8.GetBytes(string.Concat(nvc[key], Environment.NewLine));
						requestStream.Write(bytes, 0, bytes.Length);
					}
				}
				finally
				{
					IDisposable disposable = enumerator as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				IEnumerator<UploadFile> enumerator2 = files.GetEnumerator();
				try
				{
					// Each file part is written as a boundary line, a disposition header with
					// field name and filename, and a content-type header. The raw stream bytes
					// follow, then a line break before the next boundary.
					while (enumerator2.MoveNext())
					{
						UploadFile uploadFile = enumerator2.Current;
						byte[] bytes = Encoding.ASCII.GetBytes(string.Concat(text2, Environment.NewLine));
						requestStream.Write(bytes, 0, bytes.Length);
						bytes = Encoding.UTF8.GetBytes(string.Format(StringTable.GetString(654887), uploadFile.Name, uploadFile.Filename, Environment.NewLine));
						requestStream.Write(bytes, 0, bytes.Length);
						bytes = Encoding.ASCII.GetBytes(string.Format(StringTable.GetString(655010), uploadFile.ContentType, Environment.NewLine));
						requestStream.Write(bytes, 0, bytes.Length);
						uploadFile.Stream.CopyTo(requestStream);
						bytes = Encoding.ASCII.GetBytes(Environment.NewLine);
						requestStream.Write(bytes, 0, bytes.Length);
					}
				}
				finally
				{
					if (enumerator2 != null)
					{
						enumerator2.Dispose();
					}
				}
				// The closing delimiter must come after all parts and before the request stream
				// closes, because GetResponse sends the body as written.
				byte[] bytes2 = Encoding.ASCII.GetBytes(string.Concat(text2, StringTable.GetString(60782)));
				requestStream.Write(bytes2, 0, bytes2.Length);
			}
			// The whole response body is buffered into a byte array, which AverbarXML decodes as
			// UTF-8.
			using (WebResponse webResponse = webRequest.GetResponse())
			{
				using (Stream stream = webResponse.GetResponseStream())
				{
					using (MemoryStream memoryStream = new MemoryStream())
					{
						stream.CopyTo(memoryStream);
						array = memoryStream.ToArray();
					}
				}
			}
			return array;
		}

		public void ProcessarAverbacao(ManifestoEletronico mdfe)
		{
		}
	}

}
