// Stand-in for Microsoft Jet's OLE DB provider (System.Data.OleDb), which does not exist on Linux.
// It is compiled into MyProject, where it wins over System.Data's types (warning CS0436), and
// hands on to Mono.Data.Sqlite: the file named by "Data Source" is opened as an SQLite database,
// "?" parameters are bound by position and an unaliased column keeps the name its table defines,
// as Jet does. Rows are read in full before a reader is handed out, so no lock outlives a call.
using System.Collections.Generic;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal SqliteConnection Inner;
        public string ConnectionString { get; set; }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public ConnectionState State
        {
            get { return Inner == null ? ConnectionState.Closed : Inner.State; }
        }

        public void Open()
        {
            string file = null;
            foreach (string part in ConnectionString.Split(';'))
            {
                string[] pair = part.Split(new[] { '=' }, 2);
                if (pair.Length == 2 && pair[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    file = pair[1].Trim().Replace('\\', '/');
            }
            if (file == null || !File.Exists(file))
                throw new FileNotFoundException("找不到数据库文件", file);
            Inner = new SqliteConnection("Data Source=" + file);
            Inner.Open();
        }

        public void Close()
        {
            if (Inner != null)
                Inner.Close();
        }

        public void Dispose()
        {
            Close();
        }

        public OleDbCommand CreateCommand()
        {
            return new OleDbCommand(null, this);
        }
    }

    public class OleDbParameterCollection
    {
        internal readonly List<object> Values = new List<object>();

        public void AddWithValue(string parameterName, object value)
        {
            Values.Add(value);
        }
    }

    public class OleDbCommand : IDisposable
    {
        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbParameterCollection Parameters { get; private set; }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
            Parameters = new OleDbParameterCollection();
        }

        internal SqliteCommand Build()
        {
            SqliteCommand cmd = Connection.Inner.CreateCommand();
            cmd.CommandText = CommandText;
            foreach (object value in Parameters.Values)
                cmd.Parameters.Add(new SqliteParameter { Value = value ?? DBNull.Value });
            return cmd;
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = Build())
                return cmd.ExecuteNonQuery();
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(Load());
        }

        internal DataTable Load()
        {
            DataTable table = new DataTable();
            using (SqliteCommand cmd = Build())
            using (SqliteDataReader reader = cmd.ExecuteReader())
            {
                DataTable schema = reader.GetSchemaTable();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    string name = reader.GetName(i);
                    string baseName = schema.Rows[i]["BaseColumnName"] as string;
                    if (baseName != null && baseName.Equals(name, StringComparison.OrdinalIgnoreCase))
                        name = baseName;
                    Type type = reader.GetFieldType(i);
                    table.Columns.Add(name, type == null || type == typeof(DBNull) ? typeof(object) : type);
                }
                object[] values = new object[reader.FieldCount];
                while (reader.Read())
                {
                    for (int i = 0; i < values.Length; i++)
                        values[i] = reader.IsDBNull(i) ? DBNull.Value : ConvertTo(reader.GetValue(i), table.Columns[i].DataType);
                    table.Rows.Add(values);
                }
            }
            return table;
        }

        static object ConvertTo(object value, Type type)
        {
            if (type == typeof(object) || type.IsInstanceOfType(value))
                return value;
            return Convert.ChangeType(value, type);
        }

        public void Dispose()
        {
        }
    }

    public class OleDbDataReader : IDisposable
    {
        private readonly DataTableReader rows;
        private readonly bool hasRows;

        internal OleDbDataReader(DataTable table)
        {
            hasRows = table.Rows.Count > 0;
            rows = table.CreateDataReader();
        }

        public bool HasRows { get { return hasRows; } }
        public int FieldCount { get { return rows.FieldCount; } }
        public object this[int i] { get { return rows[i]; } }
        public object this[string name] { get { return rows[name]; } }

        public bool Read()
        {
            return rows.Read();
        }

        public void Close()
        {
            rows.Close();
        }

        public void Dispose()
        {
            Close();
        }
    }

    public class OleDbDataAdapter
    {
        private readonly OleDbCommand command;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection connection)
        {
            command = new OleDbCommand(selectCommandText, connection);
        }

        public int Fill(DataSet dataSet)
        {
            return Fill(dataSet, "Table");
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            DataTable table = command.Load();
            table.TableName = srcTable;
            dataSet.Tables.Add(table);
            return table.Rows.Count;
        }
    }
}
