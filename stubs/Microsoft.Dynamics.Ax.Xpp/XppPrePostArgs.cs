// Stand-in for the host: XppPrePostArgs, the arguments handed to pre and post event handlers of a method.
using System.Collections.Generic;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public class XppPrePostArgs
    {
        private readonly object callee;
        private readonly List<string> names = new List<string>();
        private readonly Dictionary<string, object> values = new Dictionary<string, object>(System.StringComparer.OrdinalIgnoreCase);
        private object returnValue;
        private XppEventHandlerCalledWhen calledWhen = XppEventHandlerCalledWhen.Pre;

        public XppPrePostArgs(object _callee)
        {
            callee = _callee;
        }

        public object getThis() { return callee; }
        public void addArg(string _name, object _value) { if (!values.ContainsKey(_name)) names.Add(_name); values[_name] = _value; }
        public object getArg(string _name) { values.TryGetValue(_name, out object v); return v; }
        public void setArg(string _name, object _value) { addArg(_name, _value); }
        public object getArgNum(int _number) { return _number >= 1 && _number <= names.Count ? values[names[_number - 1]] : null; }
        public object[] getArgs() { object[] r = new object[names.Count]; for (int i = 0; i < names.Count; i++) r[i] = values[names[i]]; return r; }
        public int getArgCount() { return names.Count; }
        public object getReturnValue() { return returnValue; }
        public void setReturnValue(object _value) { returnValue = _value; }
        public void setCalledWhen(XppEventHandlerCalledWhen _when) { calledWhen = _when; }
        public XppEventHandlerCalledWhen getCalledWhen() { return calledWhen; }
    }
}
