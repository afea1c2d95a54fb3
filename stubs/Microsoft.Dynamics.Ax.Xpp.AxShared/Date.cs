// Stand-in for the host: the X++ date type (its empty value is 1900-01-01).
using System;

namespace Microsoft.Dynamics.Ax.Xpp.AxShared
{
    public struct Date : IComparable
    {
        public static readonly DateTime NullValue = new DateTime(1900, 1, 1);
        private readonly DateTime value;

        public Date(DateTime _value) { value = _value.Date; }
        public Date(int _year, int _month, int _day) { value = new DateTime(_year, _month, _day); }

        public DateTime Value => value == default ? NullValue : value;
        public bool IsNull => Value == NullValue;
        public int Year => Value.Year;
        public int Month => Value.Month;
        public int Day => Value.Day;

        public DateTime ToDateTime() { return Value; }
        public DateTime ToLocalTime() { return Value; }
        public static implicit operator DateTime(Date _date) { return _date.Value; }
        public static implicit operator Date(DateTime _value) { return new Date(_value); }
        public int CompareTo(object _other) { return Value.CompareTo(_other is Date d ? d.Value : Convert.ToDateTime(_other)); }
        public override bool Equals(object _other) { return _other is Date d && d.Value == Value; }
        public override int GetHashCode() { return Value.GetHashCode(); }
        public static bool operator ==(Date a, Date b) { return a.Value == b.Value; }
        public static bool operator !=(Date a, Date b) { return a.Value != b.Value; }
        public static bool operator <(Date a, Date b) { return a.Value < b.Value; }
        public static bool operator >(Date a, Date b) { return a.Value > b.Value; }
        public static bool operator <=(Date a, Date b) { return a.Value <= b.Value; }
        public static bool operator >=(Date a, Date b) { return a.Value >= b.Value; }
        public override string ToString() { return IsNull ? "" : Value.ToString("yyyy-MM-dd"); }
    }
}
