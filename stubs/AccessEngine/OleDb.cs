// Stand-in for the Access database engine (System.Data.OleDb with the ACE provider), which does not
// run here. PawnManagement compiles this file in place of the framework's OleDb classes when the
// build is not for Windows; it has only the members the program calls. It opens the file that the
// connection string's Data Source names as an SQLite database (Mono.Data.Sqlite) and runs the
// program's Access SQL there as Access would:
// - parameters bind by position, names ignored; a name that no column has is a parameter;
// - '+' joins text; TOP n; a statement wrapped whole in parentheses; DROP INDEX x ON t;
// - text columns compare without regard to case (COLLATE NOCASE, see the schema);
// - Date/Time columns hold dates: DateTime values, and dd/MM/yyyy text bound to such a column, are
//   stored as yyyy-MM-dd HH:mm:ss, so they compare as dates and read back as DateTime;
// - Access DDL: its column types, ALTER COLUMN, ADD/DROP CONSTRAINT ... PRIMARY KEY (kept as a unique
//   index with "WHERE 1", which marks it as the primary key in the schema rowsets);
// - GetOleDbSchemaTable for Tables, Columns, Indexes and Primary_Keys.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType { Date = 7, VarWChar = 202 }

    public static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = Guid.NewGuid(), Columns = Guid.NewGuid(), Indexes = Guid.NewGuid(), Primary_Keys = Guid.NewGuid();
    }

    public class OleDbParameter
    {
        public OleDbParameter() { }
        public OleDbParameter(string name, object value) { ParameterName = name; Value = value; }
        public string ParameterName { get; set; }
        public object Value { get; set; }
        public OleDbType OleDbType { get; set; }
    }

    public class OleDbParameterCollection : List<OleDbParameter>
    {
        public OleDbParameter AddWithValue(string name, object value) { var p = new OleDbParameter(name, value); Add(p); return p; }
    }

    public class OleDbTransaction : IDisposable
    {
        internal SqliteTransaction Inner;
        public void Commit() { Inner.Commit(); }
        public void Rollback() { Inner.Rollback(); }
        public void Dispose() { Inner.Dispose(); }
    }

    public class OleDbDataReader : IDisposable
    {
        readonly SqliteDataReader inner;
        internal OleDbDataReader(SqliteDataReader reader) { inner = reader; }
        public bool Read() { return inner.Read(); }
        public object this[string name] { get { return inner[name]; } }
        public void Dispose() { inner.Dispose(); }
    }

    public class OleDbDataAdapter
    {
        public OleDbDataAdapter(OleDbCommand selectCommand) { SelectCommand = selectCommand; }
        public OleDbCommand SelectCommand { get; set; }
        public int Fill(DataTable table) { return SelectCommand.Run(c => new SqliteDataAdapter(c).Fill(table)); }
    }

    public class OleDbConnection : IDisposable
    {
        internal SqliteConnection Inner;
        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }
        public string ConnectionString { get; set; }

        public void Open()
        {
            string file = Regex.Match(ConnectionString, @"Data Source\s*=([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value.Trim();
            Inner = new SqliteConnection("Data Source=" + file.Replace('\\', '/') + ";FailIfMissing=True");
            Inner.Open();
        }

        public void Close() { if (Inner != null) Inner.Dispose(); Inner = null; }
        public void Dispose() { Close(); }
        public OleDbTransaction BeginTransaction() { return new OleDbTransaction { Inner = Inner.BeginTransaction() }; }

        // Each rowset is one query over SQLite's catalogue; a restriction filters the column that
        // OLE DB puts at its position (table name at 2, and so on).
        static readonly Dictionary<Guid, Tuple<string, string[]>> Rowsets = new Dictionary<Guid, Tuple<string, string[]>>
        {
            { OleDbSchemaGuid.Tables, Tuple.Create("select name TABLE_NAME, case when name like 'sqlite%' then 'SYSTEM TABLE' else 'TABLE' end TABLE_TYPE from sqlite_master where type = 'table'",
                new[] { null, null, "TABLE_NAME", "TABLE_TYPE" }) },
            { OleDbSchemaGuid.Columns, Tuple.Create("select m.name TABLE_NAME, c.name COLUMN_NAME, c.cid + 1 ORDINAL_POSITION, case when c.type like 'INT%' then 3 when c.type like 'DOUBLE%' then 5 " +
                "when c.type like 'CURRENCY%' then 6 when c.type like 'DATE%' then 7 when c.type like 'YESNO%' then 11 else 130 end DATA_TYPE, " +
                "case when c.type like 'TEXT(%' then cast(substr(c.type, 6) as int) else 0 end CHARACTER_MAXIMUM_LENGTH, case when c.type like 'MEMO%' then 128 else 0 end COLUMN_FLAGS " +
                "from sqlite_master m, pragma_table_info(m.name) c where m.type = 'table'", new[] { null, null, "TABLE_NAME", "COLUMN_NAME" }) },
            { OleDbSchemaGuid.Indexes, Tuple.Create("select m.name TABLE_NAME, i.name INDEX_NAME, k.name COLUMN_NAME, k.seqno + 1 ORDINAL_POSITION, i.partial PRIMARY_KEY, i.\"unique\" \"UNIQUE\" " +
                "from sqlite_master m, pragma_index_list(m.name) i, pragma_index_info(i.name) k where m.type = 'table'", new[] { null, null, "INDEX_NAME", null, "TABLE_NAME" }) },
            { OleDbSchemaGuid.Primary_Keys, Tuple.Create("select m.name TABLE_NAME, k.name COLUMN_NAME, k.seqno + 1 ORDINAL, i.name PK_NAME " +
                "from sqlite_master m, pragma_index_list(m.name) i, pragma_index_info(i.name) k where m.type = 'table' and i.partial = 1", new[] { null, null, "TABLE_NAME" }) },
        };

        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            var rowset = Rowsets[schema];
            var table = new DataTable();
            if (schema == OleDbSchemaGuid.Indexes)
            {
                table.Columns.Add("PRIMARY_KEY", typeof(bool));
                table.Columns.Add("UNIQUE", typeof(bool));
            }
            string sql = "select * from (" + rowset.Item1 + ") where 1 = 1";
            using (var command = new SqliteCommand(Inner))
            {
                for (int i = 0; restrictions != null && i < restrictions.Length && i < rowset.Item2.Length; i++)
                {
                    if (restrictions[i] == null || rowset.Item2[i] == null) continue;
                    sql += " and " + rowset.Item2[i] + " = ? collate nocase";
                    command.Parameters.Add(new SqliteParameter { Value = restrictions[i] });
                }
                command.CommandText = sql;
                new SqliteDataAdapter(command).Fill(table);
            }
            return table;
        }
    }

    public class OleDbCommand : IDisposable
    {
        public OleDbCommand(string commandText, OleDbConnection connection) : this(commandText, connection, null) { }
        public OleDbCommand(string commandText, OleDbConnection connection, OleDbTransaction transaction)
        {
            CommandText = commandText; Connection = connection; Transaction = transaction;
        }
        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbTransaction Transaction { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public int ExecuteNonQuery() { return Run(c => c.ExecuteNonQuery()); }
        public OleDbDataReader ExecuteReader() { return new OleDbDataReader(Run(c => c.ExecuteReader())); }
        public void Dispose() { }

        static readonly string[] DateFormats = { "d/M/yyyy", "d/M/yyyy H:mm:ss", "d/M/yyyy h:mm:ss tt", "d/M/yyyy H:mm", "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss" };
        const string Iso = "yyyy-MM-dd HH:mm:ss";

        // Runs the statement as SQLite; a name SQLite cannot find becomes a parameter, as in Access.
        internal T Run<T>(Func<SqliteCommand, T> run)
        {
            string sql = Translate(CommandText.Trim());
            if (sql == null) return default(T);
            while (true)
            {
                using (var command = new SqliteCommand(sql, Connection.Inner, Transaction == null ? null : Transaction.Inner))
                {
                    Bind(command, sql);
                    try { return run(command); }
                    catch (SqliteException e)
                    {
                        var name = Regex.Match(e.Message, @"no such column: (\S+)");
                        if (!name.Success) throw;
                        // In an INSERT only its VALUES list can hold such a name.
                        var values = Regex.Match(sql, @"\)\s*values\s*\(", RegexOptions.IgnoreCase);
                        int from = values.Success ? values.Index : 0;
                        string pattern = @"(?<![\w.@\[])\[?" + Regex.Escape(name.Groups[1].Value) + @"\]?(?![\w.])";
                        string changed = sql.Substring(0, from) + OutsideQuotes(sql.Substring(from), s => Regex.Replace(s, pattern, "?", RegexOptions.IgnoreCase));
                        if (changed == sql) throw;
                        sql = changed;
                    }
                }
            }
        }

        // Applies f to the statement text outside its quoted literals.
        static string OutsideQuotes(string sql, Func<string, string> f)
        {
            return Regex.Replace(sql, "'[^']*'|[^']+", m => m.Value[0] == '\'' ? m.Value : f(m.Value));
        }

        // Turns the Access forms the program uses into SQLite's. Access DDL that SQLite lacks is run
        // here, and null is returned.
        string Translate(string sql)
        {
            Match m;
            if ((m = Regex.Match(sql, @"^alter\s+table\s+(\S+)\s+alter\s+column\s+(\S+)\s+(.+)$", RegexOptions.IgnoreCase | RegexOptions.Singleline)).Success)
            {
                AlterColumn(m.Groups[1].Value.Trim('[', ']'), m.Groups[2].Value.Trim('[', ']'), ColumnType(m.Groups[3].Value));
                return null;
            }
            if ((m = Regex.Match(sql, @"^alter\s+table\s+(\S+)\s+add\s+constraint\s+(\S+)\s+primary\s+key\s*(\(.*\))$", RegexOptions.IgnoreCase | RegexOptions.Singleline)).Success)
                return "CREATE UNIQUE INDEX " + m.Groups[2].Value + " ON " + m.Groups[1].Value + " " + m.Groups[3].Value + " WHERE 1";
            if ((m = Regex.Match(sql, @"^alter\s+table\s+\S+\s+drop\s+constraint\s+(\S+)$", RegexOptions.IgnoreCase)).Success)
                return "DROP INDEX " + m.Groups[1].Value;
            if ((m = Regex.Match(sql, @"^(alter\s+table\s+\S+\s+add\s+column\s+\S+)\s*(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline)).Success)
                return m.Groups[1].Value + " " + ColumnType(m.Groups[2].Value);
            if ((m = Regex.Match(sql, @"^(create\s+table\s+[^(]+)\((.*)\)$", RegexOptions.IgnoreCase | RegexOptions.Singleline)).Success)
                return m.Groups[1].Value + "(" + string.Join(", ", m.Groups[2].Value.Split(',').Select(d =>
                    Regex.Replace(d.Trim(), @"^(\S+)\s+(.*)$", c => c.Groups[1].Value + " " + ColumnType(c.Groups[2].Value)))) + ")";
            sql = Regex.Replace(sql, @"^drop\s+index\s+(\S+)\s+on\s+\S+$", "DROP INDEX $1", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"^\(\s*(select\b.*)\)$", "$1", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            sql = Regex.Replace(sql, @"^select\s+top\s+(\d+)\s+(.*)$", "select $2 LIMIT $1", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            return OutsideQuotes(sql, s => Regex.Replace(s.Replace("+", "||"), @"\[@\w+\]|@\w+", "?"));
        }

        // The SQLite column declaration for an Access type; these are the types the schema uses.
        static string ColumnType(string access)
        {
            var m = Regex.Match(access.Trim(), @"^(\w+)\s*(\(\s*\d+\s*\))?(.*)$", RegexOptions.Singleline);
            string rest = m.Groups[3].Value;
            switch (m.Groups[1].Value.ToUpperInvariant())
            {
                case "AUTOINCREMENT": case "COUNTER": return "INTEGER PRIMARY KEY AUTOINCREMENT" + rest;
                case "TEXT": return "TEXT" + (m.Groups[2].Success ? m.Groups[2].Value : "(255)") + " COLLATE NOCASE" + rest;
                case "MEMO": return "MEMO COLLATE NOCASE" + rest;
                case "LONG": case "INTEGER": return "INT" + rest;
                case "DOUBLE": case "NUMBER": return "DOUBLE" + rest;
                case "CURRENCY": return "CURRENCY" + rest;
                case "YESNO": return "YESNO" + rest;
                case "DATETIME": return "DATETIME" + rest;
            }
            throw new InvalidOperationException("Syntax error in field definition.");
        }

        // SQLite has no ALTER COLUMN: the table is built again with the new type and its rows copied
        // over, converting the values as Access does; its indexes are made again.
        void AlterColumn(string table, string column, string type)
        {
            string create = Scalar("select sql from sqlite_master where type = 'table' and name = ? collate nocase", table);
            if (create == null) throw new InvalidOperationException("Cannot find table '" + table + "'.");
            var indexes = new List<string>();
            using (var c = new SqliteCommand("select sql from sqlite_master where type = 'index' and sql is not null and tbl_name = ? collate nocase", Connection.Inner))
            {
                c.Parameters.Add(new SqliteParameter { Value = table });
                using (var r = c.ExecuteReader()) while (r.Read()) indexes.Add(r.GetString(0));
            }
            string column1 = @"([(,]\s*)[\[""]?" + Regex.Escape(column) + @"[\]""]?\s+";
            if (!Regex.IsMatch(create, column1 + "[^,]*", RegexOptions.IgnoreCase)) throw new InvalidOperationException("Cannot find field '" + column + "'.");
            create = Regex.Replace(create, column1 + @"[^,]*?(?=,|\)$)", "$1[" + column + "] " + type, RegexOptions.IgnoreCase);
            string script = "SAVEPOINT alter_column; ALTER TABLE [" + table + "] RENAME TO [" + table + "_old]; " + create + "; INSERT INTO [" + table + "] SELECT * FROM [" +
                table + "_old]; DROP TABLE [" + table + "_old]; " + string.Join("", indexes.Select(i => i + "; ")) + "RELEASE alter_column;";
            using (var c = new SqliteCommand(script, Connection.Inner)) c.ExecuteNonQuery();
            if (!type.StartsWith("DATETIME")) return;
            using (var read = new SqliteCommand("select rowid, cast([" + column + "] as text) from [" + table + "]", Connection.Inner))
            using (var r = read.ExecuteReader())
                while (r.Read())
                {
                    DateTime d;
                    if (r.IsDBNull(1) || !DateTime.TryParseExact(r.GetString(1), DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) continue;
                    using (var write = new SqliteCommand("update [" + table + "] set [" + column + "] = ? where rowid = ?", Connection.Inner))
                    {
                        write.Parameters.Add(new SqliteParameter { Value = d.ToString(Iso, CultureInfo.InvariantCulture) });
                        write.Parameters.Add(new SqliteParameter { Value = r.GetInt64(0) });
                        write.ExecuteNonQuery();
                    }
                }
        }

        string Scalar(string sql, string value)
        {
            using (var c = new SqliteCommand(sql, Connection.Inner))
            {
                c.Parameters.Add(new SqliteParameter { Value = value });
                return c.ExecuteScalar() as string;
            }
        }

        // Binds the parameters to the '?' markers in order. Text bound to a Date/Time column (an
        // INSERT's column, or the column compared with or set to the marker) must read as a
        // dd/MM/yyyy date, and is stored as that date.
        void Bind(SqliteCommand command, string sql)
        {
            string outside = Regex.Replace(sql, "'[^']*'", "''");
            var markers = Regex.Matches(outside, @"\?").Cast<Match>().ToList();
            if (markers.Count > Parameters.Count) throw new InvalidOperationException("No value given for one or more required parameters.");
            var insert = Regex.Match(outside, @"^insert\s+into\s+\S+?\s*\(([^)]*)\)\s*values\s*\((.*)\)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            var insertColumns = new List<string>();
            if (insert.Success)
            {
                var names = insert.Groups[1].Value.Split(',');
                var values = insert.Groups[2].Value.Split(',');
                for (int i = 0; i < values.Length && i < names.Length; i++) if (values[i].Trim() == "?") insertColumns.Add(names[i]);
            }
            HashSet<string> dateColumns = null;
            for (int i = 0; i < markers.Count; i++)
            {
                var p = Parameters[i];
                object value = p.Value;
                if (value is DateTime) value = ((DateTime)value).ToString(Iso, CultureInfo.InvariantCulture);
                else if (value is string)
                {
                    string column = insert.Success ? (i < insertColumns.Count ? insertColumns[i] : "")
                        : Regex.Match(outside.Substring(0, markers[i].Index), @"([\w\]]+)\s*(=|<>|<=|>=|<|>)\s*$").Groups[1].Value;
                    if (dateColumns == null) dateColumns = DateColumns(sql);
                    DateTime date;
                    if (p.OleDbType == OleDbType.Date || dateColumns.Contains(column.Trim().Trim('[', ']')))
                    {
                        if (!DateTime.TryParseExact(((string)value).Trim(), DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                            throw new InvalidOperationException("Data type mismatch in criteria expression.");
                        value = date.ToString(Iso, CultureInfo.InvariantCulture);
                    }
                }
                command.Parameters.Add(new SqliteParameter { Value = value });
            }
        }

        // Names of the Date/Time columns of the tables that the statement names.
        HashSet<string> DateColumns(string sql)
        {
            var columns = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            using (var c = new SqliteCommand("select m.name, c.name from sqlite_master m, pragma_table_info(m.name) c where m.type = 'table' and c.type like 'DATE%'", Connection.Inner))
            using (var r = c.ExecuteReader())
                while (r.Read())
                    if (Regex.IsMatch(sql, @"\b" + Regex.Escape(r.GetString(0)) + @"\b", RegexOptions.IgnoreCase)) columns.Add(r.GetString(1));
            return columns;
        }
    }
}
