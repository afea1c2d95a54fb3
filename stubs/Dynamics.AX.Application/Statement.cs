// Stand-in for the host: Statement, direct SQL on a connection. The given statements run against the
// in-memory database: SELECT [top(n)] columns FROM table [alias] [WHERE ...] and DELETE [top(n)] FROM table
// [WHERE ...], where a condition compares columns, @parameters, numbers and 'strings' (=, <>, !=, <, <=, >, >=)
// joined by AND/OR/NOT and parentheses, and [NOT] EXISTS (SELECT ... FROM table [alias] WHERE ...).
// Table and column names are those of the host's metadata (without case; [dbo]. and brackets are dropped); every
// row has the system columns RecId, TableId, DataAreaId and Partition (the one partition that Common gives).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// The host's Statement sends the text to the database server and demands an asserted
    /// SqlStatementExecutePermission. This stub checks no permission and evaluates the text itself
    /// against HostDatabase, so SQL outside the grammar above throws instead of running.
    /// </summary>
    public class Statement : XppObjectBase
    {
        private static readonly long partition = new Common().Partition;
        private bool closed;

        /// <summary>Runs a DELETE with its parameters; the number of rows deleted.</summary>
        public int executeUpdateWithParameters(string _sql, Map _parameters)
        {
            Query query = new Parser(_sql, Parameters(_parameters)).ParseStatement();
            // The host's version also runs UPDATE and INSERT and returns the affected row count.
            // This stub only deletes: an UPDATE or INSERT fails in the parser with a
            // FormatException, and a SELECT fails here.
            if (!query.IsDelete)
            {
                throw new InvalidOperationException("executeUpdateWithParameters runs DELETE statements: " + _sql);
            }
            lock (HostDatabase.Lock)
            {
                List<HostRow> rows = HostDatabase.Rows(query.Source.TableId);
                List<HostRow> matching = Matching(query, new Dictionary<string, Source>()).ToList();
                foreach (HostRow row in matching)
                {
                    rows.Remove(row);
                }
                return matching.Count;
            }
        }

        /// <summary>Runs a SELECT with its parameters; the rows found, with the columns selected.</summary>
        public ResultSet executeQueryWithParameters(string _sql, Map _parameters)
        {
            Query query = new Parser(_sql, Parameters(_parameters)).ParseStatement();
            if (query.IsDelete)
            {
                throw new InvalidOperationException("executeQueryWithParameters runs SELECT statements: " + _sql);
            }
            List<object[]> result = new List<object[]>();
            lock (HostDatabase.Lock)
            {
                foreach (HostRow row in Matching(query, new Dictionary<string, Source>()))
                {
                    result.Add(query.Columns.Select(c => Value(query.Source.TableId, row, c)).ToArray());
                }
            }
            return new ResultSet(result);
        }

        /// <summary>
        /// Here close only sets closed, which no method reads, so the statement still runs queries
        /// afterwards; the host's close releases the statement.
        /// </summary>
        public void close()
        {
            closed = true;
        }

        private static Dictionary<string, object> Parameters(Map _parameters)
        {
            Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            if (_parameters != null)
            {
                MapEnumerator e = _parameters.getEnumerator();
                while (e.Movenext())
                {
                    values[CastHelper.ObjectToString(e.currentKey())] = e.currentValue();
                }
            }
            return values;
        }

        private static IEnumerable<HostRow> Matching(Query _query, Dictionary<string, Source> _outer)
        {
            int taken = 0;
            foreach (HostRow row in HostDatabase.Rows(_query.Source.TableId).ToList())
            {
                if (_query.Top >= 0 && taken >= _query.Top)
                {
                    yield break;
                }
                Dictionary<string, Source> scope = new Dictionary<string, Source>(_outer, StringComparer.OrdinalIgnoreCase);
                Source current = new Source { TableId = _query.Source.TableId, Row = row };
                scope[_query.Source.TableName] = current;
                if (_query.Source.Alias != null)
                {
                    scope[_query.Source.Alias] = current;
                }
                scope[""] = current;
                if (_query.Where == null || TrueFalseHelper.TrueFalse(_query.Where(scope)))
                {
                    taken++;
                    yield return row;
                }
            }
        }

        private static object Value(int _tableId, HostRow _row, string _column)
        {
            if (string.Equals(_column, "Partition", StringComparison.OrdinalIgnoreCase))
            {
                return partition;
            }
            int fieldId = HostMetadata.FieldId(_tableId, _column);
            switch (fieldId)
            {
                case HostMetadata.RecIdField: return _row.RecId;
                case HostMetadata.TableIdField: return _tableId;
                case HostMetadata.DataAreaIdField: return _row.DataAreaId;
            }
            if (_row.Values.TryGetValue(fieldId, out object value) && value != null)
            {
                return value;
            }
            return HostMetadata.DefaultValue(HostMetadata.FieldType(_tableId, fieldId)) ?? 0;
        }

        private sealed class Source
        {
            public int TableId;
            public string TableName;
            public string Alias;
            public HostRow Row;
        }

        private sealed class Query
        {
            public bool IsDelete;
            public int Top = -1;
            public List<string> Columns = new List<string>();
            public Source Source;
            public Func<Dictionary<string, Source>, object> Where;
        }

        /// <summary>Reads the statement's words and builds the query; conditions become functions of the rows in scope.</summary>
        private sealed class Parser
        {
            private readonly List<string> tokens;
            private readonly Dictionary<string, object> parameters;
            private int position;

            public Parser(string _sql, Dictionary<string, object> _parameters)
            {
                tokens = Tokens(_sql ?? "");
                parameters = _parameters;
            }

            private static List<string> Tokens(string _sql)
            {
                List<string> list = new List<string>();
                int i = 0;
                while (i < _sql.Length)
                {
                    char c = _sql[i];
                    if (char.IsWhiteSpace(c))
                    {
                        i++;
                    }
                    else if (c == '[')
                    {
                        int end = _sql.IndexOf(']', i);
                        list.Add("\"" + _sql.Substring(i + 1, end - i - 1));
                        i = end + 1;
                    }
                    else if (c == '\'')
                    {
                        StringBuilder sb = new StringBuilder();
                        i++;
                        while (i < _sql.Length && !(_sql[i] == '\'' && (i + 1 >= _sql.Length || _sql[i + 1] != '\'')))
                        {
                            if (_sql[i] == '\'')
                            {
                                i++;
                            }
                            sb.Append(_sql[i]);
                            i++;
                        }
                        i++;
                        list.Add("'" + sb);
                    }
                    else if (char.IsLetterOrDigit(c) || c == '_' || c == '@')
                    {
                        int start = i;
                        while (i < _sql.Length && (char.IsLetterOrDigit(_sql[i]) || _sql[i] == '_' || _sql[i] == '@'))
                        {
                            i++;
                        }
                        list.Add(_sql.Substring(start, i - start));
                    }
                    else if ((c == '<' || c == '>' || c == '!') && i + 1 < _sql.Length && (_sql[i + 1] == '=' || _sql[i + 1] == '>'))
                    {
                        list.Add(_sql.Substring(i, 2));
                        i += 2;
                    }
                    else
                    {
                        list.Add(c.ToString());
                        i++;
                    }
                }
                return list;
            }

            private string Peek(int _ahead = 0)
            {
                return position + _ahead < tokens.Count ? tokens[position + _ahead] : "";
            }

            private bool Is(string _word, int _ahead = 0)
            {
                return string.Equals(Peek(_ahead), _word, StringComparison.OrdinalIgnoreCase);
            }

            private string Next()
            {
                if (position >= tokens.Count)
                {
                    throw new FormatException("The SQL statement ends too early.");
                }
                return tokens[position++];
            }

            private void Expect(string _word)
            {
                string word = Next();
                if (!string.Equals(word, _word, StringComparison.OrdinalIgnoreCase))
                {
                    throw new FormatException("SQL: '" + _word + "' expected, '" + word + "' found.");
                }
            }

            private static string Name(string _token)
            {
                return _token.StartsWith("\"") ? _token.Substring(1) : _token;
            }

            public Query ParseStatement()
            {
                Query query = ParseQuery();
                if (position < tokens.Count && Peek() != ";")
                {
                    throw new FormatException("SQL: unexpected '" + Peek() + "'.");
                }
                return query;
            }

            private Query ParseQuery()
            {
                Query query = new Query();
                string verb = Next();
                query.IsDelete = string.Equals(verb, "DELETE", StringComparison.OrdinalIgnoreCase);
                if (!query.IsDelete && !string.Equals(verb, "SELECT", StringComparison.OrdinalIgnoreCase))
                {
                    throw new FormatException("SQL: only SELECT and DELETE are run, not " + verb + ".");
                }
                if (Is("top"))
                {
                    Next();
                    bool parenthesis = Peek() == "(";
                    if (parenthesis)
                    {
                        Next();
                    }
                    query.Top = CastHelper.ObjectToInt(Operand()(null));
                    if (parenthesis)
                    {
                        Expect(")");
                    }
                }
                if (!query.IsDelete)
                {
                    do
                    {
                        if (Peek() == ",")
                        {
                            Next();
                        }
                        // Each column must be a plain or dotted name. An aggregate such as
                        // COUNT(*) leaves '(' where FROM is expected and throws. Only the last
                        // part of a dotted name is kept, so each result column is read from the
                        // statement's own table.
                        query.Columns.Add(ColumnName());
                    }
                    while (Peek() == ",");
                }
                Expect("FROM");
                query.Source = Table();
                if (Is("WHERE"))
                {
                    Next();
                    query.Where = Or();
                }
                return query;
            }

            private string ColumnName()
            {
                string name = Name(Next());
                while (Peek() == ".")
                {
                    Next();
                    name = Name(Next());
                }
                return name;
            }

            private Source Table()
            {
                string name = Name(Next());
                while (Peek() == ".")
                {
                    Next();
                    name = Name(Next());
                }
                Source source = new Source { TableName = name, TableId = HostMetadata.TableId(name) };
                string next = Peek();
                // Any word after the table name other than WHERE, ')' or ';' becomes the alias. So
                // in FROM A JOIN B the alias is JOIN and B then fails to parse; the only way to
                // reach another table is EXISTS.
                if (next != "" && !Is("WHERE") && next != ")" && next != ";")
                {
                    source.Alias = Name(Next());
                }
                return source;
            }

            private Func<Dictionary<string, Source>, object> Or()
            {
                Func<Dictionary<string, Source>, object> left = And();
                while (Is("OR"))
                {
                    Next();
                    Func<Dictionary<string, Source>, object> l = left, r = And();
                    left = s => TrueFalseHelper.TrueFalse(l(s)) || TrueFalseHelper.TrueFalse(r(s));
                }
                return left;
            }

            private Func<Dictionary<string, Source>, object> And()
            {
                Func<Dictionary<string, Source>, object> left = Not();
                while (Is("AND"))
                {
                    Next();
                    Func<Dictionary<string, Source>, object> l = left, r = Not();
                    left = s => TrueFalseHelper.TrueFalse(l(s)) && TrueFalseHelper.TrueFalse(r(s));
                }
                return left;
            }

            private Func<Dictionary<string, Source>, object> Not()
            {
                if (Is("NOT") && !Is("EXISTS", 1))
                {
                    Next();
                    Func<Dictionary<string, Source>, object> operand = Not();
                    return s => !TrueFalseHelper.TrueFalse(operand(s));
                }
                return Comparison();
            }

            private Func<Dictionary<string, Source>, object> Comparison()
            {
                if (Is("EXISTS") || (Is("NOT") && Is("EXISTS", 1)))
                {
                    bool negate = Is("NOT");
                    if (negate)
                    {
                        Next();
                    }
                    Next();
                    Expect("(");
                    Query inner = ParseQuery();
                    Expect(")");
                    return s => Matching(inner, s).Any() != negate;
                }
                if (Peek() == "(")
                {
                    Next();
                    Func<Dictionary<string, Source>, object> inside = Or();
                    Expect(")");
                    return inside;
                }
                Func<Dictionary<string, Source>, object> left = Operand();
                string op = Next();
                Func<Dictionary<string, Source>, object> right = Operand();
                switch (op)
                {
                    case "=": return s => exprNode.Compare(left(s), right(s)) == 0;
                    case "<>":
                    case "!=": return s => exprNode.Compare(left(s), right(s)) != 0;
                    case "<": return s => exprNode.Compare(left(s), right(s)) < 0;
                    case "<=": return s => exprNode.Compare(left(s), right(s)) <= 0;
                    case ">": return s => exprNode.Compare(left(s), right(s)) > 0;
                    case ">=": return s => exprNode.Compare(left(s), right(s)) >= 0;
                }
                // Only these six operators are known, so LIKE, IN, BETWEEN and IS NULL all end
                // here with a FormatException, where SQL Server would run them.
                throw new FormatException("SQL: comparison expected, '" + op + "' found.");
            }

            private Func<Dictionary<string, Source>, object> Operand()
            {
                string token = Next();
                if (token.StartsWith("@"))
                {
                    if (!parameters.TryGetValue(token.Substring(1), out object value))
                    {
                        throw new FormatException("SQL: no value for parameter " + token + ".");
                    }
                    return s => value;
                }
                if (token.StartsWith("'"))
                {
                    string text = token.Substring(1);
                    return s => text;
                }
                // Only whole numbers are read, since a token holds just letters, digits, '_' and
                // '@'. 1.5 becomes 1, '.', 5, and the statement then fails to parse.
                if (char.IsDigit(token[0]))
                {
                    long number = long.Parse(token, CultureInfo.InvariantCulture);
                    return s => number;
                }
                // A column: [table].[column], alias.column or column (of the innermost table).
                List<string> parts = new List<string> { Name(token) };
                while (Peek() == ".")
                {
                    Next();
                    parts.Add(Name(Next()));
                }
                string column = parts[parts.Count - 1];
                // An unqualified column always reads the innermost table, even when only an outer
                // table has that column; SQL Server would bind it to the outer one.
                string owner = parts.Count > 1 ? parts[parts.Count - 2] : "";
                return s =>
                {
                    if (!s.TryGetValue(owner, out Source source))
                    {
                        throw new FormatException("SQL: unknown table or alias " + owner + ".");
                    }
                    return Value(source.TableId, source.Row, column);
                };
            }
        }
    }
}
