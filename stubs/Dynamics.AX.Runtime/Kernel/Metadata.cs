// Stand-in of the kernel's metadata: ids from names for classes, tables, fields, indexes, types and enums, found by
// reflection over the loaded model assemblies (a table is a Common subclass, its fields the names behind __k_<Field>_ID).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public sealed class FieldMeta
    {
        public int Id;
        public string Name;
        public Type Type;
        public bool IsSystem;
        public TableMeta Table;

        public object DefaultValue()
        {
            if (this.Type == typeof(string)) return "";
            if (this.Type == typeof(object[])) return new object[0];
            if (this.Type.IsValueType) return Activator.CreateInstance(this.Type);
            return null;
        }

        public Types BaseType => Metadata.BaseType(this.Type);

        /// <summary>A value of this field from its text in X++ form (an enum by symbol or number, "" quoted or not).</summary>
        public object Parse(string text)
        {
            text = (text ?? "").Trim();
            if (text.Length >= 2 && text.StartsWith("\"") && text.EndsWith("\"")) text = text.Substring(1, text.Length - 2);
            if (this.Type.IsEnum)
            {
                int v = Enums.Value(this.Type.Name, text.Substring(text.LastIndexOf('.') + 1));
                return Enum.ToObject(this.Type, v != Enums.Invalid ? v : PredefinedFunctions.str2int(text));
            }
            if (this.Type == typeof(Guid)) return CastHelper.ObjectToGuid(text.Trim('{', '}'));
            return Common.Convert(text, this.Type);
        }
    }

    /// <summary>Rows of a table as a text grid (RecId and the table's own fields).</summary>
    public static class TextGrid
    {
        public static string Show(TableMeta table, IEnumerable<Common> rows, Func<FieldMeta, bool> visible = null, Func<Common, string> marker = null)
        {
            var fields = table.UserFields.Where(f => visible == null || visible(f)).ToList();
            var lines = new List<string[]> { new[] { "RecId" }.Concat(fields.Select(f => f.Name)).ToArray() };
            var marks = new List<string> { "" };
            foreach (Common r in rows)
            {
                lines.Add(new[] { r.RecId.ToString() }.Concat(fields.Select(f => PredefinedFunctions.Text(r.Field(f.Id)))).ToArray());
                marks.Add(marker?.Invoke(r) ?? "");
            }
            int[] widths = Enumerable.Range(0, lines[0].Length).Select(i => lines.Max(l => l[i].Length)).ToArray();
            int pad = marks.Max(m => m.Length);
            var sb = new System.Text.StringBuilder();
            for (int i = 0; i < lines.Count; i++)
            {
                sb.Append(marks[i].PadRight(pad)).Append(pad > 0 ? " " : "");
                sb.AppendLine(string.Join(" | ", lines[i].Select((c, j) => c.PadRight(widths[j]))).TrimEnd());
            }
            if (lines.Count == 1) sb.AppendLine("(no rows)");
            return sb.ToString();
        }
    }

    public sealed class TableMeta
    {
        public int Id;
        public string Name;
        public Type Type;
        public bool Global;
        public readonly List<FieldMeta> Fields = new List<FieldMeta>();
        public readonly Dictionary<string, FieldMeta> ByName = new Dictionary<string, FieldMeta>(StringComparer.OrdinalIgnoreCase);
        public readonly Dictionary<int, FieldMeta> ById = new Dictionary<int, FieldMeta>();
        public readonly List<string> Indexes = new List<string>();

        public FieldMeta Field(int id) => this.ById.TryGetValue(id, out FieldMeta f) ? f : null;
        public FieldMeta Field(string name) => name != null && this.ByName.TryGetValue(name, out FieldMeta f) ? f : null;
        public IEnumerable<FieldMeta> UserFields => this.Fields.Where(f => !f.IsSystem);
    }

    public static class Metadata
    {
        public const int RecIdField = 65534;
        public const int RecVersionField = 65533;
        public const int DataAreaIdField = 61448;
        public const int CreatedDateTimeField = 61444;

        private static readonly object sync = new object();
        private static readonly Dictionary<string, Dictionary<string, int>> ids = new Dictionary<string, Dictionary<string, int>>();
        private static readonly Dictionary<string, Dictionary<int, string>> names = new Dictionary<string, Dictionary<int, string>>();
        private static readonly Dictionary<int, TableMeta> tables = new Dictionary<int, TableMeta>();
        private static Dictionary<string, Type> types;
        private static int assemblyCount;

        /// <summary>Tables whose rows are shared by all companies.</summary>
        public static readonly HashSet<string> GlobalTables = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "Batch", "BatchJob", "BatchConstraints", "CompanyInfo", "NumberSequenceTable", "NumberSequenceReference", "UserInfo"
        };

        /// <summary>A stable id for a name of a kind (class, table, type, enum...): the same name gives the same id in every run.</summary>
        public static int Id(string kind, string name)
        {
            if (string.IsNullOrEmpty(name)) return 0;
            lock (sync)
            {
                if (!ids.TryGetValue(kind, out var byName))
                {
                    ids[kind] = byName = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
                    names[kind] = new Dictionary<int, string>();
                }
                if (byName.TryGetValue(name, out int id)) return id;
                uint h = 2166136261;
                foreach (char c in name.ToLowerInvariant()) { h = (h ^ c) * 16777619; }
                // Ids in this stub are an FNV-1a hash of the lowercased name, folded into 10000 to
                // 59999 and moved up past any id already taken. In the application, class, table
                // and type ids come from the model's metadata.
                id = (int)(h % 50000) + 10000;
                while (names[kind].ContainsKey(id)) id++;
                byName[name] = id;
                names[kind][id] = name;
                return id;
            }
        }

        public static string Name(string kind, int id)
        {
            lock (sync)
            {
                return names.TryGetValue(kind, out var byId) && byId.TryGetValue(id, out string n) ? n : "";
            }
        }

        /// <summary>Every type of the loaded model assemblies (those built on this runtime) and of the runtime itself.</summary>
        public static IEnumerable<Type> AllTypes
        {
            get
            {
                EnsureTypes();
                return types.Values;
            }
        }

        public static IEnumerable<Assembly> ModelAssemblies()
        {
            Assembly self = typeof(Metadata).Assembly;
            string dir = AppContext.BaseDirectory;
            foreach (string file in Directory.GetFiles(dir, "*.dll"))
            {
                string n = Path.GetFileNameWithoutExtension(file);
                if (n.StartsWith("BralaNor", StringComparison.OrdinalIgnoreCase) && !n.EndsWith("Tests", StringComparison.OrdinalIgnoreCase)
                    && !AppDomain.CurrentDomain.GetAssemblies().Any(a => a.GetName().Name == n))
                {
                    try { Assembly.Load(new AssemblyName(n)); } catch (System.Exception) { }
                }
            }
            return AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => a == self || a.GetReferencedAssemblies().Any(r => r.Name == self.GetName().Name))
                .Where(a => !a.GetName().Name.EndsWith("Tests", StringComparison.OrdinalIgnoreCase));
        }

        private static void EnsureTypes()
        {
            lock (sync)
            {
                int count = AppDomain.CurrentDomain.GetAssemblies().Length;
                if (types != null && count == assemblyCount) return;
                var found = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
                foreach (Assembly a in ModelAssemblies())
                {
                    Type[] all;
                    try { all = a.GetTypes(); } catch (ReflectionTypeLoadException e) { all = e.Types.Where(t => t != null).ToArray(); }
                    foreach (Type t in all)
                    {
                        if (t.IsNested || t.Namespace == null) continue;
                        if (!t.Namespace.StartsWith("Dynamics.AX.Application") && t.Namespace != "Microsoft.Dynamics.Ax.Xpp") continue;
                        string key = (t.Namespace == "Dynamics.AX.Application.Forms" ? "Forms." : "") + t.Name;
                        if (t.Namespace.StartsWith("Dynamics.AX.Application.ExtensibleEnumValues")) key = "Values." + t.Name;
                        if (t.Namespace == "Dynamics.AX.Application.Attributes") key = "Attributes." + t.Name;
                        if (!found.ContainsKey(key) || t.Namespace == "Dynamics.AX.Application") found[key] = t;
                    }
                }
                types = found;
                assemblyCount = AppDomain.CurrentDomain.GetAssemblies().Length;
            }
        }

        /// <summary>A class, table, enum or view of the application by its X++ name.</summary>
        public static Type FindType(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            EnsureTypes();
            if (types.TryGetValue(name, out Type t)) return t;
            lock (sync) { assemblyCount = -1; }
            EnsureTypes();
            return types.TryGetValue(name, out t) ? t : null;
        }

        public static Type FindForm(string name) => FindType("Forms." + name);

        public static TableMeta Table(int tableId)
        {
            lock (sync)
            {
                if (tables.TryGetValue(tableId, out TableMeta m)) return m;
            }
            string name = Name("table", tableId);
            return name == "" ? null : Table(name);
        }

        public static TableMeta Table(string name)
        {
            Type t = FindType(name);
            if (t == null || !typeof(Common).IsAssignableFrom(t)) return null;
            return Table(t);
        }

        public static TableMeta Table(Type t)
        {
            int id = Id("table", t.Name);
            lock (sync)
            {
                if (tables.TryGetValue(id, out TableMeta m)) return m;
                // Global comes from the fixed GlobalTables name list in this stub. In X++, each
                // table's SaveDataPerCompany property decides whether its rows are shared by all
                // companies.
                m = new TableMeta { Id = id, Name = t.Name, Type = t, Global = GlobalTables.Contains(t.Name) };
                // Field ids in this stub are 1, 2, 3 and so on, in the order GetFields returns the
                // __k_ fields. In the application, each field has the id its metadata assigns.
                int next = 1;
                foreach (FieldInfo fi in t.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly))
                {
                    if (!fi.Name.StartsWith("__k_") || !fi.Name.EndsWith("_ID")) continue;
                    string n = fi.Name.Substring(4, fi.Name.Length - 7);
                    if (n.EndsWith("_Idx"))
                    {
                        m.Indexes.Add(n.Substring(0, n.Length - 4));
                        continue;
                    }
                    PropertyInfo pi = t.GetProperty(n, BindingFlags.Public | BindingFlags.Instance);
                    Add(m, new FieldMeta { Id = next++, Name = n, Type = pi?.PropertyType ?? typeof(string) });
                }
                Add(m, new FieldMeta { Id = RecIdField, Name = "RecId", Type = typeof(long), IsSystem = true });
                Add(m, new FieldMeta { Id = RecVersionField, Name = "RecVersion", Type = typeof(int), IsSystem = true });
                Add(m, new FieldMeta { Id = DataAreaIdField, Name = "DataAreaId", Type = typeof(string), IsSystem = true });
                Add(m, new FieldMeta { Id = CreatedDateTimeField, Name = "CreatedDateTime", Type = typeof(utcdatetime), IsSystem = true });
                tables[id] = m;
                return m;
            }
        }

        private static void Add(TableMeta m, FieldMeta f)
        {
            f.Table = m;
            m.Fields.Add(f);
            m.ByName[f.Name] = f;
            m.ById[f.Id] = f;
        }

        public static Types BaseType(Type t)
        {
            if (t == null) return Types.AnyType;
            if (t == typeof(string)) return Types.String;
            if (t == typeof(int)) return Types.Integer;
            if (t == typeof(long)) return Types.Int64;
            if (t == typeof(decimal) || t == typeof(double)) return Types.Real;
            if (t == typeof(utcdatetime) || t == typeof(DateTime)) return Types.UtcDateTime;
            if (t == typeof(Date)) return Types.Date;
            if (t == typeof(Guid)) return Types.Guid;
            if (t == typeof(object[])) return Types.Container;
            if (t.IsEnum || t == typeof(bool)) return Types.Enum;
            if (typeof(Common).IsAssignableFrom(t)) return Types.Record;
            return Types.Class;
        }
    }
}
