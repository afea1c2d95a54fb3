// Stand-in for the host: helpers that build query range values and find or add ranges and data sources.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class SysQuery : XppObjectBase
    {
        /// <summary>A value as a range: numbers and enums as numbers, text in quotes (so its characters are literal).</summary>
        public static string value(object _value)
        {
            switch (_value)
            {
                case null: return "\"\"";
                case string s: return "\"" + s.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
                case Enum e: return Convert.ToInt64(e).ToString();
                case bool b: return b ? "1" : "0";
                case decimal d: return d.ToString(System.Globalization.CultureInfo.InvariantCulture);
                case double d: return d.ToString(System.Globalization.CultureInfo.InvariantCulture);
                default: return Global.queryValue(_value);
            }
        }

        public static string valueLike(object _value) { return "*" + value(_value) + "*"; }
        public static string valueNot(object _value) { return "!" + value(_value); }
        public static string valueEmptyString() { return "\"\""; }
        public static string valueNotEmptyString() { return "!\"\""; }
        public static string valueUnlimited() { return ""; }
        public static string range(object _from, object _to) { return value(_from) + ".." + value(_to); }

        public static QueryBuildRange findOrCreateRange(QueryBuildDataSource _ds, int _fieldId)
        {
            return _ds.findRange(_fieldId) ?? _ds.addRange(_fieldId);
        }

        public static QueryBuildRange findOrCreateRange(QueryBuildDataSource _ds, int _fieldId, int _occurrence)
        {
            return _ds.findRange(_fieldId, _occurrence) ?? _ds.addRange(_fieldId);
        }

        public static QueryBuildDataSource findOrCreateDataSource(Query _query, int _tableId)
        {
            return _query.dataSourceTable(_tableId) ?? (_query.dataSourceCount() == 0 ? _query.addDataSource(_tableId) : _query.dataSourceNo(1).addDataSource(_tableId));
        }

        public static QueryBuildDataSource findOrCreateDataSource(Query _query, int _tableId, int _parentTableId)
        {
            QueryBuildDataSource found = _query.dataSourceTable(_tableId);
            if (found != null)
            {
                return found;
            }
            QueryBuildDataSource parent = _query.dataSourceTable(_parentTableId);
            return parent != null ? parent.addDataSource(_tableId) : findOrCreateDataSource(_query, _tableId);
        }
    }
}
