// Stand-in for the host: the base of every X++ class object.
using System;
using System.Linq;
using System.Reflection;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public class XppObjectBase
    {
        public virtual int handle()
        {
            return HostMetadata.ClassId(GetType().Name);
        }

        /// <summary>The kernel's check that a kernel class object was made; gives the object back.</summary>
        /// <summary>The session's class factory.</summary>
        public static object GetClassFactoryVar()
        {
            return global::Dynamics.AX.Application.ClassFactory.Instance;
        }

        public XppObjectBase VerifyKernelClass()
        {
            return this;
        }

        public virtual void @new()
        {
        }

        public virtual void finalize()
        {
        }

        /// <summary>Whether the compiled constructor chain should call @new for this type (always, in the stand-in).</summary>
        protected virtual bool __shouldCallNew(Type _type)
        {
            return true;
        }

        private static readonly global::Dynamics.AX.Application.Info infolog = new global::Dynamics.AX.Application.Info();

        /// <summary>The session's infolog object.</summary>
        public static object GetInfologVar()
        {
            return infolog;
        }

        /// <summary>Calls a method by name on an object, as the host's late-bound call does.</summary>
        public static object MakeReflectionCallOnObjectType(object _object, string _methodName, object[] _args)
        {
            if (_object == null)
            {
                throw new ArgumentNullException(nameof(_object));
            }
            _args = _args ?? new object[0];
            MethodInfo method = _object.GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static)
                .FirstOrDefault(m => string.Equals(m.Name, _methodName, StringComparison.OrdinalIgnoreCase) && m.GetParameters().Length == _args.Length);
            if (method == null)
            {
                // X++ optional parameters: a method with more parameters whose last one has a default (the compiler's
                // "use the default" flag); the parameters not given take their defaults.
                MethodInfo optional = _object.GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static)
                    .Where(m => string.Equals(m.Name, _methodName, StringComparison.OrdinalIgnoreCase) && m.GetParameters().Length > _args.Length && m.GetParameters().Last().HasDefaultValue)
                    .OrderBy(m => m.GetParameters().Length).FirstOrDefault();
                if (optional != null)
                {
                    object[] full = optional.GetParameters().Select((p, i) => i < _args.Length ? _args[i]
                        : p.HasDefaultValue ? p.DefaultValue : p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray();
                    return optional.Invoke(optional.IsStatic ? null : _object, full);
                }
            }
            if (method == null)
            {
                // A method that an [ExtensionOf] class adds to the object's class: its static, with the object first.
                method = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); } })
                    .Where(t => t.GetCustomAttributes<global::Dynamics.AX.Application.Attributes.ExtensionOfAttribute>().Any())
                    .SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly))
                    .FirstOrDefault(m => string.Equals(m.Name, _methodName, StringComparison.OrdinalIgnoreCase) && m.GetParameters().Length == _args.Length + 1
                        && m.GetParameters()[0].ParameterType.IsInstanceOfType(_object));
                if (method == null)
                {
                    throw new MissingMethodException(_object.GetType().Name, _methodName);
                }
                return method.Invoke(null, new[] { _object }.Concat(_args).ToArray());
            }
            return method.Invoke(method.IsStatic ? null : _object, _args);
        }

        public static object MakeReflectionCallOnObjectType(object _object, string _methodName)
        {
            return MakeReflectionCallOnObjectType(_object, _methodName, new object[0]);
        }
    }
}
