// Stand-in for FastReport (report engine), the real one can't be had here: a plain renderer.
// It loads the .frx XML, binds the registered data and parameters into the text objects
// ([Source.Field] and [Parameter] expressions, data bands repeated per row; the SQL of MySQL
// table data sources runs on Prepare with its command parameters) and hands the
// resulting lines to the exports (plain PDF, RTF, PNG) and to a plain preview window.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using FastReport.Data;
using FastReport.Export;

namespace FastReport
{
    /// <summary>A named report object found by FindObject.</summary>
    public class Base : Component
    {
        public string Name { get; set; } = "";
        internal XElement Elemento { get; set; }
    }

    public class TextObject : Base
    {
        public string Text { get; set; } = "";
    }

    public class PictureObject : Base
    {
        public Image Image { get; set; }
    }

    public class CustomLoadEventArgs : EventArgs
    {
        public CustomLoadEventArgs(string fileName, Report report) { FileName = fileName; Report = report; }
        public string FileName { get; }
        public Report Report { get; }
    }

    public delegate void CustomLoadEventHandler(object sender, CustomLoadEventArgs e);

    public class Report : Component
    {
        XDocument documento = new XDocument(new XElement("Report", new XElement("Dictionary"), new XElement("ReportPage", new XAttribute("Name", "Page1"))));
        readonly Dictionary<string, object> parametros = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, Base> objetos = new Dictionary<string, Base>(StringComparer.OrdinalIgnoreCase);

        public Report() { Dictionary = new Dictionary(); }

        public string FileName { get; set; } = "";
        public Dictionary Dictionary { get; private set; }
        /// <summary>The lines of the last Prepare, one list per page.</summary>
        public List<List<string>> PreparedPages { get; } = new List<List<string>>();

        /// <summary>Raised when the report names a base report (BaseReport attribute) to inherit from.</summary>
        public event CustomLoadEventHandler LoadBaseReport;

        public void Load(string fileName)
        {
            FileName = fileName;
            LoadFromString(File.ReadAllText(fileName));
        }

        public void Load(Stream stream)
        {
            using (var r = new StreamReader(stream, Encoding.UTF8, true, 4096, true))
                LoadFromString(r.ReadToEnd());
        }

        public void LoadFromString(string conteudo)
        {
            var xml = XDocument.Parse(conteudo.TrimStart('\uFEFF'));
            var baseReport = (string)xml.Root.Attribute("BaseReport");
            if (!string.IsNullOrEmpty(baseReport) && LoadBaseReport != null)
                LoadBaseReport(this, new CustomLoadEventArgs(baseReport, this));
            documento = xml;
            objetos.Clear();
            Dictionary = new Dictionary();
            foreach (var el in xml.Descendants())
            {
                var nome = (string)el.Attribute("Name");
                if (el.Name.LocalName.EndsWith("DataConnection"))
                {
                    var conexao = el.Name.LocalName == "MySqlDataConnection" ? new MySqlDataConnection() : new DataConnectionBase();
                    conexao.Name = nome ?? "";
                    conexao.ConnectionString = (string)el.Attribute("ConnectionString") ?? "";
                    Dictionary.Connections.Add(conexao);
                    foreach (var t in el.Elements("TableDataSource"))
                    {
                        var tabela = new TableDataSource { Name = (string)t.Attribute("Name") ?? "", SelectCommand = (string)t.Attribute("SelectCommand") ?? "", Connection = conexao };
                        foreach (var p in t.Elements("CommandParameter"))
                            tabela.Parameters.Add(new CommandParameter { Name = (string)p.Attribute("Name") ?? "", Expression = (string)p.Attribute("Expression") ?? "" });
                        Dictionary.DataSources.Add(tabela);
                    }
                }
                else if (el.Name.LocalName == "Parameter" && nome != null && !parametros.ContainsKey(nome))
                    parametros[nome] = (string)el.Attribute("Expression");
                else if (nome != null && el.Name.LocalName.EndsWith("Object"))
                {
                    Base obj = el.Name.LocalName == "PictureObject" ? new PictureObject()
                        : el.Name.LocalName == "TextObject" ? new TextObject { Text = (string)el.Attribute("Text") ?? "" }
                        : new Base();
                    obj.Name = nome;
                    obj.Elemento = el;
                    objetos[nome] = obj;
                }
            }
        }

