// Stand-in for the host: makes the function that registers, on a form, the display and edit methods
// that the form's extensions add (the [ExtensionOf] classes of that form).
using System;
using System.Linq;
using System.Reflection;
using Dynamics.AX.Application;
using Dynamics.AX.Application.Attributes;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static class FormExtensionDataMethodResolver
    {
        public static Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(string _formName)
        {
            MethodInfo[] methods = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic)
                .SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); } })
                .Where(t => t.GetCustomAttributes<ExtensionOfAttribute>().Any(x => string.Equals(x.Name, _formName, StringComparison.OrdinalIgnoreCase)))
                .SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly))
                .Where(m => m.GetCustomAttributes<SysClientCacheDataMethodAttribute>().Any())
                .ToArray();
            return formRun =>
            {
                foreach (MethodInfo method in methods)
                {
                    formRun.addDisplayMethod(method.DeclaringType.Name + "." + method.Name, 1, 0, 0, 0);
                }
            };
        }
    }
}
