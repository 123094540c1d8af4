// Stand-in of the kernel's enum metadata: plain enums by reflection; extensible enums (an enum type of the application
// with a <Enum>_Values class in ExtensibleEnumValues) get their values handed out here, per enum, in the order the
// _Values classes declare their symbols (the enum's own model first).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static class Enums
    {
        public const int Invalid = 255;
        private static readonly Dictionary<string, List<string>> extensible = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);

        public static Type EnumType(string name)
        {
            Type t = Metadata.FindType(name);
            return t != null && t.IsEnum ? t : null;
        }

        public static Type EnumType(int enumId) => EnumType(Metadata.Name("enum", enumId));

        public static int EnumId(string name) => EnumType(name) != null || Symbols(name) != null ? Metadata.Id("enum", name) : 0;

        public static int EnumId(Type t) => Metadata.Id("enum", t.Name);

        /// <summary>The symbols of an extensible enum in value order, or null for a plain enum.</summary>
        public static List<string> Symbols(string enumName)
        {
            lock (extensible)
            {
                if (extensible.TryGetValue(enumName, out var list)) return list;
                var holders = Metadata.AllTypes.Where(t => t.Namespace == "Dynamics.AX.Application.ExtensibleEnumValues"
                        && t.Name.EndsWith("_Values") && (t.Name == enumName + "_Values" || t.Name.StartsWith(enumName + "_", StringComparison.OrdinalIgnoreCase)))
                    .OrderBy(t => t.Name == enumName + "_Values" ? 0 : 1).ThenBy(t => t.Name, StringComparer.Ordinal).ToList();
                if (holders.Count == 0) return null;
                list = new List<string>();
                foreach (Type h in holders)
                {
                    foreach (FieldInfo f in h.GetFields(BindingFlags.Public | BindingFlags.Static))
                    {
                        if (!list.Contains(f.Name, StringComparer.OrdinalIgnoreCase)) list.Add(f.Name);
                    }
                }
                extensible[enumName] = list;
                return list;
            }
        }

        public static int Value(string enumName, string symbol)
        {
            List<string> symbols = Symbols(enumName);
            if (symbols != null)
            {
                int i = symbols.FindIndex(s => string.Equals(s, symbol, StringComparison.OrdinalIgnoreCase));
                return i < 0 ? Invalid : i;
            }
            Type t = EnumType(enumName);
            if (t == null) return Invalid;
            string n = Enum.GetNames(t).FirstOrDefault(s => string.Equals(s, symbol, StringComparison.OrdinalIgnoreCase));
            return n == null ? Invalid : Convert.ToInt32(Enum.Parse(t, n));
        }

        public static string Symbol(string enumName, int value)
        {
            List<string> symbols = Symbols(enumName);
            if (symbols != null) return value >= 0 && value < symbols.Count ? symbols[value] : "";
            Type t = EnumType(enumName);
            return t == null ? "" : Enum.GetName(t, Enum.ToObject(t, value)) ?? "";
        }

        /// <summary>The symbol of an enum value as X++ prints it.</summary>
        public static string Symbol(object value)
        {
            if (value is bool b) return b ? "Yes" : "No";
            Type t = value.GetType();
            return Symbol(t.Name, Convert.ToInt32(value));
        }
    }
}
