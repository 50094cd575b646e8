// Stand-in for the Microsoft Jet OleDb provider, which does not exist off Windows (Mono's
// System.Data.OleDb only throws NotImplementedException). It holds the System.Data.OleDb members
// that DbAccess calls, and hands each on to Mono.Data.Sqlite on the file that "Data source" names.
// What Jet does and SQLite does not, it does here: '?' parameters bound in order, the LCASE
// function, whole numbers that fit returned as Int32, and errors raised as OleDbException.
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal readonly SqliteConnection Inner;

        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(LCase));
        }

        public OleDbConnection(string connectionString)
        {
            string file = Regex.Match(connectionString, @"Data source\s*=\s*([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value;
            Inner = new SqliteConnection("Data Source=" + file.Trim());
        }

        public ConnectionState State
        {
            get { return Inner.State; }
        }

        public void Open()
        {
            OleDbException.Wrap(() => { Inner.Open(); return null; });
        }

        public void Close()
        {
            Inner.Close();
        }

        [SqliteFunction(Name = "LCASE", Arguments = 1, FuncType = FunctionType.Scalar)]
        private class LCase : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                string text = args[0] as string;
                return text == null ? args[0] : text.ToLower();
            }
        }
    }

    public class OleDbParameterCollection
    {
        internal readonly List<object> Values = new List<object>();

        /// <summary>
        /// OleDb ignores the name: the values fill the '?' marks in the order they were added
        /// </summary>
        public void AddWithValue(string parameterName, object value)
        {
            Values.Add(value);
        }
    }

    public class OleDbCommand
    {
        private readonly string _text;
        private readonly OleDbConnection _connection;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            _text = cmdText;
            _connection = connection;
            Parameters = new OleDbParameterCollection();
        }

        public OleDbParameterCollection Parameters { get; private set; }

        private SqliteCommand Build()
        {
            SqliteCommand cmd = new SqliteCommand(_text, _connection.Inner);
            foreach (object value in Parameters.Values)
            {
                cmd.Parameters.Add(new SqliteParameter { Value = value ?? DBNull.Value });
            }
            return cmd;
        }

        public OleDbDataReader ExecuteReader()
        {
            return (OleDbDataReader)OleDbException.Wrap(() => new OleDbDataReader(Build().ExecuteReader()));
        }

        public object ExecuteScalar()
        {
            return OleDbException.Wrap(() => OleDbDataReader.Jet(Build().ExecuteScalar()));
        }

        public int ExecuteNonQuery()
        {
            return (int)OleDbException.Wrap(() => Build().ExecuteNonQuery());
        }
    }

    public class OleDbDataReader
    {
        internal readonly SqliteDataReader _inner;

        internal OleDbDataReader(SqliteDataReader inner)
        {
            _inner = inner;
        }

        /// <summary>
        /// Jet's Long Integer comes back as Int32, where SQLite gives Int64
        /// </summary>
        internal static object Jet(object value)
        {
            if (value is long && (long)value >= int.MinValue && (long)value <= int.MaxValue)
            {
                return (int)(long)value;
            }
            return value;
        }

        /// <summary>
        /// The reader is closed once it is read to the end, so the connection can close after it
        /// </summary>
        public bool Read()
        {
            if (_inner.Read())
            {
                return true;
            }
            _inner.Close();
            return false;
        }

        public object this[int index]
        {
            get { return Jet(_inner[index]); }
        }
    }

    public class OleDbDataAdapter
    {
        private readonly OleDbCommand _command;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            _command = new OleDbCommand(selectCommandText, selectConnection);
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            DataTable table = dataSet.Tables.Contains(srcTable) ? dataSet.Tables[srcTable] : dataSet.Tables.Add(srcTable);
            OleDbDataReader reader = _command.ExecuteReader();
            table.Load(reader._inner);
            return table.Rows.Count;
        }
    }

    public class OleDbException : Exception
    {
        public OleDbException(string message, Exception innerException) : base(message, innerException)
        {
        }

        internal static object Wrap(Func<object> call)
        {
            try
            {
                return call();
            }
            catch (SqliteException ex)
            {
                throw new OleDbException(ex.Message, ex);
            }
        }
    }
}
