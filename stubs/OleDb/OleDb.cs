// Stand-in for the few System.Data.OleDb members DataManager calls. Mono has no OLE DB and there
// is no Jet engine here, so the SQL goes to SQLite through Mono.Data.Sqlite instead. The database
// that the connection string's Data Source names ships as plain SQL text beside it (the same name
// with the extension .sql); it is loaded into an in-memory SQLite database on first use.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        private readonly string _connectionString;
        private SqliteConnection _database;

        public OleDbConnection(string connectionString)
        {
            _connectionString = connectionString;
        }

        internal SqliteConnection Database()
        {
            if (_database == null)
            {
                string dataSource = Regex.Match(_connectionString, @"Data Source=([^;]*)").Groups[1].Value
                    .Replace('\\', Path.DirectorySeparatorChar);
                var database = new SqliteConnection("Data Source=:memory:");
                database.Open();
                using (var script = new SqliteCommand(File.ReadAllText(Path.ChangeExtension(dataSource, ".sql")), database))
                {
                    script.ExecuteNonQuery();
                }
                _database = database;
            }
            return _database;
        }
    }

    public class OleDbParameterCollection
    {
        internal readonly List<object> Values = new List<object>();

        /// <summary>
        /// OLE DB binds by position, so the name is not used.
        /// </summary>
        public void AddWithValue(string parameterName, object value)
        {
            Values.Add(value);
        }
    }

    public class OleDbCommand : IDisposable
    {
        internal readonly string CommandText;
        internal readonly OleDbConnection Connection;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public void Dispose()
        {
        }
    }

    public class OleDbDataAdapter : IDisposable
    {
        private readonly OleDbCommand _command;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            _command = selectCommand;
        }

        public int Fill(DataTable dataTable)
        {
            using (var command = new SqliteCommand(_command.CommandText, _command.Connection.Database()))
            {
                foreach (object value in _command.Parameters.Values)
                {
                    command.Parameters.Add(new SqliteParameter { Value = value });
                }
                using (var adapter = new SqliteDataAdapter(command))
                {
                    return adapter.Fill(dataTable);
                }
            }
        }

        public void Dispose()
        {
        }
    }
}
