/*
 * Describes a MySQL connection for the report dictionary: it reads the server's catalog into a
 * StiDatabaseInformation and turns that into MySQL data sources. GetDatabaseInformation lists base
 * tables, views and their columns from the connection's current database, plus stored procedures
 * outside the sys schema. It marks procedure result columns with the caption "Columns" and input
 * parameters with "Parameters". ApplyDatabaseInformation reads that caption back to split columns
 * from parameters and builds a select or call command for each item. ConvertDbTypeToTypeInternal
 * maps server type names to .NET types during the catalog read, and DataAdapterType names
 * StiMySqlAdapterService as the adapter for this database's sources.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using MySql.Data.MySqlClient;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary.Design;
using Stimulsoft.Base.Localization;

namespace Stimulsoft.Report.Dictionary
{
    [TypeConverter(typeof(Stimulsoft.Report.Dictionary.Design.StiSqlDatabaseConverter))]
    public class StiMySqlDatabase : StiSqlDatabase
    {
        #region Properties
        /// <summary>
		/// Gets a database service name.
		/// </summary>
        public override string ServiceName
        {
            get
            {
                // Looks up the display name in the Database section of the localization table.
                return StiLocalization.Get("Database", "DatabaseMySQL");
            }
        }

        protected override string DataAdapterType
        {
            get
            {
                // The adapter is named by its full type name as a string, so renaming or moving
                // StiMySqlAdapterService requires changing this text too.
                return "Stimulsoft.Report.Dictionary.StiMySqlAdapterService";
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Applyes all tables in database info to dictionary.
        /// </summary>
        /// <param name="information">Database information.</param> 
        /// <param name="report">Linked report.</param> 
        public override void ApplyDatabaseInformation(StiDatabaseInformation information, StiReport report, StiDatabaseInformation informationAll)
        {
            // Each base table becomes a StiMySqlSource linked to this database by Name, with a
            // dictionary name made by StiNameCreation.CreateName from the table name and a
            // select-all command.
            foreach (DataTable table in information.Tables)
            {
                var sqlSource = new StiMySqlSource(this.Name, StiNameCreation.CreateName(report, table.TableName, false, false, true));
                //Set SQl expression for column
                string name = table.TableName;
                // Every name is wrapped in backticks, so "order items" gives
                // "select * from `order items`". Backticks inside the name are doubled.
                name = string.Format("`{0}`", name.Replace("`", "``"));
                sqlSource.SqlCommand = "select * from " + name;

                //add columns
                foreach (DataColumn column in table.Columns)
                {
                    // Columns are copied by name and type only; captions and other column settings
                    // are not carried over.
                    var mySqlColumn = new StiDataColumn(column.ColumnName, column.DataType);
                    sqlSource.Columns.Add(mySqlColumn);
                }

                report.Dictionary.DataSources.Add(sqlSource);
            }

            // Views are handled exactly like tables, including the backtick quoting; for example,
            // a view named my`view gives select * from `my``view`.
            foreach (DataTable table in information.Views)
            {
                var sqlSource = new StiMySqlSource(this.Name, StiNameCreation.CreateName(report, table.TableName, false, false, true));
                //Set SQl expression for column
                string name = table.TableName;
                name = string.Format("`{0}`", name.Replace("`", "``"));
                sqlSource.SqlCommand = "select * from " + name;

                //add columns
                foreach (DataColumn column in table.Columns)
                {
                    var mySqlColumn = new StiDataColumn(column.ColumnName, column.DataType);
                    sqlSource.Columns.Add(mySqlColumn);
                }

                report.Dictionary.DataSources.Add(sqlSource);
            }

            // Procedures become call commands whose argument list is built from the parameter
            // names. For example, GetOrders with parameters a and b gives "call GetOrders(a,b)",
            // and a procedure with none gives "call GetOrders()"; the procedure name itself is not
            // quoted.
            foreach (DataTable table in information.StoredProcedures)
            {
                var sqlSource = new StiMySqlSource(this.Name, StiNameCreation.CreateName(report, table.TableName, false, false, true));

                //Set SQl expression for column
                sqlSource.SqlCommand = "call " + table.TableName;
                string paramList = "";
                //add columns
                foreach (DataColumn column in table.Columns)
                {
                    // The caption set in GetDatabaseInformation decides the role: "Columns" marks
                    // a result column, and any other caption makes a parameter that also joins the
                    // argument list.
                    if (column.Caption == "Columns")
                    {
                        var mySqlColumn = new StiDataColumn(column.ColumnName, column.DataType);
                        mySqlColumn.Name = column.ColumnName;
                        sqlSource.Columns.Add(mySqlColumn);
                    }
                    else
                    {
                        // Only the name is set; type and size keep the StiDataParameter defaults.
                        var parameter = new StiDataParameter();
                        parameter.Name = column.ColumnName;
                        sqlSource.Parameters.Add(parameter);
                        paramList += column.ColumnName + ",";
                    }
                }

                // Only procedures with at least one parameter are marked StoredProcedure; a
                // parameterless one keeps its default type, so the adapter's GetColumnsFromData
                // reads its columns through FillSchema instead of the stored-procedure path.
                if (sqlSource.Parameters.Count > 0) sqlSource.Type = StiSqlSourceType.StoredProcedure;
                // The trailing comma left by the loop is cut off; an empty list still yields empty
                // parentheses.
                sqlSource.SqlCommand += "(" + (paramList.Length > 0 ? paramList.Substring(0, paramList.Length - 1) : "") + ")";

                report.Dictionary.DataSources.Add(sqlSource);
            }

        }

        /// <summary>
        /// Applyes all tables in database info to dictionary.
        /// </summary>
        /// <param name="information">Database information.</param> 
        /// <param name="report">Linked report.</param> 
        public override void ApplyDatabaseInformation(StiDatabaseInformation information, StiReport report)
        {
            this.ApplyDatabaseInformation(information, report, null);
        }
        /// <summary>
        /// Gets database information about tables.
        /// </summary>
        /// <returns>Database information.</returns>
        public override StiDatabaseInformation GetDatabaseInformation()
        {
            // The method returns null when the connection cannot be opened or anything outside the
            // inner try blocks fails. Each catalog section has its own empty catch, so a failing
            // section leaves its part empty while later sections still run.
            var info = new StiDatabaseInformation();
            try
            {
                using (var connection = new MySqlConnection(this.ConnectionString))
                {
                    connection.Open();

                    //Tables
                    Hashtable tablesHash = new Hashtable();
                    try
                    {
                        // Rows are filtered: the sys schema is skipped, and only rows of the
                        // connection's current database with type BASE TABLE are kept.
                        DataTable tableListed = connection.GetSchema("Tables");

                        foreach (DataRow row in tableListed.Rows)
                        {
                            if (row["TABLE_SCHEMA"] != DBNull.Value && (string)row["TABLE_SCHEMA"] == "sys") continue;
                            var tableName = row["TABLE_NAME"] as string;
                            DataTable table = new DataTable(tableName);
                            if (row["TABLE_TYPE"] != DBNull.Value && ((string)row["TABLE_SCHEMA"] == connection.Database && (string)row["TABLE_TYPE"] == "BASE TABLE"))
                            {
                                // tablesHash maps a table name to its DataTable so the column pass
                                // below can attach columns by name; if a name repeats, the hash
                                // keeps the last table.
                                tablesHash[table.TableName] = table;
                                info.Tables.Add(table);
                            }

                        }
                    }
                    catch { }

                    //Views
                    Hashtable viewsHash = new Hashtable();
                    try
                    {
                        DataTable tableListResult = connection.GetSchema("Views");
                        foreach (DataRow row in tableListResult.Rows)
                        {
                            // Views of other databases are skipped, and the second check keeps
                            // only rows of the current database, so a row with a null schema is
                            // dropped too.
                            if (row["TABLE_SCHEMA"] != DBNull.Value && (string)row["TABLE_SCHEMA"] != connection.Database) continue;
                            DataTable table = new DataTable(row["TABLE_NAME"] as string);
                            if (row["TABLE_SCHEMA"] != DBNull.Value && (string)row["TABLE_SCHEMA"] == connection.Database)
                            {
                                viewsHash[table.TableName] = table;
                                info.Views.Add(table);
                            }
                        }
                    }
                    catch { }

                    //Columns
                    try
                    {
                        // Each column row of the current database is placed by TABLE_NAME into the
                        // matching table or view, and columns of filtered-out objects are dropped.
                        // DATA_TYPE goes through ConvertDbTypeToTypeInternal, so "varchar" gives
                        // string and "int" gives long.
                        DataTable columnsList = connection.GetSchema("Columns");
                        foreach (DataRow row in columnsList.Rows)
                        {
                            if (row["TABLE_SCHEMA"] != DBNull.Value && (string)row["TABLE_SCHEMA"] != connection.Database) continue;
                            var columnName = row["COLUMN_NAME"] as string;
                            var tableName = row["TABLE_NAME"] as string;
                            var dataType = this.ConvertDbTypeToTypeInternal(row["DATA_TYPE"] as string);
                            var column = new DataColumn(columnName, dataType);
                            var foundTable = tablesHash[tableName] as DataTable;
                            var foundView = viewsHash[tableName] as DataTable;
                            if (foundTable != null)
                            {
                                foundTable.Columns.Add(column);
                            }
                            if (foundView != null)
                            {
                                foundView.Columns.Add(column);
                            }
                        }
                    }
                    catch { }

                    //Procedures
                    var procedures = new Hashtable();
                    try
                    {
                        DataTable tableListResult = connection.GetSchema("Procedures");
                        foreach (DataRow row in tableListResult.Rows)
                        {
                            // Unlike tables and views, routines are filtered only by excluding the
                            // sys schema, not by the current database.
                            if (row["ROUTINE_SCHEMA"] != DBNull.Value && (string)row["ROUTINE_SCHEMA"] == "sys") continue;
                            string name = row["ROUTINE_NAME"] as string;
                            // Everything from the first semicolon on is cut from the routine name,
                            // so "proc;1" becomes "proc".
                            if (name.IndexOf(";", StringComparison.InvariantCulture) != -1)
                                name = name.Substring(0, name.IndexOf(";", StringComparison.InvariantCulture));
                            DataTable table = new DataTable(name);
                            procedures[table.TableName] = table;
                            info.StoredProcedures.Add(table);
                        }
                    }
                    catch { }

                    //Parameters
                    foreach (DataTable table in info.StoredProcedures)
                    {
                        // Each procedure has its own try, so a procedure that cannot be described
                        // keeps whatever columns it already got, and the loop moves on.
                        try
                        {
                            using (var command = new MySqlCommand(table.TableName, connection))
                            {
                                command.CommandType = CommandType.StoredProcedure;
                                // The server supplies the parameter list, and a SchemaOnly
                                // execution supplies the result columns without returning rows;
                                // both end up as columns of the procedure's table.
                                MySqlCommandBuilder.DeriveParameters(command);
                                var reader = command.ExecuteReader(CommandBehavior.SchemaOnly);

                                var tableSP = new DataTable(table.TableName);
                                tableSP.Load(reader);

                                foreach (DataColumn column in tableSP.Columns)
                                {
                                    var columnSP = new DataColumn(column.ColumnName, column.DataType);
                                    // ApplyDatabaseInformation reads the "Columns" caption to tell
                                    // result columns from parameters.
                                    columnSP.Caption = "Columns";
                                    table.Columns.Add(columnSP);
                                }

                                if (command.Parameters.Count > 0)
                                {
                                    foreach (MySqlParameter param in command.Parameters)
                                    {
                                        // Only input parameters are kept. Their type goes through
                                        // DbType.ToString(), so names such as Decimal, Double,
                                        // Date or DateTime match after lower-casing, while Int32
                                        // or String fall through to string.
                                        if (param.Direction == ParameterDirection.Input)
                                        {
                                            var columnSP = new DataColumn(param.ParameterName, ConvertDbTypeToTypeInternal(param.DbType.ToString()));
                                            columnSP.Caption = "Parameters";
                                            table.Columns.Add(columnSP);
                                        }
                                    }
                                }
                                reader.Dispose();
                            }
                        }
                        catch { }
                    }

                    connection.Close();
                }

                return info;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Maps a type name case-insensitively. Integer names give long, decimal and money names
        /// give decimal, float, real and double give double, date and datetime names give DateTime,
        /// and time gives TimeSpan. Anything
        /// else gives string, and a null name throws.
        /// </summary>
        protected Type ConvertDbTypeToTypeInternal(string dbType)
        {
            // Matching uses the lower-cased name, so "BIGINT" gives long and "VARCHAR" falls
            // through to string; bit and uniqueidentifier count with the integer names, and
            // smalldatetime and timestamp with the date names.
            switch (dbType.ToLowerInvariant())
            {
                case "bigint":
                case "mediumint":
                case "bit":
                case "int":
                case "uniqueidentifier":
                case "smallint":
                case "tinyint":
                    return typeof(long);

                case "decimal":
                case "money":
                case "smallmoney":
                    return typeof(decimal);

                case "float":
                case "real":
                case "double":
                    return typeof(double);

                case "time":
                    return typeof(TimeSpan);

                case "datetime":
                case "date":
                case "smalldatetime":
                case "timestamp":
                    return typeof(DateTime);
            }
            return typeof(string);
        }
        /// <summary>
        /// Dialog for edit SQL connection.
        /// </summary>
        /// <param name="newDatabase">Indicates about new connection.</param>
        /// <returns>Result of form.</returns>
        public override DialogResult Edit(bool newDatabase)
        {
            // The using block disposes the form. Its fields are filled from this object and copied
            // back only on OK, so Cancel leaves Name, Alias and ConnectionString unchanged.
            using (var form = new StiSqlDatabaseEditForm(this))
            {
                if (newDatabase) form.Text = StiLocalization.Get("FormDatabaseEdit", "MySQLNew");
                else form.Text = StiLocalization.Get("FormDatabaseEdit", "MySQLEdit");

                form.tbName.Text = this.Name;
                form.tbAlias.Text = this.Alias;
                form.tbConnectionString.Text = this.ConnectionString;

                if (form.ShowDialog() == DialogResult.OK)
                {
                    this.Name = form.tbName.Text;
                    this.Alias = form.tbAlias.Text;
                    this.ConnectionString = form.tbConnectionString.Text;
                }

                // The form's own result is returned so the caller can tell OK from any other
                // outcome.
                return form.DialogResult;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// The parameterless constructor gives an empty name and an empty connection string.
        /// </summary>
        public StiMySqlDatabase() : this(string.Empty, string.Empty)
        {
        }

        /// <summary>
        /// This constructor and the ones below pass their arguments unchanged to StiSqlDatabase.
        /// </summary>
        public StiMySqlDatabase(string name, string connectionString) : base(name, connectionString)
        {
        }

        public StiMySqlDatabase(string name, string alias, string connectionString) : base(name, alias, connectionString)
        {
        }

        public StiMySqlDatabase(string name, string alias, string connectionString, bool promptUserNameAndpassword)
            : base(name, alias, connectionString, promptUserNameAndpassword)
        {
        }

        public StiMySqlDatabase(string name, string alias, string connectionString, bool promptUserNameAndpassword, string key)
            : base(name, alias, connectionString, promptUserNameAndpassword, key)
        {
        }
        #endregion
    }
}
