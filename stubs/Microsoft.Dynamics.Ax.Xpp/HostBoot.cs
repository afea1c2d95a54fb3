// Stand-in for the host: the boot. It registers the methods of every [ExtensionOf] class of the add-on into
// the chain-of-command lists of the class it extends, as the host's runtime does, then calls the add-on's start
// (EventHandlersInitializeClass.InitMethod).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Dynamics.AX.Application.Attributes;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static class HostBoot
    {
        private static bool booted;

        /// <summary>What the boot did: one line per registered method and the start it called.</summary>
        public static List<string> Log { get; } = new List<string>();

        public static void Boot(Assembly _addOn)
        {
            lock (Log)
            {
                if (booted)
                {
                    return;
                }
                booted = true;
            }
            // The fields that the add-on's table extensions add to tables, with their types.
            foreach (Type type in _addOn.GetTypes())
            {
                foreach (TableExtensionFieldAttribute field in type.GetCustomAttributes<TableExtensionFieldAttribute>())
                {
                    HostMetadata.DeclareField(field.TableName, field.FieldName, field.FieldType);
                    Log.Add("table extension field: " + field.TableName + "." + field.FieldName + " (" + field.FieldType.Name + ")");
                }
            }
            foreach (Type extension in _addOn.GetTypes().Where(t => t.GetCustomAttributes<ExtensionOfAttribute>().Any()))
            {
                // A class may carry the same [ExtensionOf] more than once: it extends each class once.
                foreach (ExtensionOfAttribute of in extension.GetCustomAttributes<ExtensionOfAttribute>().GroupBy(a => a.Name.ToLowerInvariant()).Select(g => g.First()))
                {
                    // A table and a form may share the extended name: the host is the one with a CoC helper.
                    Type host = HostMetadata.FindType(of.Name, t => !t.IsEnum && !t.IsNested && t.GetNestedType(t.Name + "CoCHelper", BindingFlags.Public | BindingFlags.NonPublic) != null);
                    if (host != null)
                    {
                        RegisterExtension(extension, host);
                    }
                }
            }
            Type start = _addOn.GetType("Dynamics.AX.Application.EventHandler.EventHandlersInitializeClass");
            if (start != null)
            {
                start.GetMethod("InitMethod", BindingFlags.Public | BindingFlags.Static).Invoke(null, null);
                Log.Add("start: EventHandlersInitializeClass.InitMethod");
            }
        }

        /// <summary>Adds each static method of the extension whose first parameter is the host type to the
        /// host's CoC helper list of that method's name (and its type list, where the helper keeps one).</summary>
        private static void RegisterExtension(Type _extension, Type _host)
        {
            Type helper = _host.GetNestedTypes(BindingFlags.Public | BindingFlags.NonPublic).FirstOrDefault(t => t.Name == _host.Name + "CoCHelper");
            if (helper == null)
            {
                return;
            }
            foreach (MethodInfo method in _extension.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly))
            {
                ParameterInfo[] parameters = method.GetParameters();
                // Wrappers of static host methods do not take the host first, so the match is the list's
                // name and the delegate's signature.
                if (method.Name.StartsWith("__") || method.Name.EndsWith("_Original"))
                {
                    continue;
                }
                FieldInfo list = helper.GetField(method.Name + "List", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
                if (list == null || !list.FieldType.IsGenericType)
                {
                    continue;
                }
                Type delegateType = list.FieldType.GetGenericArguments()[0];
                Delegate handler = Delegate.CreateDelegate(delegateType, method, false);
                if (handler == null)
                {
                    continue;
                }
                ((IList)list.GetValue(null)).Add(handler);
                FieldInfo typeList = helper.GetField(method.Name + "TypeList", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
                (typeList?.GetValue(null) as IList)?.Add(_host);
                Log.Add("chain of command: " + _host.Name + "." + method.Name + " <- " + _extension.Name);
            }
        }
    }
}
