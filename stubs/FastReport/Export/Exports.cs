// Stand-in for FastReport (report engine), the real one can't be had here: exports of the
// prepared text lines (a plain PDF with Helvetica text, an RTF, a PNG).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;

namespace FastReport.Export
{
    public abstract class ExportBase
    {
        public bool ShowProgress { get; set; }
        public bool OpenAfterExport { get; set; }
        internal abstract void Exportar(Report report, Stream stream);
    }
}

namespace FastReport.Export.Pdf
{
    public class PDFExport : FastReport.Export.ExportBase
    {
        public string Author { get; set; } = "";
        public string Title { get; set; } = "";
        public bool EmbeddingFonts { get; set; }
        public bool Compressed { get; set; }

        const int LinhasPorPagina = 60;

        static string Escapar(string s) => (s ?? "").Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");

        /// <summary>One PDF page per 60 lines of each prepared page, text in Helvetica 9pt, A4.</summary>
        internal override void Exportar(Report report, Stream stream)
        {
            var paginas = new List<List<string>>();
            foreach (var p in report.PreparedPages)
                for (int i = 0; i == 0 || i < p.Count; i += LinhasPorPagina)
                    paginas.Add(p.Skip(i).Take(LinhasPorPagina).ToList());
            var win = Encoding.GetEncoding(1252);
            var objetos = new List<byte[]>();
            int n = paginas.Count;
            // 1 catalog, 2 pages, 3 font, 4 info, then (page, content) per page
            objetos.Add(win.GetBytes("<< /Type /Catalog /Pages 2 0 R >>"));
            objetos.Add(win.GetBytes("<< /Type /Pages /Count " + n + " /Kids [" + string.Join(" ", Enumerable.Range(0, n).Select(i => (5 + 2 * i) + " 0 R")) + "] >>"));
            objetos.Add(win.GetBytes("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>"));
            objetos.Add(win.GetBytes("<< /Title (" + Escapar(Title) + ") /Author (" + Escapar(Author) + ") /Producer (FastReport stand-in) >>"));
            for (int i = 0; i < n; i++)
            {
                objetos.Add(win.GetBytes("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (6 + 2 * i) + " 0 R >>"));
                var sb = new StringBuilder("BT /F1 9 Tf 11 TL 40 800 Td\n");
                foreach (var l in paginas[i]) sb.Append('(').Append(Escapar(l)).Append(") Tj T*\n");
                sb.Append("ET");
                var conteudo = win.GetBytes(sb.ToString());
                objetos.Add(win.GetBytes("<< /Length " + conteudo.Length + " >>\nstream\n").Concat(conteudo).Concat(win.GetBytes("\nendstream")).ToArray());
            }
            var saida = new MemoryStream();
            Action<string> escrever = s => { var b = win.GetBytes(s); saida.Write(b, 0, b.Length); };
            escrever("%PDF-1.4\n");
            var posicoes = new List<long>();
            for (int i = 0; i < objetos.Count; i++)
            {
                posicoes.Add(saida.Position);
                escrever((i + 1) + " 0 obj\n");
                saida.Write(objetos[i], 0, objetos[i].Length);
                escrever("\nendobj\n");
            }
            long xref = saida.Position;
            escrever("xref\n0 " + (objetos.Count + 1) + "\n0000000000 65535 f \n");
            foreach (var p in posicoes) escrever(p.ToString("0000000000") + " 00000 n \n");
            escrever("trailer\n<< /Size " + (objetos.Count + 1) + " /Root 1 0 R /Info 4 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            saida.WriteTo(stream);
        }
    }
}

namespace FastReport.Export.PdfSimple
{
    public class PDFSimpleExport : FastReport.Export.Pdf.PDFExport { }
}

namespace FastReport.Export.RichText
{
    public class RTFExport : FastReport.Export.ExportBase
    {
        internal override void Exportar(Report report, Stream stream)
        {
            var sb = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\f0\fs18 ");
            for (int p = 0; p < report.PreparedPages.Count; p++)
            {
                if (p > 0) sb.Append(@"\page ");
                foreach (var l in report.PreparedPages[p])
                {
                    foreach (var c in l)
                        sb.Append(c == '\\' || c == '{' || c == '}' ? "\\" + c : c > 127 ? "\\u" + (int)c + "?" : c.ToString());
                    sb.Append(@"\par ");
                }
            }
            sb.Append('}');
            var b = Encoding.ASCII.GetBytes(sb.ToString());
            stream.Write(b, 0, b.Length);
        }
    }
}

namespace FastReport.Export.Image
{
    public enum ImageExportFormat { Png, Jpeg, Bmp }

    public class ImageExport : FastReport.Export.ExportBase
    {
        public ImageExportFormat ImageFormat { get; set; } = ImageExportFormat.Png;

        /// <summary>The first prepared page drawn as text on a white image.</summary>
        internal override void Exportar(Report report, Stream stream)
        {
            var linhas = report.PreparedPages.FirstOrDefault() ?? new List<string>();
            using (var bmp = new Bitmap(794, Math.Max(200, 20 + 16 * linhas.Count)))
            using (var g = Graphics.FromImage(bmp))
            using (var fonte = new Font(FontFamily.GenericSansSerif, 9f))
            {
                g.Clear(Color.White);
                for (int i = 0; i < linhas.Count; i++)
                    g.DrawString(linhas[i], fonte, Brushes.Black, 10, 10 + 16 * i);
                bmp.Save(stream, ImageFormat == ImageExportFormat.Jpeg ? System.Drawing.Imaging.ImageFormat.Jpeg
                    : ImageFormat == ImageExportFormat.Bmp ? System.Drawing.Imaging.ImageFormat.Bmp : System.Drawing.Imaging.ImageFormat.Png);
            }
        }
    }
}
