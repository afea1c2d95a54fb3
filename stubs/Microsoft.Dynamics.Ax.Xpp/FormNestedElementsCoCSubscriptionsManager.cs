// Stand-in for the host: the chain of command of nested form elements (a form's data sources, data
// fields and controls). An extension class registers a wrapper with Register; the nested method then
// runs the wrappers in turn and, at the end of the chain, the element's own (base) method.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static class FormNestedElementsCoCSubscriptionsManager
    {
        private static readonly Dictionary<(string Method, string Element, string Form), List<Delegate>> wrappers =
            new Dictionary<(string, string, string), List<Delegate>>();

        [ThreadStatic]
        private static Stack<(object Target, string Method, string Element, string Form, int Next)> chain;

        private static (string, string, string) Key(string _method, string _element, string _form)
        {
            return (_method.ToLowerInvariant(), _element.ToLowerInvariant(), _form.ToLowerInvariant());
        }

        /// <summary>Registers a wrapper (a delegate taking the element and the method's arguments).</summary>
        public static void Register(string _method, string _element, string _form, Delegate _wrapper)
        {
            lock (wrappers)
            {
                if (!wrappers.TryGetValue(Key(_method, _element, _form), out List<Delegate> list))
                {
                    list = new List<Delegate>();
                    wrappers[Key(_method, _element, _form)] = list;
                }
                list.Add(_wrapper);
            }
        }

        public static bool HasExtensionMethod(string _method, string _element, string _form)
        {
            lock (wrappers)
            {
                return wrappers.TryGetValue(Key(_method, _element, _form), out List<Delegate> list) && list.Count > 0;
            }
        }

        public static void InitializeCoCState(object _element, string _method, string _elementName, string _form)
        {
            chain = chain ?? new Stack<(object, string, string, string, int)>();
            chain.Push((_element, _method, _elementName, _form, 0));
        }

        /// <summary>Runs the next wrapper of the chain begun by InitializeCoCState, or the element's base method at its end.</summary>
        public static object MakeCoCNextCallOnNonOverridenMethod(string _method, object[] _parameters)
        {
            if (chain == null || chain.Count == 0)
            {
                throw new InvalidOperationException("No chain of command is running for " + _method + ".");
            }
            var state = chain.Pop();
            List<Delegate> list;
            lock (wrappers)
            {
                wrappers.TryGetValue(Key(state.Method, state.Element, state.Form), out list);
                list = list?.ToList() ?? new List<Delegate>();
            }
            {
                if (state.Next < list.Count)
                {
                    chain.Push((state.Target, state.Method, state.Element, state.Form, state.Next + 1));
                    try
                    {
                        return list[state.Next].DynamicInvoke(_parameters);
                    }
                    finally
                    {
                        if (chain.Count > 0 && ReferenceEquals(chain.Peek().Target, state.Target))
                        {
                            chain.Pop();
                        }
                    }
                }
                // The end of the chain: the element's base method (the host's own one, not the form's override).
                MethodInfo baseMethod = state.Target.GetType().BaseType?.GetMethods(BindingFlags.Public | BindingFlags.Instance)
                    .FirstOrDefault(m => string.Equals(m.Name, _method, StringComparison.OrdinalIgnoreCase) && m.GetParameters().Length == Math.Max(0, _parameters.Length - 1));
                if (baseMethod == null)
                {
                    return null;
                }
                return CallNonVirtual(baseMethod, state.Target, _parameters.Skip(1).ToArray());
            }
        }

        /// <summary>Calls a method without virtual dispatch (the base class's own body).</summary>
        private static object CallNonVirtual(MethodInfo _method, object _target, object[] _args)
        {
            System.Reflection.Emit.DynamicMethod dm = new System.Reflection.Emit.DynamicMethod("nonVirtual", typeof(object), new[] { typeof(object), typeof(object[]) }, _method.DeclaringType.Module, true);
            System.Reflection.Emit.ILGenerator il = dm.GetILGenerator();
            il.Emit(System.Reflection.Emit.OpCodes.Ldarg_0);
            il.Emit(System.Reflection.Emit.OpCodes.Castclass, _method.DeclaringType);
            ParameterInfo[] parameters = _method.GetParameters();
            for (int i = 0; i < parameters.Length; i++)
            {
                il.Emit(System.Reflection.Emit.OpCodes.Ldarg_1);
                il.Emit(System.Reflection.Emit.OpCodes.Ldc_I4, i);
                il.Emit(System.Reflection.Emit.OpCodes.Ldelem_Ref);
                il.Emit(System.Reflection.Emit.OpCodes.Unbox_Any, parameters[i].ParameterType);
            }
            il.Emit(System.Reflection.Emit.OpCodes.Call, _method);
            if (_method.ReturnType == typeof(void))
            {
                il.Emit(System.Reflection.Emit.OpCodes.Ldnull);
            }
            else if (_method.ReturnType.IsValueType)
            {
                il.Emit(System.Reflection.Emit.OpCodes.Box, _method.ReturnType);
            }
            il.Emit(System.Reflection.Emit.OpCodes.Ret);
            return ((Func<object, object[], object>)dm.CreateDelegate(typeof(Func<object, object[], object>)))(_target, _args);
        }
    }
}
