/*
 * Exposes a MIME-type lookup by file extension, getters for a selector, two maps and a caller
 * form, a get/set record accessor, two callbacks that return false unless a handler overrides
 * them, and a static method that takes a DocuRef. Each public wrapper first checks its list in
 * DragDropHelper_E2CoCHelper. When that list is empty, the wrapper calls the matching delegate if
 * one is set, or else the local body with a short name such as qs or qt. When the list has
 * entries, the wrapper pushes onto a call-position stack and passes the call to the helper. Each
 * local body writes trace enter and exit events and enters a publisher scope. It then runs an
 * optional pre-handler that may rewrite arguments, computes its result, and lets an optional
 * post-handler replace that result. The main shared state is the instance fields set in
 * __InitFields and a session-scoped flag for static initialization.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Web;
    
    public sealed partial class DragDropHelper_E2 : XppObjectBase
    {
        #region XppObjectBase Members
        
        /// <summary>
        /// The flag is not held in a static field. It is stored through
        /// XppSessionStaticVariableHelper under a key built from this type's runtime type handle
        /// and slot 1. The getter converts whatever object is stored there back to a bool with
        /// CastHelper.ToBoolean.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected static bool __k_staticFieldsInitialized
        {
            get
            {
                return CastHelper.ToBoolean(global::Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(((long)(typeof(Dynamics.AX.Application.DragDropHelper_E2).TypeHandle.Value)), 1)));
            }
            set
            {
                Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(((long)(typeof(Dynamics.AX.Application.DragDropHelper_E2).TypeHandle.Value)), 1), value);
            }
        }
        
        /// <summary>
        /// Static initialization runs first, then fdsSelector and record each get a new object.
        /// Right after this runs, qt and parmRecord() read non-null values rather than null;
        /// fdsMap, fieldMap and callerForm are not assigned here.
        /// </summary>
        private void __InitFields()
        {
            Dynamics.AX.Application.DragDropHelper_E2.__InitStaticFields();
            this.fdsSelector = new Dynamics.AX.Application.FormDataSourceSelector_E2();
            this.record = new Microsoft.Dynamics.Ax.Xpp.Common();
        }
        
        /// <summary>
        /// Returns the class id constant kept in __k_DragDropHelper_E2Id.
        /// </summary>
        public override int handle()
        {
            return Dynamics.AX.Application.DragDropHelper_E2.__k_DragDropHelper_E2Id;
        }
        #endregion
        
        #region Member methods
        
        /// <summary>
        /// Static entry point for the MIME lookup. It chooses between the local body qs, the bai
        /// delegate and the helper's bbz path, depending on what is registered in
        /// DragDropHelper_E2CoCHelper.
        /// </summary>
        [DebuggerHiddenAttribute()]
        public static System.String getMimeTypeFromExt([In] System.String _ext)
        {
            // With no entries in getMimeTypeFromExtList, no stack bookkeeping is done. The call
            // goes straight to bai when that delegate is set, and to qs otherwise.
            if ((DragDropHelper_E2CoCHelper.getMimeTypeFromExtList.Count <= 0))
            {
                if ((DragDropHelper_E2CoCHelper.bai == (object)null))
                {
                    return DragDropHelper_E2.qs(_ext);
                }
                else
                {
                    return DragDropHelper_E2CoCHelper.bai(_ext);
                }
            }
            // With entries present, the stack returned by sl() is created through sm() on first
            // use and a 0 is pushed before calling bbz. The first argument is null because this
            // method is static and has no instance to pass.
            try
            {
                if ((DragDropHelper_E2.sl() == (object)null))
                {
                    DragDropHelper_E2.sm(new Stack<int>());
                }
                DragDropHelper_E2.sl().Push(0);
                return DragDropHelper_E2CoCHelper.bbz(null, _ext);
            }
            finally
            {
                // The pop runs even if bbz throws, so the depth stays balanced. A nested call
                // moves the count from 2 to 1 and leaves the stack in place; only the outermost
                // call, going from 1 to 0, clears it with sm(null), so the next top-level call
                // starts from a new stack.
                DragDropHelper_E2.sl().Pop();
                if ((DragDropHelper_E2.sl().Count <= 0))
                {
                    DragDropHelper_E2.sm(null);
                }
            }
        }
        
        /// <summary>
        /// Local body of getMimeTypeFromExt. It makes sure the extension starts with a dot, looks
        /// it up with System.Web.MimeMapping, falls back to a short built-in list, and lets pre-
        /// and post-handlers adjust both the input and the result.
        /// </summary>
        public static string qs([In] string _ext)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool cookieEntered = false;
            DragDropHelper_E2.__InitStaticFields();
            System.String tmp;
            try
            {
                // The trace enter event and publisher scope are paired with the exit event and
                // LeavePublisherScope in the finally block. cookieEntered records whether the
                // scope was really entered, so the finally only leaves a scope that was entered.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::getMimeTypeFromExt", 76u);
                cookieEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DragDropHelper_E2.getMimeTypeFromExt", 62, @"Fenvaza");
                // args is created only when at least one handler is set. Because the condition
                // uses OR, args also exists when only ot is set, which the post block below relies
                // on.
                if ((DragDropHelper_E2.os != (object)null) || (DragDropHelper_E2.ot != (object)null))
                {
                    args = new XppPrePostArgs(null);
                    // The pre-handler sees the extension under the name "_ext" and may replace it.
                    // Whatever it leaves there is what gets normalized and looked up.
                    if ((DragDropHelper_E2.os != (object)null))
                    {
                        args.addArg(@"_ext", _ext);
                        DragDropHelper_E2.os(args);
                        _ext = CastHelper.ObjectToString(args.getArg(@"_ext"));
                    }
                }
                // Adds a leading dot when it is missing: "pdf" becomes ".pdf", while ".pdf" is
                // left as it is.
                if (!(Global.strStartsWith(_ext, @".")))
                {
                    _ext = PlusHelper.Plus(@".", _ext);
                }
                // GetMimeMapping takes a file name and maps by its extension, so "test" is put in
                // front to form one. For example, ".png" becomes "test.png", and the lookup
                // answers for the ".png" extension.
                System.String resultMimeType = System.Web.MimeMapping.GetMimeMapping((PredefinedFunctions.strfmt(@"test%1", new object[] { _ext })));
                // Runs when TrueFalse treats the lookup result as false. A small list of fixed
                // types is then used. An extension not in the list is returned as the MIME value
                // itself in its dotted form, so "xyz" comes back as ".xyz".
                if (!(TrueFalseHelper.TrueFalse(resultMimeType)))
                {
                    if (((EqualHelper.Equal(_ext, @"pdf")) || (EqualHelper.Equal(_ext, @".pdf"))))
                    {
                        tmp = @"application/pdf";
                    }
                    else if (((EqualHelper.Equal(_ext, @"jpg")) || (EqualHelper.Equal(_ext, @".jpg"))))
                    {
                        tmp = @"image/jpeg";
                    }
                    else if (((EqualHelper.Equal(_ext, @"png")) || (EqualHelper.Equal(_ext, @".png"))))
                    {
                        tmp = @"image/png";
                    }
                    else
                    {
                        tmp = _ext;
                    }
                }
                else
                {
                    // When the lookup gives a usable value, that value is the result.
                    tmp = resultMimeType.ToString();
                }
                // The post-handler receives the dotted extension and the current result. Its
                // return value, converted with CastHelper.ObjectToString, replaces the result.
                if ((DragDropHelper_E2.ot != (object)null))
                {
                    args.setArg(@"_ext", _ext);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(tmp);
                    DragDropHelper_E2.ot(args);
                    tmp = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                // Runs on both normal return and exception. The exit trace is always written, and
                // the scope is left only if EnterPublisherScope reported that it was entered.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::getMimeTypeFromExt", 76u);
                if (cookieEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DragDropHelper_E2.getMimeTypeFromExt", 62, @"Fenvaza");
                }
            }
            return tmp;
        }
        
        /// <summary>
        /// Instance wrapper for reading the selector. It dispatches to qt, to the baj delegate, or
        /// to the helper's bca path, following the same rules as getMimeTypeFromExt.
        /// </summary>
        [DebuggerHiddenAttribute()]
        public FormDataSourceSelector_E2 getfdsSelector()
        {
            if ((DragDropHelper_E2CoCHelper.getfdsSelectorList.Count <= 0))
            {
                if ((DragDropHelper_E2CoCHelper.baj == (object)null))
                {
                    return this.qt();
                }
                else
                {
                    return DragDropHelper_E2CoCHelper.baj(this);
                }
            }
            // Declared outside the try so the finally block can reach the stack that sj returned.
            System.Collections.Generic.Stack<int> thisCallPosition = default(System.Collections.Generic.Stack<int>);
            try
            {
                // The stack comes from sj keyed by this method's name, so each method keeps its
                // own nesting depth on this instance instead of sharing one counter.
                thisCallPosition = this.sj(@"getfdsSelector");
                thisCallPosition.Push(0);
                return DragDropHelper_E2CoCHelper.bca(this);
            }
            finally
            {
                // Pops this call's entry. When the depth reaches zero, sk is called with the same
                // name so the next outer call starts over.
                thisCallPosition.Pop();
                if ((thisCallPosition.Count <= 0))
                {
                    this.sk(@"getfdsSelector");
                }
            }
        }
        
        /// <summary>
        /// Local body of getfdsSelector. The result is the fdsSelector field, which a post-handler
        /// may replace.
        /// </summary>
        public FormDataSourceSelector_E2 qt()
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool cookieEntered = false;
            FormDataSourceSelector_E2 tmp;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::getfdsSelector", 81u);
                cookieEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DragDropHelper_E2.getfdsSelector", 62, @"Fenvaza");
                // The pre-handler ou receives args with this instance but no named arguments, so
                // it cannot change which selector is returned.
                if ((DragDropHelper_E2.ou != (object)null) || (DragDropHelper_E2.ov != (object)null))
                {
                    args = new XppPrePostArgs(this);
                    if ((DragDropHelper_E2.ou != (object)null))
                    {
                        DragDropHelper_E2.ou(args);
                    }
                }
                tmp = this.fdsSelector;
                // When ov is set, its return value decides the result. The field value set here is
                // only what ov sees first.
                if ((DragDropHelper_E2.ov != (object)null))
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(tmp);
                    DragDropHelper_E2.ov(args);
                    Microsoft.Dynamics.Ax.Xpp.Common returnedRecord = CastHelper.ObjectToCommon(args.getReturnValue());
                    // The handler's value is accepted only if it is non-null and its runtime type
                    // is more specific than plain Common; it is then cast from GetMapTable.
                    // Anything else yields a new selector with a null cursor, so when ov is set
                    // the caller never receives null.
                    if ((returnedRecord != (object)null) && !((object)returnedRecord.GetType() == (object)typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
                    {
                        tmp = (FormDataSourceSelector_E2)returnedRecord.GetMapTable();
                    }
                    else
                    {
                        FormDataSourceSelector_E2 emptySelector = new FormDataSourceSelector_E2();
                        emptySelector.SetNullCursor();
                        tmp = emptySelector;
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::getfdsSelector", 81u);
                if (cookieEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DragDropHelper_E2.getfdsSelector", 62, @"Fenvaza");
                }
            }
            return tmp;
        }
        
        /// <summary>
        /// Instance wrapper for reading fdsMap. It dispatches to qu, to the bak delegate, or to
        /// bcb, with its stack keyed by "getfdsMap".
        /// </summary>
        [DebuggerHiddenAttribute()]
        public Map getfdsMap()
        {
            if ((DragDropHelper_E2CoCHelper.getfdsMapList.Count <= 0))
            {
                if ((DragDropHelper_E2CoCHelper.bak == (object)null))
                {
                    return this.qu();
                }
                else
                {
                    return DragDropHelper_E2CoCHelper.bak(this);
                }
            }
            System.Collections.Generic.Stack<int> thisCallPosition = default(System.Collections.Generic.Stack<int>);
            try
            {
                thisCallPosition = this.sj(@"getfdsMap");
                thisCallPosition.Push(0);
                return DragDropHelper_E2CoCHelper.bcb(this);
            }
            finally
            {
                thisCallPosition.Pop();
                if ((thisCallPosition.Count <= 0))
                {
                    this.sk(@"getfdsMap");
                }
            }
        }
        
        /// <summary>
        /// Local body of getfdsMap. It returns the fdsMap field, which a post-handler may replace.
        /// </summary>
        public Map qu()
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool cookieEntered = false;
            Map tmp;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::getfdsMap", 86u);
                cookieEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DragDropHelper_E2.getfdsMap", 62, @"Fenvaza");
                if ((DragDropHelper_E2.ow != (object)null) || (DragDropHelper_E2.ox != (object)null))
                {
                    args = new XppPrePostArgs(this);
                    if ((DragDropHelper_E2.ow != (object)null))
                    {
                        DragDropHelper_E2.ow(args);
                    }
                }
                // fdsMap is not assigned in __InitFields, so unless something else sets it, this
                // value may be null.
                tmp = this.fdsMap;
                if ((DragDropHelper_E2.ox != (object)null))
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(tmp);
                    DragDropHelper_E2.ox(args);
                    // A direct cast: a null from ox passes through as null, and a value that is
                    // not a Map throws InvalidCastException.
                    tmp = ((Map)args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::getfdsMap", 86u);
                if (cookieEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DragDropHelper_E2.getfdsMap", 62, @"Fenvaza");
                }
            }
            return tmp;
        }
        
        /// <summary>
        /// Instance wrapper for reading fieldMap. It dispatches to qv, to the bal delegate, or to
        /// bcc, with its stack keyed by "getfieldMap".
        /// </summary>
        [DebuggerHiddenAttribute()]
        public Map getfieldMap()
        {
            if ((DragDropHelper_E2CoCHelper.getfieldMapList.Count <= 0))
            {
                if ((DragDropHelper_E2CoCHelper.bal == (object)null))
                {
                    return this.qv();
                }
                else
                {
                    return DragDropHelper_E2CoCHelper.bal(this);
                }
            }
            System.Collections.Generic.Stack<int> thisCallPosition = default(System.Collections.Generic.Stack<int>);
            try
            {
                thisCallPosition = this.sj(@"getfieldMap");
                thisCallPosition.Push(0);
                return DragDropHelper_E2CoCHelper.bcc(this);
            }
            finally
            {
                thisCallPosition.Pop();
                if ((thisCallPosition.Count <= 0))
                {
                    this.sk(@"getfieldMap");
                }
            }
        }
        
        /// <summary>
        /// Local body of getfieldMap. It returns the fieldMap field, which a post-handler may
        /// replace.
        /// </summary>
        public Map qv()
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool cookieEntered = false;
            Map tmp;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::getfieldMap", 91u);
                cookieEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DragDropHelper_E2.getfieldMap", 62, @"Fenvaza");
                if ((DragDropHelper_E2.oy != (object)null) || (DragDropHelper_E2.oz != (object)null))
                {
                    args = new XppPrePostArgs(this);
                    if ((DragDropHelper_E2.oy != (object)null))
                    {
                        DragDropHelper_E2.oy(args);
                    }
                }
                tmp = this.fieldMap;
                if ((DragDropHelper_E2.oz != (object)null))
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(tmp);
                    DragDropHelper_E2.oz(args);
                    // As in qu, the post-handler's return value is cast straight to Map, so null
                    // passes through and any other type throws.
                    tmp = ((Map)args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::getfieldMap", 91u);
                if (cookieEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DragDropHelper_E2.getfieldMap", 62, @"Fenvaza");
                }
            }
            return tmp;
        }
        
        /// <summary>
        /// Shared get/set entry point. When __useDefault is true, _record is replaced by the
        /// current record before dispatch, so qw, bam and bcd all receive the resolved value. The
        /// getter path therefore writes back the record the object already holds.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHiddenAttribute()]
        public Microsoft.Dynamics.Ax.Xpp.Common parmRecord([In] Microsoft.Dynamics.Ax.Xpp.Common _record, [In][DefaultParameterValueAttribute(true)] bool __useDefault)
        {
            if (__useDefault)
            {
                _record = (this.record);
            }
            if ((DragDropHelper_E2CoCHelper.parmRecordList.Count <= 0))
            {
                if ((DragDropHelper_E2CoCHelper.bam == (object)null))
                {
                    return this.qw(_record, __useDefault);
                }
                else
                {
                    return DragDropHelper_E2CoCHelper.bam(this, _record, __useDefault);
                }
            }
            System.Collections.Generic.Stack<int> thisCallPosition = default(System.Collections.Generic.Stack<int>);
            try
            {
                thisCallPosition = this.sj(@"parmRecord");
                thisCallPosition.Push(0);
                return DragDropHelper_E2CoCHelper.bcd(this, _record, __useDefault);
            }
            finally
            {
                thisCallPosition.Pop();
                if ((thisCallPosition.Count <= 0))
                {
                    this.sk(@"parmRecord");
                }
            }
        }
        
        /// <summary>
        /// Getter form. It passes a default record with __useDefault true: parmRecord() calls
        /// parmRecord(default, true), _record becomes this.record, and qw assigns that same record
        /// back and returns it.
        /// </summary>
        [DebuggerHiddenAttribute()]
        public Microsoft.Dynamics.Ax.Xpp.Common parmRecord()
        {
            Microsoft.Dynamics.Ax.Xpp.Common param__record = default(Microsoft.Dynamics.Ax.Xpp.Common);
            return this.parmRecord(param__record, true);
        }
        
        /// <summary>
        /// Setter form. __useDefault is false, so the given record, including null, is passed
        /// through as it is and becomes the new record field.
        /// </summary>
        [DebuggerHiddenAttribute()]
        public Microsoft.Dynamics.Ax.Xpp.Common parmRecord([In] Microsoft.Dynamics.Ax.Xpp.Common _record)
        {
            return this.parmRecord(_record, false);
        }
        
        /// <summary>
        /// Local body of parmRecord. It stores _record in the record field and returns it. A
        /// pre-handler may swap the argument first, and a post-handler may swap the returned value
        /// afterwards.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        public Microsoft.Dynamics.Ax.Xpp.Common qw([In] Microsoft.Dynamics.Ax.Xpp.Common _record, [In][DefaultParameterValueAttribute(true)] bool __useDefault)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool cookieEntered = false;
            Microsoft.Dynamics.Ax.Xpp.Common tmp;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::parmRecord", 98u);
                cookieEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DragDropHelper_E2.parmRecord", 62, @"Fenvaza");
                if ((DragDropHelper_E2.pa != (object)null) || (DragDropHelper_E2.pb != (object)null))
                {
                    args = new XppPrePostArgs(this);
                    if ((DragDropHelper_E2.pa != (object)null))
                    {
                        // The pre-handler may replace the record under the name "_record". If it
                        // leaves null there, a new Common with a null cursor is used instead, so
                        // this path never stores null.
                        args.addArg(@"_record", _record);
                        DragDropHelper_E2.pa(args);
                        _record = CastHelper.ObjectToCommon(args.getArg(@"_record"));
                        if ((_record == (object)null))
                        {
                            _record = new Microsoft.Dynamics.Ax.Xpp.Common();
                            _record.SetNullCursor();
                        }
                    }
                }
                // The field is assigned before the post-handler runs. A replacement from pb
                // therefore changes only what is returned, not what is stored: with pb returning
                // r2, this.record stays r1 and the caller gets r2.
                this.record = _record;
                tmp = this.record;
                if ((DragDropHelper_E2.pb != (object)null))
                {
                    args.setArg(@"_record", _record);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(tmp);
                    DragDropHelper_E2.pb(args);
                    tmp = CastHelper.ObjectToCommon(args.getReturnValue());
                    // A null from the post-handler is likewise turned into an empty record with a
                    // null cursor before it is returned.
                    if ((tmp == (object)null))
                    {
                        tmp = new Microsoft.Dynamics.Ax.Xpp.Common();
                        tmp.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::parmRecord", 98u);
                if (cookieEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DragDropHelper_E2.parmRecord", 62, @"Fenvaza");
                }
            }
            return tmp;
        }
        
        /// <summary>
        /// Instance wrapper for reading callerForm. It dispatches to qx, to the ban delegate, or to
        /// bce, with its stack keyed by "getcallerForm".
        /// </summary>
        [DebuggerHiddenAttribute()]
        public FormRun getcallerForm()
        {
            if ((DragDropHelper_E2CoCHelper.getcallerFormList.Count <= 0))
            {
                if ((DragDropHelper_E2CoCHelper.ban == (object)null))
                {
                    return this.qx();
                }
                else
                {
                    return DragDropHelper_E2CoCHelper.ban(this);
                }
            }
            System.Collections.Generic.Stack<int> thisCallPosition = default(System.Collections.Generic.Stack<int>);
            try
            {
                thisCallPosition = this.sj(@"getcallerForm");
                thisCallPosition.Push(0);
                return DragDropHelper_E2CoCHelper.bce(this);
            }
            finally
            {
                thisCallPosition.Pop();
                if ((thisCallPosition.Count <= 0))
                {
                    this.sk(@"getcallerForm");
                }
            }
        }
        
        /// <summary>
        /// Local body of getcallerForm. It returns the callerForm field, which __InitFields does
        /// not set, so the value may be null. If pd is set, its return value is cast directly to
        /// FormRun and replaces the result.
        /// </summary>
        public FormRun qx()
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool cookieEntered = false;
            FormRun tmp;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::getcallerForm", 103u);
                cookieEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DragDropHelper_E2.getcallerForm", 62, @"Fenvaza");
                if ((DragDropHelper_E2.pc != (object)null) || (DragDropHelper_E2.pd != (object)null))
                {
                    args = new XppPrePostArgs(this);
                    if ((DragDropHelper_E2.pc != (object)null))
                    {
                        DragDropHelper_E2.pc(args);
                    }
                }
                tmp = this.callerForm;
                if ((DragDropHelper_E2.pd != (object)null))
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(tmp);
                    DragDropHelper_E2.pd(args);
                    tmp = ((FormRun)args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::getcallerForm", 103u);
                if (cookieEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DragDropHelper_E2.getcallerForm", 62, @"Fenvaza");
                }
            }
            return tmp;
        }
        
        /// <summary>
        /// Static callback wrapper. It dispatches to qy, to the bao delegate, or to bcf. It uses
        /// the class-level stack through sn and so, in the same way getMimeTypeFromExt uses sl and
        /// sm.
        /// </summary>
        [DebuggerHiddenAttribute()]
        public static bool tnCallBack()
        {
            if ((DragDropHelper_E2CoCHelper.tnCallBackList.Count <= 0))
            {
                if ((DragDropHelper_E2CoCHelper.bao == (object)null))
                {
                    return DragDropHelper_E2.qy();
                }
                else
                {
                    return DragDropHelper_E2CoCHelper.bao();
                }
            }
            try
            {
                if ((DragDropHelper_E2.sn() == (object)null))
                {
                    DragDropHelper_E2.so(new Stack<int>());
                }
                DragDropHelper_E2.sn().Push(0);
                return DragDropHelper_E2CoCHelper.bcf(null);
            }
            finally
            {
                DragDropHelper_E2.sn().Pop();
                if ((DragDropHelper_E2.sn().Count <= 0))
                {
                    DragDropHelper_E2.so(null);
                }
            }
        }
        
        /// <summary>
        /// Local body of tnCallBack. Because the method is static, args is built with a null
        /// instance.
        /// </summary>
        public static bool qy()
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool cookieEntered = false;
            DragDropHelper_E2.__InitStaticFields();
            System.Boolean tmp;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::tnCallBack", 105u);
                cookieEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DragDropHelper_E2.tnCallBack", 62, @"Fenvaza");
                if ((DragDropHelper_E2.pe != (object)null) || (DragDropHelper_E2.pf != (object)null))
                {
                    args = new XppPrePostArgs(null);
                    if ((DragDropHelper_E2.pe != (object)null))
                    {
                        DragDropHelper_E2.pe(args);
                    }
                }
                // The base result is always false. Only the post-handler pf can change it.
                tmp = false;
                if ((DragDropHelper_E2.pf != (object)null))
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(tmp);
                    DragDropHelper_E2.pf(args);
                    // The post-handler's return value is converted with CastHelper.ToBoolean, so
                    // whatever it returns becomes the method's bool result.
                    tmp = CastHelper.ToBoolean(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::tnCallBack", 105u);
                if (cookieEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DragDropHelper_E2.tnCallBack", 62, @"Fenvaza");
                }
            }
            return tmp;
        }
        
        /// <summary>
        /// Instance callback wrapper. It dispatches to qz, to the bap delegate, or to bcg, with its
        /// stack keyed by "ThumbnailCallback".
        /// </summary>
        [DebuggerHiddenAttribute()]
        public bool ThumbnailCallback()
        {
            if ((DragDropHelper_E2CoCHelper.ThumbnailCallbackList.Count <= 0))
            {
                if ((DragDropHelper_E2CoCHelper.bap == (object)null))
                {
                    return this.qz();
                }
                else
                {
                    return DragDropHelper_E2CoCHelper.bap(this);
                }
            }
            System.Collections.Generic.Stack<int> thisCallPosition = default(System.Collections.Generic.Stack<int>);
            try
            {
                thisCallPosition = this.sj(@"ThumbnailCallback");
                thisCallPosition.Push(0);
                return DragDropHelper_E2CoCHelper.bcg(this);
            }
            finally
            {
                thisCallPosition.Pop();
                if ((thisCallPosition.Count <= 0))
                {
                    this.sk(@"ThumbnailCallback");
                }
            }
        }
        
        /// <summary>
        /// Local body of ThumbnailCallback. Like qy, it returns false unless the post-handler ph
        /// supplies a different value. Unlike qy, it passes this instance to the handlers.
        /// </summary>
        public bool qz()
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool cookieEntered = false;
            System.Boolean tmp;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::ThumbnailCallback", 110u);
                cookieEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DragDropHelper_E2.ThumbnailCallback", 62, @"Fenvaza");
                if ((DragDropHelper_E2.pg != (object)null) || (DragDropHelper_E2.ph != (object)null))
                {
                    args = new XppPrePostArgs(this);
                    if ((DragDropHelper_E2.pg != (object)null))
                    {
                        DragDropHelper_E2.pg(args);
                    }
                }
                tmp = false;
                if ((DragDropHelper_E2.ph != (object)null))
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(tmp);
                    DragDropHelper_E2.ph(args);
                    tmp = CastHelper.ToBoolean(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::ThumbnailCallback", 110u);
                if (cookieEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DragDropHelper_E2.ThumbnailCallback", 62, @"Fenvaza");
                }
            }
            return tmp;
        }
        
        /// <summary>
        /// Static wrapper taking a DocuRef. It dispatches to ra when the list is empty and baq is
        /// not set, to baq when it is set, or otherwise to bch with a null instance. It tracks its
        /// depth through the stack from sp and sq.
        /// </summary>
        [DebuggerHiddenAttribute()]
        public static System.String getDocuStreamString64([In] Dynamics.AX.Application.DocuRef _docuRef)
        {
            if ((DragDropHelper_E2CoCHelper.getDocuStreamString64List.Count <= 0))
            {
                if ((DragDropHelper_E2CoCHelper.baq == (object)null))
                {
                    return DragDropHelper_E2.ra(_docuRef);
                }
                else
                {
                    return DragDropHelper_E2CoCHelper.baq(_docuRef);
                }
            }
            try
            {
                if ((DragDropHelper_E2.sp() == (object)null))
                {
                    DragDropHelper_E2.sq(new Stack<int>());
                }
                DragDropHelper_E2.sp().Push(0);
                return DragDropHelper_E2CoCHelper.bch(null, _docuRef);
            }
            finally
            {
                // The pop runs even if bch throws. The stack is cleared with sq(null) only when
                // the outermost call brings the count back to zero.
                DragDropHelper_E2.sp().Pop();
                if ((DragDropHelper_E2.sp().Count <= 0))
                {
                    DragDropHelper_E2.sq(null);
                }
            }
        }
        #endregion
    }
}