        /// <summary>The report XML, with the current connections and parameter values written back.</summary>
        public string SaveToString()
        {
            var xml = new XDocument(documento);
            var dic = xml.Root.Element("Dictionary");
            if (dic == null) xml.Root.AddFirst(dic = new XElement("Dictionary"));
            dic.Elements().Where(e => e.Name.LocalName.EndsWith("DataConnection")).Remove();
            foreach (var c in Dictionary.Connections)
                dic.AddFirst(new XElement(c.GetType().Name, new XAttribute("Name", c.Name ?? ""), new XAttribute("ConnectionString", c.ConnectionString ?? "")));
            foreach (var p in parametros)
            {
                var el = dic.Elements("Parameter").FirstOrDefault(e => string.Equals((string)e.Attribute("Name"), p.Key, StringComparison.OrdinalIgnoreCase));
                if (el == null) dic.Add(el = new XElement("Parameter", new XAttribute("Name", p.Key)));
                el.SetAttributeValue("Expression", Convert.ToString(p.Value));
            }
            return xml.ToString();
        }

        public void Save(string fileName) { File.WriteAllText(fileName, SaveToString()); }

        public void RegisterData(IEnumerable data, string name) { Dictionary.Registrar(name, data); }
        public void RegisterData(IEnumerable data, string name, int maxNestingLevel) { Dictionary.Registrar(name, data); }
        public void RegisterData(DataTable data, string name) { Dictionary.Registrar(name, data.Rows); }
        public void RegisterData(DataSet data)
        {
            foreach (DataTable t in data.Tables) Dictionary.Registrar(t.TableName, t.Rows);
        }
        public void RegisterData(DataSet data, string name)
        {
            foreach (DataTable t in data.Tables) Dictionary.Registrar(name + "." + t.TableName, t.Rows);
        }

        public DataSourceBase GetDataSource(string alias) => Dictionary.DataSources.FirstOrDefault(d => string.Equals(d.Name, alias, StringComparison.OrdinalIgnoreCase));

        public void SetParameterValue(string complexName, object value) { parametros[complexName] = value; }

        public object GetParameterValue(string complexName)
        {
            object v;
            return parametros.TryGetValue(complexName, out v) ? v : null;
        }

        public Base FindObject(string name)
        {
            Base b;
            return objetos.TryGetValue(name, out b) ? b : null;
        }

        /// <summary>Renders the pages into text lines: each band's text objects in order, data bands once per row.</summary>
        public bool Prepare()
        {
            PreparedPages.Clear();
            foreach (var tabela in Dictionary.DataSources.OfType<TableDataSource>())
                if (tabela.Enabled && tabela.Connection is MySqlDataConnection mysql && !string.IsNullOrEmpty(tabela.SelectCommand))
                    mysql.Preencher(tabela, e => { var v = Calcular(e, new Dictionary<string, object>()); object p; return parametros.TryGetValue(e.Trim('[', ']'), out p) ? p : v; });
            foreach (var pagina in documento.Root.Elements().Where(e => e.Name.LocalName.EndsWith("Page")))
            {
                var linhas = new List<string>();
                foreach (var banda in pagina.Elements())
                    RenderizarBanda(banda, linhas, new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase));
                PreparedPages.Add(linhas);
            }
            if (PreparedPages.Count == 0) PreparedPages.Add(new List<string>());
            return true;
        }

