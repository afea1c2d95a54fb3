/*
 * Provides the record property, the stored selector, maps and caller form of a DragDropHelper_E2
 * instance, and static helpers that pick an endpoint string, turn a file extension into a MIME
 * type or answer a thumbnail callback. Each public wrapper first checks whether
 * DragDropHelper_E2CoCHelper has any extensions registered for that method. If it does, the
 * wrapper pushes a marker on a call stack and hands control to the helper. Otherwise it calls its
 * Inner twin. Every Inner body writes a trace enter/exit pair, enters a publisher scope, lets a
 * pre-event handler rewrite the arguments, computes its result, and then lets a post-event handler
 * replace that result. Whether static fields have been set up is tracked per session rather than
 * per process, and the static lookups call __InitStaticFields before they do their work.
 */
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public sealed partial class DragDropHelper_E2 : XppObjectBase
    {
        /// <summary>
        /// Flag telling whether static fields are ready. It lives in session storage under a key
        /// built from this type's runtime handle and slot 1, so each session keeps its own value
        /// instead of one shared process-wide value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        protected static bool __k_staticFieldsInitialized
        {
            get
            {
                // Reads the session slot and turns whatever is stored there into a boolean through
                // CastHelper.ToBoolean.
                return CastHelper.ToBoolean(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 1)));
            }
            set
            {
                // Writes to exactly the key the getter reads. If the two keys differed, the flag
                // would never be seen as set and static setup would repeat.
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 1), value);
            }
        }

        /// <summary>
        /// Instance setup. Static fields come first, then a fresh selector and a fresh record, so
        /// getfdsSelector and parmRecord() have non-null values on a new instance. fdsMap, fieldMap
        /// and callerForm get no value in this method.
        /// </summary>
        private void __InitFields()
        {
            __InitStaticFields();
            this.fdsSelector = new FormDataSourceSelector_E2();
            this.record = new Microsoft.Dynamics.Ax.Xpp.Common();
        }

        /// <summary>
        /// Returns the class id constant for DragDropHelper_E2.
        /// </summary>
        public override int handle()
        {
            return DragDropHelper_E2.__k_DragDropHelper_E2Id;
        }

        /// <summary>
        /// Static entry point. When ettachEndpointList holds at least one extension, the call goes
        /// through EttachEndpointNext with a null instance, because no object is involved.
        /// Otherwise it goes straight to ettachEndpointInner.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public static string ettachEndpoint(
        )
        {
            if ((DragDropHelper_E2.DragDropHelper_E2CoCHelper.ettachEndpointList.Count) > (0))
            {
                try
                {
                    // The stack is created lazily and shared by nested calls. Each call pushes one
                    // entry, so a call that re-enters through the extension chain sees a depth of
                    // two.
                    if (GetCocStack6() == null)
                    {
                        SetCocStack6(new global::System.Collections.Generic.Stack<int>());
                    }
                    // The push happens before the chain runs so that the chain can see it is
                    // already inside this method. The return value of the chain is passed back
                    // unchanged.
                    GetCocStack6().Push(0); return DragDropHelper_E2.DragDropHelper_E2CoCHelper.EttachEndpointNext(null); }
                finally
                {
                    // The pop runs even when the chain throws. The stack is reset to null only
                    // when the outermost call leaves and the depth drops to zero, and the next
                    // top-level call then builds a new stack.
                    GetCocStack6().Pop();
                    if (GetCocStack6().Count <= 0)
                    {
                        SetCocStack6(null);
                    }
                }
            }

            // No extensions registered, so the plain implementation runs directly with no stack
            // bookkeeping.
            return DragDropHelper_E2.ettachEndpointInner();
        }
        public static string ettachEndpointInner(
        )
        {
            // The event args stay at their default until a handler exists. The post block below
            // runs only when rs is non-null, and that same condition already made the pre block
            // create the args, so the post block never works on a missing object.
            XppPrePostArgs                  __mcrPrePostEventArgs                       = default(global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            System.Boolean                  __mcrPublisherCalleeChainTrackerEntered     = (System.Boolean)false;
            System.String                   result;

            // Static fields must be ready before the body runs, because the fallback result is
            // read from the static ddFunction.
            DragDropHelper_E2.__InitStaticFields();

            try
            {
                // The trace enter is paired with the exit in the finally block, so the exit is
                // logged on a normal return and on an exception alike.
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::ettachEndpoint", 67);
                // EnterPublisherScope reports whether a scope was entered. That flag later gates
                // LeavePublisherScope, so the code leaves only a scope it actually entered.
                __mcrPublisherCalleeChainTrackerEntered     = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DragDropHelper_E2.ettachEndpoint", 2, "Fenvaza");

                #region Begin Pre-Event Handling on: Dynamics.AX.Application.DragDropHelper_E2::ettachEndpoint

                // The args are built when either delegate is set, so the post step can reuse the
                // same object. rr is invoked only when it is non-null, and no arguments are added
                // because the method takes none.
                if ((null != DragDropHelper_E2.rr) || (null != DragDropHelper_E2.rs))
                {
                    __mcrPrePostEventArgs       = new global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (null != DragDropHelper_E2.rr)
                    {
                        DragDropHelper_E2.rr(__mcrPrePostEventArgs);
                    }
                }

                #endregion End Pre-Event Handling

                DragDropFeatureTable_E2 _table;
                // Looks up the feature row whose key is the literal method name.
                _table      = DragDropFeatureTable_E2.find("ettachEndpoint");
                // The buffer's truth value tells whether a row was found. A found row with a null
                // or empty LicenseStr still falls back. Example: a row with LicenseStr "abc"
                // yields "abc", while a missing row or an empty LicenseStr yields ddFunction.
                if ((true == TrueFalseHelper.TrueFalse(_table)) && (!string.IsNullOrEmpty(_table.LicenseStr)))
                {
                    result      = _table.LicenseStr;
                }
                else
                {
                    // Fallback is the static ddFunction value, which __InitStaticFields has
                    // prepared above.
                    result      = DragDropHelper_E2.ddFunction;
                }

                #region Begin Post-Event Handling on: Dynamics.AX.Application.DragDropHelper_E2::ettachEndpoint

                // rs receives the chosen string as the return value. Whatever it leaves there is
                // converted to a string and replaces the result, so it can override both the
                // license string and the fallback.
                if (null != DragDropHelper_E2.rs)
                {
                    __mcrPrePostEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __mcrPrePostEventArgs.setReturnValue(result); DragDropHelper_E2.rs(__mcrPrePostEventArgs);
                    result = CastHelper.ObjectToString(__mcrPrePostEventArgs.getReturnValue());
                }

                #endregion End: Post-Event Handling
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::ettachEndpoint", 67);
                // Leaves the publisher scope only when the matching enter succeeded. This keeps
                // enter and leave balanced even if the enter call itself threw before the flag was
                // set.
                if (__mcrPublisherCalleeChainTrackerEntered)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DragDropHelper_E2.ettachEndpoint", 2, "Fenvaza");
                }
            }

            return result;
        }
        /// <summary>
        /// Same static dispatch as ettachEndpoint. It uses its own stack from GetCocStack7, so
        /// nesting here does not disturb the depth of the other methods, and it forwards _ext to
        /// GetMimeTypeFromExtNext.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public static string getMimeTypeFromExt(
            System.String _ext
        )
        {
            if ((DragDropHelper_E2.DragDropHelper_E2CoCHelper.getMimeTypeFromExtList.Count) > (0))
            {
                try
                {
                    if (GetCocStack7() == null)
                    {
                        SetCocStack7(new global::System.Collections.Generic.Stack<int>());
                    }
                    // One entry is pushed per call, and the extension chain receives a null
                    // instance together with the caller's extension.
                    GetCocStack7().Push(0); return DragDropHelper_E2.DragDropHelper_E2CoCHelper.GetMimeTypeFromExtNext(null, _ext); }
                finally
                {
                    // The stack is dropped only when the depth returns to zero, even after an
                    // exception in the chain.
                    GetCocStack7().Pop();
                    if (GetCocStack7().Count <= 0)
                    {
                        SetCocStack7(null);
                    }
                }
            }

            // With no extensions registered, the extension goes unchanged into the plain lookup.
            return DragDropHelper_E2.getMimeTypeFromExtInner(_ext);
        }
        public static string getMimeTypeFromExtInner(
            string _ext
        )
        {
            XppPrePostArgs                  __mcrPrePostEventArgs                       = default(global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            System.Boolean                  __mcrPublisherCalleeChainTrackerEntered     = (System.Boolean)false;
            System.String                   result;

            DragDropHelper_E2.__InitStaticFields();

            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getMimeTypeFromExt", 90);
                __mcrPublisherCalleeChainTrackerEntered     = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DragDropHelper_E2.getMimeTypeFromExt", 2, "Fenvaza");

                #region Begin Pre-Event Handling on: Dynamics.AX.Application.DragDropHelper_E2::getMimeTypeFromExt

                // The pre-handler sees the extension under the name "_ext" and may replace it. The
                // value read back is converted to a string and used for the rest of the method.
                if ((null != DragDropHelper_E2.getMimeTypeFromExtPreHandler) || (null != DragDropHelper_E2.getMimeTypeFromExtPostHandler))
                {
                    __mcrPrePostEventArgs       = new global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (null != DragDropHelper_E2.getMimeTypeFromExtPreHandler)
                    {
                        __mcrPrePostEventArgs.addArg(@"_ext", _ext);
                        DragDropHelper_E2.getMimeTypeFromExtPreHandler(__mcrPrePostEventArgs);
                        _ext = CastHelper.ObjectToString(__mcrPrePostEventArgs.getArg(@"_ext"));
                    }
                }

                #endregion End Pre-Event Handling

                // Normalises the extension to start with a dot, so "pdf" and ".pdf" take the same
                // path from here on.
                if (!(Global.strStartsWith(_ext, ".")))
                {
                    _ext    = ("." + _ext);
                }

                // Builds a file name by putting "test" in front of the extension, because
                // MimeMapping reads the extension from a file name. For example, ".pdf" becomes
                // "test.pdf".
                System.String   mimeExt    = PredefinedFunctions.strfmt("test%1", new object[] { _ext });
                // System.Web.MimeMapping maps the extension to a MIME type. For example,
                // "test.pdf" gives "application/pdf" and "test.png" gives "image/png".
                System.String   mimeType   = System.Web.MimeMapping.GetMimeMapping(mimeExt);
                // A non-empty mapping is returned as it is. Only an empty answer falls through to
                // the fixed table below.
                if (true == TrueFalseHelper.TrueFalse(mimeType))
                {
                    result  = mimeType.ToString();
                }
                else
                {
                    // Fixed table for three common types, each accepted with or without a leading
                    // dot.
                    if (EqualHelper.Equal(_ext, "pdf") || EqualHelper.Equal(_ext, ".pdf"))
                    {
                        result      = "application/pdf";
                    }
                    else if (EqualHelper.Equal(_ext, "jpg") || EqualHelper.Equal(_ext, ".jpg"))
                    {
                        result      = "image/jpeg";
                    }
                    else if (EqualHelper.Equal(_ext, "png") || EqualHelper.Equal(_ext, ".png"))
                    {
                        result      = "image/png";
                    }
                    else
                    {
                        // Any other extension comes back as the dotted extension itself, not as a
                        // MIME type. Callers must be ready to receive a value such as ".xyz".
                        result      = _ext;
                    }
                }

                #region Begin Post-Event Handling on: Dynamics.AX.Application.DragDropHelper_E2::getMimeTypeFromExt

                // The post-handler receives the normalised extension, with its leading dot, plus
                // the current result. Its return value, converted to a string, becomes the final
                // answer.
                if (null != DragDropHelper_E2.getMimeTypeFromExtPostHandler)
                {
                    __mcrPrePostEventArgs.setArg(@"_ext", _ext);
                    __mcrPrePostEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __mcrPrePostEventArgs.setReturnValue(result); DragDropHelper_E2.getMimeTypeFromExtPostHandler(__mcrPrePostEventArgs);
                    result = CastHelper.ObjectToString(__mcrPrePostEventArgs.getReturnValue());
                }

                #endregion End: Post-Event Handling
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getMimeTypeFromExt", 90);
                if (__mcrPublisherCalleeChainTrackerEntered)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DragDropHelper_E2.getMimeTypeFromExt", 2, "Fenvaza");
                }
            }

            return result;
        }
        /// <summary>
        /// Instance form of the dispatch. The stack comes from GetInstanceCocStack, keyed by the
        /// method name, the current object goes to GetfdsSelectorNext, and the keyed stack is
        /// removed once its depth returns to zero.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public FormDataSourceSelector_E2 getfdsSelector(
        )
        {
            System.Collections.Generic.Stack<System.Int32>      _stackContext = null;

            if ((DragDropHelper_E2.DragDropHelper_E2CoCHelper.getfdsSelectorList.Count) > (0))
            {
                try
                {
                    _stackContext = GetInstanceCocStack("getfdsSelector");
                    _stackContext.Push(0);
                    return DragDropHelper_E2.DragDropHelper_E2CoCHelper.GetfdsSelectorNext(this);
                }
                finally
                {
                    _stackContext.Pop();
                    if (_stackContext.Count <= 0)
                    {
                        RemoveInstanceCocStack("getfdsSelector");
                    }
                }
            }

            // No extensions registered, so the plain getter runs on this instance.
            return this.getfdsSelectorInner();
        }
        public FormDataSourceSelector_E2 getfdsSelectorInner(
        )
        {
            XppPrePostArgs                  __mcrPrePostEventArgs                       = default(global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            System.Boolean                  __mcrPublisherCalleeChainTrackerEntered     = (System.Boolean)false;
            FormDataSourceSelector_E2       result;

            // Instance accessors in this file do not call __InitStaticFields themselves, because
            // they touch only instance fields.
            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getfdsSelector", 95);
                __mcrPublisherCalleeChainTrackerEntered     = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DragDropHelper_E2.getfdsSelector", 2, "Fenvaza");

                #region Begin Pre-Event Handling on: Dynamics.AX.Application.DragDropHelper_E2::getfdsSelector

                if ((null != DragDropHelper_E2.getfdsSelectorPreHandler) || (null != DragDropHelper_E2.getfdsSelectorPostHandler))
                {
                    // The args carry this as the source object, whereas the static methods pass
                    // null.
                    __mcrPrePostEventArgs       = new global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (null != DragDropHelper_E2.getfdsSelectorPreHandler)
                    {
                        DragDropHelper_E2.getfdsSelectorPreHandler(__mcrPrePostEventArgs);
                    }
                }

                #endregion End Pre-Event Handling

                // Returns the field as it currently stands. On a new instance, that is the
                // selector created in __InitFields.
                result = this.fdsSelector;

                #region Begin Post-Event Handling on: Dynamics.AX.Application.DragDropHelper_E2::getfdsSelector

                if (null != DragDropHelper_E2.getfdsSelectorPostHandler)
                {
                    __mcrPrePostEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __mcrPrePostEventArgs.setReturnValue(result); DragDropHelper_E2.getfdsSelectorPostHandler(__mcrPrePostEventArgs);
                    // The handler's return value is accepted only if it converts to a record whose
                    // runtime type is more specific than plain Common. In that case, GetMapTable
                    // of that record is cast to FormDataSourceSelector_E2.
                    object                                  returnValue     = CastHelper.ObjectToCommon(__mcrPrePostEventArgs.getReturnValue());
                    Microsoft.Dynamics.Ax.Xpp.Common        returnRecord    = returnValue as Microsoft.Dynamics.Ax.Xpp.Common;
                    FormDataSourceSelector_E2               selector;
                    if (returnValue != null && returnValue.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common) && returnRecord != null)
                    {
                        selector = (FormDataSourceSelector_E2)(object)returnRecord.GetMapTable();
                    }
                    else
                    {
                        // A null, a bare Common or any other value gives a new selector with a
                        // null cursor. The caller therefore never receives null from this path.
                        selector = new FormDataSourceSelector_E2();
                        selector.SetNullCursor();
                    }
                    result = selector;
                }

                #endregion End: Post-Event Handling
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getfdsSelector", 95);
                if (__mcrPublisherCalleeChainTrackerEntered)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DragDropHelper_E2.getfdsSelector", 2, "Fenvaza");
                }
            }

            return result;
        }
        /// <summary>
        /// Dispatch keyed by "getfdsMap". The stack handling works the same way as in
        /// getfdsSelector.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public Map getfdsMap(
        )
        {
            System.Collections.Generic.Stack<System.Int32>      _stackContext = null;

            if ((DragDropHelper_E2.DragDropHelper_E2CoCHelper.getfdsMapList.Count) > (0))
            {
                try
                {
                    _stackContext = GetInstanceCocStack("getfdsMap");
                    _stackContext.Push(0);
                    return DragDropHelper_E2.DragDropHelper_E2CoCHelper.GetfdsMapNext(this);
                }
                finally
                {
                    _stackContext.Pop();
                    if (_stackContext.Count <= 0)
                    {
                        RemoveInstanceCocStack("getfdsMap");
                    }
                }
            }

            return this.getfdsMapInner();
        }
        public Map getfdsMapInner(
        )
        {
            XppPrePostArgs                  __mcrPrePostEventArgs                       = default(global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            System.Boolean                  __mcrPublisherCalleeChainTrackerEntered     = (System.Boolean)false;
            Map                             result;

            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getfdsMap", 100);
                __mcrPublisherCalleeChainTrackerEntered     = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DragDropHelper_E2.getfdsMap", 2, "Fenvaza");

                #region Begin Pre-Event Handling on: Dynamics.AX.Application.DragDropHelper_E2::getfdsMap

                if ((null != DragDropHelper_E2.getfdsMapPreHandler) || (null != DragDropHelper_E2.getfdsMapPostHandler))
                {
                    __mcrPrePostEventArgs       = new global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (null != DragDropHelper_E2.getfdsMapPreHandler)
                    {
                        DragDropHelper_E2.getfdsMapPreHandler(__mcrPrePostEventArgs);
                    }
                }

                #endregion End Pre-Event Handling

                // Only reads fdsMap. Nothing in this method assigns it.
                result = this.fdsMap;

                #region Begin Post-Event Handling on: Dynamics.AX.Application.DragDropHelper_E2::getfdsMap

                if (null != DragDropHelper_E2.getfdsMapPostHandler)
                {
                    __mcrPrePostEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __mcrPrePostEventArgs.setReturnValue(result); DragDropHelper_E2.getfdsMapPostHandler(__mcrPrePostEventArgs);
                    // The post-handler's value is cast directly to Map. A null passes through as
                    // null, while an object of any other type makes the cast throw
                    // InvalidCastException.
                    result = (global::Microsoft.Dynamics.Ax.Xpp.Map)__mcrPrePostEventArgs.getReturnValue();
                }

                #endregion End: Post-Event Handling
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getfdsMap", 100);
                if (__mcrPublisherCalleeChainTrackerEntered)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DragDropHelper_E2.getfdsMap", 2, "Fenvaza");
                }
            }

            return result;
        }
        /// <summary>
        /// When extensions exist, this wrapper calls DragDropHelper_E2CoCHelper.getfieldMap
        /// directly, with no Next method in between. Its stack is keyed by "getfieldMap".
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public Map getfieldMap(
        )
        {
            System.Collections.Generic.Stack<System.Int32>      _stackContext = null;

            if ((DragDropHelper_E2.DragDropHelper_E2CoCHelper.getfieldMapList.Count) > (0))
            {
                try
                {
                    _stackContext = GetInstanceCocStack("getfieldMap");
                    _stackContext.Push(0);
                    return DragDropHelper_E2.DragDropHelper_E2CoCHelper.getfieldMap(this);
                }
                finally
                {
                    _stackContext.Pop();
                    if (_stackContext.Count <= 0)
                    {
                        RemoveInstanceCocStack("getfieldMap");
                    }
                }
            }

            return this.getfieldMapInner();
        }
        public Map getfieldMapInner(
        )
        {
            XppPrePostArgs                  __mcrPrePostEventArgs                       = default(global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            System.Boolean                  __mcrPublisherCalleeChainTrackerEntered     = (System.Boolean)false;
            Map                             result;

            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getfieldMap", 105);
                __mcrPublisherCalleeChainTrackerEntered     = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DragDropHelper_E2.getfieldMap", 2, "Fenvaza");

                #region Begin Pre-Event Handling on: Dynamics.AX.Application.DragDropHelper_E2::getfieldMap

                if ((null != DragDropHelper_E2.getfieldMapPreHandler) || (null != DragDropHelper_E2.getfieldMapPostHandler))
                {
                    __mcrPrePostEventArgs       = new global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (null != DragDropHelper_E2.getfieldMapPreHandler)
                    {
                        DragDropHelper_E2.getfieldMapPreHandler(__mcrPrePostEventArgs);
                    }
                }

                #endregion End Pre-Event Handling

                // Only reads fieldMap. Nothing in this method assigns it.
                result = this.fieldMap;

                #region Begin Post-Event Handling on: Dynamics.AX.Application.DragDropHelper_E2::getfieldMap

                if (null != DragDropHelper_E2.getfieldMapPostHandler)
                {
                    __mcrPrePostEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __mcrPrePostEventArgs.setReturnValue(result); DragDropHelper_E2.getfieldMapPostHandler(__mcrPrePostEventArgs);
                    // Uses the same direct Map cast as getfdsMap, so a handler that returns
                    // anything other than a Map or null throws here.
                    result = (global::Microsoft.Dynamics.Ax.Xpp.Map)__mcrPrePostEventArgs.getReturnValue();
                }

                #endregion End: Post-Event Handling
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getfieldMap", 105);
                if (__mcrPublisherCalleeChainTrackerEntered)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DragDropHelper_E2.getfieldMap", 2, "Fenvaza");
                }
            }

            return result;
        }
        /// <summary>
        /// Combined getter and setter for record. When _useDefaultRecord is true, the incoming
        /// _record is thrown away and replaced by the current record before any extension sees it,
        /// which turns the call into a read. When the flag is false, the given record is stored.
        /// Example: parmRecord() passes (null, true) and returns the current record, while
        /// parmRecord(rec) passes (rec, false) and stores rec.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [System.Diagnostics.DebuggerHidden]
        public Microsoft.Dynamics.Ax.Xpp.Common parmRecord(
            Microsoft.Dynamics.Ax.Xpp.Common     _record,
            [System.Runtime.InteropServices.DefaultParameterValue(true)] bool _useDefaultRecord
        )
        {
            System.Collections.Generic.Stack<System.Int32>      _stackContext = null;

            if (_useDefaultRecord)
            {
                _record = this.record;
            }

            // Extensions receive both the resolved _record and the flag, so they can tell a read
            // from a write.
            if ((DragDropHelper_E2.DragDropHelper_E2CoCHelper.parmRecordList.Count) > (0))
            {
                try
                {
                    _stackContext = GetInstanceCocStack("parmRecord");
                    _stackContext.Push(0);
                    // The resolved record is what the chain sees. On a read, that is already
                    // this.record and not the null passed by the getter overload.
                    return DragDropHelper_E2.DragDropHelper_E2CoCHelper.parmRecord(this, _record, _useDefaultRecord);
                }
                finally
                {
                    _stackContext.Pop();
                    if (_stackContext.Count <= 0)
                    {
                        RemoveInstanceCocStack("parmRecord");
                    }
                }
            }

            // With no extensions registered, the resolved record goes straight to the inner body.
            return this.parmRecordInner(_record, _useDefaultRecord);
        }
        [System.Diagnostics.DebuggerHidden]
        public Microsoft.Dynamics.Ax.Xpp.Common parmRecord(
        )
        {
            // Getter form. The null is ignored because the flag is true.
            return this.parmRecord(null, true);
        }
        [System.Diagnostics.DebuggerHidden]
        public Microsoft.Dynamics.Ax.Xpp.Common parmRecord(
            Microsoft.Dynamics.Ax.Xpp.Common     _record
        )
        {
            // Setter form. The false flag keeps the caller's record, which may itself be null.
            return this.parmRecord(_record, false);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        public Microsoft.Dynamics.Ax.Xpp.Common parmRecordInner(
            Microsoft.Dynamics.Ax.Xpp.Common     _record,
            [System.Runtime.InteropServices.DefaultParameterValue(true)] bool _useDefaultRecord
        )
        {
            XppPrePostArgs                  __mcrPrePostEventArgs                       = default(global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            System.Boolean                  __mcrPublisherCalleeChainTrackerEntered     = (System.Boolean)false;
            Microsoft.Dynamics.Ax.Xpp.Common result;

            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::parmRecord", 112);
                __mcrPublisherCalleeChainTrackerEntered     = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DragDropHelper_E2.parmRecord", 2, "Fenvaza");

                #region Begin Pre-Event Handling on: Dynamics.AX.Application.DragDropHelper_E2::parmRecord

                if ((null != DragDropHelper_E2.parmRecordPreHandler) || (null != DragDropHelper_E2.parmRecordPostHandler))
                {
                    __mcrPrePostEventArgs       = new global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (null != DragDropHelper_E2.parmRecordPreHandler)
                    {
                        // The pre-handler can swap the record. A null from the handler becomes an
                        // empty Common with a null cursor, so this path never writes null into the
                        // field.
                        __mcrPrePostEventArgs.addArg(@"_record", _record);
                        DragDropHelper_E2.parmRecordPreHandler(__mcrPrePostEventArgs);
                        object                              argValue    = CastHelper.ObjectToCommon(__mcrPrePostEventArgs.getArg(@"_record"));
                        Microsoft.Dynamics.Ax.Xpp.Common    argRecord;
                        if (argValue != null)
                        {
                            argRecord = (Microsoft.Dynamics.Ax.Xpp.Common)argValue;
                        }
                        else
                        {
                            argRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
                            argRecord.SetNullCursor();
                        }
                        _record = argRecord;
                    }
                }

                #endregion End Pre-Event Handling

                // The field is assigned on every call, including reads, where it simply gets its
                // own value back.
                this.record = _record;

                result = this.record;

                #region Begin Post-Event Handling on: Dynamics.AX.Application.DragDropHelper_E2::parmRecord

                // The post-handler sees the stored record and may replace the return value, with a
                // null turned into an empty Common that has a null cursor. This swap changes only
                // what is returned, not this.record.
                if (null != DragDropHelper_E2.parmRecordPostHandler)
                {
                    __mcrPrePostEventArgs.setArg(@"_record", _record);
                    __mcrPrePostEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __mcrPrePostEventArgs.setReturnValue(result); DragDropHelper_E2.parmRecordPostHandler(__mcrPrePostEventArgs);
                    object                              returnValue     = CastHelper.ObjectToCommon(__mcrPrePostEventArgs.getReturnValue());
                    Microsoft.Dynamics.Ax.Xpp.Common    returnRecord;
                    if (returnValue != null)
                    {
                        returnRecord = (Microsoft.Dynamics.Ax.Xpp.Common)returnValue;
                    }
                    else
                    {
                        returnRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
                        returnRecord.SetNullCursor();
                    }
                    result = returnRecord;
                }

                #endregion End: Post-Event Handling
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::parmRecord", 112);
                if (__mcrPublisherCalleeChainTrackerEntered)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DragDropHelper_E2.parmRecord", 2, "Fenvaza");
                }
            }

            return result;
        }
        /// <summary>
        /// Dispatch keyed by "getcallerForm". When extensions exist, control goes to the helper's
        /// getcallerForm with this instance.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public FormRun getcallerForm(
        )
        {
            System.Collections.Generic.Stack<System.Int32>      _stackContext = null;

            if ((DragDropHelper_E2.DragDropHelper_E2CoCHelper.getcallerFormList.Count) > (0))
            {
                try
                {
                    _stackContext = GetInstanceCocStack("getcallerForm");
                    _stackContext.Push(0);
                    return DragDropHelper_E2.DragDropHelper_E2CoCHelper.getcallerForm(this);
                }
                finally
                {
                    _stackContext.Pop();
                    if (_stackContext.Count <= 0)
                    {
                        RemoveInstanceCocStack("getcallerForm");
                    }
                }
            }

            return this.getcallerFormInner();
        }
        public FormRun getcallerFormInner(
        )
        {
            XppPrePostArgs                  __mcrPrePostEventArgs                       = default(global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            System.Boolean                  __mcrPublisherCalleeChainTrackerEntered     = (System.Boolean)false;
            FormRun                         result;

            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getcallerForm", 117);
                __mcrPublisherCalleeChainTrackerEntered     = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DragDropHelper_E2.getcallerForm", 2, "Fenvaza");

                #region Begin Pre-Event Handling on: Dynamics.AX.Application.DragDropHelper_E2::getcallerForm

                if ((null != DragDropHelper_E2.getcallerFormPreHandler) || (null != DragDropHelper_E2.getcallerFormPostHandler))
                {
                    __mcrPrePostEventArgs       = new global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (null != DragDropHelper_E2.getcallerFormPreHandler)
                    {
                        DragDropHelper_E2.getcallerFormPreHandler(__mcrPrePostEventArgs);
                    }
                }

                #endregion End Pre-Event Handling

                // Only reads callerForm. Nothing in this method assigns it.
                result = this.callerForm;

                #region Begin Post-Event Handling on: Dynamics.AX.Application.DragDropHelper_E2::getcallerForm

                if (null != DragDropHelper_E2.getcallerFormPostHandler)
                {
                    __mcrPrePostEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __mcrPrePostEventArgs.setReturnValue(result); DragDropHelper_E2.getcallerFormPostHandler(__mcrPrePostEventArgs);
                    // Direct cast of the handler's value. A null passes through, while a value
                    // that is not a FormRun throws InvalidCastException.
                    result = (FormRun)__mcrPrePostEventArgs.getReturnValue();
                }

                #endregion End: Post-Event Handling
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getcallerForm", 117);
                if (__mcrPublisherCalleeChainTrackerEntered)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DragDropHelper_E2.getcallerForm", 2, "Fenvaza");
                }
            }

            return result;
        }
        /// <summary>
        /// Static dispatch that uses the stack from GetCocStack8 and passes a null instance to the
        /// helper's tnCallBack.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public static bool tnCallBack(
        )
        {
            if ((DragDropHelper_E2.DragDropHelper_E2CoCHelper.tnCallBackList.Count) > (0))
            {
                try
                {
                    if (GetCocStack8() == null)
                    {
                        SetCocStack8(new global::System.Collections.Generic.Stack<int>());
                    }
                    GetCocStack8().Push(0); return DragDropHelper_E2.DragDropHelper_E2CoCHelper.tnCallBack(null); }
                finally
                {
                    GetCocStack8().Pop();
                    if (GetCocStack8().Count <= 0)
                    {
                        SetCocStack8(null);
                    }
                }
            }

            // Without extensions, the default body runs and answers false unless a post-handler
            // changes it.
            return DragDropHelper_E2.tnCallBackInner();
        }
        public static System.Boolean tnCallBackInner(
        )
        {
            XppPrePostArgs                  __mcrPrePostEventArgs                       = default(global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            System.Boolean                  __mcrPublisherCalleeChainTrackerEntered     = (System.Boolean)false;
            System.Boolean                  result;

            // Static fields are initialised here as in the other static methods, even though the
            // body itself returns a constant.
            DragDropHelper_E2.__InitStaticFields();

            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::tnCallBack", 119);
                __mcrPublisherCalleeChainTrackerEntered     = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DragDropHelper_E2.tnCallBack", 2, "Fenvaza");

                #region Begin Pre-Event Handling on: Dynamics.AX.Application.DragDropHelper_E2::tnCallBack

                if ((null != DragDropHelper_E2.tnCallBackPreHandler) || (null != DragDropHelper_E2.tnCallBackPostHandler))
                {
                    __mcrPrePostEventArgs       = new global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (null != DragDropHelper_E2.tnCallBackPreHandler)
                    {
                        DragDropHelper_E2.tnCallBackPreHandler(__mcrPrePostEventArgs);
                    }
                }

                #endregion End Pre-Event Handling

                // The default answer is false. Only a post-handler can change it, and its value is
                // converted through CastHelper.ToBoolean.
                result = false;

                #region Begin Post-Event Handling on: Dynamics.AX.Application.DragDropHelper_E2::tnCallBack

                if (null != DragDropHelper_E2.tnCallBackPostHandler)
                {
                    __mcrPrePostEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __mcrPrePostEventArgs.setReturnValue(result); DragDropHelper_E2.tnCallBackPostHandler(__mcrPrePostEventArgs);
                    result = global::Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(__mcrPrePostEventArgs.getReturnValue());
                }

                #endregion End: Post-Event Handling
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::tnCallBack", 119);
                if (__mcrPublisherCalleeChainTrackerEntered)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DragDropHelper_E2.tnCallBack", 2, "Fenvaza");
                }
            }

            return result;
        }
        /// <summary>
        /// Instance counterpart of tnCallBack, dispatched through a stack keyed by
        /// "ThumbnailCallback" and passing this to the helper.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public bool ThumbnailCallback(
        )
        {
            System.Collections.Generic.Stack<System.Int32>      _stackContext = null;

            if ((DragDropHelper_E2.DragDropHelper_E2CoCHelper.ThumbnailCallbackList.Count) > (0))
            {
                try
                {
                    _stackContext = GetInstanceCocStack("ThumbnailCallback");
                    _stackContext.Push(0);
                    return DragDropHelper_E2.DragDropHelper_E2CoCHelper.ThumbnailCallback(this);
                }
                finally
                {
                    _stackContext.Pop();
                    if (_stackContext.Count <= 0)
                    {
                        RemoveInstanceCocStack("ThumbnailCallback");
                    }
                }
            }

            // Without extensions, the default body runs on this instance.
            return this.ThumbnailCallbackInner();
        }
        public bool ThumbnailCallbackInner(
        )
        {
            XppPrePostArgs                  __mcrPrePostEventArgs                       = default(global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            System.Boolean                  __mcrPublisherCalleeChainTrackerEntered     = (System.Boolean)false;
            bool                            result;

            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::ThumbnailCallback", 124);
                __mcrPublisherCalleeChainTrackerEntered     = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DragDropHelper_E2.ThumbnailCallback", 2, "Fenvaza");

                #region Begin Pre-Event Handling on: Dynamics.AX.Application.DragDropHelper_E2::ThumbnailCallback

                if ((null != DragDropHelper_E2.ThumbnailCallbackPreHandler) || (null != DragDropHelper_E2.ThumbnailCallbackPostHandler))
                {
                    __mcrPrePostEventArgs       = new global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (null != DragDropHelper_E2.ThumbnailCallbackPreHandler)
                    {
                        DragDropHelper_E2.ThumbnailCallbackPreHandler(__mcrPrePostEventArgs);
                    }
                }

                #endregion End Pre-Event Handling

                // Also defaults to false and can be overridden only by the post-handler. This
                // instance version does not call __InitStaticFields.
                result = false;

                #region Begin Post-Event Handling on: Dynamics.AX.Application.DragDropHelper_E2::ThumbnailCallback

                if (null != DragDropHelper_E2.ThumbnailCallbackPostHandler)
                {
                    __mcrPrePostEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __mcrPrePostEventArgs.setReturnValue(result); DragDropHelper_E2.ThumbnailCallbackPostHandler(__mcrPrePostEventArgs);
                    result = global::Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(__mcrPrePostEventArgs.getReturnValue());
                }

                #endregion End: Post-Event Handling
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::ThumbnailCallback", 124);
                if (__mcrPublisherCalleeChainTrackerEntered)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DragDropHelper_E2.ThumbnailCallback", 2, "Fenvaza");
                }
            }

            return result;
        }
        /// <summary>
        /// Static dispatch that uses the stack from GetCocStack9. The image goes unchanged to the
        /// extension chain with a null instance.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public static System.Drawing.Image getThumbnailFromImage(
            System.Drawing.Image _image
        )
        {
            if ((DragDropHelper_E2.DragDropHelper_E2CoCHelper.getThumbnailFromImageList.Count) > (0))
            {
                try
                {
                    if (GetCocStack9() == null)
                    {
                        SetCocStack9(new global::System.Collections.Generic.Stack<int>());
                    }
                    // Each call pushes one entry before the chain runs, so re-entrant calls
                    // through the chain raise the depth.
                    GetCocStack9().Push(0); return DragDropHelper_E2.DragDropHelper_E2CoCHelper.getThumbnailFromImage(null, _image); }
                finally
                {
                    // The finally block pops the entry even if the chain throws. The stack is
                    // reset to null only after the outermost call finishes.
                    GetCocStack9().Pop();
                    if (GetCocStack9().Count <= 0)
                    {
                        SetCocStack9(null);
                    }
                }
            }

            // With no extension registered, the image is passed straight to
            // getThumbnailFromImageBase, and its result is returned unchanged.
            return DragDropHelper_E2.getThumbnailFromImageBase(_image);
        }
    }
}
