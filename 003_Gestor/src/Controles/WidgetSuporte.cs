/*
 * A support panel control that fills its labels from application configuration and helper calls,
 * and reads a numeric value from the local-machine registry. On load it picks the support-page
 * label position by whether a logo image is configured and builds a version line. Atualizar sets
 * the notice label, and the open button starts ler_ate_finalizar. That method opens a file from
 * the startup folder or, after the user confirms, runs helper steps and calls itself with a higher
 * attempt count. Most methods log failures with their locals through ExceptionLogger and then
 * rethrow.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using Singletons;


namespace Gestor.Controles
{
	public class WidgetSuporte : UserControl, IGestorWidget
	{
		public WidgetSuporte()
		{
			InitializeComponent();
		}

		/// <summary>
		/// A non-empty result from InstanceHolder04711 is passed through InstanceHolder0335 for
		/// display, and the early return keeps the fixed string-table fallback from overwriting it.
		/// </summary>
		public void Atualizar()
		{
			string retorno = null;
			try
			{
				retorno = InstanceHolder04711.Invoke(this);

				if (!(string.IsNullOrEmpty(retorno)))
				{
					lblAviso.Text = InstanceHolder0335.Invoke(this, retorno);
					return;
				}

				lblAviso.Text = StringTable.GetString(748746);
			}
			catch (Exception biAsException)
			{
				// retorno is still null here when InstanceHolder04711 itself threw.
				ExceptionLogger.LogSetterError(biAsException, this, retorno);
				throw;
			}
		}

		/// <summary>
		/// Only input whose length equals the constant is parsed and reformatted with a table
		/// format string; other lengths come back unchanged. Null throws at the length check, and
		/// non-digit text of the right length throws in Convert.ToInt64.
		/// </summary>
		public string FormatarNumero(string numero)
		{
			long retorno = 0;
			try
			{
				if (numero.Length == IntConstants.GetIndex(318248))
				{
					retorno = Convert.ToInt64(numero);
					return retorno.ToString(StringTable.GetString(748805));
				}

				return numero;
			}
			catch (Exception cgAsException)
			{
				ExceptionLogger.LogMethodError(cgAsException, this, numero, retorno);
				throw;
			}
		}

		/// <summary>
		/// Walks the base keys in array2 and, under each base key that exists, each composed
		/// subkey, returning the first non-null value converted to an int and back to text. An
		/// empty string means no candidate held the value.
		/// </summary>
		public string GetTeamviewerID()
		{
			List<string> array = null;
			object subKey = null;
			string[] array2 = null;
			int num2 = 0;
			string subChave = null;
			List<string>.Enumerator enumerator = default(List<string>.Enumerator);
			string subKey0 = null;
			string chave = null;
			int id = 0;
			string retorno = null;

			try
			{
				// Reversed, so the last name written here is the first one tried.
				array = new string[]
				{
					StringTable.GetString(370420),
					StringTable.GetString(303454),
					StringTable.GetString(748828),
					StringTable.GetString(303457),
					StringTable.GetString(303460),
					StringTable.GetString(501423),
					StringTable.GetString(371537)
				}.AsEnumerable().Reverse().ToList();

				subKey = null;
				array2 = new string[]
				{
					StringTable.GetString(748835),
					StringTable.GetString(748874)
				};
				// The start index and the step at the bottom of the loop both come from
				// IntConstants, so they decide which base keys are visited.
				num2 = IntConstants.GetIndex(318296);
				while (num2 < array2.Length)
				{
					subChave = array2[num2];
					if (Microsoft.Win32.Registry.LocalMachine.OpenSubKey(subChave) != null)
					{
						enumerator = array.GetEnumerator();
						try
						{
							while (enumerator.MoveNext())
							{
								subKey0 = enumerator.Current;
								chave = string.Format(StringTable.GetString(748937), subChave, subKey0);
								if (Microsoft.Win32.Registry.LocalMachine.OpenSubKey(chave) != null)
								{
									// A value that Convert.ToInt32 cannot convert throws and ends
									// the search instead of moving on to the next candidate.
									subKey = (Microsoft.Win32.Registry.LocalMachine.OpenSubKey(chave).GetValue(StringTable.GetString(748966)));
									if (subKey != null)
									{
										id = Convert.ToInt32(subKey);
										retorno = Convert.ToString(id);
										return retorno;
									}
								}
							}
						}
						finally
						{
							enumerator.Dispose();
						}
						// Reached only when none of the subkeys held the value, so the base key
						// itself is checked last.
						subKey = (Microsoft.Win32.Registry.LocalMachine.OpenSubKey(subChave).GetValue(StringTable.GetString(748966)));
						if (subKey != null)
						{
							id = Convert.ToInt32(subKey);
							return Convert.ToString(id);
						}
					}
					num2 += IntConstants.GetIndex(318300);
				}

				return string.Empty;
			}
			catch (Exception cgAsException)
			{
				ExceptionLogger.LogError(cgAsException, new object[] { this, array, subKey, array2, num2, subChave, enumerator, subKey0, chave, id, retorno });
				throw;
			}
		}

		private void lblAviso_Click(object sender, EventArgs e)
		{
			try
			{
			}
			catch (Exception biAsException)
			{
				ExceptionLogger.LogMethodError(biAsException, this, sender, e);
				throw;
			}
		}

		private void WidgetSuporte_Load(object sender, EventArgs e)
		{
			string textoCompleto2 = null;
			try
			{
				// With a logo, lblPagina moves to one position; without one, lblLogo's visibility
				// and lblPagina's position come from constants.
				if (AppInfo.Configuracao.ImagemLogo != null)
				{
					lblLogo.Image = AppInfo.Configuracao.ImagemLogo;
					lblPagina.Location = new Point(IntConstants.GetIndex(318352), IntConstants.GetIndex(318356));
				}
				else
				{
					lblLogo.Visible = (IntConstants.GetIndex(318360) != 0);
					lblPagina.Location = new Point(IntConstants.GetIndex(318364), IntConstants.GetIndex(318368));
				}

				// An empty URLSuporte leaves the designer text in lblPagina.
				if (!string.IsNullOrEmpty(AppInfo.Configuracao.URLSuporte))
				{
					lblPagina.Text = AppInfo.Configuracao.URLSuporte;
				}

				// Both leading parts come from the same InstanceHolder0082 to SingletonHolder0406
				// to SelfHolder36 chain and are joined with the same separator before the app
				// version.
				textoCompleto2 = string.Concat(
					Sentinel0982.Call(SelfHolder36.Call(SingletonHolder0406.Call(InstanceHolder0082.Invoke()))),
					StringTable.GetString(14485),
					StaticHolder99.Call(SelfHolder36.Call(SingletonHolder0406.Call(InstanceHolder0082.Invoke()))),
					StringTable.GetString(14485),
					AppInfo.VersaoApp);

				lblyunyydesk.Text = StringTable.GetString(186937) + textoCompleto2;
			}
			catch (Exception btAsException)
			{
				ExceptionLogger.LogExecuteException(btAsException, this, sender, e, textoCompleto2);
				throw;
			}
		}

		private void Abrir(string caminho)
		{
			try
			{
				SelfInstanceHolder131.Invoke(caminho);
			}
			catch (Exception btAsException)
			{
				ExceptionLogger.LogSetterError(btAsException, this, caminho);
				throw;
			}
		}

		/// <summary>
		/// Recursion ends when tentativas equals the configured limit, when the file check passes
		/// and the file is opened, or when the user gives any answer other than the expected one.
		/// Each retry runs SingletonHolder802, reads origem, stores it through SettingWriter, calls
		/// DefaultHolder078 with origem and caminho, runs Holder0446, and then recurses with
		/// tentativas raised.
		/// </summary>
		private void ler_ate_finalizar(int tentativas = 1)
		{
			string caminho = null;
			string origem = null;
			try
			{
				if (tentativas == IntConstants.GetIndex(318396))
				{
					return;
				}

				try
				{
					caminho = System.IO.Path.Combine(Application.StartupPath, StringTable.GetString(748983));
					if (SingletonHolder0272.Invoke(caminho))
					{
						Abrir(caminho);
					}
					else if (MessageBox.Show(StringTable.GetString(749016), StringTable.GetString(749154),
						(MessageBoxButtons)IntConstants.GetIndex(318400), (MessageBoxIcon)IntConstants.GetIndex(318404))
						== (DialogResult)IntConstants.GetIndex(318408))
					{
						SingletonHolder802.Invoke(null, StringTable.GetString(749201));
						origem = InstanceHolder099.Invoke();
						SettingWriter.Call(DuskyAnchor.Invoke(), StringTable.GetString(749248), origem);
						DefaultHolder078.Invoke(origem, caminho);
						Holder0446.Invoke();
						int tentativas0 = tentativas;
						tentativas = tentativas0 + IntConstants.GetIndex(318412);
						ler_ate_finalizar(tentativas);
					}
				}
				catch (Exception paAsException)
				{
					// Failures inside the inner block, including those from deeper retries, are
					// shown in a message box instead of being rethrown, so the outer logger only
					// sees failures outside it.
					Holder0446.Invoke();
					MessageBox.Show(paAsException.Message, StringTable.GetString(749154),
						(MessageBoxButtons)IntConstants.GetIndex(318416), (MessageBoxIcon)IntConstants.GetIndex(318420));
				}
			}
			catch (Exception plAsException)
			{
				ExceptionLogger.LogExecuteException(plAsException, this, tentativas, caminho, origem);
				throw;
			}
		}

		private void btnAbrir_Click(object sender, EventArgs e)
		{
			try
			{
				// The starting attempt count comes from a constant, and ler_ate_finalizar compares
				// it against its own limit.
				ler_ate_finalizar(IntConstants.GetIndex(318424));
			}
			catch (Exception btAsException)
			{
				ExceptionLogger.LogMethodError(btAsException, this, sender, e);
				throw;
			}

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing)
				{
					if (components != null)
					{
						components.Dispose();
					}
				}

				base.Dispose(disposing);
			}
			catch (Exception caAsException)
			{
				ExceptionLogger.LogSetterError(caAsException, this, disposing);
				throw;
			}
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			try
			{
				this.lblTitulo = new System.Windows.Forms.Label();
				this.lblAviso = new System.Windows.Forms.Label();
				this.lblPagina = new DevExpress.XtraEditors.LabelControl();
				this.lblLogo = new DevExpress.XtraEditors.PictureEdit();
				this.pnlTS3 = new System.Windows.Forms.Panel();
				this.lblRustDesk = new System.Windows.Forms.PictureBox();
				this.pnlTS4 = new System.Windows.Forms.Panel();
				this.lblunitydesk = new System.Windows.Forms.Label();
				this.lblyunyydesk = new System.Windows.Forms.Label();
				this.btnAbrir = new DevExpress.XtraEditors.SimpleButton();
				((System.ComponentModel.ISupportInitialize)(this.lblLogo.Properties)).BeginInit();
				this.pnlTS3.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.lblRustDesk)).BeginInit();
				this.pnlTS4.SuspendLayout();
				this.SuspendLayout();
				// 
				// lblTitulo
				// 
				this.lblTitulo.AutoSize = IntConstants.GetIndex(318428) != 0;
				this.lblTitulo.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(318432),
					(System.Drawing.FontStyle)IntConstants.GetIndex(318436), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(318440),
					(byte)IntConstants.GetIndex(318444));
				this.lblTitulo.Location =
					new System.Drawing.Point(IntConstants.GetIndex(318448), IntConstants.GetIndex(318452));
				this.lblTitulo.Name = StringTable.GetString(4643);
				this.lblTitulo.Size = new System.Drawing.Size(IntConstants.GetIndex(318456), IntConstants.GetIndex(318460));
				this.lblTitulo.TabIndex = IntConstants.GetIndex(318464);
				this.lblTitulo.Text = StringTable.GetString(749339);
				// 
				// lblAviso
				// 
				this.lblAviso.AutoSize = IntConstants.GetIndex(318468) != 0;
				this.lblAviso.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(318472),
					(System.Drawing.FontStyle)IntConstants.GetIndex(318476), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(318480),
					(byte)IntConstants.GetIndex(318484));
				this.lblAviso.Location =
					new System.Drawing.Point(IntConstants.GetIndex(318488), IntConstants.GetIndex(318492));
				this.lblAviso.Name = StringTable.GetString(749376);
				this.lblAviso.Size = new System.Drawing.Size(IntConstants.GetIndex(318496), IntConstants.GetIndex(318500));
				this.lblAviso.TabIndex = IntConstants.GetIndex(318504);
				this.lblAviso.Text = StringTable.GetString(749401);
				this.lblAviso.Click += new System.EventHandler(this.lblAviso_Click);
				// 
				// lblPagina
				// 
				this.lblPagina.AllowHtmlString = IntConstants.GetIndex(318508) != 0;
				this.lblPagina.Appearance.TextOptions.WordWrap = (WordWrap)IntConstants.GetIndex(318512);
				this.lblPagina.Location =
					new System.Drawing.Point(IntConstants.GetIndex(318516), IntConstants.GetIndex(318520));
				this.lblPagina.Name = StringTable.GetString(749428);
				this.lblPagina.Size = new System.Drawing.Size(IntConstants.GetIndex(318524), IntConstants.GetIndex(318528));
				this.lblPagina.TabIndex = IntConstants.GetIndex(318532);
				this.lblPagina.Text = StringTable.GetString(749471);
				// 
				// lblLogo
				// 
				this.lblLogo.BackgroundImageLayout = (ImageLayout)IntConstants.GetIndex(318536);
				this.lblLogo.Location =
					new System.Drawing.Point(IntConstants.GetIndex(318540), IntConstants.GetIndex(318544));
				this.lblLogo.Name = StringTable.GetString(749651);
				this.lblLogo.Properties.SizeMode =
					(DevExpress.XtraEditors.Controls.PictureSizeMode)IntConstants.GetIndex(318548);
				this.lblLogo.Size = new System.Drawing.Size(IntConstants.GetIndex(318552), IntConstants.GetIndex(318556));
				this.lblLogo.TabIndex = IntConstants.GetIndex(318560);
				// 
				// pnlTS3
				// 
				InstanceHolder0277.Call(this.pnlTS3, SingletonHolder03111.Invoke());
				this.pnlTS3.Controls.Add(this.lblRustDesk);
				this.pnlTS3.ForeColor = System.Drawing.Color.FromArgb(IntConstants.GetIndex(318564),
					IntConstants.GetIndex(318568), IntConstants.GetIndex(318572));
				this.pnlTS3.Location =
					new System.Drawing.Point(IntConstants.GetIndex(318576), IntConstants.GetIndex(318580));
				this.pnlTS3.Name = StringTable.GetString(186988);
				this.pnlTS3.Size = new System.Drawing.Size(IntConstants.GetIndex(318584), IntConstants.GetIndex(318588));
				this.pnlTS3.TabIndex = IntConstants.GetIndex(318592);
				// 
				// lblRustDesk
				// 
				SingletonHolder11325.Call(this.lblRustDesk, Holder91.Invoke());
				this.lblRustDesk.Location =
					new System.Drawing.Point(IntConstants.GetIndex(318596), IntConstants.GetIndex(318600));
				this.lblRustDesk.Name = StringTable.GetString(187003);
				this.lblRustDesk.Size = new System.Drawing.Size(IntConstants.GetIndex(318604), IntConstants.GetIndex(318608));
				this.lblRustDesk.TabIndex = IntConstants.GetIndex(318612);
				this.lblRustDesk.TabStop = IntConstants.GetIndex(318616) != 0;
				// 
				// pnlTS4
				// 
				InstanceHolder0277.Call(this.pnlTS4, SingletonHolder03111.Invoke());
				this.pnlTS4.Controls.Add(this.lblunitydesk);
				this.pnlTS4.Controls.Add(this.lblyunyydesk);
				this.pnlTS4.ForeColor = System.Drawing.Color.FromArgb(IntConstants.GetIndex(318620),
					IntConstants.GetIndex(318624), IntConstants.GetIndex(318628));
				this.pnlTS4.Location =
					new System.Drawing.Point(IntConstants.GetIndex(318632), IntConstants.GetIndex(318636));
				this.pnlTS4.Name = StringTable.GetString(187026);
				this.pnlTS4.Size = new System.Drawing.Size(IntConstants.GetIndex(318640), IntConstants.GetIndex(318644));
				this.pnlTS4.TabIndex = IntConstants.GetIndex(318648);
				// 
				// lblunitydesk
				// 
				this.lblunitydesk.AutoSize = IntConstants.GetIndex(318652) != 0;
				this.lblunitydesk.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(318656),
					(System.Drawing.FontStyle)IntConstants.GetIndex(318660), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(318664),
					(byte)IntConstants.GetIndex(318668));
				this.lblunitydesk.ForeColor = System.Drawing.Color.FromArgb(IntConstants.GetIndex(318672),
					IntConstants.GetIndex(318676), IntConstants.GetIndex(318680));
				this.lblunitydesk.Location =
					new System.Drawing.Point(IntConstants.GetIndex(318684), IntConstants.GetIndex(318688));
				this.lblunitydesk.Name = StringTable.GetString(57759);
				this.lblunitydesk.Size = new System.Drawing.Size(IntConstants.GetIndex(318692), IntConstants.GetIndex(318696));
				this.lblunitydesk.TabIndex = IntConstants.GetIndex(318700);
				this.lblunitydesk.Text = StringTable.GetString(187041);
				// 
				// lblyunyydesk
				// 
				this.lblyunyydesk.AutoSize = IntConstants.GetIndex(318704) != 0;
				this.lblyunyydesk.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(318708),
					(System.Drawing.FontStyle)IntConstants.GetIndex(318712), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(318716),
					(byte)IntConstants.GetIndex(318720));
				this.lblyunyydesk.ForeColor = System.Drawing.Color.FromArgb(IntConstants.GetIndex(318724),
					IntConstants.GetIndex(318728), IntConstants.GetIndex(318732));
				this.lblyunyydesk.Location =
					new System.Drawing.Point(IntConstants.GetIndex(318736), IntConstants.GetIndex(318740));
				this.lblyunyydesk.Name = StringTable.GetString(187054);
				this.lblyunyydesk.Size = new System.Drawing.Size(IntConstants.GetIndex(318744), IntConstants.GetIndex(318748));
				this.lblyunyydesk.TabIndex = IntConstants.GetIndex(318752);
				this.lblyunyydesk.Text = StringTable.GetString(187085);
				// 
				// btnAbrir
				// 
				StaticHolder0443.Call(this.btnAbrir, SingletonHolder12117.Invoke());
				this.btnAbrir.Location =
					new System.Drawing.Point(IntConstants.GetIndex(318756), IntConstants.GetIndex(318760));
				this.btnAbrir.Name = StringTable.GetString(749686);
				this.btnAbrir.Size = new System.Drawing.Size(IntConstants.GetIndex(318764), IntConstants.GetIndex(318768));
				this.btnAbrir.TabIndex = IntConstants.GetIndex(318772);
				this.btnAbrir.Text = StringTable.GetString(749707);
				this.btnAbrir.Click += new System.EventHandler(this.btnAbrir_Click);
				// 
				// WidgetSuporte
				// 
				this.AutoScaleDimensions =
					new System.Drawing.SizeF(IntConstants.GetSingle(318776), IntConstants.GetSingle(318780));
				this.AutoScaleMode =
					(System.Windows.Forms.AutoScaleMode)IntConstants.GetIndex(318784);
				InstanceHolder0277.Call(this, SingletonHolder03111.Invoke());
				this.Controls.Add(this.btnAbrir);
				this.Controls.Add(this.pnlTS3);
				this.Controls.Add(this.pnlTS4);
				this.Controls.Add(this.lblLogo);
				this.Controls.Add(this.lblPagina);
				this.Controls.Add(this.lblAviso);
				this.Controls.Add(this.lblTitulo);
				this.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(318788),
					(System.Drawing.FontStyle)IntConstants.GetIndex(318792), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(318796),
					(byte)IntConstants.GetIndex(318800));
				this.Name = StringTable.GetString(749736);
				this.Size = new System.Drawing.Size(IntConstants.GetIndex(318804), IntConstants.GetIndex(318808));
				this.Load += new System.EventHandler(this.WidgetSuporte_Load);
				((System.ComponentModel.ISupportInitialize)(this.lblLogo.Properties)).EndInit();
				this.pnlTS3.ResumeLayout(IntConstants.GetIndex(318812) != 0);
				((System.ComponentModel.ISupportInitialize)(this.lblRustDesk)).EndInit();
				this.pnlTS4.ResumeLayout(IntConstants.GetIndex(318816) != 0);
				this.pnlTS4.PerformLayout();
				this.ResumeLayout(IntConstants.GetIndex(318820) != 0);
				this.PerformLayout();
			}
			catch (Exception btAsException)
			{
				ExceptionLogger.LogGetterError(btAsException, this);
				throw;
			}
		}


		/// <summary>
		/// Declared types differ from what the names suggest: lblLogo is a DevExpress picture
		/// editor and lblRustDesk is a PictureBox.
		/// </summary>
		private System.Windows.Forms.Label lblTitulo;
		private System.Windows.Forms.Label lblAviso;
		private DevExpress.XtraEditors.LabelControl lblPagina;
		private DevExpress.XtraEditors.PictureEdit lblLogo;

		private System.Windows.Forms.Panel pnlTS3;
		private System.Windows.Forms.PictureBox lblRustDesk;
		private System.Windows.Forms.Panel pnlTS4;
		private System.Windows.Forms.Label lblunitydesk;
		/// <summary>
		/// Its text is replaced on load by a table prefix followed by the version line.
		/// </summary>
		private System.Windows.Forms.Label lblyunyydesk;
		private DevExpress.XtraEditors.SimpleButton btnAbrir;
		/// <summary>
		/// Dispose releases this container only when it is non-null.
		/// </summary>
		System.ComponentModel.IContainer components = null;
	}
}