        void RenderizarBanda(XElement banda, List<string> linhas, Dictionary<string, object> atuais)
        {
            var fonte = (string)banda.Attribute("DataSource");
            if (banda.Name.LocalName == "DataBand" && fonte != null)
            {
                var ds = GetDataSource(fonte) ?? GetDataSource(fonte.Split('.').Last());
                if (ds == null || !ds.Enabled) return;
                foreach (var linha in ds.Linhas)
                {
                    atuais[ds.Name] = linha;
                    RenderizarObjetos(banda, linhas, atuais);
                }
                atuais.Remove(ds.Name);
                return;
            }
            RenderizarObjetos(banda, linhas, atuais);
        }

        void RenderizarObjetos(XElement banda, List<string> linhas, Dictionary<string, object> atuais)
        {
            var partes = new List<string>();
            foreach (var el in banda.Elements())
            {
                if (el.Name.LocalName.EndsWith("Band"))
                {
                    if (partes.Count > 0) { linhas.Add(string.Join("  ", partes)); partes.Clear(); }
                    RenderizarBanda(el, linhas, atuais);
                }
                else if (el.Name.LocalName == "TextObject")
                    partes.Add(Calcular((string)el.Attribute("Text") ?? "", atuais));
            }
            if (partes.Count > 0) linhas.Add(string.Join("  ", partes));
        }

        static readonly Regex expressao = new Regex(@"\[([^\[\]]+)\]");

        string Calcular(string texto, Dictionary<string, object> atuais)
        {
            return expressao.Replace(texto, m =>
            {
                var nome = m.Groups[1].Value.Trim();
                object valor;
                if (parametros.TryGetValue(nome, out valor)) return Convert.ToString(valor);
                if (nome == "Date") return DateTime.Now.ToString();
                var ponto = nome.LastIndexOf('.');
                if (ponto > 0)
                {
                    var fonte = nome.Substring(0, ponto);
                    var campo = nome.Substring(ponto + 1);
                    object linha;
                    if (!atuais.TryGetValue(fonte, out linha))
                        linha = GetDataSource(fonte)?.Linhas.Cast<object>().FirstOrDefault();
                    if (linha != null) return Convert.ToString(DataSourceBase.Valor(linha, campo));
                }
                return m.Value;
            });
        }

        public void Export(ExportBase export, string fileName)
        {
            using (var fs = File.Create(fileName)) Export(export, fs);
            if (export.OpenAfterExport && Environment.UserInteractive)
                System.Diagnostics.Process.Start(fileName);
        }

        public void Export(ExportBase export, Stream stream)
        {
            if (PreparedPages.Count == 0) Prepare();
            export.Exportar(this, stream);
        }

        public void Show() { Show(true, null); }
        public void Show(bool modal) { Show(modal, null); }

        /// <summary>Prepares the report and shows its text in a plain preview window.</summary>
        public void Show(bool modal, IWin32Window owner)
        {
            Prepare();
            var form = new Form { Text = string.IsNullOrEmpty(FileName) ? "Relatório" : Path.GetFileName(FileName), Width = 800, Height = 600 };
            var preview = new Preview.PreviewControl { Dock = DockStyle.Fill };
            form.Controls.Add(preview);
            preview.Report = this;
            if (modal) form.ShowDialog(owner); else form.Show(owner);
        }

        public bool Design() { return Design(true); }

        /// <summary>A plain designer: the report XML in a text box; "Salvar" loads it back and raises CustomSaveReport.</summary>
        public bool Design(bool modal)
        {
            var form = new Form { Text = "Designer - " + FileName, Width = 900, Height = 700 };
            var texto = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Text = SaveToString(), WordWrap = false };
            var salvar = new Button { Text = "Salvar", Dock = DockStyle.Bottom };
            salvar.Click += (s, e) =>
            {
                LoadFromString(texto.Text);
                Utils.Config.DesignerSettings.OnCustomSaveReport(this);
            };
            form.Controls.Add(texto);
            form.Controls.Add(salvar);
            if (modal) form.ShowDialog(); else form.Show();
            return true;
        }
    }
}
