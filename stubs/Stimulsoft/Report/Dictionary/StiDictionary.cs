// Stand-in for the Stimulsoft Reports engine (the host that loads the plug-in), which can't be had here.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Stimulsoft.Report.Dictionary
{
    /// <summary>The report dictionary: databases, data sources and the data store their connections live in.</summary>
    public class StiDictionary
    {
        public List<StiSqlDatabase> Databases { get; } = new List<StiSqlDatabase>();

        public StiDataSourcesCollection DataSources { get; }

        public List<StiData> DataStore { get; } = new List<StiData>();

        /// <summary>The report's variables (this stand-in reads none from the template).</summary>
        public StiVariablesCollection Variables { get; } = new StiVariablesCollection();

        public StiDictionary()
        {
            DataSources = new StiDataSourcesCollection(this);
        }

        /// <summary>
        /// Puts the connection of every database in the data store, then has the adapter of every data source
        /// that connects on start connect it to its data.
        /// </summary>
        public void Connect(bool loadData = true)
        {
            foreach (StiSqlDatabase database in Databases)
                database.CreateConnectionInDataStore(this);

            foreach (StiDataSource dataSource in DataSources)
            {
                if (dataSource.ConnectOnStart) dataSource.Connect(loadData);
            }
        }

        /// <summary>Aligns the dictionary with the registered data: this stand-in keeps no columns to align.</summary>
        public void Synchronize() { }
    }

    /// <summary>Data sources of a dictionary; an added source belongs to that dictionary.</summary>
    public class StiDataSourcesCollection : Collection<StiDataSource>
    {
        private readonly StiDictionary dictionary;

        public StiDataSourcesCollection(StiDictionary dictionary)
        {
            this.dictionary = dictionary;
        }

        protected override void InsertItem(int index, StiDataSource item)
        {
            item.Dictionary = dictionary;
            base.InsertItem(index, item);
        }
    }

    /// <summary>Variables of a dictionary, also found by name (null when there is none).</summary>
    public class StiVariablesCollection : Collection<StiVariable>
    {
        public StiVariable this[string name]
        {
            get
            {
                foreach (StiVariable variable in this)
                    if (variable.Name == name) return variable;
                return null;
            }
        }
    }

    /// <summary>A report variable: name and value.</summary>
    public class StiVariable
    {
        public string Name { get; set; }

        public string Value { get; set; }
    }

    /// <summary>A named piece of data (a connection, a table ...) kept in the data store.</summary>
    public class StiData
    {
        public string Name { get; set; }

        public object Data { get; set; }

        /// <summary>The data as data sources see it; the same object as Data here.</summary>
        public object ViewData
        {
            get { return Data; }
        }

        /// <summary>Set when the report itself put the data in the store (not the application).</summary>
        public bool IsReportData { get; set; }

        public StiData(string name, object data)
        {
            Name = name;
            Data = data;
        }
    }

    /// <summary>Makes names for new dictionary items.</summary>
    public static class StiNameCreation
    {
        /// <summary>
        /// A valid name (letters, digits and '_', not starting with a digit) made from baseName. With addNumber a
        /// number is always appended; with checkUnique one is appended when a data source or database of the
        /// report already has the name.
        /// </summary>
        public static string CreateName(StiReport report, string baseName, bool addNumber, bool keepInvalidChars, bool checkUnique)
        {
            string name = baseName ?? string.Empty;
            if (!keepInvalidChars)
            {
                var chars = name.ToCharArray();
                for (int i = 0; i < chars.Length; i++)
                    if (!char.IsLetterOrDigit(chars[i]) && chars[i] != '_') chars[i] = '_';
                name = new string(chars);
                if (name.Length == 0 || char.IsDigit(name[0])) name = "_" + name;
            }

            if (!addNumber && (!checkUnique || !IsUsed(report, name))) return name;

            int number = 1;
            while (checkUnique && IsUsed(report, name + number)) number++;
            return name + number;
        }

        private static bool IsUsed(StiReport report, string name)
        {
            foreach (StiDataSource dataSource in report.Dictionary.DataSources)
                if (dataSource.Name == name) return true;
            foreach (StiSqlDatabase database in report.Dictionary.Databases)
                if (database.Name == name) return true;
            return false;
        }
    }
}
