// Stand-in for FastReport (report engine), the real one can't be had here: a plain preview
// control showing the prepared text lines, with a tool bar of plain buttons.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FastReport.DevComponents.DotNetBar;

namespace FastReport.Preview
{
    [Flags]
    public enum PreviewButtons
    {
        None = 0, Print = 1, Open = 2, Save = 4, Email = 8, Find = 16, Zoom = 32, Outline = 64,
        PageSetup = 128, Edit = 256, Watermark = 512, Navigator = 1024, Close = 2048, Design = 4096, CopyPage = 8192, DeletePage = 16384,
        All = Print | Open | Save | Email | Find | Zoom | Outline | PageSetup | Edit | Watermark | Navigator | Close | Design | CopyPage | DeletePage
    }

    public class PreviewControl : UserControl
    {
        readonly TextBox texto = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, WordWrap = false, Font = new Font(FontFamily.GenericMonospace, 9f) };
        Report report;

        public PreviewControl()
        {
            ToolBar = new Bar();
            foreach (var nome in new[] { "Imprimir", "Abrir", "Salvar", "Email", "Localizar", "Zoom", "Fechar" })
                ToolBar.Items.Add(new ButtonItem { Text = nome, Image = new Bitmap(16, 16) });
            ToolBar.Dock = DockStyle.Top;
            Controls.Add(texto);
            Controls.Add(ToolBar);
        }

        public Bar ToolBar { get; }
        public PreviewButtons Buttons { get; set; } = PreviewButtons.All;
        public Point PageOffset { get; set; }
        public string SaveInitialDirectory { get; set; }

        public Report Report
        {
            get => report;
            set
            {
                report = value;
                texto.Text = report == null ? "" : string.Join(Environment.NewLine + "\f" + Environment.NewLine,
                    report.PreparedPages.Select(p => string.Join(Environment.NewLine, p)));
            }
        }
    }
}
