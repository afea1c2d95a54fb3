// Stand-in for the host: date and time functions (in UTC).
using System;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Dynamics.AX.Application
{
    public class DateTimeUtil : XppObjectBase
    {
        public static utcdatetime utcNow() { return new utcdatetime(DateTime.UtcNow); }
        public static utcdatetime getSystemDateTime() { return utcNow(); }
        /// <summary>
        /// Ignores the time zone given and returns today's UTC date; the host returns the date in
        /// that zone.
        /// </summary>
        public static Date getSystemDate(Timezone _timezone) { return new Date(DateTime.UtcNow.Date); }
        public static Timezone getUserPreferredTimeZone() { return Timezone.GMT_COORDINATEDUNIVERSALTIME; }
        /// <summary>
        /// Returns the value unchanged; the host shifts it by the zone's offset.
        /// </summary>
        public static utcdatetime applyTimeZoneOffset(utcdatetime _value, Timezone _timezone) { return _value; }
        public static utcdatetime minValue() { return new utcdatetime(utcdatetime.NullValue); }
        public static utcdatetime maxValue() { return new utcdatetime(new DateTime(2154, 12, 31, 23, 59, 59, DateTimeKind.Utc)); }
        public static Date date(utcdatetime _value) { return new Date(_value.Value.Date); }
        public static utcdatetime addDays(utcdatetime _value, long _days) { return new utcdatetime(_value.Value.AddDays(_days)); }
        public static utcdatetime addHours(utcdatetime _value, long _hours) { return new utcdatetime(_value.Value.AddHours(_hours)); }
        public static utcdatetime addMinutes(utcdatetime _value, long _minutes) { return new utcdatetime(_value.Value.AddMinutes(_minutes)); }
        public static utcdatetime addMonths(utcdatetime _value, int _months) { return new utcdatetime(_value.Value.AddMonths(_months)); }
    }
}
