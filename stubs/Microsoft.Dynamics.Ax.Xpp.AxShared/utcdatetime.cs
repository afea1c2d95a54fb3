// Stand-in for the host: the X++ utcdatetime type (its empty value is 1900-01-01T00:00:00).
using System;

namespace Microsoft.Dynamics.Ax.Xpp.AxShared
{
    public struct utcdatetime : IComparable
    {
        public static readonly DateTime NullValue = new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        private readonly DateTime value;

        public utcdatetime(DateTime _value) { value = DateTime.SpecifyKind(_value, DateTimeKind.Utc); }

        public DateTime Value => value == default ? NullValue : value;
        public bool IsNull => Value == NullValue;

        public DateTime ToDateTime() { return Value; }
        public static implicit operator DateTime(utcdatetime _value) { return _value.Value; }
        public static implicit operator utcdatetime(DateTime _value) { return new utcdatetime(_value); }
        public int CompareTo(object _other) { return Value.CompareTo(_other is utcdatetime u ? u.Value : Convert.ToDateTime(_other)); }
        public override bool Equals(object _other) { return _other is utcdatetime u && u.Value == Value; }
        public override int GetHashCode() { return Value.GetHashCode(); }
        public static bool operator ==(utcdatetime a, utcdatetime b) { return a.Value == b.Value; }
        public static bool operator !=(utcdatetime a, utcdatetime b) { return a.Value != b.Value; }
        public static bool operator <(utcdatetime a, utcdatetime b) { return a.Value < b.Value; }
        public static bool operator >(utcdatetime a, utcdatetime b) { return a.Value > b.Value; }
        public override string ToString() { return IsNull ? "" : Value.ToString("yyyy-MM-ddTHH:mm:ss"); }
    }
}
