// Stand-in of the X++ kernel's value types: utcdatetime, date, the primitive enums and the X++ exception enum.
using System;
using System.Globalization;

namespace Microsoft.Dynamics.Ax.Xpp
{
    /// <summary>X++ utcdatetime; the null value is 1900-01-01T00:00:00.</summary>
    [Serializable]
    public struct utcdatetime : IComparable
    {
        public static readonly DateTime NullValue = new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        private readonly DateTime value;
        private readonly bool set;

        public utcdatetime(DateTime value)
        {
            this.value = DateTime.SpecifyKind(value, DateTimeKind.Utc);
            this.set = true;
        }

        public DateTime Value => this.set ? this.value : NullValue;
        public bool IsNull => this.Value == NullValue;

        public static implicit operator DateTime(utcdatetime d) => d.Value;
        public static implicit operator utcdatetime(DateTime d) => new utcdatetime(d);
        public static bool operator ==(utcdatetime a, utcdatetime b) => a.Value == b.Value;
        public static bool operator !=(utcdatetime a, utcdatetime b) => a.Value != b.Value;
        public static bool operator <(utcdatetime a, utcdatetime b) => a.Value < b.Value;
        public static bool operator >(utcdatetime a, utcdatetime b) => a.Value > b.Value;
        public static bool operator <=(utcdatetime a, utcdatetime b) => a.Value <= b.Value;
        public static bool operator >=(utcdatetime a, utcdatetime b) => a.Value >= b.Value;
        public override bool Equals(object obj) => obj is utcdatetime d && d.Value == this.Value;
        public override int GetHashCode() => this.Value.GetHashCode();
        public int CompareTo(object obj) => this.Value.CompareTo(((utcdatetime)obj).Value);
        public override string ToString() => this.Value.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
    }

    /// <summary>X++ date; the null value is 1900-01-01.</summary>
    [Serializable]
    public struct Date : IComparable
    {
        public static readonly DateTime NullValue = new DateTime(1900, 1, 1);
        private DateTime value;
        private bool set;

        public Date(DateTime value)
        {
            this.value = value.Date;
            this.set = true;
        }

        public DateTime DateValue
        {
            get => this.set ? this.value : NullValue;
            set { this.value = value.Date; this.set = true; }
        }

        public bool IsNull => this.DateValue == NullValue;
        public static bool operator ==(Date a, Date b) => a.DateValue == b.DateValue;
        public static bool operator !=(Date a, Date b) => a.DateValue != b.DateValue;
        public override bool Equals(object obj) => obj is Date d && d.DateValue == this.DateValue;
        public override int GetHashCode() => this.DateValue.GetHashCode();
        public int CompareTo(object obj) => this.DateValue.CompareTo(((Date)obj).DateValue);
        public override string ToString() => this.DateValue.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
    }

    public enum NoYes { No = 0, Yes = 1 }

    public enum Types
    {
        AnyType = 0, String = 1, Integer = 2, Real = 3, Date = 4, Enum = 5, Container = 6, Record = 7,
        UtcDateTime = 8, Class = 9, Int64 = 10, Guid = 11, VarString = 12, Void = 13, BLOB = 14, RString = 15
    }

    /// <summary>The X++ exception kinds (the infolog line types and what <c>throw</c> carries).</summary>
    public enum Exception
    {
        Info = 0, Warning = 1, Deadlock = 2, Error = 3, Internal = 4, Break = 5, DDEerror = 6, Sequence = 7,
        Numeric = 8, CLRError = 9, CodeAccessSecurity = 10, UpdateConflict = 11, UpdateConflictNotRecovered = 12,
        DuplicateKeyException = 13, DuplicateKeyExceptionNotRecovered = 14, PassClrObjectAcrossTiers = 15,
        TransientSqlConnectionError = 16, Timeout = 17, ViewDataSourceValidation = 18
    }

    /// <summary>What an X++ <c>throw</c> raises in .NET.</summary>
    public class XppException : System.Exception
    {
        public XppException(Exception kind, string message) : base(message) { this.Kind = kind; }
        public Exception Kind { get; }
    }

    public class UpdateConflictException : XppException
    {
        public UpdateConflictException(string message) : base(Exception.UpdateConflict, message) { }
    }

    public static class XppExceptions
    {
        public static System.Exception Throw(int kind) => Throw((Exception)kind);

        public static System.Exception Throw(Exception kind)
        {
            string text = global::Dynamics.AX.Application.Info.Current.lastText(kind) ?? kind.ToString();
            return kind == Exception.UpdateConflict ? new UpdateConflictException(text) : new XppException(kind, text);
        }
    }
}
