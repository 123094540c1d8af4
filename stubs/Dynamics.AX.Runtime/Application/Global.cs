// Stand-in of the application foundation's Global class, the infolog (Info) and the small classes around them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;
using XppException = Microsoft.Dynamics.Ax.Xpp.Exception;

namespace Dynamics.AX.Application
{
    public enum SysInfologLevel { All = 0, None = 1, Warning = 2, Error = 3 }

    /// <summary>The infolog: the lines the session adds (type and text); listeners see each line as it comes.</summary>
    public class Info : XppObjectBase
    {
        public static readonly Info Current = new Info();
        private readonly List<(XppException kind, string text)> lines = new List<(XppException, string)>();
        private SysInfologLevel level = SysInfologLevel.All;

        /// <summary>Called for each new line (the console prints it).</summary>
        public static Action<XppException, string> LineAdded = (kind, text) => { };

        public int line() => this.lines.Count;

        public void add(XppException kind, string text)
        {
            if (this.level == SysInfologLevel.None) return;
            this.lines.Add((kind, text));
            LineAdded(kind, text);
        }

        /// <summary>The lines from..to (1-based, inclusive) as a container of [type, text] containers.</summary>
        public object[] copy(int from, int to)
        {
            var result = new List<object>();
            for (int i = Math.Max(1, from); i <= Math.Min(to, this.lines.Count); i++)
            {
                result.Add(new object[] { (int)this.lines[i - 1].kind, this.lines[i - 1].text });
            }
            return result.ToArray();
        }

        public SysInfologLevel infologLevel() => this.level;
        public void setInfoLogLevel(SysInfologLevel level) => this.level = level;

        public string lastText(XppException kind)
        {
            for (int i = this.lines.Count - 1; i >= 0; i--)
            {
                if (this.lines[i].kind == kind) return this.lines[i].text;
            }
            return null;
        }

        public void clear() => this.lines.Clear();
    }

    public static class Global
    {
        public static int infologLine() => Info.Current.line();

        public static XppException info(string text) { Info.Current.add(XppException.Info, text); return XppException.Info; }
        public static XppException warning(string text) { Info.Current.add(XppException.Warning, text); return XppException.Warning; }
        public static XppException error(string text) { Info.Current.add(XppException.Error, text); return XppException.Error; }
        public static bool checkFailed(string text) { warning(text); return false; }

        public static utcdatetime utcDateTimeNull() => default(utcdatetime);

        public static int enumName2Id(string name) => Enums.EnumId(name);
        public static string enumId2Name(int enumId) => Metadata.Name("enum", enumId);
        public static string enum2Symbol(int enumId, int value) => Enums.Symbol(enumId2Name(enumId), value);
        public static int enum2int(object value) => CastHelper.ObjectToInt(value);

        public static string classId2Name(int classId) => Metadata.Name("class", classId);

        /// <summary>A value in the text form a query range takes.</summary>
        public static string queryValue(object value)
        {
            switch (value)
            {
                case null: return "";
                case string s: return s == "" ? SysQuery.valueEmptyString() : s;
                case Enum e: return Enums.Symbol(e);
                case utcdatetime u: return u.ToString();
                default: return PredefinedFunctions.Text(value);
            }
        }

        public static string strReplace(string text, string from, string to) => string.IsNullOrEmpty(from) ? text ?? "" : (text ?? "").Replace(from, to ?? "");

        public static List strSplit(string text, string separators)
        {
            var list = new List(Types.String);
            foreach (string part in (text ?? "").Split((separators ?? "").ToCharArray())) list.addEnd(part);
            return list;
        }

        /// <summary>
        /// Every configuration key counts as enabled here, whereas the kernel function returns
        /// false for a key that is switched off.
        /// </summary>
        public static bool isConfigurationkeyEnabled(int configurationKeyId) => true;
        public static int configurationKeyName2Id(string name) => Metadata.Id("configurationKey", name);
    }

    public static class Error
    {
        public static string missingRecord(string who) => PredefinedFunctions.strfmt(LabelHelper.GetLabel("SYS", "SYS25754"), who);
    }

    public static class DateTimeUtil
    {
        /// <summary>The session's clock; a test may set it.</summary>
        public static Func<DateTime> Clock = () => DateTime.UtcNow;
        internal static DateTime Now
        {
            get
            {
                long ticks = Clock().Ticks;
                return new DateTime(ticks - ticks % TimeSpan.TicksPerSecond, DateTimeKind.Utc);
            }
        }

        /// <summary>
        /// Here this reads the same clock as utcNow. The kernel returns the session's system date
        /// and time, which a user can set apart from the current UTC time.
        /// </summary>
        public static utcdatetime getSystemDateTime() => new utcdatetime(Now);
        public static utcdatetime utcNow() => new utcdatetime(Now);
        public static utcdatetime minValue() => default(utcdatetime);
        public static string toStr(utcdatetime value) => value.ToString();
        public static string toStr(DateTime value) => new utcdatetime(value).ToString();
        public static utcdatetime newDateTime(Date date, int seconds) => new utcdatetime(date.DateValue.AddSeconds(seconds));
        public static utcdatetime addSeconds(utcdatetime value, long seconds) => new utcdatetime(value.Value.AddSeconds(seconds));
    }

    public enum MenuItemType { Display = 0, Output = 1, Action = 2 }

    public enum SortOrder { Ascending = 0, Descending = 1 }
}
