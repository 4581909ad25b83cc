/*
 * Acts as the MySQL adapter for the report dictionary: it reads column schemas, binds data sources
 * to live connections, registers connections in the data store and tests connection strings.
 * GetColumnsFromData and ConnectDataSourceToData both work on StiData entries whose Data is a
 * MySqlConnection. Both open that connection through the base OpenConnection and build a
 * MySqlDataAdapter from the source's SqlCommand and CommandTimeout. Parameter types travel as
 * integers: GetColumnsFromData stores a MySqlDbType as int in each StiDataParameter, and
 * ConnectDataSourceToData casts it back when adding command parameters. ConnectDataSourceToData
 * finds a connection only when a store entry's Name equals the source's NameInSource, and
 * CreateConnectionInDataStore adds such entries.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Stimulsoft.Report;
using Stimulsoft.Report.Engine;

namespace Stimulsoft.Report.Dictionary
{
    public class StiMySqlAdapterService : StiSqlAdapterService
    {
        #region Properties
        /// <summary>
        /// Gets an adapter service name.
		/// </summary>
        public override string ServiceName
        {
            get
            {
                // Looks up the display name in the Adapters section of the localization table, so
                // the text shown follows the current localization.
                return Base.Localization.StiLocalization.Get("Adapters", "AdapterMySQLConnection");
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Returns columns list from source.
        /// </summary>
        /// <param name="data">Data source.</param>
        /// <param name="dataSource">Source.</param>
        /// <returns>Data columns collection.</returns>
        public override StiDataColumnsCollection GetColumnsFromData(StiData data, StiDataSource dataSource)
        {
            // Columns are collected here and returned even when a step fails; an exception from
            // the outer block is only logged, so the caller gets an empty collection instead of an
            // error.
            StiDataColumnsCollection columns = new StiDataColumnsCollection();

            // A data source of another type makes source null; the next access then throws into
            // the outer catch, and the result is empty.
            var source = dataSource as StiMySqlSource;

            try
            {
                // An empty or null SQL command yields no columns, and a connection object that is
                // not a MySqlConnection is skipped the same way.
                if (source.SqlCommand != null && source.SqlCommand.Length > 0)
                {
                    if (data.Data is MySqlConnection)
                    {
                        MySqlConnection connect = data.Data as MySqlConnection;

                        // The connection has to be open before the adapter or the procedure
                        // command below can query the server.
                        OpenConnection(connect, data, dataSource.Dictionary);

                        using (var adapter = new MySqlDataAdapter(source.SqlCommand, connect))
                        {
                            var table = new DataTable();
                            table.TableName = dataSource.Name;
                            // The source's timeout applies to this schema query as well as to data
                            // loading.
                            adapter.SelectCommand.CommandTimeout = source.CommandTimeout;


                            // getParams selects the stored-procedure path; it is cleared on any
                            // failure there, so the plain FillSchema path below runs as a
                            // fallback.
                            bool getParams = false;
                            if (source.Type == Stimulsoft.Report.Dictionary.StiSqlSourceType.StoredProcedure)
                                getParams = true;

                            if (getParams)
                            {
                                try
                                {
                                    // The procedure name comes from SqlCommand: "call p(@a,@b)" gives p.
                                    var procedimento = source.SqlCommand.Trim().Split('(')[0].Trim();
                                    // The prefix check ignores case, so "CALL p(...)" also gives
                                    // p, and a command without the call prefix keeps the text
                                    // before the first parenthesis as the name.
                                    if (procedimento.StartsWith("call ", StringComparison.InvariantCultureIgnoreCase)) procedimento = procedimento.Substring(5).Trim();
                                    var command = new MySqlCommand(procedimento, connect);
                                    command.CommandTimeout = source.CommandTimeout;
                                    command.CommandType = CommandType.StoredProcedure;
                                    // DeriveParameters asks the server for the procedure's
                                    // parameter list and fills command.Parameters; the procedure
                                    // cannot run without them, and they also seed the data
                                    // source's parameters below.
                                    MySqlCommandBuilder.DeriveParameters(command);
                                    // The global engine option picks KeyInfo or SchemaOnly, so
                                    // schema information is requested rather than rows; Load then
                                    // builds the table's columns from that schema.
                                    var reader = command.ExecuteReader(StiOptions.Engine.RetriveColumnsMode == StiRetrieveColumnsMode.KeyInfo ? CommandBehavior.KeyInfo : CommandBehavior.SchemaOnly);
                                    table.Load(reader);

                                    //Set undefined parameters
                                    if (command.Parameters.Count > 0 && dataSource.Parameters.Count == 0)
                                    {
                                        // Parameters are copied only when the data source has none
                                        // yet, so parameters already defined are never
                                        // overwritten; output and return parameters are left out,
                                        // and the MySqlDbType is stored as an int.
                                        foreach (MySqlParameter param in command.Parameters)
                                        {
                                            if (param.Direction == ParameterDirection.Input)
                                                dataSource.Parameters.Add(new StiDataParameter(param.ParameterName, (int)param.MySqlDbType, param.Size));
                                        }
                                    }

                                    foreach (DataColumn column in table.Columns)
                                    {
                                        columns.Add(new StiDataColumn(column.ColumnName, column.Caption, column.DataType));
                                    }                                    
                                }
                                catch { getParams = false; }
                            }

                            if (!getParams)
                            {
                                // The command is prepared first; FillSchema with SchemaType.Source
                                // takes column names and types as the server reports them,
                                // ignoring table mappings.
                                adapter.SelectCommand.Prepare();
                                adapter.FillSchema(table, SchemaType.Source);
                                
                                foreach (DataColumn column in table.Columns)
                                {
                                    columns.Add(new StiDataColumn(column.ColumnName, column.Caption, column.DataType));
                                }
                            }

                            table.Dispose();
                        }
                        connect.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                StiLogService.Write(this.GetType(), ex);
            }

            return columns;
        }

        /// <summary>
        /// Sets names and aliases for data sources.
        /// </summary>
        /// <param name="data">Data object.</param>
        /// <param name="dataSource">Data source object.</param>
        public override void SetDataSourceNames(StiData data, StiDataSource dataSource)
        {
            // The base naming runs first, and then the fixed value MySqlSource replaces whatever
            // Name and Alias the base chose.
            base.SetDataSourceNames(data, dataSource);

            dataSource.Name = "MySqlSource";
            dataSource.Alias = "MySqlSource";
        }

        /// <summary>
        /// Returns type of source.
        /// </summary>
        /// <returns>Type of source.</returns>
        public override Type GetDataSourceType()
        {
            // Pairs this adapter with StiMySqlSource as the source class it serves.
            return typeof(StiMySqlSource);
        }

        /// <summary>
        /// Returns data source types.
        /// </summary>
        /// <returns>Data types.</returns>
        public override Type[] GetDataTypes()
        {
            // Only data objects of type MySqlConnection are reported as usable with this adapter.
            return new Type[] { typeof(MySqlConnection) };
        }

        /// <summary>
        /// Connects data source to data.
        /// </summary>
        /// <param name="dictionary">Dictionary.</param>
        /// <param name="dataSource">Data source object.</param>
        /// <param name="loadData">Indicates load data or just connect.</param>
        public override void ConnectDataSourceToData(StiDictionary dictionary, StiDataSource dataSource, bool loadData)
        {
            // The source is disconnected before anything else, so each call starts from the
            // disconnected state.
            dataSource.Disconnect();

            // Without loading, the source just gets an empty DataTable and the database is not
            // contacted.
            if (!loadData)
            {
                dataSource.DataTable = new DataTable();
                return;
            }

            StiSqlSource source = dataSource as StiSqlSource;

            //Find data
            foreach (StiData data in dataSource.Dictionary.DataStore)
            {
                // Only the store entry whose Name equals NameInSource is used; the break below
                // stops at the first such entry that holds a MySqlConnection.
                if (data.Name == source.NameInSource)
                {
                    try
                    {
                        if (data.Data is MySqlConnection)
                        {
                            MySqlConnection connection = data.ViewData as MySqlConnection;

                            OpenConnection(connection, data, dataSource.Dictionary);

                            //Declare adapter
                            source.DataAdapter = new MySqlDataAdapter(source.SqlCommand, connection);
                            // Each report parameter below becomes a command parameter with its
                            // name and size, and its int Type is cast back to MySqlDbType,
                            // reversing the cast made in GetColumnsFromData.
                            source.DataAdapter.SelectCommand.CommandTimeout = source.CommandTimeout;

                            //Add parameters
                            foreach (StiDataParameter param in dataSource.Parameters)
                            {
                                ((MySqlDataAdapter)source.DataAdapter).SelectCommand.Parameters.Add(param.Name, (MySqlDbType)param.Type, param.Size);
                            }

                            //Fill table
                            var table = new DataTable();
                            table.TableName = source.Name;
                            // The table is attached to the data source before it is filled, so the
                            // fill or the parameter update works on the table the source already
                            // holds.
                            dataSource.DataTable = table;
                            // With parameters, the command is only prepared and UpdateParameters
                            // is called instead of a direct fill; without parameters the table is
                            // filled at once and column indexes are checked afterwards.
                            if (loadData && source.Parameters.Count > 0)
                            {
                                source.DataAdapter.SelectCommand.Prepare();
                                source.UpdateParameters();
                            }
                            else
                            {
                                if (loadData)
                                {
                                    ((MySqlDataAdapter)source.DataAdapter).Fill(table);
                                    source.CheckColumnsIndexs();
                                }
                                else
                                    ((MySqlDataAdapter)source.DataAdapter).FillSchema(table, SchemaType.Source);
                            }
                            break;
                        }
                    }
                    catch (Exception e)
                    {
                        // Errors are always logged; they reach the caller unless HideExceptions is
                        // set, in which case the loop goes on to the next store entry.
                        StiLogService.Write(this.GetType(), e);
                        if (StiOptions.Engine.HideExceptions == false) throw;
                    }
                }
            }
        }

        /// <summary>
        /// Creates connection in data store.
        /// </summary>
        /// <param name="dictionary">Dictionary.</param>
        /// <param name="database">Database.</param>
        public override void CreateConnectionInDataStore(StiDictionary dictionary, StiSqlDatabase database)
        {
            try
            {
                // index follows the position of the current entry so the matching one can be
                // removed by position.
                int index = 0;
                foreach (StiData data in dictionary.DataStore)
                {
                    if (data.Name == database.Name)
                    {
                        dictionary.DataStore.RemoveAt(index);
                        // The loop stops right after the removal, so at most one same-named entry
                        // is replaced and enumeration does not continue over a changed collection.
                        break;
                    }
                    index++;
                }

                // The connection is created but not opened here; OpenConnection opens it later
                // when a source reads columns or data.
                var connect = new MySqlConnection(database.ConnectionString);
                StiData source = new StiData(database.Name, connect);
                source.IsReportData = true;
                dictionary.DataStore.Add(source);
            }
            catch (Exception e)
            {
                // Failures are shown to the user unless HideMessages is set.
                if (!StiOptions.Engine.HideMessages) Base.StiExceptionProvider.Show(e);
            }
        }

        /// <summary>
        /// Returns status of test connection.
        /// </summary>
        /// <param name="connectionString">Connection string.</param>
        /// <returns>Status of connection.</returns>
        public override string TestConnection(string connectionString)
        {
            try
            {
                // The using block disposes the connection even when Open throws; the result is
                // always a localized message, with the driver's error text appended after a colon
                // on failure.
                using (var connect = new MySqlConnection(connectionString))
                {
                    connect.Open();
                    connect.Close();
                    return Base.Localization.StiLocalization.Get("DesignerFx", "ConnectionSuccessfull");
                }
            }
            catch (Exception e)
            {
                return Base.Localization.StiLocalization.Get("DesignerFx", "ConnectionError") + ": " + e.Message;
            }
        }
        #endregion

        public StiMySqlAdapterService()
        {
        }
    }
}
