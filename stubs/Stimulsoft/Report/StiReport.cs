// Stand-in for the Stimulsoft Reports engine (the host that loads the plug-in), which can't be had here.
using System.Collections.Generic;
using Stimulsoft.Report.Dictionary;

namespace Stimulsoft.Report
{
    /// <summary>A report: here only its dictionary of databases, data sources and data.</summary>
    public class StiReport
    {
        public StiDictionary Dictionary { get; } = new StiDictionary();

        /// <summary>The template's bytes as Load got them (this stand-in doesn't read them).</summary>
        public byte[] Template { get; private set; }

        public void Load(byte[] template) { Template = template; }

        /// <summary>The data registered for the report (RegData): the dictionary's data store.</summary>
        public List<StiData> DataStore => Dictionary.DataStore;

        public void RegData(string name, string alias, object data) { Dictionary.DataStore.Add(new StiData(name, data)); }

        /// <summary>This stand-in has no printer engine: printing does nothing.</summary>
        public void Print(bool showPrintDialog = true, System.Drawing.Printing.PrinterSettings printerSettings = null) { }

        /// <summary>This stand-in neither compiles nor renders the template (it doesn't read it).</summary>
        public void Compile() { }

        public void Render() { }

        /// <summary>This stand-in has no viewer: showing does nothing.</summary>
        public void Show(bool dialogWindow) { }

        /// <summary>This stand-in has no exporter: no file can be written.</summary>
        public void ExportDocument(StiExportFormat exportFormat, string file)
        {
            throw new System.NotSupportedException("Stimulsoft stand-in: no exporter to write " + file);
        }
    }

    public enum StiExportFormat
    {
        Pdf
    }

    public enum StiRetrieveColumnsMode
    {
        SchemaOnly,
        KeyInfo
    }

    /// <summary>Engine-wide options.</summary>
    public static class StiOptions
    {
        public static class Engine
        {
            /// <summary>How columns are read from a stored procedure: schema only, or with key information.</summary>
            public static StiRetrieveColumnsMode RetriveColumnsMode { get; set; } = StiRetrieveColumnsMode.SchemaOnly;

            /// <summary>When set, errors met while connecting data are logged and not rethrown.</summary>
            public static bool HideExceptions { get; set; }

            /// <summary>When set, errors are not shown to the user.</summary>
            public static bool HideMessages { get; set; }

            /// <summary>Events the engine raises for every report.</summary>
            public static class GlobalEvents
            {
                /// <summary>Raised when a value is formatted for display (never raised here: nothing renders).</summary>
                public static event Events.StiGetFormatedValueEventHandler GetFormatedValue;
            }
        }
    }
}

namespace Stimulsoft.Report.Events
{
    public delegate void StiGetFormatedValueEventHandler(object sender, StiGetFormatedValueEventArgs e);

    /// <summary>The value being formatted.</summary>
    public class StiGetFormatedValueEventArgs : System.EventArgs
    {
    }
}
