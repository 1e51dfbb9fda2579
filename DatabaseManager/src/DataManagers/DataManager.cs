/*
 * Runs SQL text against a Jet .mdb file that sits beside the running executable and turns result
 * rows into model objects by matching column names to property names. Each public method follows
 * the same path: build an OleDbCommand on the one shared connection, bind any positional
 * parameters, let an OleDbDataAdapter fill a culture-invariant DataTable, then map each DataRow
 * through CreateItemFromRow. Callers get the mapped list, the raw table, both, or only the first
 * mapped row.
 */
using DatabaseManager.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace DatabaseManager.DataManagers
{
    public class DataManager
    {
        /// <summary>
        /// The folder comes from the entry assembly's location, so the database file must be
        /// deployed next to the executable that started the process, not beside this library.
        /// </summary>
        private static readonly string _connectionString =
             $"Provider=Microsoft.Jet.OLEDB.4.0;Data Source={System.IO.Path.GetDirectoryName(Assembly.GetEntryAssembly().Location)}\\AnalysisDB.mdb;Jet OLEDB:Database Password=<DATABASE_PASSWORD>;";

        /// <summary>
        /// One connection object is shared by all calls and is never opened here, because
        /// OleDbDataAdapter.Fill opens a closed connection itself and closes it again when done.
        /// </summary>
        private static readonly OleDbConnection _oleDbConnection = new OleDbConnection(_connectionString);

        /// <summary>
        /// Needs a parameterless constructor so that an empty item can be created before its
        /// properties are filled from the row.
        /// </summary>
        private static T CreateItemFromRow<T>(DataRow row)
            where T : new()
        {
            var item = new T();
            SetItemFromRow(item, row);
            return item;
        }

        /// <summary>
        /// Copies each column into the public property with exactly the same case-sensitive name.
        /// Columns with no such property are skipped, and DBNull cells leave the property at its
        /// default, so a null R stays 0.0. The cell's runtime type must be assignable to the
        /// property's type, or SetValue throws.
        /// </summary>
        private static void SetItemFromRow<T>(T item, DataRow row) where T : new()
        {
            foreach (DataColumn column in row.Table.Columns)
            {
              
               PropertyInfo pInfo = item.GetType().GetProperty(column.ColumnName);
               var row1 = row[column];
               if (pInfo != null && row1 != DBNull.Value) 
                { pInfo.SetValue(item, row[column], null); }
            }
        }

        

        public static List<T> GetList<T>(string query) where T : new()
        {
            using (var oleDbCommand = new OleDbCommand(query, _oleDbConnection))
            {
                using (var oleDbDataAdapter = new OleDbDataAdapter(oleDbCommand))
                {
                    var dataTable = new DataTable
                    {
                        Locale = CultureInfo.InvariantCulture
                    };
                    oleDbDataAdapter.Fill(dataTable);
                    return dataTable.AsEnumerable().Select(e => CreateItemFromRow<T>(e)).ToList();
                }
            }
        }




        public static DataTable GetDataTable(string query)
        {
            using (var oleDbCommand = new OleDbCommand(query, _oleDbConnection))
            {
                using (var oleDbDataAdapter = new OleDbDataAdapter(oleDbCommand))
                {
                    var dataTable = new DataTable
                    {
                        Locale = CultureInfo.InvariantCulture
                    };
                    oleDbDataAdapter.Fill(dataTable);
                    return dataTable;
                }
            }
        }

        /// <summary>
        /// Fills the table once and returns it alongside the mapped list, so a grid can bind to the
        /// table while code reads typed objects built from the same rows.
        /// </summary>
        public static (List<T> lst, DataTable dataTable) GetListAndDataTable<T>(string query)
            where T : new()
        {
            using (var oleDbCommand = new OleDbCommand(query, _oleDbConnection))
            {
                using (var oleDbDataAdapter = new OleDbDataAdapter(oleDbCommand))
                {
                    var dataTable = new DataTable
                    {
                        Locale = CultureInfo.InvariantCulture
                    };

                    oleDbDataAdapter.Fill(dataTable);

                    return (dataTable.AsEnumerable().Select(e => CreateItemFromRow<T>(e)).ToList(), dataTable);
                }
            }
        }

        /// <summary>
        /// OLE DB binds parameters by position, not by name, so the values must come in the same
        /// order as the ? marks in the query, and the "?" name is ignored. A null array means no
        /// parameters. A null value is sent as an empty string rather than NULL, so it matches only
        /// rows that hold an empty string.
        /// </summary>
        public static (List<T> lst, DataTable dataTable) GetListAndDataTable<T>(string query, params object[] parameterValues)
            where T : new()
        {
            using (var oleDbCommand = new OleDbCommand(query, _oleDbConnection))
            {
                foreach (var value in parameterValues ?? new object[0])
                {
                    oleDbCommand.Parameters.AddWithValue("?", value ?? string.Empty);
                }

                using (var oleDbDataAdapter = new OleDbDataAdapter(oleDbCommand))
                {
                    var dataTable = new DataTable
                    {
                        Locale = CultureInfo.InvariantCulture
                    };

                    oleDbDataAdapter.Fill(dataTable);

                    return (dataTable.AsEnumerable().Select(e => CreateItemFromRow<T>(e)).ToList(), dataTable);
                }
            }
        }

        /// <summary>
        /// Maps "me" to "mks" and upper-cases the unit, so "me" queries Unit = 'MKS' and "us"
        /// queries 'US'; units must not be null. Returns default(T), which is null for a class,
        /// when nothing matches, and the first row in provider order when several rows match.
        /// </summary>
        public static T GetRowASCE_7_16<T>(string units, string systemCode, string type)
            where T : new()
        {
            if (units == "me") { units = "mks"; }
            var query = $@"
                    SELECT * 
                    FROM ASCE_7_16
                    WHERE Unit = ? AND SystemCode = ? AND Type = ?";
            

            using (var oleDbCommand = new OleDbCommand(query, _oleDbConnection))
            {
                oleDbCommand.Parameters.AddWithValue("?", units.ToUpper());
                oleDbCommand.Parameters.AddWithValue("?", systemCode ?? string.Empty);
                oleDbCommand.Parameters.AddWithValue("?", type ?? string.Empty);

                using (var oleDbDataAdapter = new OleDbDataAdapter(oleDbCommand))
                {
                    var dataTable = new DataTable
                    {
                        Locale = CultureInfo.InvariantCulture
                    };
                    oleDbDataAdapter.Fill(dataTable);
                    return dataTable.AsEnumerable().Select(e => CreateItemFromRow<T>(e)).FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// Performs the same lookup as GetRowASCE_7_16, but against the ASCE_7_22 table.
        /// </summary>
        public static T GetRowASCE_7_22<T>(string units, string systemCode, string type)
            where T : new()
        {
            if (units == "me") { units = "mks"; }
            var query = $@"
                    SELECT * 
                    FROM ASCE_7_22
                    WHERE Unit = ? AND SystemCode = ? AND Type = ?";

            using (var oleDbCommand = new OleDbCommand(query, _oleDbConnection))
            {
                oleDbCommand.Parameters.AddWithValue("?", units.ToUpper());
                oleDbCommand.Parameters.AddWithValue("?", systemCode ?? string.Empty);
                oleDbCommand.Parameters.AddWithValue("?", type ?? string.Empty);

                using (var oleDbDataAdapter = new OleDbDataAdapter(oleDbCommand))
                {
                    var dataTable = new DataTable
                    {
                        Locale = CultureInfo.InvariantCulture
                    };
                    oleDbDataAdapter.Fill(dataTable);
                    return dataTable.AsEnumerable().Select(e => CreateItemFromRow<T>(e)).FirstOrDefault();
                }
            }
        }





    }
}
