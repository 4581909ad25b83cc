// Stand-in for the Stimulsoft Reports engine (the host that loads the plug-in), which can't be had here.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace Stimulsoft.Report.Dictionary
{
    /// <summary>A database of the dictionary; its adapter service (named by DataAdapterType) makes its connection.</summary>
    public abstract class StiSqlDatabase
    {
        public string Name { get; set; }

        public string Alias { get; set; }

        public string ConnectionString { get; set; }

        public bool PromptUserNameAndPassword { get; set; }

        public string Key { get; set; }

        public abstract string ServiceName { get; }

        /// <summary>Full type name of the adapter service that makes the connection.</summary>
        protected abstract string DataAdapterType { get; }

        /// <summary>Adds data sources for the tables, views and procedures in the information to the report.</summary>
        public abstract void ApplyDatabaseInformation(StiDatabaseInformation information, StiReport report, StiDatabaseInformation informationAll);

        public abstract void ApplyDatabaseInformation(StiDatabaseInformation information, StiReport report);

        /// <summary>Reads the tables, views and procedures of the database.</summary>
        public abstract StiDatabaseInformation GetDatabaseInformation();

        /// <summary>Lets the user edit the database.</summary>
        public abstract DialogResult Edit(bool newDatabase);

        /// <summary>Has the adapter service put this database's connection in the dictionary's data store.</summary>
        public void CreateConnectionInDataStore(StiDictionary dictionary)
        {
            StiSqlAdapterService.Create(DataAdapterType).CreateConnectionInDataStore(dictionary, this);
        }

        protected StiSqlDatabase(string name, string connectionString) : this(name, name, connectionString)
        {
        }

        protected StiSqlDatabase(string name, string alias, string connectionString) : this(name, alias, connectionString, false)
        {
        }

        protected StiSqlDatabase(string name, string alias, string connectionString, bool promptUserNameAndPassword)
            : this(name, alias, connectionString, promptUserNameAndPassword, null)
        {
        }

        protected StiSqlDatabase(string name, string alias, string connectionString, bool promptUserNameAndPassword, string key)
        {
            Name = name;
            Alias = alias;
            ConnectionString = connectionString;
            PromptUserNameAndPassword = promptUserNameAndPassword;
            Key = key;
        }
    }

    /// <summary>Tables, views and stored procedures of a database, one DataTable (with its columns) each.</summary>
    public class StiDatabaseInformation
    {
        public List<DataTable> Tables { get; } = new List<DataTable>();

        public List<DataTable> Views { get; } = new List<DataTable>();

        public List<DataTable> StoredProcedures { get; } = new List<DataTable>();
    }

    /// <summary>A service that connects SQL databases and data sources of one kind to their data.</summary>
    public abstract class StiSqlAdapterService
    {
        public abstract string ServiceName { get; }

        public abstract StiDataColumnsCollection GetColumnsFromData(StiData data, StiDataSource dataSource);

        /// <summary>Names a new data source after its data.</summary>
        public virtual void SetDataSourceNames(StiData data, StiDataSource dataSource)
        {
            dataSource.Name = data.Name;
            dataSource.Alias = data.Name;
        }

        public abstract Type GetDataSourceType();

        public abstract Type[] GetDataTypes();

        public abstract void ConnectDataSourceToData(StiDictionary dictionary, StiDataSource dataSource, bool loadData);

        public abstract void CreateConnectionInDataStore(StiDictionary dictionary, StiSqlDatabase database);

        /// <summary>Tries the connection string; gives a text saying how it went.</summary>
        public abstract string TestConnection(string connectionString);

        /// <summary>Opens the connection of a data store entry when it is not open yet.</summary>
        protected void OpenConnection(DbConnection connection, StiData data, StiDictionary dictionary)
        {
            if (connection.State != ConnectionState.Open) connection.Open();
        }

        /// <summary>A new instance of the adapter service of the given full type name, from the loaded assemblies.</summary>
        internal static StiSqlAdapterService Create(string typeName)
        {
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type type = assembly.GetType(typeName);
                if (type != null) return (StiSqlAdapterService)Activator.CreateInstance(type);
            }
            throw new InvalidOperationException("Adapter service not found: " + typeName);
        }
    }
}
