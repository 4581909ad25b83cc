/*
 * Splash screen whose DevExpress progress panel shows a description set through static Descricao
 * before loading, or through ProcessCommand afterwards.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraSplashForm;
using DevExpress.XtraWaitForm;
using Gestor.Padrao;
using Singletons;

namespace Gestor
{
	public class frmSplashNovo : SplashFormBase
	{
		private IContainer components;

		private ProgressPanel WaitPanel;

		private TableLayoutPanel TableLayoutPanel1;

		/// <summary>
		/// Static and read only on Load; changes after loading need ProcessCommand.
		/// </summary>
		public static string Descricao = string.Empty;

		public frmSplashNovo()
		{
			InitializeComponent();
			WaitPanel.AutoHeight = IntConstants.GetIndex(24960) != 0;
		}

		public override void ProcessCommand(Enum cmd, object arg)
		{
			// Other commands are ignored.
			if ((ComandoSplashEnum)cmd == ComandoSplashEnum.AlterarDescricao)
			{
				WaitPanel.Description = Convert.ToString(arg);
			}
		}

		private void frmSplashNovo_Load(object sender, EventArgs e)
		{
			// Empty keeps the designer description.
			if (!string.IsNullOrEmpty(Descricao))
			{
				WaitPanel.Description = Descricao;
			}
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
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

		/// <summary>
		/// Layout stays suspended until all controls are added.
		/// </summary>
		private void InitializeComponent()
		{
			WaitPanel = new ProgressPanel();
			TableLayoutPanel1 = new TableLayoutPanel();
			TableLayoutPanel1.SuspendLayout();
			SuspendLayout();
			WaitPanel.Appearance.BackColor = Color.Transparent;
			WaitPanel.Appearance.Options.UseBackColor = IntConstants.GetIndex(24744) != 0;
			WaitPanel.AppearanceCaption.Font = new Font(StringTable.GetString(3596), IntConstants.GetSingle(24748), (FontStyle)IntConstants.GetIndex(24752), (GraphicsUnit)IntConstants.GetIndex(24756), (byte)IntConstants.GetIndex(24760));
			WaitPanel.AppearanceCaption.Options.UseFont = IntConstants.GetIndex(24764) != 0;
			WaitPanel.AppearanceDescription.Font = new Font(StringTable.GetString(3596), IntConstants.GetSingle(24768), (FontStyle)IntConstants.GetIndex(24772), (GraphicsUnit)IntConstants.GetIndex(24776), (byte)IntConstants.GetIndex(24780));
			WaitPanel.AppearanceDescription.Options.UseFont = IntConstants.GetIndex(24784) != 0;
			WaitPanel.Caption = "Aguarde...";
			WaitPanel.Description = StringTable.GetString(53164);
			WaitPanel.Dock = (DockStyle)IntConstants.GetIndex(24788);
			WaitPanel.ImageHorzOffset = IntConstants.GetIndex(24792);
			WaitPanel.Location = new Point(IntConstants.GetIndex(24796), IntConstants.GetIndex(24800));
			WaitPanel.LookAndFeel.SkinName = StringTable.GetString(53195);
			WaitPanel.LookAndFeel.UseDefaultLookAndFeel = IntConstants.GetIndex(24804) != 0;
			WaitPanel.Margin = new Padding(IntConstants.GetIndex(24808), IntConstants.GetIndex(24812), IntConstants.GetIndex(24816), IntConstants.GetIndex(24820));
			WaitPanel.Name = "WaitPanel";
			WaitPanel.Size = new Size(IntConstants.GetIndex(24824), IntConstants.GetIndex(24828));
			WaitPanel.TabIndex = IntConstants.GetIndex(24832);
			WaitPanel.Text = StringTable.GetString(53233);
			TableLayoutPanel1.AutoSize = IntConstants.GetIndex(24836) != 0;
			TableLayoutPanel1.AutoSizeMode = (AutoSizeMode)IntConstants.GetIndex(24840);
			TableLayoutPanel1.BackColor = Color.Transparent;
			TableLayoutPanel1.ColumnCount = IntConstants.GetIndex(24844);
			TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle((SizeType)IntConstants.GetIndex(24848), IntConstants.GetSingle(24852)));
			TableLayoutPanel1.Controls.Add(WaitPanel, IntConstants.GetIndex(24856), IntConstants.GetIndex(24860));
			TableLayoutPanel1.Dock = (DockStyle)IntConstants.GetIndex(24864);
			TableLayoutPanel1.Location = new Point(IntConstants.GetIndex(24868), IntConstants.GetIndex(24872));
			TableLayoutPanel1.Name = "TableLayoutPanel1";
			TableLayoutPanel1.Padding = new Padding(IntConstants.GetIndex(24876), IntConstants.GetIndex(24880), IntConstants.GetIndex(24884), IntConstants.GetIndex(24888));
			TableLayoutPanel1.RowCount = IntConstants.GetIndex(24892);
			TableLayoutPanel1.RowStyles.Add(new RowStyle((SizeType)IntConstants.GetIndex(24896), IntConstants.GetSingle(24900)));
			TableLayoutPanel1.Size = new Size(IntConstants.GetIndex(24904), IntConstants.GetIndex(24908));
			TableLayoutPanel1.TabIndex = IntConstants.GetIndex(24912);
			AutoScaleDimensions = new SizeF(IntConstants.GetSingle(24916), IntConstants.GetSingle(24920));
			AutoScaleMode = (AutoScaleMode)IntConstants.GetIndex(24924);
			AutoSize = IntConstants.GetIndex(24928) != 0;
			AutoSizeMode = (AutoSizeMode)IntConstants.GetIndex(24932);
			ClientSize = new Size(IntConstants.GetIndex(24936), IntConstants.GetIndex(24940));
			Controls.Add(TableLayoutPanel1);
			DoubleBuffered = IntConstants.GetIndex(24944) != 0;
			Name = StringTable.GetString(53297);
			StartPosition = (FormStartPosition)IntConstants.GetIndex(24948);
			Text = StringTable.GetString(53324);
			Load += new EventHandler(frmSplashNovo_Load);
			TableLayoutPanel1.ResumeLayout(IntConstants.GetIndex(24952) != 0);
			ResumeLayout(IntConstants.GetIndex(24956) != 0);
			PerformLayout();
		}
	}
}
