// Stand-in for the host: the Global class of X++ (infolog shortcuts, string, container and metadata helpers, runAsync).
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Dynamics.AX.Application
{
    public class Global : XppObjectBase
    {
        public static XppPrePostDelegate __nc8bcbb148039a96e291aad27;

        public static ExceptionKind info(string _text) { return Info.Add(ExceptionKind.Info, _text); }
        public static ExceptionKind warning(string _text) { return Info.Add(ExceptionKind.Warning, _text); }
        public static ExceptionKind error(string _text) { return Info.Add(ExceptionKind.Error, _text); }
        public static bool checkFailed(string _text) { error(_text); return false; }

        /// <summary>Whether the sync engine runs (never in the stand-in); its post handlers run after it.</summary>
        public static bool isRunningSyncEngine()
        {
            XppPrePostArgs args = new XppPrePostArgs(null);
            args.setReturnValue(false);
            if (__nc8bcbb148039a96e291aad27 != null)
            {
                args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                __nc8bcbb148039a96e291aad27(args);
            }
            return CastHelper.ToBoolean(args.getReturnValue());
        }

        public static Date dateNull() { return PredefinedFunctions.GetNullDate(); }
        public static Date dateMax() { return new Date(2154, 12, 31); }
        public static Guid emptyGuid() { return Guid.Empty; }
        /// <summary>
        /// Every caller counts as a system administrator in this stub, whereas the host checks the
        /// current user's security roles.
        /// </summary>
        public static bool isSystemAdministrator() { return true; }
        public static bool isRunningOnBatch() { return false; }

        public static string strReplace(string _s, string _from, string _to) { return string.IsNullOrEmpty(_from) ? _s ?? "" : (_s ?? "").Replace(_from, _to ?? ""); }
        public static string strLRTrim(string _s) { return (_s ?? "").Trim(); }
        public static bool strStartsWith(string _s, string _start) { return (_s ?? "").StartsWith(_start ?? "", StringComparison.OrdinalIgnoreCase); }
        public static string guid2StrWithoutBraces(Guid _g) { return _g.ToString("D").ToUpperInvariant(); }
        public static string time2StrHMS(int _seconds) { TimeSpan t = TimeSpan.FromSeconds(_seconds); return t.Hours.ToString("00") + ":" + t.Minutes.ToString("00") + ":" + t.Seconds.ToString("00"); }
        public static string queryValue(object _value) { return _value == null ? "" : _value is Enum e ? Convert.ToInt64(e).ToString() : _value.ToString(); }

        /// <summary>Splits a string at each of the delimiter's characters.</summary>
        public static List strSplit(string _s, string _delimiters)
        {
            List list = new List(Types.String);
            foreach (string part in (_s ?? "").Split((_delimiters ?? "").ToCharArray()))
            {
                list.addEnd(part);
            }
            return list;
        }

        public static string con2Str(object[] _container, string _separator = ",")
        {
            return string.Join(_separator, (_container ?? new object[0]).Select(CastHelper.ObjectToString));
        }

        /// <summary>Splits a file name into its folder, name and extension (with the dot).</summary>
        public static object[] fileNameSplit(string _fileName)
        {
            string name = _fileName ?? "";
            int slash = Math.Max(name.LastIndexOf('/'), name.LastIndexOf('\\'));
            string path = slash >= 0 ? name.Substring(0, slash + 1) : "";
            string file = slash >= 0 ? name.Substring(slash + 1) : name;
            int dot = file.LastIndexOf('.');
            return dot >= 0 ? new object[] { path, file.Substring(0, dot), file.Substring(dot) } : new object[] { path, file, "" };
        }

        public static object[] buf2Con(Common _record)
        {
            object[] fields = HostMetadata.FieldIds(_record.TableId).SelectMany(id => new object[] { id, _record.Field(id) }).ToArray();
            return new object[] { _record.TableId, _record.RecId, _record.dataAreaId, fields };
        }

        public static Common con2Buf(object[] _container)
        {
            if (_container == null || _container.Length < 4)
            {
                return new Common();
            }
            Common record = new Common(CastHelper.ObjectToInt(_container[0]));
            record = record.makeRecord();
            record.RecId = CastHelper.ObjectToInt64(_container[1]);
            record.dataAreaId = CastHelper.ObjectToString(_container[2]);
            object[] fields = (object[])_container[3];
            for (int i = 0; i + 1 < fields.Length; i += 2)
            {
                record.FieldSet(fields[i + 1], CastHelper.ObjectToInt(fields[i]));
            }
            return record;
        }

        public static int enumName2Id(string _name) { return PredefinedFunctions.Enumname2id(_name); }
        public static int className2Id(string _name) { return PredefinedFunctions.ClassName2Id(_name); }
        public static int configurationKeyName2Id(string _name) { return string.IsNullOrEmpty(_name) ? 0 : PredefinedFunctions.ClassName2Id("#configkey#" + _name); }
        public static string formName2Pname(string _formName) { return _formName ?? ""; }

        /// <summary>The value of an enum's symbol, for the enum given by id; boolean's True is 1.</summary>
        public static int symbol2Enum(int _enumId, string _symbol)
        {
            if (_enumId == enumName2Id("boolean"))
            {
                return string.Equals(_symbol, "True", StringComparison.OrdinalIgnoreCase) ? 1 : 0;
            }
            // Any enum other than boolean gives 0 for every symbol in this stub, whereas the host
            // returns the value the named symbol has in that enum.
            return 0;
        }

        private static bool HasMethod(Type _type, string _method)
        {
            return _type != null && _type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static)
                .Any(m => string.Equals(m.Name, _method, StringComparison.OrdinalIgnoreCase));
        }

        public static bool formHasMethod(object _formRun, string _method) { return _formRun != null && HasMethod(_formRun.GetType(), _method); }
        public static bool objectHasMethod(object _object, string _method) { return _object != null && HasMethod(_object.GetType(), _method); }
        public static bool tableHasMethod(DictTable _dictTable, string _method) { return HasMethod(HostMetadata.TableType(_dictTable.id()), _method); }
        public static bool tableHasInstanceMethod(DictTable _dictTable, string _method) { return tableHasMethod(_dictTable, _method); }

        // The encrypted licence field: the stand-in keeps the text as it is given.
        public static void handleEncryptedTablePreInsert(Common _record) { }
        public static void handleEncryptedTablePostInsert(Common _record) { }
        public static void handleEncryptedTablePreUpdate(Common _record) { }
        public static void handleEncryptedTablePostUpdate(Common _record) { }
        public static string editEncryptedField(Common _record, string _value, int _fieldId, bool _set)
        {
            if (_set)
            {
                _record.FieldSet(new object[] { _value }, _fieldId);
            }
            // This stub returns empty text whether or not a value was set, whereas the host's edit
            // method gives back the field's stored value decrypted.
            return "";
        }

        /// <summary>Runs a class's static method as an asynchronous task would, then its callback with the result;
        /// the task sees committed data only, so inside a transaction it runs once the outermost one commits.</summary>
        public static object runAsync(int _classId, string _method, object[] _params, CancellationToken _token, int _callbackClassId, string _callbackMethod)
        {
            Type type = HostMetadata.FindType(HostMetadata.ClassName(_classId), t => !t.IsEnum);
            MethodInfo method = type?.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)
                .FirstOrDefault(m => string.Equals(m.Name, _method, StringComparison.OrdinalIgnoreCase) && m.GetParameters().Length == 2);
            if (method == null)
            {
                throw new MissingMethodException(HostMetadata.ClassName(_classId), _method);
            }
            object result = null;
            bool deferred = HostDatabase.TtsLevel > 0;
            // This stub invokes the method by reflection inside RunCommitted and returns the
            // method's own result, whereas the host's runAsync hands back a Task.
            HostDatabase.RunCommitted(() =>
            {
                System.Exception failure = null;
                try
                {
                    result = method.Invoke(null, new object[] { _params, _token });
                }
                catch (TargetInvocationException e)
                {
                    failure = e.InnerException ?? e;
                }
                if (!string.IsNullOrEmpty(_callbackMethod))
                {
                    Type callbackType = HostMetadata.FindType(HostMetadata.ClassName(_callbackClassId), t => !t.IsEnum);
                    MethodInfo callback = callbackType?.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)
                        .FirstOrDefault(m => string.Equals(m.Name, _callbackMethod, StringComparison.OrdinalIgnoreCase) && m.GetParameters().Length == 1);
                    callback?.Invoke(null, new object[] { new AsyncTaskResult(result, failure) });
                }
                else if (failure != null && !deferred)
                {
                    throw failure;
                }
                else if (failure != null)
                {
                    error(failure.Message);
                }
            });
            return result;
        }

        public static object runAsync(int _classId, string _method, object[] _params, CancellationToken _token)
        {
            return runAsync(_classId, _method, _params, _token, 0, null);
        }
    }
}
