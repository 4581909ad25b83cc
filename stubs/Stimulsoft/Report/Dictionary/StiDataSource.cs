// Stand-in for the Stimulsoft Reports engine (the host that loads the plug-in), which can't be had here.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace Stimulsoft.Report.Dictionary
{
    /// <summary>A data source of the dictionary; its adapter service (named by DataAdapterType) fills DataTable.</summary>
    public abstract class StiDataSource
    {
        public string Name { get; set; }

        public string Alias { get; set; }

        public StiDictionary Dictionary { get; set; }

        public StiDataColumnsCollection Columns { get; } = new StiDataColumnsCollection();

        public List<StiDataParameter> Parameters { get; } = new List<StiDataParameter>();

        public DataTable DataTable { get; set; }

        public bool ConnectOnStart { get; set; } = true;

        /// <summary>Full type name of the adapter service that connects this source.</summary>
        protected abstract string DataAdapterType { get; }

        /// <summary>Raised before the source's query runs, so the host can give the parameters their values.</summary>
        public event EventHandler Connecting;

        protected StiDataSource(string name, string alias)
        {
            Name = name;
            Alias = alias;
        }

        /// <summary>Has the adapter service connect this source to its data in the dictionary's data store.</summary>
        public void Connect(bool loadData)
        {
            StiSqlAdapterService.Create(DataAdapterType).ConnectDataSourceToData(Dictionary, this, loadData);
        }

        /// <summary>Releases the data loaded earlier.</summary>
        public virtual void Disconnect()
        {
            if (DataTable != null) DataTable.Dispose();
            DataTable = null;
        }

        public void InvokeConnecting()
        {
            Connecting?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Gives each column the index of the DataTable column of the same name (-1 when the table has none).</summary>
        public void CheckColumnsIndexs()
        {
            foreach (StiDataColumn column in Columns)
                column.Index = DataTable == null ? -1 : DataTable.Columns.IndexOf(column.Name);
        }
    }

    public enum StiSqlSourceType
    {
        Table,
        StoredProcedure
    }

    /// <summary>A data source read by an SQL command through a data adapter.</summary>
    public abstract class StiSqlSource : StiDataSource
    {
        /// <summary>Name of the data store entry (the database) the source reads from.</summary>
        public string NameInSource { get; set; }

        public string SqlCommand { get; set; }

        public StiSqlSourceType Type { get; set; }

        public int CommandTimeout { get; set; }

        public bool ReconnectOnEachRow { get; set; }

        public string Key { get; set; }

        public DbDataAdapter DataAdapter { get; set; }

        /// <summary>The enum whose values parameter types take.</summary>
        public abstract Type GetParameterTypesEnum();

        public abstract StiDataParameter AddParameter();

        /// <summary>Puts the parameter values in the command and reads the rows again.</summary>
        public abstract void UpdateParameters();

        /// <summary>The .NET type of a value of the given parameter type.</summary>
        protected abstract Type ConvertDbTypeToTypeInternal(int sqlType);

        public override void Disconnect()
        {
            base.Disconnect();
            if (DataAdapter != null) DataAdapter.Dispose();
            DataAdapter = null;
        }

        protected StiSqlSource(string nameInSource, string name, string alias, string sqlCommand)
            : this(nameInSource, name, alias, sqlCommand, true)
        {
        }

        protected StiSqlSource(string nameInSource, string name, string alias, string sqlCommand, bool connectOnStart)
            : this(nameInSource, name, alias, sqlCommand, connectOnStart, false)
        {
        }

        protected StiSqlSource(string nameInSource, string name, string alias, string sqlCommand, bool connectOnStart, bool reconnectOnEachRow)
            : this(nameInSource, name, alias, sqlCommand, connectOnStart, reconnectOnEachRow, 30)
        {
        }

        protected StiSqlSource(string nameInSource, string name, string alias, string sqlCommand, bool connectOnStart, bool reconnectOnEachRow, int commandTimeout)
            : this(nameInSource, name, alias, sqlCommand, connectOnStart, reconnectOnEachRow, commandTimeout, null)
        {
        }

        protected StiSqlSource(string nameInSource, string name, string alias, string sqlCommand, bool connectOnStart, bool reconnectOnEachRow, int commandTimeout, string key)
            : base(name, alias)
        {
            NameInSource = nameInSource;
            SqlCommand = sqlCommand;
            ConnectOnStart = connectOnStart;
            ReconnectOnEachRow = reconnectOnEachRow;
            CommandTimeout = commandTimeout;
            Key = key;
        }
    }

    public class StiDataColumn
    {
        public string Name { get; set; }

        public string Alias { get; set; }

        public Type Type { get; set; }

        /// <summary>Index of the matching column in the source's DataTable, set by CheckColumnsIndexs.</summary>
        public int Index { get; set; } = -1;

        public StiDataColumn(string name, Type type) : this(name, name, type)
        {
        }

        public StiDataColumn(string name, string alias, Type type)
        {
            Name = name;
            Alias = alias;
            Type = type;
        }
    }

    public class StiDataColumnsCollection : List<StiDataColumn>
    {
    }

    /// <summary>A parameter of a data source; Type holds a value of the source's parameter types enum.</summary>
    public class StiDataParameter
    {
        public string Name { get; set; }

        public string Expression { get; set; }

        public int Type { get; set; }

        public int Size { get; set; }

        public object ParameterValue { get; set; }

        public StiDataParameter() : this(string.Empty, string.Empty, 0, 0)
        {
        }

        public StiDataParameter(string name, int type, int size) : this(name, string.Empty, type, size)
        {
        }

        public StiDataParameter(string name, string expression, int type, int size)
        {
            Name = name;
            Expression = expression;
            Type = type;
            Size = size;
        }
    }
}
