// Stand-in for the host: the application tracker (telemetry). It keeps the values set, for nothing to send them to.
using System.Collections.Generic;

namespace Microsoft.Dynamics365.ApplicationTracker.Xpp
{
    public class XppDataTracker
    {
        public string Name { get; }
        public Dictionary<string, object> Values { get; } = new Dictionary<string, object>();

        public XppDataTracker(string _name) { Name = _name; }

        public void SetValue(string _key, object _value, bool _flush) { Values[_key] = _value; }
    }
}
