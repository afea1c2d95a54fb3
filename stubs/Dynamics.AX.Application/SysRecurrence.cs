// Stand-in for the host: SysRecurrence, the recurrence of a batch job packed in a container
// [unit, interval, no end date].
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class SysRecurrence : XppObjectBase
    {
        private const int UnitPosition = 1;
        private const int IntervalPosition = 2;
        private const int NoEndPosition = 3;

        /// <summary>Once a day, with no end date.</summary>
        public static object[] defaultRecurrence()
        {
            return new object[] { (int)SysRecurrenceUnit.Day, 1, true };
        }

        public static object[] setRecurrenceNoEnd(object[] _recurrence)
        {
            object[] recurrence = Complete(_recurrence);
            recurrence[NoEndPosition - 1] = true;
            return recurrence;
        }

        public static object[] setRecurrenceUnit(object[] _recurrence, SysRecurrenceUnit _unit, int _interval)
        {
            object[] recurrence = Complete(_recurrence);
            recurrence[UnitPosition - 1] = (int)_unit;
            recurrence[IntervalPosition - 1] = _interval;
            return recurrence;
        }

        public static SysRecurrenceUnit getRecurrenceUnit(object[] _recurrence)
        {
            return (SysRecurrenceUnit)CastHelper.ObjectToInt(PredefinedFunctions.qpeek(Complete(_recurrence), UnitPosition));
        }

        /// <summary>The interval of the recurrence, as a container of one value.</summary>
        public static object[] getRecurrenceUnitValue(object[] _recurrence)
        {
            return new object[] { CastHelper.ObjectToInt(PredefinedFunctions.qpeek(Complete(_recurrence), IntervalPosition)) };
        }

        private static object[] Complete(object[] _recurrence)
        {
            object[] recurrence = defaultRecurrence();
            for (int i = 0; _recurrence != null && i < _recurrence.Length && i < recurrence.Length; i++)
            {
                recurrence[i] = _recurrence[i];
            }
            return recurrence;
        }
    }
}
