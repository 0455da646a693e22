// Stand-in for the Jet OLE DB provider, which Mono lacks. Compiled into the program off Windows
// only: it declares the OleDb members the forms call and hands the work to Mono.Data.Sqlite, on
// the SQLite file that the connection string's Data Source names.
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;


namespace System.Data.OleDb
{
	internal class OleDbConnection
	{
		internal SqliteConnection sqlite = new SqliteConnection();

		public string ConnectionString {
			get { return sqlite.ConnectionString; }
			set { sqlite.ConnectionString = "Data Source=" + Regex.Match(value, @"Data Source\s*=\s*([^;]*)").Groups[1].Value.Trim(); }
		}

		public void Open()
		{
			sqlite.Open();
		}

		public void Close()
		{
			sqlite.Close();
		}
	}

	internal class OleDbDataAdapter
	{
		internal SqliteDataAdapter sqlite;

		public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
		{
			sqlite = new SqliteDataAdapter(selectCommandText, selectConnection.sqlite);
		}

		public int Fill(DataSet dataSet, string srcTable)
		{
			return sqlite.Fill(dataSet, srcTable);
		}

		public int Update(DataSet dataSet, string srcTable)
		{
			return sqlite.Update(dataSet, srcTable);
		}
	}

	internal class OleDbCommandBuilder
	{
		// The builder hooks itself to the adapter, which then asks it for the INSERT, UPDATE
		// and DELETE commands.
		private SqliteCommandBuilder sqlite;

		public OleDbCommandBuilder(OleDbDataAdapter adapter)
		{
			sqlite = new SqliteCommandBuilder(adapter.sqlite);
		}
	}
}
