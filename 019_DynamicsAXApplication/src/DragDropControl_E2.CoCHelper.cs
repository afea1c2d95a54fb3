/*
 * Routes calls to the listed DragDropControl_E2 members through registered handlers before the
 * class's own body method runs. Each member has a static delegate list and a Type list read with
 * one shared index. The dispatcher takes the start index from the top of the stack that
 * getChainOfCommandStack returns for the member name. It scans forward to the first Type that is
 * the instance's class or a base of it, stores the next index on the stack, and calls that
 * handler. When nothing matches, it calls the Impl, Body, Original, _Original or Logic method,
 * which alone gets the optional-argument flags.
 */
namespace Dynamics.AX.Application
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Diagnostics;
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// The `DragDropControl_E2` class.
    /// </summary>
    public partial class DragDropControl_E2 : Dynamics.AX.Application.FileUpload
    {
        #region Class DragDropControl_E2CoCHelper
        public partial class DragDropControl_E2CoCHelper
        {
            /// <summary>
            /// Handlers for parmFormName, in the order the dispatcher tries them. Being static,
            /// this list and its Type list are shared by every DragDropControl_E2 instance. The
            /// capacity of 4 is only a starting size, and List grows past it as entries are added.
            /// </summary>
            public static List<StringTransformDelegate> parmFormNameList = new List<StringTransformDelegate>(4);
            /// <summary>
            /// Entry i names the class that handler i applies to, so this list and the delegate
            /// list must grow together and keep the same length. A Type matches an instance of
            /// exactly that class or of any class derived from it, so an entry naming FileUpload
            /// matches every DragDropControl_E2.
            /// </summary>
            public static List<Type> parmFormNameTypeList = new List<Type>(4);
            /// <summary>
            /// Handlers for parmDocCursorEnabled take the instance and the int and return an int.
            /// The dispatcher returns that int as the member's result.
            /// </summary>
            public static List<ParmDocCursorEnabledDelegate> parmDocCursorEnabledList = new List<ParmDocCursorEnabledDelegate>(4);
            public static List<Type> parmDocCursorEnabledTypeList = new List<Type>(4);
            public static List<ParmColumnDropEnabledDelegate> parmColumnDropEnabledList = new List<ParmColumnDropEnabledDelegate>(4);
            public static List<Type> parmColumnDropEnabledTypeList = new List<Type>(4);
            /// <summary>
            /// Each pair below works the same way: the delegate at index i runs only when the Type
            /// at index i fits the instance's runtime class.
            /// </summary>
            public static List<GetDocCursorEnabledDelegate> GetDocCursorEnabledList = new List<GetDocCursorEnabledDelegate>(4);
            public static List<Type> GetDocCursorEnabledTypeList = new List<Type>(4);
            /// <summary>
            /// RefreshDocuContext handlers have the type OnFileAccepted. The dispatcher calls them
            /// with the instance and a string and ignores any result, because RefreshDocuContext
            /// returns void.
            /// </summary>
            public static List<OnFileAccepted> RefreshDocuContextList = new List<OnFileAccepted>(4);
            public static List<Type> RefreshDocuContextTypeList = new List<Type>(4);
            /// <summary>
            /// applyBuild, setFormName, finalize and OnUploadCompletedE2 handlers are called with
            /// the instance alone.
            /// </summary>
            public static List<ApplyBuildDelegate> applyBuildList = new List<ApplyBuildDelegate>(4);
            public static List<Type> applyBuildTypeList = new List<Type>(4);
            public static List<SetFormNameDelegate> setFormNameList = new List<SetFormNameDelegate>(4);
            public static List<Type> setFormNameTypeList = new List<Type>(4);
            /// <summary>
            /// attachDocument handlers receive the instance, the Stream and three strings, in the
            /// same order the dispatcher was given them.
            /// </summary>
            public static List<AttachDocumentDelegate> attachDocumentList = new List<AttachDocumentDelegate>(4);
            public static List<Type> attachDocumentTypeList = new List<Type>(4);
            public static List<OverrideDocuTypeDelegate> overrideDocuTypeList = new List<OverrideDocuTypeDelegate>(4);
            public static List<Type> overrideDocuTypeTypeList = new List<Type>(4);
            public static List<CreateDocuRefFromDataSourceDelegate> createDocuRefFromDataSourceList = new List<CreateDocuRefFromDataSourceDelegate>(4);
            public static List<Type> createDocuRefFromDataSourceTypeList = new List<Type>(4);
            /// <summary>
            /// initDocuRef handlers have the type SaveData. Whatever one returns is passed back as
            /// initDocuRef's DocuRef result.
            /// </summary>
            public static List<SaveData> initDocuRefList = new List<SaveData>(4);
            public static List<Type> initDocuRefTypeList = new List<Type>(4);
            public static List<CreateDocuRefFromCommonDelegate> createDocuRefFromCommonList = new List<CreateDocuRefFromCommonDelegate>(4);
            public static List<Type> createDocuRefFromCommonTypeList = new List<Type>(4);
            public static List<FinalizeDelegate> finalizeList = new List<FinalizeDelegate>(4);
            public static List<Type> finalizeTypeList = new List<Type>(4);
            public static List<SetFileUploadStrategyInstanceDelegate> setFileUploadStrategyInstanceList = new List<SetFileUploadStrategyInstanceDelegate>(4);
            public static List<Type> setFileUploadStrategyInstanceTypeList = new List<Type>(4);
            /// <summary>
            /// getUploadedFile handlers take the instance and a bool, and the Stream they return
            /// becomes getUploadedFile's result.
            /// </summary>
            public static List<GetUploadedFileDelegate> getUploadedFileList = new List<GetUploadedFileDelegate>(4);
            public static List<Type> getUploadedFileTypeList = new List<Type>(4);
            public static List<OnUploadCompletedE2Delegate> OnUploadCompletedE2List = new List<OnUploadCompletedE2Delegate>(4);
            public static List<Type> OnUploadCompletedE2TypeList = new List<Type>(4);
            /// <summary>
            /// fileNameE2 and fileUploadResultE2 handlers take an untyped object and return the
            /// string the dispatcher passes back.
            /// </summary>
            public static List<FileNameE2Delegate> fileNameE2List = new List<FileNameE2Delegate>(4);
            public static List<Type> fileNameE2TypeList = new List<Type>(4);
            public static List<FileUploadResultE2Delegate> fileUploadResultE2List = new List<FileUploadResultE2Delegate>(4);
            public static List<Type> fileUploadResultE2TypeList = new List<Type>(4);
            public static List<OnUploadAttemptStartedDelegate> OnUploadAttemptStartedList = new List<OnUploadAttemptStartedDelegate>(4);
            public static List<Type> OnUploadAttemptStartedTypeList = new List<Type>(4);

            /// <summary>
            /// Dispatches parmFormName. The first handler whose Type fits the instance gets the
            /// instance and the string, and its return value is the result. Otherwise
            /// parmFormNameImpl runs with the string and optionalArgSet. DebuggerHidden keeps the
            /// debugger from stopping inside this routing.
            /// </summary>
            [DebuggerHidden]
            public static string parmFormName(DragDropControl_E2 instance, string arg0, bool optionalArgSet)
            {
                // The stack is looked up by member name, so each member keeps its own position. A
                // null stack, an empty stack or a null handler list skips every handler and goes
                // straight to parmFormNameImpl.
                Stack<int> stack = instance.getChainOfCommandStack("parmFormName");
                if (stack != null && DragDropControl_E2CoCHelper.parmFormNameList != null && stack.Count != 0)
                {
                    int pos;
                    // The stack top is where the scan starts. A value at or past the handler count
                    // means the chain is used up, so the scan is skipped.
                    if ((pos = stack.Peek()) < DragDropControl_E2CoCHelper.parmFormNameList.Count)
                    {
                        // Moves pos past entries whose Type is neither the runtime class nor a
                        // base of it. Example: the Type list is [T0, FileUpload], T0 is unrelated
                        // and the instance is a DragDropControl_E2. Index 0 fails, and index 1
                        // matches because DragDropControl_E2 derives from FileUpload, so handler 1
                        // is chosen.
                        for (; pos < DragDropControl_E2CoCHelper.parmFormNameTypeList.Count && !(instance.GetType().Equals(DragDropControl_E2CoCHelper.parmFormNameTypeList[pos]) || instance.GetType().IsSubclassOf(DragDropControl_E2CoCHelper.parmFormNameTypeList[pos])); pos++)
                            ;
                        // The scan was bounded by the Type list's length, but this test uses the
                        // handler list's length. When the two lists have equal length, running off
                        // one also runs off the other.
                        if (pos < DragDropControl_E2CoCHelper.parmFormNameList.Count)
                        {
                            var next = DragDropControl_E2CoCHelper.parmFormNameList[pos];
                            DragDropControl_E2 _aThis = instance;
                            string _arg0 = arg0;
                            Stack<int> _chainOfCommandHelperStack = stack;
                            // The top is replaced with pos + 1 before the handler runs. If the
                            // handler's call leads back into this method for the same instance,
                            // the scan then resumes after this handler. If the top were updated
                            // after the call, the same handler would be chosen again. The stack
                            // depth does not change.
                            _chainOfCommandHelperStack.Pop();
                            _chainOfCommandHelperStack.Push(pos + 1);
                            // The handler's string is returned as it is, and parmFormNameImpl is
                            // not called from this branch. If the handler throws, the top stays at
                            // pos + 1, because nothing here restores it.
                            return next(_aThis, _arg0);
                        }
                        // No handler applies, so the top becomes the end index. A later re-entry
                        // on this stack then skips the scan. Example: with two entries and neither
                        // matching, pos ends at 2 and 2 is stored.
                        stack.Pop();
                        stack.Push(pos);
                    }
                }
                // Fallback to the class's own logic. Only this call receives optionalArgSet.
                return instance.parmFormNameImpl(arg0, optionalArgSet);
            }

            /// <summary>
            /// Same dispatch for parmDocCursorEnabled. Handlers get the int value but not
            /// optionalArgSet, which reaches only parmDocCursorEnabledBody.
            /// </summary>
            [DebuggerHidden]
            public static int parmDocCursorEnabled(DragDropControl_E2 instance, int arg0, bool optionalArgSet)
            {
                // The key string must match the member name the stack was set up under. A
                // different name would return a different stack, or null, and leave every handler
                // unused.
                Stack<int> stack = instance.getChainOfCommandStack("parmDocCursorEnabled");
                if (stack != null && DragDropControl_E2CoCHelper.parmDocCursorEnabledList != null && stack.Count != 0)
                {
                    int pos;
                    // Peek reads the top without removing it. The top changes only through the Pop
                    // and Push pairs below.
                    if ((pos = stack.Peek()) < DragDropControl_E2CoCHelper.parmDocCursorEnabledList.Count)
                    {
                        for (; pos < DragDropControl_E2CoCHelper.parmDocCursorEnabledTypeList.Count && !(instance.GetType().Equals(DragDropControl_E2CoCHelper.parmDocCursorEnabledTypeList[pos]) || instance.GetType().IsSubclassOf(DragDropControl_E2CoCHelper.parmDocCursorEnabledTypeList[pos])); pos++)
                            ;
                        if (pos < DragDropControl_E2CoCHelper.parmDocCursorEnabledList.Count)
                        {
                            var next = DragDropControl_E2CoCHelper.parmDocCursorEnabledList[pos];
                            DragDropControl_E2 _aThis = instance;
                            int _arg0 = arg0;
                            Stack<int> _chainOfCommandHelperStack = stack;
                            _chainOfCommandHelperStack.Pop();
                            _chainOfCommandHelperStack.Push(pos + 1);
                            // The int from the handler is returned with no check or clamping.
                            return next(_aThis, _arg0);
                        }
                        stack.Pop();
                        stack.Push(pos);
                    }
                }
                // Reached when no handler fits, when the chain is used up, or when the stack is
                // missing or empty.
                return instance.parmDocCursorEnabledBody(arg0, optionalArgSet);
            }

            /// <summary>
            /// Routes parmColumnDropEnabled like parmDocCursorEnabled. The chosen handler gets the
            /// int, while parmColumnDropEnabledBody gets the int and optionalArgSet.
            /// </summary>
            [DebuggerHidden]
            public static int parmColumnDropEnabled(DragDropControl_E2 instance, int arg0, bool optionalArgSet)
            {
                Stack<int> stack = instance.getChainOfCommandStack("parmColumnDropEnabled");
                if (stack != null && DragDropControl_E2CoCHelper.parmColumnDropEnabledList != null && stack.Count != 0)
                {
                    int pos;
                    if ((pos = stack.Peek()) < DragDropControl_E2CoCHelper.parmColumnDropEnabledList.Count)
                    {
                        // Both tests are needed, because IsSubclassOf is false for the type
                        // itself. An entry naming DragDropControl_E2 matches a plain
                        // DragDropControl_E2 only through Equals.
                        for (; pos < DragDropControl_E2CoCHelper.parmColumnDropEnabledTypeList.Count && !(instance.GetType().Equals(DragDropControl_E2CoCHelper.parmColumnDropEnabledTypeList[pos]) || instance.GetType().IsSubclassOf(DragDropControl_E2CoCHelper.parmColumnDropEnabledTypeList[pos])); pos++)
                            ;
                        if (pos < DragDropControl_E2CoCHelper.parmColumnDropEnabledList.Count)
                        {
                            var next = DragDropControl_E2CoCHelper.parmColumnDropEnabledList[pos];
                            DragDropControl_E2 _aThis = instance;
                            int _arg0 = arg0;
                            Stack<int> _chainOfCommandHelperStack = stack;
                            _chainOfCommandHelperStack.Pop();
                            _chainOfCommandHelperStack.Push(pos + 1);
                            return next(_aThis, _arg0);
                        }
                        stack.Pop();
                        stack.Push(pos);
                    }
                }
                // optionalArgSet is used only on this path, so a handler cannot tell whether the
                // caller supplied the int.
                return instance.parmColumnDropEnabledBody(arg0, optionalArgSet);
            }

            /// <summary>
            /// GetDocCursorEnabled has no optional flag, so a handler and GetDocCursorEnabledBody
            /// receive exactly the same argument.
            /// </summary>
            [DebuggerHidden]
            public static int GetDocCursorEnabled(DragDropControl_E2 instance, int arg0)
            {
                // This stack lookup, like every other, happens on each call, so the position is
                // read fresh and not cached in the dispatcher.
                Stack<int> stack = instance.getChainOfCommandStack("GetDocCursorEnabled");
                if (stack != null && DragDropControl_E2CoCHelper.GetDocCursorEnabledList != null && stack.Count != 0)
                {
                    int pos;
                    if ((pos = stack.Peek()) < DragDropControl_E2CoCHelper.GetDocCursorEnabledList.Count)
                    {
                        // A handler registered for a class derived from DragDropControl_E2 is
                        // passed over for a plain DragDropControl_E2. The base class is neither
                        // equal to the derived class nor a subclass of it.
                        for (; pos < DragDropControl_E2CoCHelper.GetDocCursorEnabledTypeList.Count && !(instance.GetType().Equals(DragDropControl_E2CoCHelper.GetDocCursorEnabledTypeList[pos]) || instance.GetType().IsSubclassOf(DragDropControl_E2CoCHelper.GetDocCursorEnabledTypeList[pos])); pos++)
                            ;
                        if (pos < DragDropControl_E2CoCHelper.GetDocCursorEnabledList.Count)
                        {
                            var next = DragDropControl_E2CoCHelper.GetDocCursorEnabledList[pos];
                            DragDropControl_E2 _aThis = instance;
                            int _arg0 = arg0;
                            Stack<int> _chainOfCommandHelperStack = stack;
                            _chainOfCommandHelperStack.Pop();
                            _chainOfCommandHelperStack.Push(pos + 1);
                            return next(_aThis, _arg0);
                        }
                        stack.Pop();
                        stack.Push(pos);
                    }
                }
                // GetDocCursorEnabledBody takes only the int, matching the one argument the
                // handler receives.
                return instance.GetDocCursorEnabledBody(arg0);
            }

            /// <summary>
            /// Routes RefreshDocuContext, which returns nothing. The chosen OnFileAccepted handler
            /// gets the instance and the string. When no handler applies, RefreshDocuContextImpl
            /// runs with the string.
            /// </summary>
            [DebuggerHidden]
            public static void RefreshDocuContext(DragDropControl_E2 instance, string arg0)
            {
                Stack<int> stack = instance.getChainOfCommandStack("RefreshDocuContext");
                if (stack != null && DragDropControl_E2CoCHelper.RefreshDocuContextList != null && stack.Count != 0)
                {
                    int pos;
                    if ((pos = stack.Peek()) < DragDropControl_E2CoCHelper.RefreshDocuContextList.Count)
                    {
                        for (; pos < DragDropControl_E2CoCHelper.RefreshDocuContextTypeList.Count && !(instance.GetType().Equals(DragDropControl_E2CoCHelper.RefreshDocuContextTypeList[pos]) || instance.GetType().IsSubclassOf(DragDropControl_E2CoCHelper.RefreshDocuContextTypeList[pos])); pos++)
                            ;
                        if (pos < DragDropControl_E2CoCHelper.RefreshDocuContextList.Count)
                        {
                            var next = DragDropControl_E2CoCHelper.RefreshDocuContextList[pos];
                            DragDropControl_E2 _aThis = instance;
                            string _arg0 = arg0;
                            Stack<int> _chainOfCommandHelperStack = stack;
                            // Same update of the top before the call. A second handler for a
                            // matching class is reached only through a later re-entry that starts
                            // at pos + 1.
                            _chainOfCommandHelperStack.Pop();
                            _chainOfCommandHelperStack.Push(pos + 1);
                            next(_aThis, _arg0);
                            // Returning right after the handler keeps RefreshDocuContextImpl from
                            // also running on this call.
                            return;
                        }
                        stack.Pop();
                        stack.Push(pos);
                    }
                }
                // Runs once per call that reaches this line, after any scan has stored the end
                // index.
                instance.RefreshDocuContextImpl(arg0);
            }

            /// <summary>
            /// applyBuild takes no arguments, so the class scan alone decides which handler, if
            /// any, runs before applyBuildOriginal.
            /// </summary>
            [DebuggerHidden]
            public static void applyBuild(DragDropControl_E2 instance)
            {
                Stack<int> stack = instance.getChainOfCommandStack("applyBuild");
                if (stack != null && DragDropControl_E2CoCHelper.applyBuildList != null && stack.Count != 0)
                {
                    int pos;
                    if ((pos = stack.Peek()) < DragDropControl_E2CoCHelper.applyBuildList.Count)
                    {
                        // With no arguments to pass, the match depends only on the instance's
                        // runtime class against applyBuildTypeList.
                        for (; pos < DragDropControl_E2CoCHelper.applyBuildTypeList.Count && !(instance.GetType().Equals(DragDropControl_E2CoCHelper.applyBuildTypeList[pos]) || instance.GetType().IsSubclassOf(DragDropControl_E2CoCHelper.applyBuildTypeList[pos])); pos++)
                            ;
                        if (pos < DragDropControl_E2CoCHelper.applyBuildList.Count)
                        {
                            var next = DragDropControl_E2CoCHelper.applyBuildList[pos];
                            DragDropControl_E2 _aThis = instance;
                            Stack<int> _chainOfCommandHelperStack = stack;
                            _chainOfCommandHelperStack.Pop();
                            _chainOfCommandHelperStack.Push(pos + 1);
                            next(_aThis);
                            // As with every void step, skipping this return would run
                            // applyBuildOriginal again after a handler that already called on.
                            return;
                        }
                        // The end index is stored before applyBuildOriginal runs, so re-entry from
                        // inside it goes straight to applyBuildOriginal again.
                        stack.Pop();
                        stack.Push(pos);
                    }
                }
                instance.applyBuildOriginal();
            }

            /// <summary>
            /// Same dispatch for setFormName. The standard setFormNameOriginal runs only when no
            /// handler matches or the chain is exhausted.
            /// </summary>
            [DebuggerHidden]
            public static void setFormName(DragDropControl_E2 instance)
            {
                // A null or empty stack for setFormName sends every call straight to
                // setFormNameOriginal.
                Stack<int> stack = instance.getChainOfCommandStack("setFormName");
                if (stack != null && DragDropControl_E2CoCHelper.setFormNameList != null && stack.Count != 0)
                {
                    int pos;
                    if ((pos = stack.Peek()) < DragDropControl_E2CoCHelper.setFormNameList.Count)
                    {
                        for (; pos < DragDropControl_E2CoCHelper.setFormNameTypeList.Count && !(instance.GetType().Equals(DragDropControl_E2CoCHelper.setFormNameTypeList[pos]) || instance.GetType().IsSubclassOf(DragDropControl_E2CoCHelper.setFormNameTypeList[pos])); pos++)
                            ;
                        if (pos < DragDropControl_E2CoCHelper.setFormNameList.Count)
                        {
                            var next = DragDropControl_E2CoCHelper.setFormNameList[pos];
                            DragDropControl_E2 _aThis = instance;
                            Stack<int> _chainOfCommandHelperStack = stack;
                            _chainOfCommandHelperStack.Pop();
                            _chainOfCommandHelperStack.Push(pos + 1);
                            next(_aThis);
                            return;
                        }
                        // Stores the index where the scan stopped, at or past the end, so later
                        // lookups on this stack skip the scan.
                        stack.Pop();
                        stack.Push(pos);
                    }
                }
                instance.setFormNameOriginal();
            }

            /// <summary>
            /// Routes attachDocument. The Stream and the three strings go unchanged to the first
            /// matching handler. attachDocumentImpl also gets the two optional flags, which
            /// handlers never see.
            /// </summary>
            [DebuggerHidden]
            public static void attachDocument(DragDropControl_E2 instance, System.IO.Stream arg0, string arg1, string arg2, string arg3, bool optionalArgSet1, bool optionalArgSet2)
            {
                Stack<int> stack = instance.getChainOfCommandStack("attachDocument");
                if (stack != null && DragDropControl_E2CoCHelper.attachDocumentList != null && stack.Count != 0)
                {
                    int pos;
                    if ((pos = stack.Peek()) < DragDropControl_E2CoCHelper.attachDocumentList.Count)
                    {
                        // Only the instance's class takes part in the match. The Stream and the
                        // strings have no effect on which handler runs.
                        for (; pos < DragDropControl_E2CoCHelper.attachDocumentTypeList.Count && !(instance.GetType().Equals(DragDropControl_E2CoCHelper.attachDocumentTypeList[pos]) || instance.GetType().IsSubclassOf(DragDropControl_E2CoCHelper.attachDocumentTypeList[pos])); pos++)
                            ;
                        if (pos < DragDropControl_E2CoCHelper.attachDocumentList.Count)
                        {
                            var next = DragDropControl_E2CoCHelper.attachDocumentList[pos];
                            DragDropControl_E2 _aThis = instance;
                            // Assigning to locals copies references only, so the handler gets the
                            // same Stream object the caller passed.
                            System.IO.Stream _arg0 = arg0;
                            string _arg1 = arg1;
                            string _arg2 = arg2;
                            string _arg3 = arg3;
                            Stack<int> _chainOfCommandHelperStack = stack;
                            _chainOfCommandHelperStack.Pop();
                            _chainOfCommandHelperStack.Push(pos + 1);
                            next(_aThis, _arg0, _arg1, _arg2, _arg3);
                            return;
                        }
                        stack.Pop();
                        stack.Push(pos);
                    }
                }
                // Both optional flags are forwarded in their original order, optionalArgSet1 then
                // optionalArgSet2.
                instance.attachDocumentImpl(arg0, arg1, arg2, arg3, optionalArgSet1, optionalArgSet2);
            }

            /// <summary>
            /// Routes overrideDocuType. It returns the chosen handler's string, or
            /// overrideDocuTypeImpl's string when no handler applies.
            /// </summary>
            [DebuggerHidden]
            public static string overrideDocuType(DragDropControl_E2 instance, string arg0)
            {
                Stack<int> stack = instance.getChainOfCommandStack("overrideDocuType");
                if (stack != null && DragDropControl_E2CoCHelper.overrideDocuTypeList != null && stack.Count != 0)
                {
                    int pos;
                    if ((pos = stack.Peek()) < DragDropControl_E2CoCHelper.overrideDocuTypeList.Count)
                    {
                        // If the list holds several handlers for the instance's class, only the
                        // lowest index at or after the stack top is taken on this call.
                        for (; pos < DragDropControl_E2CoCHelper.overrideDocuTypeTypeList.Count && !(instance.GetType().Equals(DragDropControl_E2CoCHelper.overrideDocuTypeTypeList[pos]) || instance.GetType().IsSubclassOf(DragDropControl_E2CoCHelper.overrideDocuTypeTypeList[pos])); pos++)
                            ;
                        if (pos < DragDropControl_E2CoCHelper.overrideDocuTypeList.Count)
                        {
                            var next = DragDropControl_E2CoCHelper.overrideDocuTypeList[pos];
                            DragDropControl_E2 _aThis = instance;
                            string _arg0 = arg0;
                            Stack<int> _chainOfCommandHelperStack = stack;
                            _chainOfCommandHelperStack.Pop();
                            _chainOfCommandHelperStack.Push(pos + 1);
                            return next(_aThis, _arg0);
                        }
                        stack.Pop();
                        stack.Push(pos);
                    }
                }
                // The string from overrideDocuTypeImpl is returned unchanged.
                return instance.overrideDocuTypeImpl(arg0);
            }

            /// <summary>
            /// Routes createDocuRefFromDataSource. Handlers get the FormDataSource and the string,
            /// and createDocuRefFromDataSourceImpl also gets optionalArgSet. The DocuRef returned
            /// comes from whichever of them runs.
            /// </summary>
            [DebuggerHidden]
            public static DocuRef createDocuRefFromDataSource(DragDropControl_E2 instance, FormDataSource arg0, string arg1, bool optionalArgSet)
            {
                Stack<int> stack = instance.getChainOfCommandStack("createDocuRefFromDataSource");
                if (stack != null && DragDropControl_E2CoCHelper.createDocuRefFromDataSourceList != null && stack.Count != 0)
                {
                    int pos;
                    if ((pos = stack.Peek()) < DragDropControl_E2CoCHelper.createDocuRefFromDataSourceList.Count)
                    {
                        for (; pos < DragDropControl_E2CoCHelper.createDocuRefFromDataSourceTypeList.Count && !(instance.GetType().Equals(DragDropControl_E2CoCHelper.createDocuRefFromDataSourceTypeList[pos]) || instance.GetType().IsSubclassOf(DragDropControl_E2CoCHelper.createDocuRefFromDataSourceTypeList[pos])); pos++)
                            ;
                        if (pos < DragDropControl_E2CoCHelper.createDocuRefFromDataSourceList.Count)
                        {
                            var next = DragDropControl_E2CoCHelper.createDocuRefFromDataSourceList[pos];
                            DragDropControl_E2 _aThis = instance;
                            FormDataSource _arg0 = arg0;
                            string _arg1 = arg1;
                            Stack<int> _chainOfCommandHelperStack = stack;
                            _chainOfCommandHelperStack.Pop();
                            _chainOfCommandHelperStack.Push(pos + 1);
                            return next(_aThis, _arg0, _arg1);
                        }
                        stack.Pop();
                        stack.Push(pos);
                    }
                }
                // Runs when no handler fits. The DocuRef it returns goes straight back to the
                // caller.
                return instance.createDocuRefFromDataSourceImpl(arg0, arg1, optionalArgSet);
            }

            /// <summary>
            /// Routes initDocuRef. The DocuRef passed in goes to the first matching SaveData
            /// handler or to initDocuRef_Original, and the DocuRef that one returns is the result.
            /// </summary>
            [DebuggerHidden]
            public static DocuRef initDocuRef(DragDropControl_E2 instance, DocuRef arg0)
            {
                Stack<int> stack = instance.getChainOfCommandStack("initDocuRef");
                if (stack != null && DragDropControl_E2CoCHelper.initDocuRefList != null && stack.Count != 0)
                {
                    int pos;
                    if ((pos = stack.Peek()) < DragDropControl_E2CoCHelper.initDocuRefList.Count)
                    {
                        for (; pos < DragDropControl_E2CoCHelper.initDocuRefTypeList.Count && !(instance.GetType().Equals(DragDropControl_E2CoCHelper.initDocuRefTypeList[pos]) || instance.GetType().IsSubclassOf(DragDropControl_E2CoCHelper.initDocuRefTypeList[pos])); pos++)
                            ;
                        if (pos < DragDropControl_E2CoCHelper.initDocuRefList.Count)
                        {
                            var next = DragDropControl_E2CoCHelper.initDocuRefList[pos];
                            DragDropControl_E2 _aThis = instance;
                            DocuRef _arg0 = arg0;
                            Stack<int> _chainOfCommandHelperStack = stack;
                            _chainOfCommandHelperStack.Pop();
                            _chainOfCommandHelperStack.Push(pos + 1);
                            // The handler's DocuRef is returned, whether it is the one passed in
                            // or another.
                            return next(_aThis, _arg0);
                        }
                        stack.Pop();
                        stack.Push(pos);
                    }
                }
                return instance.initDocuRef_Original(arg0);
            }

            /// <summary>
            /// Same shape as createDocuRefFromDataSource, but it starts from a table record. The
            /// optional flag reaches only createDocuRefFromCommon_Original.
            /// </summary>
            [DebuggerHidden]
            public static DocuRef createDocuRefFromCommon(DragDropControl_E2 instance, Microsoft.Dynamics.Ax.Xpp.Common arg0, string arg1, bool optionalArgSet)
            {
                Stack<int> stack = instance.getChainOfCommandStack("createDocuRefFromCommon");
                if (stack != null && DragDropControl_E2CoCHelper.createDocuRefFromCommonList != null && stack.Count != 0)
                {
                    int pos;
                    if ((pos = stack.Peek()) < DragDropControl_E2CoCHelper.createDocuRefFromCommonList.Count)
                    {
                        // Same class scan as the other members, run against
                        // createDocuRefFromCommonTypeList with its own stack position.
                        for (; pos < DragDropControl_E2CoCHelper.createDocuRefFromCommonTypeList.Count && !(instance.GetType().Equals(DragDropControl_E2CoCHelper.createDocuRefFromCommonTypeList[pos]) || instance.GetType().IsSubclassOf(DragDropControl_E2CoCHelper.createDocuRefFromCommonTypeList[pos])); pos++)
                            ;
                        if (pos < DragDropControl_E2CoCHelper.createDocuRefFromCommonList.Count)
                        {
                            var next = DragDropControl_E2CoCHelper.createDocuRefFromCommonList[pos];
                            DragDropControl_E2 _aThis = instance;
                            // The table record is handed on as the same Common reference the
                            // caller passed.
                            Microsoft.Dynamics.Ax.Xpp.Common _arg0 = arg0;
                            string _arg1 = arg1;
                            Stack<int> _chainOfCommandHelperStack = stack;
                            _chainOfCommandHelperStack.Pop();
                            _chainOfCommandHelperStack.Push(pos + 1);
                            return next(_aThis, _arg0, _arg1);
                        }
                        stack.Pop();
                        stack.Push(pos);
                    }
                }
                // The record, the string and the optional flag all reach
                // createDocuRefFromCommon_Original only on this path.
                return instance.createDocuRefFromCommon_Original(arg0, arg1, optionalArgSet);
            }

            /// <summary>
            /// finalize takes no arguments. A matching handler decides whether finalize_Original runs at
            /// all by calling on or not.
            /// </summary>
            [DebuggerHidden]
            public static void finalize(DragDropControl_E2 instance)
            {
                Stack<int> stack = instance.getChainOfCommandStack("finalize");
                if (stack != null && DragDropControl_E2CoCHelper.finalizeList != null && stack.Count != 0)
                {
                    int pos;
                    if ((pos = stack.Peek()) < DragDropControl_E2CoCHelper.finalizeList.Count)
                    {
                        // The scan stops at the first fitting entry, so two handlers for the same
                        // class run in list order across successive re-entries.
                        for (; pos < DragDropControl_E2CoCHelper.finalizeTypeList.Count && !(instance.GetType().Equals(DragDropControl_E2CoCHelper.finalizeTypeList[pos]) || instance.GetType().IsSubclassOf(DragDropControl_E2CoCHelper.finalizeTypeList[pos])); pos++)
                            ;
                        if (pos < DragDropControl_E2CoCHelper.finalizeList.Count)
                        {
                            var next = DragDropControl_E2CoCHelper.finalizeList[pos];
                            DragDropControl_E2 _aThis = instance;
                            Stack<int> _chainOfCommandHelperStack = stack;
                            _chainOfCommandHelperStack.Pop();
                            _chainOfCommandHelperStack.Push(pos + 1);
                            next(_aThis);
                            return;
                        }
                        stack.Pop();
                        stack.Push(pos);
                    }
                }
                // finalize_Original is reached only when no handler fits, or when the stored index
                // already marks the end.
                instance.finalize_Original();
            }

            /// <summary>
            /// The strategy name string is handed unchanged to the first matching handler.
            /// setFileUploadStrategyInstance_Original sees it only through next or when no handler
            /// matches.
            /// </summary>
            [DebuggerHidden]
            public static void setFileUploadStrategyInstance(DragDropControl_E2 instance, string arg0)
            {
                Stack<int> stack = instance.getChainOfCommandStack("setFileUploadStrategyInstance");
                if (stack != null && DragDropControl_E2CoCHelper.setFileUploadStrategyInstanceList != null && stack.Count != 0)
                {
                    int pos;
                    if ((pos = stack.Peek()) < DragDropControl_E2CoCHelper.setFileUploadStrategyInstanceList.Count)
                    {
                        // The strategy name string plays no part in choosing a handler. Only the
                        // class scan decides.
                        for (; pos < DragDropControl_E2CoCHelper.setFileUploadStrategyInstanceTypeList.Count && !(instance.GetType().Equals(DragDropControl_E2CoCHelper.setFileUploadStrategyInstanceTypeList[pos]) || instance.GetType().IsSubclassOf(DragDropControl_E2CoCHelper.setFileUploadStrategyInstanceTypeList[pos])); pos++)
                            ;
                        if (pos < DragDropControl_E2CoCHelper.setFileUploadStrategyInstanceList.Count)
                        {
                            var next = DragDropControl_E2CoCHelper.setFileUploadStrategyInstanceList[pos];
                            DragDropControl_E2 _aThis = instance;
                            string _arg0 = arg0;
                            Stack<int> _chainOfCommandHelperStack = stack;
                            _chainOfCommandHelperStack.Pop();
                            _chainOfCommandHelperStack.Push(pos + 1);
                            next(_aThis, _arg0);
                            return;
                        }
                        stack.Pop();
                        stack.Push(pos);
                    }
                }
                // setFileUploadStrategyInstance_Original gets the same string a handler would have
                // received.
                instance.setFileUploadStrategyInstance_Original(arg0);
            }

            /// <summary>
            /// Routes getUploadedFile. The bool goes to the handler, and the bool plus
            /// optionalArgSet go to getUploadedFile_Original. The Stream from whichever runs is
            /// returned without being read or wrapped here.
            /// </summary>
            [DebuggerHidden]
            public static System.IO.Stream getUploadedFile(DragDropControl_E2 instance, bool arg0, bool optionalArgSet)
            {
                Stack<int> stack = instance.getChainOfCommandStack("getUploadedFile");
                if (stack != null && DragDropControl_E2CoCHelper.getUploadedFileList != null && stack.Count != 0)
                {
                    int pos;
                    if ((pos = stack.Peek()) < DragDropControl_E2CoCHelper.getUploadedFileList.Count)
                    {
                        for (; pos < DragDropControl_E2CoCHelper.getUploadedFileTypeList.Count && !(instance.GetType().Equals(DragDropControl_E2CoCHelper.getUploadedFileTypeList[pos]) || instance.GetType().IsSubclassOf(DragDropControl_E2CoCHelper.getUploadedFileTypeList[pos])); pos++)
                            ;
                        if (pos < DragDropControl_E2CoCHelper.getUploadedFileList.Count)
                        {
                            var next = DragDropControl_E2CoCHelper.getUploadedFileList[pos];
                            DragDropControl_E2 _aThis = instance;
                            bool _arg0 = arg0;
                            Stack<int> _chainOfCommandHelperStack = stack;
                            _chainOfCommandHelperStack.Pop();
                            _chainOfCommandHelperStack.Push(pos + 1);
                            // The handler's Stream is the result as it is, and
                            // getUploadedFile_Original is not called from this branch.
                            return next(_aThis, _arg0);
                        }
                        stack.Pop();
                        stack.Push(pos);
                    }
                }
                return instance.getUploadedFile_Original(arg0, optionalArgSet);
            }

            /// <summary>
            /// Routes OnUploadCompletedE2, which takes no arguments and returns nothing. Either one
            /// handler runs or OnUploadCompletedE2Impl does.
            /// </summary>
            [DebuggerHidden]
            public static void OnUploadCompletedE2(DragDropControl_E2 instance)
            {
                Stack<int> stack = instance.getChainOfCommandStack("OnUploadCompletedE2");
                if (stack != null && DragDropControl_E2CoCHelper.OnUploadCompletedE2List != null && stack.Count != 0)
                {
                    int pos;
                    if ((pos = stack.Peek()) < DragDropControl_E2CoCHelper.OnUploadCompletedE2List.Count)
                    {
                        for (; pos < DragDropControl_E2CoCHelper.OnUploadCompletedE2TypeList.Count && !(instance.GetType().Equals(DragDropControl_E2CoCHelper.OnUploadCompletedE2TypeList[pos]) || instance.GetType().IsSubclassOf(DragDropControl_E2CoCHelper.OnUploadCompletedE2TypeList[pos])); pos++)
                            ;
                        if (pos < DragDropControl_E2CoCHelper.OnUploadCompletedE2List.Count)
                        {
                            var next = DragDropControl_E2CoCHelper.OnUploadCompletedE2List[pos];
                            DragDropControl_E2 _aThis = instance;
                            Stack<int> _chainOfCommandHelperStack = stack;
                            _chainOfCommandHelperStack.Pop();
                            _chainOfCommandHelperStack.Push(pos + 1);
                            next(_aThis);
                            // Returning here keeps OnUploadCompletedE2Impl from also running on
                            // this call.
                            return;
                        }
                        stack.Pop();
                        stack.Push(pos);
                    }
                }
                instance.OnUploadCompletedE2Impl();
            }

            /// <summary>
            /// The argument is passed as an untyped object, so each handler must cope with whatever
            /// the caller sends. The optional flag reaches only fileNameE2Logic.
            /// </summary>
            [DebuggerHidden]
            public static string fileNameE2(DragDropControl_E2 instance, object arg0, bool optionalArgSet)
            {
                // The object argument is never inspected here. The stack lookup and the class scan
                // ignore it.
                Stack<int> stack = instance.getChainOfCommandStack("fileNameE2");
                if (stack != null && DragDropControl_E2CoCHelper.fileNameE2List != null && stack.Count != 0)
                {
                    int pos;
                    if ((pos = stack.Peek()) < DragDropControl_E2CoCHelper.fileNameE2List.Count)
                    {
                        for (; pos < DragDropControl_E2CoCHelper.fileNameE2TypeList.Count && !(instance.GetType().Equals(DragDropControl_E2CoCHelper.fileNameE2TypeList[pos]) || instance.GetType().IsSubclassOf(DragDropControl_E2CoCHelper.fileNameE2TypeList[pos])); pos++)
                            ;
                        if (pos < DragDropControl_E2CoCHelper.fileNameE2List.Count)
                        {
                            var next = DragDropControl_E2CoCHelper.fileNameE2List[pos];
                            DragDropControl_E2 _aThis = instance;
                            object _arg0 = arg0;
                            Stack<int> _chainOfCommandHelperStack = stack;
                            _chainOfCommandHelperStack.Pop();
                            _chainOfCommandHelperStack.Push(pos + 1);
                            // The handler's string is returned unchanged.
                            return next(_aThis, _arg0);
                        }
                        stack.Pop();
                        stack.Push(pos);
                    }
                }
                return instance.fileNameE2Logic(arg0, optionalArgSet);
            }

            /// <summary>
            /// Same dispatch for fileUploadResultE2. The returned string comes from the first
            /// matching handler, or from fileUploadResultE2Logic when none matches.
            /// </summary>
            [DebuggerHidden]
            public static string fileUploadResultE2(DragDropControl_E2 instance, object arg0, bool optionalArgSet)
            {
                Stack<int> stack = instance.getChainOfCommandStack("fileUploadResultE2");
                if (stack != null && DragDropControl_E2CoCHelper.fileUploadResultE2List != null && stack.Count != 0)
                {
                    int pos;
                    if ((pos = stack.Peek()) < DragDropControl_E2CoCHelper.fileUploadResultE2List.Count)
                    {
                        // Matching uses the runtime type from GetType, not the declared type, so
                        // an instance of a subclass of DragDropControl_E2 can match handlers
                        // registered for that subclass.
                        for (; pos < DragDropControl_E2CoCHelper.fileUploadResultE2TypeList.Count && !(instance.GetType().Equals(DragDropControl_E2CoCHelper.fileUploadResultE2TypeList[pos]) || instance.GetType().IsSubclassOf(DragDropControl_E2CoCHelper.fileUploadResultE2TypeList[pos])); pos++)
                            ;
                        if (pos < DragDropControl_E2CoCHelper.fileUploadResultE2List.Count)
                        {
                            var next = DragDropControl_E2CoCHelper.fileUploadResultE2List[pos];
                            DragDropControl_E2 _aThis = instance;
                            object _arg0 = arg0;
                            Stack<int> _chainOfCommandHelperStack = stack;
                            _chainOfCommandHelperStack.Pop();
                            _chainOfCommandHelperStack.Push(pos + 1);
                            return next(_aThis, _arg0);
                        }
                        stack.Pop();
                        stack.Push(pos);
                    }
                }
                // Only this fallback receives optionalArgSet together with the object.
                return instance.fileUploadResultE2Logic(arg0, optionalArgSet);
            }
        }
        #endregion
    }
}
