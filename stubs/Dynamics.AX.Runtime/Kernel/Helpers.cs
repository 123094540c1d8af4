// Stand-in of the kernel's predefined functions and the helpers the X++ compiler emits for casts, truth values,
// comparisons, labels, EDTs and containers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static class PredefinedFunctions
    {
        public static int ClassName2Id(string name) => Metadata.Id("class", name);
        public static int Tablename2id(string name) => Metadata.Table(name) != null ? Metadata.Id("table", name) : 0;
        public static string Tableid2name(int tableId) => Metadata.Table(tableId)?.Name ?? "";
        public static int Fieldname2id(int tableId, string name) => Metadata.Table(tableId)?.Field(name)?.Id ?? 0;
        public static int Indexname2id(int tableId, string name)
        {
            TableMeta t = Metadata.Table(tableId);
            int i = t == null ? -1 : t.Indexes.FindIndex(n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
            return i < 0 ? 0 : i + 1;
        }
        public static int Typename2id(string name) => Metadata.Id("type", name);
        public static int EnumSymbol2EnumValue(string enumName, string symbol) => Enums.Value(enumName, symbol);

        public static string GetNullString() => "";
        public static Date GetNullDate() => default(Date);
        public static utcdatetime GetNullDateTime() => default(utcdatetime);

        public static string curext() => Database.Company;
        /// <summary>
        /// The user id is always "Admin" in this stub, unlike X++ curUserId(), which gives the id
        /// of the user running the session.
        /// </summary>
        public static string curusrid() => "Admin";

        public static IDisposable changecompany(string company) => new CompanyScope(company);

        private sealed class CompanyScope : IDisposable
        {
            private readonly string previous = Database.Company;
            public CompanyScope(string company) { if (!string.IsNullOrEmpty(company)) Database.Company = company.ToLowerInvariant(); }
            public void Dispose() => Database.Company = this.previous;
        }

        public static void ttsbegin() => Database.TtsBegin();
        public static void ttscommit() => Database.TtsCommit();
        public static void ttsabort() => Database.TtsAbort();

        // The frame the X++ compiler puts around try/catch: TryStart answers the transaction level at the try.
        private static int tryBlockLevel;
        private static int retryCount;
        public static int SwapOutRetryCount() { int r = retryCount; retryCount = 0; return r; }
        public static void ReplaceRetryCount(int count) => retryCount = count;
        public static void IncrementRetryCount() => retryCount++;
        public static int TryStart(ref IntPtr prefix) => Database.TtsLevel;
        public static int TryBlockLevelCount() => tryBlockLevel;
        public static void EnterTryBlock() => tryBlockLevel++;
        public static void SetTryBlockLevelCount(int level) => tryBlockLevel = level;
        public static IntPtr delprefix(IntPtr prefix) => IntPtr.Zero;
        public static void catchUCDK(int ttsLevel)
        {
            if (ttsLevel == 0) Database.TtsAbort();
        }
        public static void ThrowIfMaximumRetryCountExceeded(UpdateConflictException e)
        {
            if (retryCount >= 5) throw e;
        }
        public static void truncate_infolog() { }

        public static void Where(exprNode where, Common buffer) => buffer.SetWhere(where);
        public static exprNode newFieldExpr(Common buffer, int fieldId) => new fieldNode(buffer, fieldId);
        public static binNode newBinNode(exprNode left, exprNode right, int op) => new binNode(left, right, op);

        public static string strfmt(string format, params object[] args)
        {
            if (format == null) return "";
            args ??= new object[0];
            var sb = new StringBuilder();
            for (int i = 0; i < format.Length; i++)
            {
                char c = format[i];
                if (c == '%' && i + 1 < format.Length && char.IsDigit(format[i + 1]))
                {
                    int n = format[i + 1] - '0';
                    sb.Append(n >= 1 && n <= args.Length ? Text(args[n - 1]) : "");
                    i++;
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        /// <summary>A value as X++ writes it in text.</summary>
        public static string Text(object v)
        {
            switch (v)
            {
                case null: return "";
                case string s: return s;
                case decimal d: return d.ToString("0.00", CultureInfo.InvariantCulture);
                case double d: return d.ToString("0.00", CultureInfo.InvariantCulture);
                case bool b: return b ? "Yes" : "No";
                case Guid g: return g.ToString("B").ToUpperInvariant();
                case Enum e: return Enums.Symbol(e);
                case Common c: return c.RecId.ToString(CultureInfo.InvariantCulture);
                case object[] con: return string.Join(",", con.Select(Text));
                case IFormattable f: return f.ToString(null, CultureInfo.InvariantCulture);
                default: return v.ToString();
            }
        }

        public static int str2int(string s) => int.TryParse((s ?? "").Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out int i) ? i : 0;
        public static string int642str(long i) => i.ToString(CultureInfo.InvariantCulture);
        public static int Strlen(string s) => (s ?? "").Length;

        public static string Substr(string s, int start, int length)
        {
            s ??= "";
            int from = Math.Max(0, start - 1);
            if (from >= s.Length || length <= 0) return "";
            return s.Substring(from, Math.Min(length, s.Length - from));
        }

        /// <summary>
        /// In this stub thousandSeparator is ignored and digits are never grouped, and any
        /// decimalSeparator other than 2 gives a point. X++ num2Str also inserts a thousands
        /// separator when its last argument asks for one.
        /// </summary>
        public static string Num2Str(decimal number, int characters, int decimals, int decimalSeparator, int thousandSeparator)
        {
            var nfi = new NumberFormatInfo { NumberDecimalSeparator = decimalSeparator == 2 ? "," : ".", NumberGroupSeparator = "" };
            string s = number.ToString("F" + Math.Max(0, decimals), nfi);
            return characters > 0 ? s.PadLeft(characters) : s;
        }

        public static Types Typeof(object v) => v == null ? Types.AnyType : Metadata.BaseType(v.GetType());

        public static int qlen(object[] container) => container?.Length ?? 0;
        public static object qpeek(object[] container, int index) => container != null && index >= 1 && index <= container.Length ? container[index - 1] : null;

        /// <summary>Puts a value into its slot of a container the compiler allocated at its full length (a container literal).</summary>
        public static object[] AddToContainer(object value, int index, object[] target)
        {
            target[index] = value;
            return target;
        }

        /// <summary>A value as an element of a container literal.</summary>
        public static object ContainerPack(object value) => value;
    }

    public static class CastHelper
    {
        public static string ObjectToString(object v) => v == null ? "" : v as string ?? PredefinedFunctions.Text(v);

        public static int ObjectToInt(object v)
        {
            switch (v)
            {
                case null: return 0;
                case int i: return i;
                case bool b: return b ? 1 : 0;
                case Enum e: return System.Convert.ToInt32(e);
                case string s: return PredefinedFunctions.str2int(s);
                default: return System.Convert.ToInt32(v, CultureInfo.InvariantCulture);
            }
        }

        public static long ObjectToInt64(object v)
        {
            switch (v)
            {
                case null: return 0;
                case long l: return l;
                case bool b: return b ? 1 : 0;
                case Enum e: return System.Convert.ToInt64(e);
                case string s: return long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out long r) ? r : 0;
                default: return System.Convert.ToInt64(v, CultureInfo.InvariantCulture);
            }
        }

        public static decimal ObjectToReal(object v)
        {
            switch (v)
            {
                case null: return 0m;
                case decimal d: return d;
                case string s: return decimal.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out decimal r) ? r : 0m;
                default: return System.Convert.ToDecimal(v, CultureInfo.InvariantCulture);
            }
        }

        public static utcdatetime ObjectToDateTime(object v)
        {
            switch (v)
            {
                case null: return default(utcdatetime);
                case utcdatetime u: return u;
                case DateTime d: return new utcdatetime(d);
                case Date d: return d.IsNull ? default(utcdatetime) : new utcdatetime(d.DateValue);
                case string s: return DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out DateTime r) ? new utcdatetime(r) : default(utcdatetime);
                default: return default(utcdatetime);
            }
        }

        public static Date ObjectToDate(object v)
        {
            switch (v)
            {
                case Date d: return d;
                case DateTime d: return new Date(d);
                case utcdatetime u: return u.IsNull ? default(Date) : new Date(u.Value);
                default: return default(Date);
            }
        }

        public static Guid ObjectToGuid(object v) => v is Guid g ? g : (v is string s && Guid.TryParse(s, out Guid r) ? r : Guid.Empty);

        public static Common ObjectToCommon(object v) => v as Common;

        public static object[] ObjectToContainer(object v) => v as object[] ?? new object[0];

        public static bool ToBoolean(object v)
        {
            switch (v)
            {
                case null: return false;
                case bool b: return b;
                case string s: return s.Length > 0;
                case Enum e: return System.Convert.ToInt64(e) != 0;
                case Common c: return c.RecId != 0;
                case IConvertible c: return System.Convert.ToDecimal(c, CultureInfo.InvariantCulture) != 0;
                default: return true;
            }
        }

        public static utcdatetime SysDateTimeToUtcdatetime(DateTime d) => new utcdatetime(d);
    }

    public static class TrueFalseHelper
    {
        public static bool TrueFalse(object v)
        {
            switch (v)
            {
                case null: return false;
                case Common c: return c.RecId != 0;
                case object[] con: return con.Length > 0;
                case Date d: return !d.IsNull;
                case utcdatetime u: return !u.IsNull;
                case Guid g: return g != Guid.Empty;
                case XppObjectBase _: return true;
                default: return CastHelper.ToBoolean(v);
            }
        }
    }

    public static class EqualHelper
    {
        public static bool Equal(object a, object b)
        {
            if (a == null || b == null)
            {
                return (a == null || !CastHelper.ToBoolean(a) && !(a is XppObjectBase)) && (b == null || !CastHelper.ToBoolean(b) && !(b is XppObjectBase));
            }
            if (a is string sa && b is string sb) return string.Equals(sa.TrimEnd(), sb.TrimEnd(), StringComparison.OrdinalIgnoreCase);
            if (a is string || b is string)
            {
                object other = a is string ? b : a;
                string text = (string)(a is string ? a : b);
                if (other is Enum en) return string.Equals(Enums.Symbol(en), text, StringComparison.OrdinalIgnoreCase) || text == System.Convert.ToInt32(en).ToString();
                return string.Equals(CastHelper.ObjectToString(other), text, StringComparison.OrdinalIgnoreCase);
            }
            if (a is object[] ca && b is object[] cb) return ca.Length == cb.Length && ca.Zip(cb, Equal).All(x => x);
            if (IsNumber(a) && IsNumber(b)) return System.Convert.ToDecimal(Number(a)) == System.Convert.ToDecimal(Number(b));
            return a.Equals(b);
        }

        internal static bool IsNumber(object v) => v is int || v is long || v is decimal || v is double || v is Enum || v is bool || v is short || v is byte || v is uint;
        internal static object Number(object v) => v is Enum e ? System.Convert.ToInt64(e) : (v is bool b ? (b ? 1 : 0) : v);
    }

    public static class LessThanHelper
    {
        public static bool LessThan(object a, object b) => Compare(a, b) < 0;

        internal static int Compare(object a, object b)
        {
            if (EqualHelper.IsNumber(a) && EqualHelper.IsNumber(b)) return System.Convert.ToDecimal(EqualHelper.Number(a)).CompareTo(System.Convert.ToDecimal(EqualHelper.Number(b)));
            if (a is string sa && b is string sb) return string.Compare(sa, sb, StringComparison.OrdinalIgnoreCase);
            return ((IComparable)a).CompareTo(b);
        }
    }

    public static class GreaterThanHelper
    {
        public static bool GreaterThan(object a, object b) => LessThanHelper.Compare(a, b) > 0;
    }

    public static class PlusHelper
    {
        public static string Plus(string a, string b) => (a ?? "") + (b ?? "");
    }

    /// <summary>String EDTs: the stand-in knows no EDT lengths, so values pass unchanged.</summary>
    public static class EdtHelper
    {
        public static string GetEdtStringTruncated(string value, string edt) => value ?? "";
        public static string GetEdtStringConcatenated(string add, string edt, string existing) => add ?? "";
    }

    public static class ContainerHelper
    {
        public static object[] connull => new object[0];
    }
}
