/*
 * Drives the chain-of-command pipelines for init and updateEnumValues. Extensions register wrapper
 * delegates in index-aligned lists, paired with the types they apply to. Each hop through a
 * wrapper reads and advances the top of the instance's index stack for that method. When no
 * matching wrapper remains, control goes to the static redirect if one is set, otherwise to the
 * form's own method body.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Dynamics.AX.Application.Forms
{
    public partial class DragDropParameters_E2
    {
        public delegate void initDelegate(DragDropParameters_E2 _instance);
        public delegate void updateEnumValuesDelegate(DragDropParameters_E2 _instance);

        public class DragDropParameters_E2CoCHelper
        {
            public static initDelegate BaseRedirectInit;
            public static updateEnumValuesDelegate BaseRedirectupdateEnumValues;
            /// <summary>
            /// initList[i] runs only for instances whose type equals initTypeList[i] or derives
            /// from it; the two lists must stay index-aligned.
            /// </summary>
            public static List<initDelegate> initList = new List<initDelegate>(4);
            public static List<Type> initTypeList = new List<Type>(4);
            /// <summary>
            /// Index-aligned with updateEnumValuesTypeList in the same way as the init lists.
            /// </summary>
            public static List<updateEnumValuesDelegate> updateEnumValuesList = new List<updateEnumValuesDelegate>(4);
            public static List<Type> updateEnumValuesTypeList = new List<Type>(4);

            [DebuggerHidden]
            public static void Method_Wrapper_init(DragDropParameters_E2 instance)
            {
                Stack<int> indexStack = instance.GetCoCMethodIndexStack("init");
                Stack<int> currentStack = indexStack;

                if (indexStack != null && initList != null && currentStack.Count != 0)
                {
                    // The top of the stack is the next wrapper position for the current call; the
                    // form's init pushed 0 before entering here.
                    int index = currentStack.Peek();

                    if (index < initList.Count)
                    {
                        // Skips wrappers registered for other types. For example, if the types are
                        // [OtherForm, DragDropParameters_E2] and the top is 0, index 0 is skipped
                        // and wrapper 1 is invoked.
                        while (index < initTypeList.Count &&
                            (instance.GetType().Equals(initTypeList[index]) || instance.GetType().IsSubclassOf(initTypeList[index])) == false)
                        {
                            ++index;
                        }

                        if (index < initList.Count)
                        {
                            initDelegate next = initList[index];
                            currentStack.Pop();
                            // The top is advanced before invoking, so when wrapper 1 calls next
                            // the wrapper re-enters here, reads 2 and falls through to the
                            // redirect or body.
                            currentStack.Push(index + 1);
                            // Call next CoC handler
                            next.Invoke(instance);
                            return;
                        }

                        // No matching wrapper is left, so the top records the end position and the
                        // call falls through below.
                        currentStack.Pop();
                        currentStack.Push(index);
                    }
                }

                if (BaseRedirectInit != null)
                {
                    // We are either at the end of CoC pipeline or we are not subject to CoC at all.
                    BaseRedirectInit.Invoke(instance);
                    return;
                }

                // End of pipeline without redirect.
                instance.__init_Xpp_Disabled();
            }

            [DebuggerHidden]
            public static void Method_Wrapper_updateEnumValues(DragDropParameters_E2 instance)
            {
                Stack<int> indexStack = instance.GetCoCMethodIndexStack("updateEnumValues");
                Stack<int> currentStack = indexStack;

                if (indexStack != null && updateEnumValuesList != null && currentStack.Count != 0)
                {
                    int index = currentStack.Peek();

                    if (index < updateEnumValuesList.Count)
                    {
                        // Same type filter as init; wrappers for other types are skipped.
                        while (index < updateEnumValuesTypeList.Count &&
                            (instance.GetType().Equals(updateEnumValuesTypeList[index]) || instance.GetType().IsSubclassOf(updateEnumValuesTypeList[index])) == false)
                        {
                            ++index;
                        }

                        if (index < updateEnumValuesList.Count)
                        {
                            updateEnumValuesDelegate next = updateEnumValuesList[index];
                            currentStack.Pop();
                            // The top is advanced past the invoked wrapper, so its call to next
                            // continues with the following entry.
                            currentStack.Push(index + 1);
                            // Call next CoC handler
                            next.Invoke(instance);
                            return;
                        }

                        // All remaining wrappers were skipped, so the top keeps the end index and
                        // control passes to the redirect or body.
                        currentStack.Pop();
                        currentStack.Push(index);
                    }
                }

                if (BaseRedirectupdateEnumValues != null)
                {
                    // We are either at the end of CoC pipeline or we are not subject to CoC at all.
                    BaseRedirectupdateEnumValues.Invoke(instance);
                    return;
                }

                // End of pipeline without redirect.
                instance.__updateEnumValues_Xpp_Disabled();
            }
        }
    }

}
