// Stand-in for SQL Server's SqlCommand, used here because SQL Server can't run on this machine: rewrites the
// T-SQL that EF and the program send into PostgreSQL and runs it through Npgsql. A SqlCommand holds the
// command's SqlParameters (the program adds its own); they become NpgsqlParameters when the command runs.
// Procedures are PostgreSQL functions: "exec sp @a, @b" runs as "SELECT * FROM sp(@a, @b)", a StoredProcedure
// command as "SELECT * FROM sp(a => @a, ...)" with its input parameters; output parameters are read back from
// the first row's columns of the same (lower-cased) names, and a single integer it returns stands as the
// rows-affected count that ExecuteFunction gives back.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;

namespace SqlServerStandIn
{
    public class PgCommand : DbCommand
    {
        private readonly SqlCommand holder;
        private PgConnection connection;
        private DbTransaction transaction;

        public PgCommand(SqlCommand holder)
        {
            this.holder = holder;
        }

        public override string CommandText { get { return holder.CommandText; } set { holder.CommandText = value; } }
        public override int CommandTimeout { get { return holder.CommandTimeout; } set { holder.CommandTimeout = value; } }
        public override CommandType CommandType { get { return holder.CommandType; } set { holder.CommandType = value; } }
        public override UpdateRowSource UpdatedRowSource { get { return holder.UpdatedRowSource; } set { holder.UpdatedRowSource = value; } }
        public override bool DesignTimeVisible { get; set; }
        protected override DbConnection DbConnection { get { return connection; } set { connection = (PgConnection)value; } }
        protected override DbTransaction DbTransaction { get { return transaction; } set { transaction = value; } }
        protected override DbParameterCollection DbParameterCollection { get { return holder.Parameters; } }

        protected override DbParameter CreateDbParameter()
        {
            return new SqlParameter();
        }

        /// <summary>
        /// An empty body: SqlCommand.Cancel tries to stop a command that is running, but here
        /// nothing is sent to Npgsql, so a running statement goes on to the end.
        /// </summary>
        public override void Cancel()
        {
        }

        /// <summary>
        /// An empty body: SqlCommand.Prepare readies the statement on the server, but here nothing
        /// is prepared, and Build rewrites the text and makes a new NpgsqlCommand on each
        /// execution.
        /// </summary>
        public override void Prepare()
        {
        }

