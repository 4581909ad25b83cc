/*
 * Defines a MySQL data source for the report dictionary. It creates parameters whose integer Type
 * holds a MySqlDbType value and maps those values to .NET column types. UpdateParameters refreshes
 * the data: it connects, copies each parameter's value into the adapter's select command by name,
 * and refills the existing DataTable. Adapter creation is named by a service type string, and
 * every constructor forwards to StiSqlSource.
 */
using System;
using System.Security;
using System.Security.Cryptography;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Reflection.Emit;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Resources;
using System.Collections.Generic;
using System.Data;
using Stimulsoft.Report;

namespace Stimulsoft.Report.Dictionary
{
	[TypeConverter(typeof(Stimulsoft.Report.Dictionary.Design.StiSqlSourceConverter))]
	public class StiMySqlSource : Stimulsoft.Report.Dictionary.StiSqlSource
	{
		#region IStiParameterType
		/// <summary>
		/// Tells callers which enumeration gives meaning to each parameter's integer Type, so that
		/// value is read as a MySqlDbType.
		/// </summary>
		public override Type GetParameterTypesEnum()
		{
			return typeof (MySql.Data.MySqlClient.MySqlDbType);
		}

		public override StiDataParameter AddParameter()
		{
			// A new parameter gets the localized default name, an empty expression, VarChar and
			// size 0, and it joins Parameters before it is returned.
			StiDataParameter parameter = new StiDataParameter(
				Stimulsoft.Base.Localization.StiLocalization.Get("PropertyMain", "Parameter"), 
				string.Empty, 
				(int)MySql.Data.MySqlClient.MySqlDbType.VarChar,
				0);

			this.Parameters.Add(parameter);
			
			return parameter;
		}

		public virtual StiDataParameter AddParameter(string name, string expression, MySql.Data.MySqlClient.MySqlDbType tp, int size)
		{
			// Calls the parameterless overload first, so the parameter is already in Parameters
			// when its defaults are overwritten with the given values.
			StiDataParameter parameter = AddParameter();
            
			parameter.Name = name;
			parameter.Expression = expression;
			parameter.Type = (int)tp;
			parameter.Size = size;
			
			return parameter;
		}
		#endregion

		#region Methods.override
		public override void UpdateParameters()
		{
			// Returns without connecting when no table exists yet, so there is nothing to refill.
			if (this.DataTable == null)return;

			// Connects before the adapter's command is read or changed.
			this.InvokeConnecting();

			// Each parameter is looked up by Name in the select command's parameter collection, so
			// every name in Parameters must also exist there.
			foreach (StiDataParameter parameter in this.Parameters)
			{
				((MySql.Data.MySqlClient.MySqlDataAdapter)this.DataAdapter).
					SelectCommand.Parameters[parameter.Name].Value = parameter.ParameterValue;
			}

			DataTable table = this.DataTable;
			// Clearing the rows first makes Fill replace the old data instead of adding to it.
			table.Rows.Clear();
			((MySql.Data.MySqlClient.MySqlDataAdapter)this.DataAdapter).
				SelectCommand.CommandTimeout = this.CommandTimeout;

			((MySql.Data.MySqlClient.MySqlDataAdapter)this.DataAdapter).Fill(table);

			// Column indexes are checked again after the new rows are loaded.
			this.CheckColumnsIndexs();
		}

		protected override string DataAdapterType
		{
			get
			{
				// The adapter service is given as a fully qualified type name string, not as a
				// Type.
				return "Stimulsoft.Report.Dictionary.StiMySqlAdapterService";
			}
		}

		protected override Type ConvertDbTypeToTypeInternal(int sqlType)
		{
			// The stored integer is cast back to the enum. For example, the value of
			// MySqlDbType.Int24 returns long.
			MySql.Data.MySqlClient.MySqlDbType mySqlType = (MySql.Data.MySqlClient.MySqlDbType)sqlType;

			switch(mySqlType)
			{
				case MySql.Data.MySqlClient.MySqlDbType.Int16:
				case MySql.Data.MySqlClient.MySqlDbType.Int24:
				case MySql.Data.MySqlClient.MySqlDbType.Int32:
				case MySql.Data.MySqlClient.MySqlDbType.Int64:
				case MySql.Data.MySqlClient.MySqlDbType.UInt16:
				case MySql.Data.MySqlClient.MySqlDbType.UInt24:
				case MySql.Data.MySqlClient.MySqlDbType.UInt32:
				case MySql.Data.MySqlClient.MySqlDbType.UInt64:
				{
					// Signed and unsigned integer widths from 16 to 64 bits all map to long.
					return typeof(long);
				}
				case MySql.Data.MySqlClient.MySqlDbType.Decimal:
				{
					return typeof(decimal);
				}
				case MySql.Data.MySqlClient.MySqlDbType.Double:
				case MySql.Data.MySqlClient.MySqlDbType.Float:
				{
					return typeof(double);
				}
				// Date, DateTime, Timestamp and Newdate map to DateTime. Every type not listed here,
				// including other time types, falls through to string.
				case MySql.Data.MySqlClient.MySqlDbType.Date:
				case MySql.Data.MySqlClient.MySqlDbType.DateTime:
				case MySql.Data.MySqlClient.MySqlDbType.Timestamp:
				case MySql.Data.MySqlClient.MySqlDbType.Newdate:
				{
					return typeof(DateTime);
				}
			}

			return typeof(string);
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Uses empty strings for the name in source, the name and the alias.
		/// </summary>
		public StiMySqlSource() : 
			this("", "", "")
		{
		}

		/// <summary>
		/// The alias is set to the same value as name.
		/// </summary>
		public StiMySqlSource(string nameInSource, string name)
			: 
			this(nameInSource, name, name)
		{
		}

		/// <summary>
		/// Starts with an empty SQL command.
		/// </summary>
		public StiMySqlSource(string nameInSource, string name, string alias)
			: 
			this(nameInSource, name, alias, string.Empty)
		{
		}

		public StiMySqlSource(string nameInSource, string name, string alias, string sqlCommand)
			: 
			base(nameInSource, name, alias, sqlCommand)
		{
		}

		public StiMySqlSource(string nameInSource, string name, string alias, string sqlCommand, bool connectOnStart)
			: 
			base(nameInSource, name, alias, sqlCommand, connectOnStart)
		{
		}

		public StiMySqlSource(string nameInSource, string name, string alias, string sqlCommand, bool connectOnStart, bool reconnectOnEachRow)
			: 
			base(nameInSource, name, alias, sqlCommand, connectOnStart, reconnectOnEachRow)
		{
		}

		public StiMySqlSource(string nameInSource, string name, string alias, string sqlCommand, bool connectOnStart, bool reconnectOnEachRow, int commandTimeout)
			: 
			base(nameInSource, name, alias, sqlCommand, connectOnStart, reconnectOnEachRow, commandTimeout)
		{
		}

		public StiMySqlSource(string nameInSource, string name, string alias, string sqlCommand, bool connectOnStart, bool reconnectOnEachRow, int commandTimeout, string key)
			: 
			base(nameInSource, name, alias, sqlCommand, connectOnStart, reconnectOnEachRow, commandTimeout, key)
		{
		}
		#endregion
	}
}
