// Stand-in for the host: an enum value of the runtime form design (style, window type) that the files
// compare both with the enum and with its number.
using System;

namespace Dynamics.AX.Application
{
    public readonly struct FormEnumValue<T> where T : struct, Enum
    {
        private readonly int value;

        public FormEnumValue(T _value) { value = Convert.ToInt32(_value); }
        public FormEnumValue(int _value) { value = _value; }

        public static implicit operator T(FormEnumValue<T> _v) { return (T)Enum.ToObject(typeof(T), _v.value); }
        public static explicit operator int(FormEnumValue<T> _v) { return _v.value; }
        public static implicit operator FormEnumValue<T>(T _v) { return new FormEnumValue<T>(_v); }

        public static bool operator ==(FormEnumValue<T> _a, int _b) { return _a.value == _b; }
        public static bool operator !=(FormEnumValue<T> _a, int _b) { return _a.value != _b; }
        public static bool operator ==(FormEnumValue<T> _a, T _b) { return _a.value == Convert.ToInt32(_b); }
        public static bool operator !=(FormEnumValue<T> _a, T _b) { return _a.value != Convert.ToInt32(_b); }

        public override bool Equals(object _other) { return _other is FormEnumValue<T> o && o.value == value; }
        public override int GetHashCode() { return value; }
        public override string ToString() { return ((T)this).ToString(); }
    }
}
