// Stand-in for the host: X++'s predefined functions as compiled code calls them.
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Microsoft.Dynamics.Ax.Xpp
{
    /// <summary>
    /// Company and user are fixed in-process values that start as dat and Admin and change only
    /// through changecompany, where the host takes them from the user's session.
    /// </summary>
    public static class PredefinedFunctions
    {
        private static string company = "dat";
        private static string userId = "Admin";
        private static int tryLevel;
        private static int retryCount;
        private static bool inFinally;

        // Metadata.
        public static int Tablename2id(string _name) { return HostMetadata.TableId(_name); }
        public static string Tableid2name(int _tableId) { return HostMetadata.TableName(_tableId); }
        /// <summary>
        /// Gives the table's name, where the host's tableId2PName gives the table's label.
        /// </summary>
        public static string Tableid2pname(int _tableId) { return HostMetadata.TableName(_tableId); }
        public static int Fieldname2id(int _tableId, string _name) { return HostMetadata.FieldId(_tableId, _name); }
        public static string Fieldid2name(int _tableId, int _fieldId) { return HostMetadata.FieldName(_tableId, _fieldId); }
        /// <summary>
        /// Gives the field's name and ignores _arrayIndex, where the host's fieldId2PName gives the
        /// field's label.
        /// </summary>
        public static string Fieldid2pname(int _tableId, int _fieldId, int _arrayIndex) { return HostMetadata.FieldName(_tableId, _fieldId); }
        public static int Indexname2id(int _tableId, string _name) { return HostMetadata.FieldId(_tableId, "#index#" + _name); }
        public static int ClassName2Id(string _name) { return HostMetadata.ClassId(_name); }
        public static string ClassId2Name(int _id) { return HostMetadata.ClassName(_id); }
        public static int Typename2id(string _name) { return HostMetadata.ClassId("#type#" + _name); }
        public static int Enumname2id(string _name) { return HostMetadata.ClassId("#enum#" + _name); }
        public static int Formname2id(string _name) { return HostMetadata.ClassId("#form#" + _name); }

        public static int classidget(object _object) { return _object == null ? 0 : HostMetadata.ClassId(_object.GetType().Name); }

        /// <summary>Class id of an object; a form is seen as FormRun, as in the host.</summary>
        public static int classidget(object _object, int _objectClassId)
        {
            if (_object == null) return 0;
            for (Type t = _object.GetType(); t != null; t = t.BaseType)
            {
                if (t.Name == "FormRun") return HostMetadata.ClassId("FormRun");
            }
            return HostMetadata.ClassId(_object.GetType().Name);
        }

        public static object EnumSymbol2EnumValue(string _enumName, string _symbol)
        {
            Type type = HostMetadata.FindEnum(_enumName);
            if (type == null)
            {
                throw new InvalidOperationException("Enum " + _enumName + " is not known.");
            }
            return Enum.Parse(type, _symbol, true);
        }

        /// <summary>
        /// Gives the enum symbol's name, where the host's enum2Str gives the value's label.
        /// </summary>
        public static string Enum2Str(object _value) { return _value == null ? "" : _value.ToString(); }
        public static int Enum2int(object _value) { return Convert.ToInt32(_value); }

        // Where clauses.
        public static binNode newBinNode(exprNode _left, exprNode _right, int _op) { return new binNode(_left, _right, _op); }
        public static binNode newBinNode(exprNode _left, exprNode _right, BinExprOperations _op) { return new binNode(_left, _right, (int)_op); }
        public static binNode newBinNode(exprNode _left, exprNode _right, CompareOperator _op) { return new binNode(_left, _right, (int)_op); }
        public static fieldExpr newFieldExpr(Common _buffer, int _fieldId) { return new fieldExpr(_buffer, _fieldId); }
        public static notNode newNotNode(exprNode _operand) { return new notNode(_operand); }
        public static void Where(exprNode _expr, Common _buffer) { _buffer.AddCondition(_expr); }

        // Transactions.
        public static void ttsbegin() { HostDatabase.TtsBegin(); }
        public static void ttscommit() { HostDatabase.TtsCommit(); }
        public static void ttsabort() { HostDatabase.TtsAbort(); }
        public static int ttslevel() { return HostDatabase.TtsLevel; }

        // Try blocks and retries.
        public static int TryBlockLevelCount() { return tryLevel; }
        public static void SetTryBlockLevelCount(int _level) { tryLevel = _level; }
        public static void EnterTryBlock() { tryLevel++; }
        public static int SwapOutRetryCount() { int r = retryCount; retryCount = 0; return r; }
        public static int ReplaceRetryCount(int _count) { int r = retryCount; retryCount = _count; return r; }
        public static int TryStart(out System.IntPtr _handle) { _handle = new System.IntPtr(tryLevel); return tryLevel; }
        public static System.IntPtr delprefix(System.IntPtr _handle) { return _handle; }
        public static bool catchUCDK(int _level) { return false; }
        public static bool IsInFinallyBlock() { return inFinally; }
        public static void SetIsInFinallyBlock(bool _value) { inFinally = _value; }

        // Session.
        public static string curext() { return company; }
        public static string curusrid() { return userId; }
        /// <summary>Switches the current company until the result is disposed.</summary>
        public static IDisposable changecompany(string _company)
        {
            string old = company;
            company = string.IsNullOrEmpty(_company) ? company : _company.ToLowerInvariant();
            return new CompanyScope(old);
        }

        private sealed class CompanyScope : IDisposable
        {
            private readonly string previous;
            public CompanyScope(string _previous) { previous = _previous; }
            public void Dispose() { company = previous; }
        }
        /// <summary>
        /// Sleeps for at most 50 ms whatever is asked, where the host's sleep waits the full time
        /// given.
        /// </summary>
        public static void Sleep(int _milliseconds) { System.Threading.Thread.Sleep(Math.Min(_milliseconds, 50)); }

        // Containers (1-based positions).
        public static object ContainerPack(object _value) { return _value is object[] c ? c.ToArray() : _value; }
        public static void AddToContainer(object _value, int _index, object[] _container) { _container[_index] = _value; }
        public static object qpeek(object[] _container, int _position) { return _container != null && _position >= 1 && _position <= _container.Length ? _container[_position - 1] : null; }
        public static object qpeek(object _container, int _position) { return qpeek(_container as object[], _position); }
        public static int qlen(object[] _container) { return _container?.Length ?? 0; }
        public static int qfind(object[] _container, object[] _values)
        {
            if (_container == null || _values == null || _values.Length == 0) return 0;
            for (int i = 0; i <= _container.Length - _values.Length; i++)
            {
                bool all = true;
                for (int j = 0; j < _values.Length && all; j++) all = EqualHelper.Equal(_container[i + j], _values[j]);
                if (all) return i + 1;
            }
            return 0;
        }

        // Strings (1-based positions).
        public static string GetNullString() { return ""; }
        public static int Strlen(string _s) { return _s?.Length ?? 0; }
        public static string Substr(string _s, int _start, int _length)
        {
            _s = _s ?? "";
            if (_length < 0) { _start += _length; _length = -_length; }
            int start = Math.Max(_start, 1) - 1;
            if (start >= _s.Length || _length <= 0) return "";
            return _s.Substring(start, Math.Min(_length, _s.Length - start));
        }
        public static int StrScan(string _s, string _find, int _start, int _length)
        {
            _s = _s ?? "";
            if (string.IsNullOrEmpty(_find)) return 0;
            int start = Math.Max(_start, 1) - 1;
            if (start >= _s.Length) return 0;
            int len = Math.Min(_length, _s.Length - start);
            int at = _s.IndexOf(_find, start, len, StringComparison.OrdinalIgnoreCase);
            return at < 0 || at + _find.Length > start + len ? 0 : at + 1;
        }
        public static string StrKeep(string _s, string _keep) { return new string((_s ?? "").Where(c => (_keep ?? "").IndexOf(c) >= 0).ToArray()); }
        public static string @remove(string _s, string _chars) { return new string((_s ?? "").Where(c => (_chars ?? "").IndexOf(c) < 0).ToArray()); }
        public static string Strlwr(string _s) { return (_s ?? "").ToLowerInvariant(); }
        public static string Strupr(string _s) { return (_s ?? "").ToUpperInvariant(); }
        public static string delstr(string _s, int _position, int _count)
        {
            _s = _s ?? "";
            int start = Math.Max(_position, 1) - 1;
            if (start >= _s.Length) return _s;
            return _s.Remove(start, Math.Min(_count, _s.Length - start));
        }
        public static string insstr(string _s, string _insert, int _position)
        {
            _s = _s ?? "";
            int start = Math.Min(Math.Max(_position, 1) - 1, _s.Length);
            return _s.Insert(start, _insert ?? "");
        }

        /// <summary>Replaces %1..%9 by the arguments' text.</summary>
        public static string strfmt(string _format, params object[] _args)
        {
            StringBuilder sb = new StringBuilder();
            _format = _format ?? "";
            for (int i = 0; i < _format.Length; i++)
            {
                if (_format[i] == '%' && i + 1 < _format.Length && char.IsDigit(_format[i + 1]))
                {
                    int n = _format[i + 1] - '0';
                    sb.Append(_args != null && n >= 1 && n <= _args.Length ? Text(_args[n - 1]) : "");
                    i++;
                }
                else
                {
                    sb.Append(_format[i]);
                }
            }
            return sb.ToString();
        }

        private static string Text(object _value)
        {
            switch (_value)
            {
                case null: return "";
                case decimal d: return d.ToString(CultureInfo.InvariantCulture);
                case double d2: return d2.ToString(CultureInfo.InvariantCulture);
                default: return _value.ToString();
            }
        }

        public static string int2str(int _value) { return _value.ToString(CultureInfo.InvariantCulture); }
        public static string int642str(long _value) { return _value.ToString(CultureInfo.InvariantCulture); }
        public static int str2int(string _s) { return int.TryParse((_s ?? "").Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out int v) ? v : 0; }
        public static long str2int64(string _s) { return long.TryParse((_s ?? "").Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out long v) ? v : 0; }
        public static Guid str2guid(string _s) { return Guid.TryParse(_s, out Guid g) ? g : Guid.Empty; }
        public static string Guid2Str(Guid _g) { return _g.ToString("B").ToUpperInvariant(); }

        // Dates and times.
        public static Date GetNullDate() { return new Date(Date.NullValue); }
        public static utcdatetime GetNullDateTime() { return new utcdatetime(utcdatetime.NullValue); }
        /// <summary>
        /// Gives the machine's current date, where the host's systemDateGet gives the session date,
        /// which systemDateSet can change.
        /// </summary>
        public static Date systemdateget() { return new Date(DateTime.Today); }
        public static Date today() { return new Date(DateTime.Today); }
        public static int Timenow() { return (int)DateTime.Now.TimeOfDay.TotalSeconds; }
        public static Date Mkdate(int _day, int _month, int _year)
        {
            try { return new Date(_year, _month, _day); } catch (ArgumentOutOfRangeException) { return GetNullDate(); }
        }
        public static int Year(Date _d) { return _d.IsNull ? 0 : _d.Year; }
        public static int Mthofyr(Date _d) { return _d.IsNull ? 0 : _d.Month; }
        public static int Dayofmth(Date _d) { return _d.IsNull ? 0 : _d.Day; }

        /// <summary>Reads a date in the order given by _sequence (321: year, month, day); an unreadable date is the empty date.</summary>
        public static Date Str2Date(string _s, int _sequence)
        {
            string[] parts = (_s ?? "").Split(new[] { '-', '/', '.', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length != 3 || parts.Any(p => !p.All(char.IsDigit))) return GetNullDate();
            string seq = _sequence.ToString(CultureInfo.InvariantCulture);
            if (seq.Length != 3) return GetNullDate();
            int day = 0, month = 0, year = 0;
            for (int i = 0; i < 3; i++)
            {
                int v = int.Parse(parts[i], CultureInfo.InvariantCulture);
                switch (seq[i]) { case '1': day = v; break; case '2': month = v; break; case '3': year = v; break; }
            }
            return Mkdate(day, month, year);
        }

        /// <summary>Writes a date in the order given by _sequence (321: year, month, day) with the separators given.</summary>
        public static string Date2Str(Date _d, int _sequence, int _day, int _separator1, int _month, int _separator2, int _year)
        {
            if (_d.IsNull) return "";
            string sep1 = Separator(_separator1), sep2 = Separator(_separator2);
            string seq = _sequence.ToString(CultureInfo.InvariantCulture);
            string[] parts = new string[3];
            for (int i = 0; i < 3 && i < seq.Length; i++)
            {
                switch (seq[i])
                {
                    case '1': parts[i] = _d.Day.ToString("00"); break;
                    case '2': parts[i] = _d.Month.ToString("00"); break;
                    default: parts[i] = _year == 2 ? (_d.Year % 100).ToString("00") : _d.Year.ToString("0000"); break;
                }
            }
            return parts[0] + sep1 + parts[1] + sep2 + parts[2];
        }

        private static string Separator(int _code)
        {
            switch (_code) { case 0: return ""; case 1: return " "; case 2: return "-"; case 3: return "."; case 4: return "/"; default: return "-"; }
        }
    }
}
