// Stand-in for the host: the runtime helper that compiled forms call: type set-up, tracing of form
// init (no-ops), and making a form or query run object by name from args.
using System;
using System.Linq;
using System.Reflection;
using Dynamics.AX.Application;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static class ReflectionCallHelper
    {
        public static void InitializeXppType(string _typeName) { }
        public static void TrackFormInitializationMethodStarted(string _method, xFormRun _formRun) { }
        public static void TrackFormInitializationMethodEnded(string _method, xFormRun _formRun) { }

        public static IDisposable DisposableInitExtDesignETWEvent() { return new Scope(); }

        /// <summary>Makes the form of that name (its class in the add-on or the host, else a plain FormRun) on the args.</summary>
        public static object MakeNewFormObj(string _formName, xArgs _args)
        {
            xArgs args = _args ?? new Args();
            if (string.IsNullOrEmpty(args.name()))
            {
                args.name(_formName);
            }
            Type formType = FindFormType(_formName);
            if (formType == null)
            {
                return new FormRun(args);
            }
            ConstructorInfo withArgs = formType.GetConstructors(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                .FirstOrDefault(c => c.GetParameters().Length == 1 && c.GetParameters()[0].ParameterType.IsAssignableFrom(args.GetType()));
            return withArgs != null ? withArgs.Invoke(new object[] { args }) : Activator.CreateInstance(formType, true);
        }

        /// <summary>Makes a query run on the query the args carry (or on the args' record).</summary>
        public static object MakeNewQueryRunObj(string _queryName, xArgs _args)
        {
            if (_args?.parmObject() is Query query)
            {
                return new QueryRun(query);
            }
            if (_args?.record() != null)
            {
                return new QueryRun(_args.record());
            }
            return new QueryRun(new Query(_queryName));
        }

        /// <summary>The class of a form: Dynamics.AX.Application.Forms.&lt;name&gt; deriving from FormRun.</summary>
        public static Type FindFormType(string _formName)
        {
            if (string.IsNullOrEmpty(_formName))
            {
                return null;
            }
            return HostMetadata.FindType(_formName, t => typeof(FormRun).IsAssignableFrom(t) && !t.IsNested && t.Namespace == "Dynamics.AX.Application.Forms");
        }

        private sealed class Scope : IDisposable
        {
            public void Dispose() { }
        }
    }
}
