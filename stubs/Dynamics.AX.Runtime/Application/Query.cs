// Stand-in of the application foundation's queries: Query (built in code, from a packed container, or from a query
// of the model by name), its data sources, ranges in the X++ range syntax, and QueryRun over the in-memory database.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.Json;
using System.Xml.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class Query : XppObjectBase
    {
        internal readonly System.Collections.Generic.List<QueryBuildDataSource> DataSources = new System.Collections.Generic.List<QueryBuildDataSource>();
        private string queryName = "";

        public Query() { }

        /// <summary>A query of the model by name, or an unpacked container.</summary>
        public Query(object source)
        {
            if (source is string name)
            {
                this.LoadNamed(name);
            }
            else if (source is object[] packed && packed.Length > 0)
            {
                this.queryName = (string)packed[0];
                foreach (object ds in packed.Skip(1))
                {
                    var con = (object[])ds;
                    QueryBuildDataSource qbds = this.addDataSource(System.Convert.ToInt32(con[0]));
                    foreach (object[] r in ((object[])con[1]).Cast<object[]>()) qbds.addRange(System.Convert.ToInt32(r[0])).value((string)r[1]);
                    foreach (object[] s in ((object[])con[2]).Cast<object[]>()) qbds.addSortField(System.Convert.ToInt32(s[0]), (SortOrder)System.Convert.ToInt32(s[1]));
                }
            }
        }

        public string name() => this.queryName;

        public QueryBuildDataSource addDataSource(int tableId)
        {
            var ds = new QueryBuildDataSource(this, tableId);
            this.DataSources.Add(ds);
            return ds;
        }

        public QueryBuildDataSource dataSourceTable(int tableId) => this.DataSources.FirstOrDefault(d => d.table() == tableId);
        public QueryBuildDataSource dataSourceNo(int no) => no >= 1 && no <= this.DataSources.Count ? this.DataSources[no - 1] : null;

        public object[] pack()
        {
            var con = new System.Collections.Generic.List<object> { this.queryName };
            foreach (QueryBuildDataSource ds in this.DataSources)
            {
                con.Add(new object[]
                {
                    ds.table(),
                    ds.Ranges.Select(r => (object)new object[] { r.field(), r.value() }).ToArray(),
                    ds.Sorts.Select(s => (object)new object[] { s.Item1, (int)s.Item2 }).ToArray()
                });
            }
            return con.ToArray();
        }

        /// <summary>Reads a query of the model: a resource AxQuery/&lt;Name&gt;.xml with its data source, ranges and sort fields.</summary>
        private void LoadNamed(string name)
        {
            this.queryName = name;
            foreach (Assembly a in Metadata.ModelAssemblies())
            {
                string resource = a.GetManifestResourceNames().FirstOrDefault(r => r.EndsWith("." + name + ".xml", StringComparison.OrdinalIgnoreCase));
                if (resource == null) continue;
                XDocument doc = XDocument.Load(a.GetManifestResourceStream(resource));
                foreach (XElement dsElement in doc.Root.Element("DataSources").Elements())
                {
                    int tableId = PredefinedFunctions.Tablename2id((string)dsElement.Element("Table"));
                    QueryBuildDataSource ds = this.addDataSource(tableId);
                    foreach (XElement r in dsElement.Element("Ranges")?.Elements() ?? Enumerable.Empty<XElement>())
                    {
                        ds.addRange(PredefinedFunctions.Fieldname2id(tableId, (string)r.Element("Field"))).value((string)r.Element("Value") ?? "");
                    }
                    foreach (XElement s in dsElement.Element("OrderBy")?.Elements() ?? Enumerable.Empty<XElement>())
                    {
                        ds.addSortField(PredefinedFunctions.Fieldname2id(tableId, (string)s.Element("Field")), (string)s.Element("Direction") == "Descending" ? SortOrder.Descending : SortOrder.Ascending);
                    }
                }
                return;
            }
            throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt("Query %1 does not exist.", name)));
        }
    }

    public class QueryBuildDataSource : XppObjectBase
    {
        private readonly int tableId;
        internal readonly System.Collections.Generic.List<QueryBuildRange> Ranges = new System.Collections.Generic.List<QueryBuildRange>();
        internal readonly System.Collections.Generic.List<(int, SortOrder)> Sorts = new System.Collections.Generic.List<(int, SortOrder)>();

        internal QueryBuildDataSource(Query query, int tableId)
        {
            this.Query = query;
            this.tableId = tableId;
        }

        internal Query Query { get; }
        public int table() => this.tableId;
        public string name() => PredefinedFunctions.Tableid2name(this.tableId);

        public QueryBuildRange addRange(int fieldId)
        {
            var r = new QueryBuildRange(this.tableId, fieldId);
            this.Ranges.Add(r);
            return r;
        }

        public QueryBuildRange findRange(int fieldId) => this.Ranges.FirstOrDefault(r => r.field() == fieldId);
        public void addSortField(int fieldId, SortOrder order = SortOrder.Ascending) => this.Sorts.Add((fieldId, order));

        /// <summary>Whether a row passes every range (ranges on one field: one of them; on different fields: all).</summary>
        internal bool Accepts(TableMeta table, Dictionary<int, object> row)
        {
            foreach (var byField in this.Ranges.Where(r => r.value() != "").GroupBy(r => r.field()))
            {
                FieldMeta f = table.Field(byField.Key);
                RangeValue.CurrentRow = row;
                object v = row.TryGetValue(byField.Key, out object x) ? x : f?.DefaultValue();
                if (!byField.Any(r => RangeValue.Matches(r.value(), v, f))) return false;
            }
            return true;
        }

        internal IEnumerable<Dictionary<int, object>> Rows()
        {
            TableMeta table = Metadata.Table(this.tableId);
            IEnumerable<Dictionary<int, object>> rows = Database.Rows(table).Values.Where(r => this.Accepts(table, r)).ToList();
            IOrderedEnumerable<Dictionary<int, object>> sorted = null;
            foreach (var (fieldId, order) in this.Sorts)
            {
                Func<Dictionary<int, object>, object> key = r => r.TryGetValue(fieldId, out object v) ? v : table.Field(fieldId)?.DefaultValue();
                var comparer = Comparer<object>.Create(LessThanHelper.Compare);
                sorted = sorted == null
                    ? (order == SortOrder.Descending ? rows.OrderByDescending(key, comparer) : rows.OrderBy(key, comparer))
                    : (order == SortOrder.Descending ? sorted.ThenByDescending(key, comparer) : sorted.ThenBy(key, comparer));
            }
            return sorted ?? rows;
        }
    }

    public class QueryBuildRange : XppObjectBase
    {
        private readonly int tableId;
        private readonly int fieldId;
        private string rangeValue = "";

        internal QueryBuildRange(int tableId, int fieldId)
        {
            this.tableId = tableId;
            this.fieldId = fieldId;
        }

        public int field() => this.fieldId;
        public string value() => this.rangeValue;
        public string value(string value) => this.rangeValue = value ?? "";
    }

    /// <summary>The X++ range syntax: "a,b" one of, "!a" not, "a..b" between, "*" wildcard, '""' empty, and expression ranges "((F == v) &amp;&amp; (G != w))".</summary>
    internal static class RangeValue
    {
        public static bool Matches(string range, object value, FieldMeta field)
        {
            string r = range.Trim();
            if (r.StartsWith("(")) return ToBool(new Expression(r, field?.Table).Evaluate(field?.Table, value, field));
            foreach (string part in Split(r))
            {
                if (MatchesOne(part.Trim(), value, field)) return true;
            }
            return false;
        }

        private static IEnumerable<string> Split(string r)
        {
            var sb = new StringBuilder();
            bool quoted = false;
            foreach (char c in r)
            {
                if (c == '"') quoted = !quoted;
                if (c == ',' && !quoted) { yield return sb.ToString(); sb.Clear(); } else sb.Append(c);
            }
            yield return sb.ToString();
        }

        private static bool MatchesOne(string part, object value, FieldMeta field)
        {
            if (part.StartsWith("!")) return !MatchesOne(part.Substring(1), value, field);
            int dots = part.IndexOf("..", StringComparison.Ordinal);
            if (dots >= 0)
            {
                string from = part.Substring(0, dots).Trim(), to = part.Substring(dots + 2).Trim();
                return (from == "" || LessThanHelper.Compare(value, Parse(from, field)) >= 0) && (to == "" || LessThanHelper.Compare(value, Parse(to, field)) <= 0);
            }
            // Only * acts as a wildcard here, and only against string values, while the X++ range
            // syntax also takes ? as any one character; this stub compares a ? literally.
            if (part.Contains('*') && (value is string))
            {
                string pattern = "^" + System.Text.RegularExpressions.Regex.Escape(part).Replace("\\*", ".*") + "$";
                return System.Text.RegularExpressions.Regex.IsMatch((string)value, pattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            }
            return EqualHelper.Equal(value, Parse(part, field));
        }

        /// <summary>A range's text as a value of the field's type.</summary>
        public static object Parse(string text, FieldMeta field)
        {
            if (field != null) return field.Parse(text);
            text = text.Trim();
            return text.Length >= 2 && text.StartsWith("\"") && text.EndsWith("\"") ? text.Substring(1, text.Length - 2) : text;
        }

        private static bool ToBool(object v) => CastHelper.ToBoolean(v);

        /// <summary>An expression range: parenthesised comparisons of fields with values, joined by &amp;&amp; and ||.</summary>
        private sealed class Expression
        {
            private readonly string text;
            private int pos;

            public Expression(string text, TableMeta table) { this.text = text; }

            public object Evaluate(TableMeta table, object value, FieldMeta field)
            {
                this.pos = 0;
                this.Table = table;
                this.Row = null;
                return this.Or();
            }

            public TableMeta Table;
            public Dictionary<int, object> Row;

            private void Skip() { while (this.pos < this.text.Length && char.IsWhiteSpace(this.text[this.pos])) this.pos++; }
            private bool Take(string s)
            {
                this.Skip();
                if (string.CompareOrdinal(this.text, this.pos, s, 0, s.Length) != 0) return false;
                this.pos += s.Length;
                return true;
            }

            private object Or()
            {
                object l = this.And();
                while (this.Take("||")) { object r = this.And(); l = ToBool(l) || ToBool(r); }
                return l;
            }

            private object And()
            {
                object l = this.Compare();
                while (this.Take("&&")) { object r = this.Compare(); l = ToBool(l) && ToBool(r); }
                return l;
            }

            private object Compare()
            {
                if (this.Take("("))
                {
                    object inner = this.Or();
                    this.Take(")");
                    return inner;
                }
                string left = this.Word();
                foreach (string op in new[] { "==", "!=", "<=", ">=", "<", ">" })
                {
                    if (!this.Take(op)) continue;
                    string right = this.Word();
                    FieldMeta f = this.Table?.Field(left);
                    object a = f != null && CurrentRow != null ? (CurrentRow.TryGetValue(f.Id, out object v) ? v : f.DefaultValue()) : left;
                    object b = Parse(right, f);
                    int c = op == "==" || op == "!=" ? (EqualHelper.Equal(a, b) ? 0 : 1) : LessThanHelper.Compare(a, b);
                    switch (op)
                    {
                        case "==": return c == 0;
                        case "!=": return c != 0;
                        case "<": return c < 0;
                        case ">": return c > 0;
                        case "<=": return c <= 0;
                        default: return c >= 0;
                    }
                }
                return left;
            }

            private string Word()
            {
                this.Skip();
                if (this.pos < this.text.Length && (this.text[this.pos] == '"' || this.text[this.pos] == '\''))
                {
                    char q = this.text[this.pos];
                    int end = this.text.IndexOf(q, this.pos + 1);
                    string w = this.text.Substring(this.pos + 1, end - this.pos - 1);
                    this.pos = end + 1;
                    return w;
                }
                int start = this.pos;
                while (this.pos < this.text.Length && !char.IsWhiteSpace(this.text[this.pos]) && "()=!<>&|".IndexOf(this.text[this.pos]) < 0) this.pos++;
                string word = this.text.Substring(start, this.pos - start);
                int dot = word.IndexOf("::", StringComparison.Ordinal);
                return dot >= 0 ? word.Substring(dot + 2) : word;
            }
        }

        [ThreadStatic] internal static Dictionary<int, object> CurrentRow;
    }

    public class QueryRun : XppObjectBase
    {
        private readonly Query queryValue;
        private System.Collections.Generic.List<Dictionary<int, object>> rows;
        private int position;
        private Common current;

        public QueryRun(Query query) { this.queryValue = query; }

        public QueryRun(Args args) { this.queryValue = args.Query ?? new Query(args.name()); }

        public QueryRun(object source) { this.queryValue = source as Query ?? new Query(source); }

        public Query query() => this.queryValue;

        public bool next()
        {
            // Only the first data source is read, and any further data sources are neither joined
            // nor iterated, unlike the application's QueryRun, which walks joined data sources.
            QueryBuildDataSource ds = this.queryValue.DataSources.FirstOrDefault();
            if (ds == null) return false;
            if (this.rows == null)
            {
                TableMeta table = Metadata.Table(ds.table());
                this.rows = ds.Rows().ToList();
            }
            while (this.position < this.rows.Count)
            {
                var row = this.rows[this.position++];
                TableMeta table = Metadata.Table(ds.table());
                if (!Database.Rows(table).TryGetValue((long)row[Metadata.RecIdField], out var live)) continue;
                this.current = (Common)Activator.CreateInstance(table.Type);
                this.current.Load(live);
                return true;
            }
            this.current = null;
            return false;
        }

        public Common get(int tableId) => this.current != null && this.current.TableId == tableId ? this.current : this.Empty(tableId);

        private Common Empty(int tableId)
        {
            TableMeta t = Metadata.Table(tableId);
            return t == null ? new Common() : (Common)Activator.CreateInstance(t.Type);
        }
    }

    public static class SysQuery
    {
        public static QueryBuildDataSource findOrCreateDataSource(Query query, int tableId) => query.dataSourceTable(tableId) ?? query.addDataSource(tableId);
        public static QueryBuildRange findOrCreateRange(QueryBuildDataSource ds, int fieldId) => ds.findRange(fieldId) ?? ds.addRange(fieldId);
        public static string valueEmptyString() => "\"\"";
    }

    /// <summary>Containers to text and back, as SysOperation keeps packed queries.</summary>
    public static class SysOperationHelper
    {
        public static string base64Encode(object[] container)
        {
            // Writes the container as tagged JSON rather than the binary container form the
            // application encodes, so text from one side cannot be decoded by the other.
            return System.Convert.ToBase64String(Encoding.UTF8.GetBytes(JsonSerializer.Serialize(Encode(container))));
        }

        public static object[] base64Decode(string text)
        {
            if (string.IsNullOrEmpty(text)) return new object[0];
            using JsonDocument doc = JsonDocument.Parse(Encoding.UTF8.GetString(System.Convert.FromBase64String(text)));
            return (object[])Decode(doc.RootElement);
        }

        private static object Encode(object v)
        {
            switch (v)
            {
                case object[] con: return new object[] { "c", con.Select(Encode).ToArray() };
                case string s: return new object[] { "s", s };
                case int i: return new object[] { "i", i };
                case long l: return new object[] { "l", l };
                case bool b: return new object[] { "b", b };
                case decimal d: return new object[] { "r", d };
                case Guid g: return new object[] { "g", g.ToString() };
                case utcdatetime u: return new object[] { "u", u.Value.Ticks };
                case Enum e: return new object[] { "i", System.Convert.ToInt32(e) };
                // A value of any type not listed above, such as a date, is written as null and
                // comes back as null, while a container in the application keeps such values.
                default: return new object[] { "n", null };
            }
        }

        private static object Decode(JsonElement e)
        {
            string tag = e[0].GetString();
            JsonElement v = e[1];
            switch (tag)
            {
                case "c": return v.EnumerateArray().Select(Decode).ToArray();
                case "s": return v.GetString();
                case "i": return v.GetInt32();
                case "l": return v.GetInt64();
                case "b": return v.GetBoolean();
                case "r": return v.GetDecimal();
                case "g": return Guid.Parse(v.GetString());
                case "u": return new utcdatetime(new DateTime(v.GetInt64(), DateTimeKind.Utc));
                default: return null;
            }
        }
    }
}