        public override int ExecuteNonQuery()
        {
            if (CommandType == CommandType.StoredProcedure)
            {
                using (DbDataReader reader = ExecuteDbDataReader(CommandBehavior.Default))
                    return reader.RecordsAffected;
            }
            using (NpgsqlCommand command = Build())
                return command.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            using (DbDataReader reader = ExecuteDbDataReader(CommandBehavior.Default))
                return reader.Read() ? reader.GetValue(0) : null;
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            NpgsqlCommand command = Build();
            // EF reads columns out of order at times, which Npgsql refuses under SequentialAccess.
            NpgsqlDataReader reader = command.ExecuteReader(behavior & ~CommandBehavior.SequentialAccess);
            if (CommandType != CommandType.StoredProcedure)
                return reader;

            // A procedure's rows are read out so that the first row can fill the output parameters.
            DataTable table = new DataTable();
            using (reader)
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    Type type = reader.GetFieldType(i);
                    table.Columns.Add(reader.GetName(i), type == null || type == typeof(DBNull) ? typeof(object) : type);
                }
                while (reader.Read())
                {
                    object[] values = new object[reader.FieldCount];
                    reader.GetValues(values);
                    table.Rows.Add(values);
                }
            }
            command.Dispose();
            // SqlCommand fills output parameters only once its reader is closed, but here they are
            // set before the reader is returned. A parameter keeps its old value when the function
            // gives no row or no column of that lower-cased name.
            foreach (SqlParameter parameter in holder.Parameters)
            {
                string name = Name(parameter).ToLowerInvariant();
                if (parameter.Direction != ParameterDirection.Input && table.Rows.Count > 0 && table.Columns.Contains(name))
                    parameter.Value = table.Rows[0][name];
            }
            // ExecuteFunction returns SQL Server's rows-affected count: a function that returns one integer gives
            // that number, any other gives -1 (as a procedure under SET NOCOUNT ON).
            int recordsAffected = -1;
            if (table.Columns.Count == 1 && table.Rows.Count == 1 && table.Rows[0][0] is int)
                recordsAffected = (int)table.Rows[0][0];
            return new ProcedureReader(table, recordsAffected);
        }

        // The procedure's rows, with the rows-affected count set (DataTableReader itself is sealed and reports 0).
        private class ProcedureReader : DbDataReader
        {
            private readonly DataTableReader rows;
            private readonly int recordsAffected;

            public ProcedureReader(DataTable table, int recordsAffected)
            {
                rows = table.CreateDataReader();
                this.recordsAffected = recordsAffected;
            }

            public override int RecordsAffected => recordsAffected;
            public override int Depth => rows.Depth;
            public override int FieldCount => rows.FieldCount;
            public override bool HasRows => rows.HasRows;
            public override bool IsClosed => rows.IsClosed;
            public override object this[int ordinal] => rows[ordinal];
            public override object this[string name] => rows[name];
            public override bool Read() => rows.Read();
            public override bool NextResult() => rows.NextResult();
            public override void Close() => rows.Close();
            public override DataTable GetSchemaTable() => rows.GetSchemaTable();
            public override System.Collections.IEnumerator GetEnumerator() => rows.GetEnumerator();
            public override string GetName(int ordinal) => rows.GetName(ordinal);
            public override int GetOrdinal(string name) => rows.GetOrdinal(name);
            public override string GetDataTypeName(int ordinal) => rows.GetDataTypeName(ordinal);
            public override Type GetFieldType(int ordinal) => rows.GetFieldType(ordinal);
            public override object GetValue(int ordinal) => rows.GetValue(ordinal);
            public override int GetValues(object[] values) => rows.GetValues(values);
            public override bool IsDBNull(int ordinal) => rows.IsDBNull(ordinal);
            public override bool GetBoolean(int ordinal) => rows.GetBoolean(ordinal);
            public override byte GetByte(int ordinal) => rows.GetByte(ordinal);
            public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => rows.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
            public override char GetChar(int ordinal) => rows.GetChar(ordinal);
            public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => rows.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
            public override DateTime GetDateTime(int ordinal) => rows.GetDateTime(ordinal);
            public override decimal GetDecimal(int ordinal) => rows.GetDecimal(ordinal);
            public override double GetDouble(int ordinal) => rows.GetDouble(ordinal);
            public override float GetFloat(int ordinal) => rows.GetFloat(ordinal);
            public override Guid GetGuid(int ordinal) => rows.GetGuid(ordinal);
            public override short GetInt16(int ordinal) => rows.GetInt16(ordinal);
            public override int GetInt32(int ordinal) => rows.GetInt32(ordinal);
            public override long GetInt64(int ordinal) => rows.GetInt64(ordinal);
            public override string GetString(int ordinal) => rows.GetString(ordinal);
        }

        private static string Name(SqlParameter parameter)
        {
            return parameter.ParameterName.TrimStart('@');
        }

        private NpgsqlCommand Build()
        {
            // SQL Server's OUTPUT parameters come as InputOutput from EF; PostgreSQL's OUT parameters take no argument.
            List<SqlParameter> inputs = holder.Parameters.Cast<SqlParameter>().Where(p => p.Direction == ParameterDirection.Input).ToList();
            // SqlCommand sends its CommandText unchanged, but here every command's text, procedure
            // names included, goes through Rewrite first.
            string text = Rewrite(CommandText);
            if (CommandType == CommandType.StoredProcedure)
                text = "SELECT * FROM " + text.Trim() + "(" + string.Join(", ", inputs.Select(p => Name(p).ToLowerInvariant() + " => @" + Name(p))) + ")";

            NpgsqlCommand command = new NpgsqlCommand(text, connection.Npgsql);
            command.CommandTimeout = CommandTimeout;
            // Only input parameters reach the server, and a null Value goes as DBNull.Value, while
            // SqlCommand also sends its output and InputOutput parameters.
            foreach (SqlParameter parameter in inputs)
                command.Parameters.Add(new NpgsqlParameter(Name(parameter), parameter.Value ?? DBNull.Value));
            return command;
        }

        // T-SQL to PostgreSQL, as far as EF's SQL Server generator and the program's own SQL need it.
        internal static string Rewrite(string sql)
        {
            StringBuilder text = new StringBuilder();
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                if ((c == 'N' || c == 'n') && i + 1 < sql.Length && sql[i + 1] == '\'' && (i == 0 || !IsWordChar(sql[i - 1])))
                {
                    i++; // N'..' is a plain string literal
                }
                else if (c == '\'')
                {
                    int end = i + 1;
                    while (end < sql.Length && !(sql[end] == '\'' && (end + 1 >= sql.Length || sql[end + 1] != '\'')))
                        end += sql[end] == '\'' ? 2 : 1;
                    text.Append(sql, i, Math.Min(end + 1, sql.Length) - i);
                    i = end + 1;
                }
                else if (c == '[')
                {
                    int end = i + 1;
                    while (end < sql.Length && !(sql[end] == ']' && (end + 1 >= sql.Length || sql[end + 1] != ']')))
                        end += sql[end] == ']' ? 2 : 1;
                    // Bracketed names are lower-cased and double-quoted; a "]]" inside becomes
                    // "]". Traced: "[dbo].[Users]" drops "[dbo]." and gives "users" in double
                    // quotes.
                    string name = sql.Substring(i + 1, Math.Min(end, sql.Length) - i - 1).Replace("]]", "]").ToLowerInvariant();
                    i = end + 1;
                    if (name == "dbo" && i < sql.Length && sql[i] == '.')
                        i++; // [dbo]. is dropped: everything lives in the public schema
                    else
                        text.Append('"').Append(name.Replace("\"", "\"\"")).Append('"');
                }
                else
                {
                    text.Append(c);
                    i++;
                }
            }
            string result = text.ToString();

            result = Regex.Replace(result, @"\bdbo\.", "", RegexOptions.IgnoreCase);
            result = Regex.Replace(result, @"\bCOUNT\(1\)", "CAST(COUNT(1) AS int)", RegexOptions.IgnoreCase);
            result = Regex.Replace(result, @"\bAS\s+bit\)", "AS boolean)", RegexOptions.IgnoreCase);
            result = Regex.Replace(result, @"\bAS\s+nvarchar\(max\)\)", "AS text)", RegexOptions.IgnoreCase);
            result = Regex.Replace(result, @"\bAS\s+nvarchar\(", "AS varchar(", RegexOptions.IgnoreCase);
            result = Regex.Replace(result, @"\bAS\s+datetime2\)", "AS timestamp)", RegexOptions.IgnoreCase);
            result = MoveTopToLimit(result);

            Match exec = Regex.Match(result, @"^\s*exec(?:ute)?\s+([\w\.""]+)\s*(.*?)\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (exec.Success)
                result = "SELECT * FROM " + exec.Groups[1].Value + "(" + exec.Groups[2].Value + ")";
            return result;
        }

        // "SELECT TOP (n) ..." becomes "SELECT ... LIMIT n" at the end of the same (sub)query.
        private static string MoveTopToLimit(string sql)
        {
            Regex top = new Regex(@"\bSELECT\s+TOP\s*\(([^()]*)\)", RegexOptions.IgnoreCase);
            Match match;
            while ((match = top.Match(sql)).Success)
            {
                int end = match.Index + match.Length;
                int depth = 0;
                char quote = '\0';
                while (end < sql.Length)
                {
                    char c = sql[end];
                    if (quote != '\0') { if (c == quote) quote = '\0'; }
                    else if (c == '\'' || c == '"') quote = c;
                    else if (c == '(') depth++;
                    else if (c == ')') { if (depth == 0) break; depth--; }
                    end++;
                }
                string limit = " LIMIT " + match.Groups[1].Value.Trim() + " ";
                sql = sql.Substring(0, end).TrimEnd(' ', '\t', '\r', '\n', ';') + limit + sql.Substring(end);
                sql = sql.Substring(0, match.Index) + "SELECT" + sql.Substring(match.Index + match.Length);
            }
            return sql;
        }

        private static bool IsWordChar(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#' || c == '$';
        }
    }
}
