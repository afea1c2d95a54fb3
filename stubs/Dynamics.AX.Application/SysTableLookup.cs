// Stand-in for the host: a lookup on a control that lists the rows of a table (its query, or the
// temporary rows handed to it) with the lookup fields; the row the host picks (HostForms.LookupChooser)
// gives the control its value (the return field) and the control's modified runs.
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class SysTableLookup : SysTableLookupBase
    {
        private int tableId;
        private FormControl callingControl;
        private readonly List<int> lookupFields = new List<int>();
        private int returnField;

        public static SysTableLookup newParameters(int _tableId, FormControl _callingControl) { return newParameters(_tableId, _callingControl, false); }

        public static SysTableLookup newParameters(int _tableId, FormControl _callingControl, bool _useLookupValue)
        {
            return new SysTableLookup { tableId = _tableId, callingControl = _callingControl };
        }

        public virtual FormControl parmCallingControl(FormControl _control) { callingControl = _control; return callingControl; }
        public virtual FormControl parmCallingControl() { return callingControl; }
        public virtual void addLookupfield(int _fieldId) { addLookupfield(_fieldId, false); }

        public virtual void addLookupfield(int _fieldId, bool _returnItem)
        {
            lookupFields.Add(_fieldId);
            if (_returnItem || returnField == 0)
            {
                returnField = _fieldId;
            }
        }

        /// <summary>The rows the lookup lists.</summary>
        public IReadOnlyList<Common> Rows()
        {
            Query query = lookupQuery;
            if (query == null)
            {
                query = new Query();
                query.addDataSource(tableId);
            }
            List<Common> rows = new List<Common>();
            QueryRun run = new QueryRun(query);
            if (tmpBuffer != null)
            {
                run.setCursor(tmpBuffer);
            }
            while (run.next())
            {
                rows.Add(run.getNo(1).data());
            }
            return rows;
        }

        public virtual void performFormLookup()
        {
            IReadOnlyList<Common> rows = Rows();
            HostForms.LastLookup = new HostForms.LookupResult(callingControl, lookupFields.ToList(), returnField, rows);
            Common chosen = HostForms.LookupChooser?.Invoke(HostForms.LastLookup);
            if (chosen != null && callingControl != null && returnField != 0)
            {
                callingControl.HostSetValue(chosen.Field(returnField));
            }
        }
    }
}
