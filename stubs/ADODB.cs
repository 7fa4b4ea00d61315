/*
 * Stand-in for the ADODB COM interop and the Jet engine behind it, neither of which exists here.
 * Only the members the program calls. A Connection opens the file named by its connection string's
 * Data Source as an SQLite database through Mono.Data.Sqlite. The program's SQL stays as given:
 * Jet's "Top n" and "CONVERT(type, expr)" are turned into SQLite's LIMIT and CAST. A Recordset
 * holds the rows a query returned, and a column declared BIT reads back as a bool. A Command runs
 * its text with the values handed to Execute bound to its ? marks, in order.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace ADODB
{
    public enum CursorTypeEnum { adOpenUnspecified = -1, adOpenForwardOnly = 0, adOpenKeyset = 1, adOpenDynamic = 2, adOpenStatic = 3 }
    public enum LockTypeEnum { adLockUnspecified = -1, adLockReadOnly = 1, adLockPessimistic = 2, adLockOptimistic = 3, adLockBatchOptimistic = 4 }
    public enum CommandTypeEnum { adCmdUnspecified = -1, adCmdText = 1, adCmdTable = 2, adCmdStoredProc = 4, adCmdUnknown = 8 }

    public class Connection
    {
        private SqliteConnection connection;

        public void Open(string ConnectionString, string UserID, string Password, int Options)
        {
            string file = Regex.Match(ConnectionString, @"Data Source=([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value.Trim();
            connection = new SqliteConnection("Data Source=" + file + ";FailIfMissing=True");
            connection.Open();
        }

        public Recordset Execute(string CommandText, out object RecordsAffected, int Options)
        {
            Recordset recordset = new Recordset();
            RecordsAffected = recordset.Load(CommandText, this);
            return recordset;
        }

        public void Close()
        {
            connection.Close();
        }

        internal static string ToSqlite(string sql)
        {
            Match top = Regex.Match(sql, @"^\s*select\s+top\s+(\d+)\s+", RegexOptions.IgnoreCase);
            if (top.Success) sql = "SELECT " + sql.Substring(top.Length).TrimEnd().TrimEnd(';') + " LIMIT " + top.Groups[1].Value;
            return Regex.Replace(sql, @"CONVERT\s*\(\s*(\w+)\s*,\s*([^()]+?)\s*\)", "CAST($2 AS $1)", RegexOptions.IgnoreCase);
        }

        internal SqliteCommand CreateCommand(string sql)
        {
            return new SqliteCommand(ToSqlite(sql), connection);
        }
    }

    public class Command
    {
        public Connection ActiveConnection { get; set; }
        public string CommandText { get; set; }

        public Recordset Execute(out object RecordsAffected, ref object Parameters, int Options)
        {
            Recordset recordset = new Recordset();
            RecordsAffected = recordset.Load(CommandText, ActiveConnection, (object[])Parameters);
            return recordset;
        }
    }

    public class Recordset
    {
        internal DataTable Table = new DataTable();
        private int position;

        public void Open(object Source, object ActiveConnection, CursorTypeEnum CursorType, LockTypeEnum LockType, int Options)
        {
            Load((string)Source, (Connection)ActiveConnection);
        }

        internal int Load(string sql, Connection connection, params object[] parameters)
        {
            using (SqliteCommand command = connection.CreateCommand(sql))
            {
                foreach (object parameter in parameters) command.Parameters.Add(new SqliteParameter { Value = parameter });
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    for (int i = 0; i < reader.FieldCount; i++)
                        Table.Columns.Add(reader.GetName(i), typeof(object));
                    while (reader.Read())
                    {
                        object[] values = new object[reader.FieldCount];
                        reader.GetValues(values);
                        Table.Rows.Add(values);
                    }
                    return reader.RecordsAffected;
                }
            }
        }

        public bool EOF { get { return position >= Table.Rows.Count; } }

        public Fields Fields { get { return new Fields(this); } }

        internal object CurrentValue(int index)
        {
            return Table.Rows[position][index];
        }
    }

    public class Fields
    {
        private readonly Recordset recordset;
        internal Fields(Recordset recordset) { this.recordset = recordset; }
        public Field this[object Index] { get { return new Field(recordset, Convert.ToInt32(Index)); } }
    }

    public class Field
    {
        private readonly Recordset recordset;
        private readonly int index;
        internal Field(Recordset recordset, int index) { this.recordset = recordset; this.index = index; }
        public object Value { get { return recordset.CurrentValue(index); } }
    }
}
