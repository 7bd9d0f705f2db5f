// Small working replacement for the runtime that the procedure's using lines name, written from
// its callers in this project; it is not the runtime itself. Runs a helper's SQL on PostgreSQL
// through Npgsql, binding by name only the parameters that the statement uses, and reads the rows
// one by one into the buffers that the caller registered.
using System;
using System.Data.Common;
using System.Text;
using GeneXus.Application;
using Npgsql;
using NpgsqlTypes;

namespace GeneXus.Data
{
	public static class DataStoreUtil
	{
		// Nothing to load in advance: GxContext.GetDataStore creates each store, with its
		// connection setting, the first time something asks for it.
		public static void LoadDataStores(IGxContext context)
		{
		}
	}
}

namespace GeneXus.Data.NTier
{
	/// <summary>
	/// A data store of one context: its connection string comes from the setting
	/// GX_CONNECTION_&lt;NAME&gt;, and its connection opens when a statement first needs it.
	/// </summary>
	public class GxDataStore : IGxDataStore
	{
		readonly string connectionString;
		NpgsqlConnection connection;

		public GxDataStore(string name)
		{
			connectionString = Environment.GetEnvironmentVariable("GX_CONNECTION_" + name.ToUpperInvariant()) ?? "";
		}

		public NpgsqlConnection Connection
		{
			get
			{
				if (connection == null)
				{
					connection = new NpgsqlConnection(connectionString);
					connection.Open();
				}
				return connection;
			}
		}

		public void Close()
		{
			connection?.Dispose();
			connection = null;
		}
	}

	public enum GXType
	{
		Char,
		Int16,
		Date
	}

	public class ParDef
	{
		public readonly string Name;
		public readonly GXType Type;

		public ParDef(string name, GXType type)
		{
			Name = name;
			Type = type;
		}
	}

	public class ForEachCursor
	{
		public readonly string Statement;
		public readonly ParDef[] Parameters;

		public ForEachCursor(string statement, ParDef[] parameters)
		{
			Statement = statement;
			Parameters = parameters;
		}
	}

	/// <summary>
	/// Reads the columns of the current row, numbered from 1. A null column reads as the empty
	/// value of its type.
	/// </summary>
	public class FieldGetter
	{
		readonly DbDataReader reader;

		public FieldGetter(DbDataReader reader)
		{
			this.reader = reader;
		}

		public bool wasNull(int column) => reader.IsDBNull(column - 1);
		public string getString(int column) => wasNull(column) ? "" : reader.GetString(column - 1);
		public short getShort(int column) => wasNull(column) ? (short)0 : reader.GetInt16(column - 1);
		public int getInt(int column) => wasNull(column) ? 0 : reader.GetInt32(column - 1);
		public decimal getDecimal(int column) => wasNull(column) ? 0 : reader.GetDecimal(column - 1);
		public DateTime getGXDate(int column) => wasNull(column) ? DateTime.MinValue : reader.GetDateTime(column - 1);
	}

	/// <summary>
	/// What a program's cursors are: their statements and parameters, the statement of a dynamic
	/// cursor built from its constraints, and how a row fills the buffers.
	/// </summary>
	public abstract class DataStoreHelperBase
	{
		public abstract ForEachCursor[] getCursors();

		// Returns { statement, int[] with 1 for each parameter that the statement leaves out }.
		public virtual Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints)
		{
			return null;
		}

		public abstract void getResults(int cursor, FieldGetter rslt, Object[] buf);

		protected void AddWhere(StringBuilder sWhereString, string sCondition)
		{
			sWhereString.Append(sWhereString.Length == 0 ? " WHERE " : " and ").Append(sCondition);
		}
	}

	public interface IDataStoreProvider
	{
		void dynParam(int cursor, Object[] dynConstraints);
		void execute(int cursor, Object[] parms);
		int getStatus(int cursor);
		void readNext(int cursor);
		void close(int cursor);
	}

	/// <summary>
	/// Runs the cursors of one helper on the context's Default data store.
	/// </summary>
	public class DataStoreProvider : IDataStoreProvider
	{
		const int EndOfCursor = 101;
		readonly IGxContext context;
		readonly DataStoreHelperBase helper;
		readonly Object[][] buffers;
		readonly ForEachCursor[] cursors;
		readonly Object[][] constraints;
		readonly DbDataReader[] readers;
		readonly int[] status;

		public DataStoreProvider(IGxContext context, DataStoreHelperBase helper, Object[][] buffers)
		{
			this.context = context;
			this.helper = helper;
			this.buffers = buffers;
			cursors = helper.getCursors();
			constraints = new Object[cursors.Length][];
			readers = new DbDataReader[cursors.Length];
			status = new int[cursors.Length];
		}

		// dynConstraints is { Object[] values, int[] types }; the values shape the statement.
		public void dynParam(int cursor, Object[] dynConstraints)
		{
			constraints[cursor] = (Object[])dynConstraints[0];
		}

		public void execute(int cursor, Object[] parms)
		{
			close(cursor);
			string statement = cursors[cursor].Statement;
			int[] leftOut = new int[parms.Length];
			if (constraints[cursor] != null)
			{
				Object[] dynamicStatement = helper.getDynamicStatement(cursor, context, constraints[cursor]);
				statement = (string)dynamicStatement[0];
				leftOut = (int[])dynamicStatement[1];
			}
			NpgsqlCommand command = new NpgsqlCommand(statement, ((GxDataStore)context.GetDataStore("Default")).Connection);
			for (int i = 0; i < parms.Length; i++)
			{
				ParDef parDef = cursors[cursor].Parameters[i];
				// A value passed more than once stands in the statement under one name.
				if (leftOut[i] == 0 && !command.Parameters.Contains(parDef.Name))
				{
					NpgsqlParameter parameter = command.Parameters.AddWithValue(parDef.Name, parms[i]);
					if (parDef.Type == GXType.Date)
						parameter.NpgsqlDbType = NpgsqlDbType.Date;
				}
			}
			readers[cursor] = command.ExecuteReader();
			readNext(cursor);
		}

		public int getStatus(int cursor)
		{
			return status[cursor];
		}

		public void readNext(int cursor)
		{
			if (readers[cursor].Read())
			{
				status[cursor] = 0;
				helper.getResults(cursor, new FieldGetter(readers[cursor]), buffers[cursor]);
			}
			else
			{
				status[cursor] = EndOfCursor;
			}
		}

		public void close(int cursor)
		{
			readers[cursor]?.Dispose();
			readers[cursor] = null;
		}
	}
}
