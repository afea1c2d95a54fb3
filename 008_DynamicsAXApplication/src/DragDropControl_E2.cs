/*
 * Routes calls on a drag-and-drop upload control through lists of registered extension delegates
 * before falling back to the control's own implementation. Each static invoke method gets an index
 * stack for its method name from getChainOfCommandStack. It scans that method's type list,
 * starting at the index on top, for the first entry whose type the control's runtime type equals
 * or derives from. It then moves the top past the chosen entry and calls that entry's delegate.
 * When the stack is missing or empty, the list is null, or no later entry fits, the control's own
 * body method runs with every argument. The delegate types at the end fix the signature each list
 * entry must have.
 */
using System;
using System.IO;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    #region DragDropControl_E2
    public partial class DragDropControl_E2 : FileUpload
    {
        public partial class DragDropControl_E2CoCHelper
        {
            #region Method
            /// <summary>
            /// Routes parmDocCursorEnabled and returns an int, either from the first fitting
            /// extension or from parmDocCursorEnabledBody. The delegate gets the instance and
            /// _documentCursorEnabled; _set is passed only on the body path at the end.
            /// DebuggerHidden keeps the debugger from stopping inside this dispatcher, so stepping
            /// lands in the delegate or body.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static int invokeParmDocCursorEnabled(DragDropControl_E2 _instance, int _documentCursorEnabled, bool _set)
            {
                // The top value of this stack is the index of the next list entry eligible to run
                // for this method name.
                var stack = _instance.getChainOfCommandStack("parmDocCursorEnabled");
                // Any one of these failing sends the call straight to the body without touching
                // the stack: no stack, no registered list, or an empty stack. This is also what
                // keeps Peek from being reached with nothing on top.
                if (stack != null && parmDocCursorEnabledList != null && stack.Count != 0)
                {
                    // i starts where an earlier dispatch for this name left off, so entries
                    // already passed in the current chain are not run again.
                    int i = stack.Peek();

                    // An index at or past the end of the list means every entry has been passed,
                    // so the stack is left as it is and the body runs.
                    if (i < parmDocCursorEnabledList.Count)
                    {
                        // Linear scan for the first entry whose registered type fits the instance.
                        // Example with types [A, B, A], an instance of A, B unrelated and top 0:
                        // entry 0 fits at once. A nested dispatch then starts at 1, skips B and
                        // stops at 2. The one after that starts at 3 and goes to the body.
                        for (; i < parmDocCursorEnabledTypeList.Count; i++)
                        {
                            // Equals covers the exact runtime type and IsSubclassOf covers any
                            // base class. IsSubclassOf is false for an interface, so an entry
                            // registered under an interface type never fits here.
                            if (_instance.GetType().Equals(parmDocCursorEnabledTypeList[i]) || _instance.GetType().IsSubclassOf(parmDocCursorEnabledTypeList[i]))
                            {
                                break;
                            }
                        }

                        // When the scan found nothing, i has run to the end of the type list, and
                        // control drops to the stack update below.
                        if (i < parmDocCursorEnabledList.Count)
                        {
                            ParmDocCursorEnabledDelegate _method = parmDocCursorEnabledList[i];
                            DragDropControl_E2 _this = _instance;
                            int __documentCursorEnabled = _documentCursorEnabled;
                            var _stack__HookStackDocCursorEnabled = stack;
                            // The top is replaced with i+1 before the call, not after it. A
                            // delegate that calls back into this dispatcher then resumes at the
                            // next entry instead of running itself again; with three entries and i
                            // = 2 the top becomes 3 and the nested call reaches the body.
                            _stack__HookStackDocCursorEnabled.Pop();
                            _stack__HookStackDocCursorEnabled.Push(i+1);
                            // The delegate's result is returned as is, and on this path the body
                            // call at the end of the method is skipped.
                            return _method(_this, __documentCursorEnabled);
                        }

                        // No later entry fits this instance. The top is set to the scan end so
                        // later dispatches for this name start there, and control falls through to
                        // the body.
                        stack.Pop();stack.Push(i);
                    }
                }
                // Fallback for every case where no extension ran; this is the only call that also
                // receives _set.
                return _instance.parmDocCursorEnabledBody(_documentCursorEnabled, _set);
            }
            /// <summary>
            /// Same dispatch for parmColumnDropEnabled, returning an int from the chosen delegate
            /// or from parmColumnDropEnabledBody. Only _columnDropEnabled is handed to the
            /// delegate.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static int invokeParmColumnDropEnabled(DragDropControl_E2 _instance, int _columnDropEnabled, bool _set)
            {
                // This lookup uses the literal name parmColumnDropEnabled; the stack it returns
                // controls which entry of parmColumnDropEnabledList runs next.
                var stack = _instance.getChainOfCommandStack("parmColumnDropEnabled");
                if (stack != null && parmColumnDropEnabledList != null && stack.Count != 0)
                {
                    // The starting index comes from the stack, so a nested call from inside an
                    // extension continues the scan instead of restarting at 0.
                    int i = stack.Peek();

                    if (i < parmColumnDropEnabledList.Count)
                    {
                        for (; i < parmColumnDropEnabledTypeList.Count; i++)
                        {
                            // Picks the first entry registered for the exact control type or one
                            // of its base classes. Entries for other control types stay in the
                            // list but are stepped over.
                            if (_instance.GetType().Equals(parmColumnDropEnabledTypeList[i]) || _instance.GetType().IsSubclassOf(parmColumnDropEnabledTypeList[i]))
                            {
                                break;
                            }
                        }

                        // Reaching the end without a match leaves i past the list, so this branch
                        // is skipped and the body answers.
                        if (i < parmColumnDropEnabledList.Count)
                        {
                            ParmColumnDropEnabledDelegate _method = parmColumnDropEnabledList[i];
                            DragDropControl_E2 _this = _instance;
                            int __columnDropEnabled = _columnDropEnabled;
                            var _stack__HookStackDocCursorEnabled = stack;
                            // The top is advanced before the delegate runs so that any onward
                            // dispatch it makes sees i+1.
                            _stack__HookStackDocCursorEnabled.Pop();
                            _stack__HookStackDocCursorEnabled.Push(i+1);
                            return _method(_this, __columnDropEnabled);
                        }

                        // Storing the scan end means entries already ruled out for this instance's
                        // type are not scanned again by the next dispatch.
                        stack.Pop();stack.Push(i);
                    }
                }
                // The body gets both the value and _set and supplies the result when no extension
                // ran.
                return _instance.parmColumnDropEnabledBody(_columnDropEnabled, _set);
            }
            /// <summary>
            /// Dispatch for GetDocCursorEnabled, where the single int parameter is itself named
            /// _set. It goes unchanged to the chosen delegate or to GetDocCursorEnabledBody, whose
            /// int result is returned.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static int invokeGetDocCursorEnabled(DragDropControl_E2 _instance, int _set)
            {
                // The key here is the capitalised GetDocCursorEnabled, the same spelling as the
                // lists this method reads.
                var stack = _instance.getChainOfCommandStack("GetDocCursorEnabled");
                if (stack != null && GetDocCursorEnabledList != null && stack.Count != 0)
                {
                    // Resume point within GetDocCursorEnabledList for the current chain.
                    int i = stack.Peek();

                    if (i < GetDocCursorEnabledList.Count)
                    {
                        for (; i < GetDocCursorEnabledTypeList.Count; i++)
                        {
                            // A fitting entry ends the scan with i pointing at it.
                            if (_instance.GetType().Equals(GetDocCursorEnabledTypeList[i]) || _instance.GetType().IsSubclassOf(GetDocCursorEnabledTypeList[i]))
                            {
                                break;
                            }
                        }

                        if (i < GetDocCursorEnabledList.Count)
                        {
                            GetDocCursorEnabledDelegate _method = GetDocCursorEnabledList[i];
                            DragDropControl_E2 _this = _instance;
                            int __set = _set;
                            var _stack__HookStackDocCursorEnabled = stack;
                            // The old top is discarded and i+1 takes its place; the stack depth
                            // stays the same across the dispatch.
                            _stack__HookStackDocCursorEnabled.Pop();
                            _stack__HookStackDocCursorEnabled.Push(i+1);
                            return _method(_this, __set);
                        }

                        stack.Pop();stack.Push(i);
                    }
                }
                // With no stack, no list, or no fitting entry, the result comes from the body.
                return _instance.GetDocCursorEnabledBody(_set);
            }
            /// <summary>
            /// Void dispatch for applyBuild. It runs one fitting extension and returns, or
            /// otherwise runs applyBuildOriginal.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static void invokeApplyBuild(DragDropControl_E2 _instance)
            {
                // Stack for applyBuild, kept apart by name from the stacks the other dispatchers
                // here read.
                var stack = _instance.getChainOfCommandStack("applyBuild");
                if (stack != null && applyBuildList != null && stack.Count != 0)
                {
                    int i = stack.Peek();

                    if (i < applyBuildList.Count)
                    {
                        for (; i < applyBuildTypeList.Count; i++)
                        {
                            // Same fit test as the other dispatchers: exact runtime type or a base
                            // class of it.
                            if (_instance.GetType().Equals(applyBuildTypeList[i]) || _instance.GetType().IsSubclassOf(applyBuildTypeList[i]))
                            {
                                break;
                            }
                        }

                        if (i < applyBuildList.Count)
                        {
                            ApplyBuildDelegate _method = applyBuildList[i];
                            DragDropControl_E2 _this = _instance;
                            var _stack__HookStackDocCursorEnabled = stack;
                            // Advancing the top first lets the running extension dispatch onward
                            // to the next fitting entry or, at the end of the list, to
                            // applyBuildOriginal.
                            _stack__HookStackDocCursorEnabled.Pop();
                            _stack__HookStackDocCursorEnabled.Push(i+1);
                            _method(_this);
                            // The early return stops applyBuildOriginal below from running on this
                            // path as well.
                            return;
                        }

                        // Scan end stored so later applyBuild dispatches for this chain start past
                        // the entries that did not fit.
                        stack.Pop();stack.Push(i);
                    }
                }
                // Reached when no extension ran for this call.
                _instance.applyBuildOriginal();
            }
            /// <summary>
            /// Void dispatch for setFormName with no arguments beyond the control, ending in
            /// setFormNameOriginal when no extension fits.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static void invokeSetFormName(DragDropControl_E2 _instance)
            {
                var stack = _instance.getChainOfCommandStack("setFormName");
                if (stack != null && setFormNameList != null && stack.Count != 0)
                {
                    // Index of the next candidate in setFormNameList.
                    int i = stack.Peek();

                    if (i < setFormNameList.Count)
                    {
                        for (; i < setFormNameTypeList.Count; i++)
                        {
                            if (_instance.GetType().Equals(setFormNameTypeList[i]) || _instance.GetType().IsSubclassOf(setFormNameTypeList[i]))
                            {
                                break;
                            }
                        }

                        if (i < setFormNameList.Count)
                        {
                            SetFormNameDelegate _method = setFormNameList[i];
                            DragDropControl_E2 _this = _instance;
                            var _stack__HookStackDocCursorEnabled = stack;
                            _stack__HookStackDocCursorEnabled.Pop();
                            // The next dispatch for setFormName will look from i+1 onward.
                            _stack__HookStackDocCursorEnabled.Push(i+1);
                            _method(_this);
                            // Returning here keeps setFormNameOriginal from also running on this
                            // path.
                            return;
                        }

                        stack.Pop();stack.Push(i);
                    }
                }
                // Runs only when no extension ran for this call.
                _instance.setFormNameOriginal();
            }
            /// <summary>
            /// Dispatch for attachDocument with a stream, file name, extension and content string.
            /// The delegate gets those four values; _wasPasted and _preResizedToMaxWidth are passed
            /// only to attachDocumentImpl on the fallback path.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static void invokeAttachDocument(DragDropControl_E2 _instance, Stream _fileStream, string _fileName, string _fileExtension, string _fileContent, bool _wasPasted, bool _preResizedToMaxWidth)
            {
                // Stack for attachDocument; its top decides which entry of attachDocumentList is
                // tried first.
                var stack = _instance.getChainOfCommandStack("attachDocument");
                if (stack != null && attachDocumentList != null && stack.Count != 0)
                {
                    int i = stack.Peek();

                    if (i < attachDocumentList.Count)
                    {
                        for (; i < attachDocumentTypeList.Count; i++)
                        {
                            // An entry fits when the control is of its registered type or of a
                            // type derived from it.
                            if (_instance.GetType().Equals(attachDocumentTypeList[i]) || _instance.GetType().IsSubclassOf(attachDocumentTypeList[i]))
                            {
                                break;
                            }
                        }

                        if (i < attachDocumentList.Count)
                        {
                            AttachDocumentDelegate _method = attachDocumentList[i];
                            DragDropControl_E2 _this = _instance;
                            // The stream reference is handed on as received; this method neither
                            // reads, rewinds nor disposes it.
                            Stream __fileStream = _fileStream;
                            string __fileName = _fileName;
                            string __fileExtension = _fileExtension;
                            string __fileContent = _fileContent;
                            var _stack__HookStackDocCursorEnabled = stack;
                            _stack__HookStackDocCursorEnabled.Pop();
                            // The top moves past the chosen entry before the delegate runs, so
                            // onward dispatch from within it continues down the list.
                            _stack__HookStackDocCursorEnabled.Push(i+1);
                            _method(_this, __fileStream, __fileName, __fileExtension, __fileContent);
                            // A void method, so it returns right after the delegate and
                            // attachDocumentImpl is skipped on this path.
                            return;
                        }

                        stack.Pop();stack.Push(i);
                    }
                }
                // Fallback that receives all six values, including both flags.
                _instance.attachDocumentImpl(_fileStream, _fileName, _fileExtension, _fileContent, _wasPasted, _preResizedToMaxWidth);
            }
            /// <summary>
            /// Maps a MIME string to a document type string through the first fitting extension or
            /// overrideDocuTypeImpl. Whatever string either returns, null included, is passed back
            /// unchanged.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static string invokeOverrideDocuType(DragDropControl_E2 _instance, string _mime)
            {
                // Stack for overrideDocuType; its top is the index to resume the scan at.
                var stack = _instance.getChainOfCommandStack("overrideDocuType");
                if (stack != null && overrideDocuTypeList != null && stack.Count != 0)
                {
                    int i = stack.Peek();

                    if (i < overrideDocuTypeList.Count)
                    {
                        for (; i < overrideDocuTypeTypeList.Count; i++)
                        {
                            // First entry whose type equals or is a base class of the instance's
                            // runtime type.
                            if (_instance.GetType().Equals(overrideDocuTypeTypeList[i]) || _instance.GetType().IsSubclassOf(overrideDocuTypeTypeList[i]))
                            {
                                break;
                            }
                        }

                        if (i < overrideDocuTypeList.Count)
                        {
                            OverrideDocuTypeDelegate _method = overrideDocuTypeList[i];
                            DragDropControl_E2 _this = _instance;
                            string __mime = _mime;
                            var _stack__HookStackDocCursorEnabled = stack;
                            _stack__HookStackDocCursorEnabled.Pop();
                            // With entries at 0 and 1 and i = 1, the top becomes 2, so any onward
                            // dispatch from this delegate goes to the body.
                            _stack__HookStackDocCursorEnabled.Push(i+1);
                            return _method(_this, __mime);
                        }

                        stack.Pop();stack.Push(i);
                    }
                }
                // Used when no extension ran; _mime is passed on unchanged.
                return _instance.overrideDocuTypeImpl(_mime);
            }
            /// <summary>
            /// Returns a DocuRef built for a form data source. The delegate gets the data source
            /// and content string, while _isNetSurgery reaches only
            /// createDocuRefFromDataSourceImpl.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static DocuRef invokeCreateDocuRefFromDataSource(DragDropControl_E2 _instance, FormDataSource _callerDataSource, string _fileContent, bool _isNetSurgery)
            {
                // Stack for createDocuRefFromDataSource; its top indexes
                // createDocuRefFromDataSourceList.
                var stack = _instance.getChainOfCommandStack("createDocuRefFromDataSource");
                if (stack != null && createDocuRefFromDataSourceList != null && stack.Count != 0)
                {
                    int i = stack.Peek();

                    if (i < createDocuRefFromDataSourceList.Count)
                    {
                        for (; i < createDocuRefFromDataSourceTypeList.Count; i++)
                        {
                            // Entries registered for unrelated control types are skipped here.
                            if (_instance.GetType().Equals(createDocuRefFromDataSourceTypeList[i]) || _instance.GetType().IsSubclassOf(createDocuRefFromDataSourceTypeList[i]))
                            {
                                break;
                            }
                        }

                        if (i < createDocuRefFromDataSourceList.Count)
                        {
                            CreateDocuRefFromDataSourceDelegate _method = createDocuRefFromDataSourceList[i];
                            DragDropControl_E2 _this = _instance;
                            FormDataSource __callerDataSource = _callerDataSource;
                            string __fileContent = _fileContent;
                            var _stack__HookStackDocCursorEnabled = stack;
                            _stack__HookStackDocCursorEnabled.Pop();
                            // The top is advanced before the call so the delegate's own onward
                            // dispatch picks the next fitting entry.
                            _stack__HookStackDocCursorEnabled.Push(i+1);
                            return _method(_this, __callerDataSource, __fileContent);
                        }

                        stack.Pop();stack.Push(i);
                    }
                }
                // Fallback that builds the DocuRef with all three values.
                return _instance.createDocuRefFromDataSourceImpl(_callerDataSource, _fileContent, _isNetSurgery);
            }
            /// <summary>
            /// Same as the data-source variant but starts from a Common record. The delegate gets
            /// the record and content string, and _isNetSurgery goes only to
            /// createDocuRefFromCommon_Original.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static DocuRef invokeCreateDocuRefFromCommon(DragDropControl_E2 _instance, Common _caller, string _fileContent, bool _isNetSurgery)
            {
                // Stack for createDocuRefFromCommon; its top indexes createDocuRefFromCommonList.
                var stack = _instance.getChainOfCommandStack("createDocuRefFromCommon");
                if (stack != null && createDocuRefFromCommonList != null && stack.Count != 0)
                {
                    int i = stack.Peek();

                    if (i < createDocuRefFromCommonList.Count)
                    {
                        for (; i < createDocuRefFromCommonTypeList.Count; i++)
                        {
                            // Exact type or base-class match selects the entry.
                            if (_instance.GetType().Equals(createDocuRefFromCommonTypeList[i]) || _instance.GetType().IsSubclassOf(createDocuRefFromCommonTypeList[i]))
                            {
                                break;
                            }
                        }

                        if (i < createDocuRefFromCommonList.Count)
                        {
                            CreateDocuRefFromCommonDelegate _method = createDocuRefFromCommonList[i];
                            DragDropControl_E2 _this = _instance;
                            Common __caller = _caller;
                            string __fileContent = _fileContent;
                            var _stack__HookStackDocCursorEnabled = stack;
                            _stack__HookStackDocCursorEnabled.Pop();
                            // The next dispatch for this name in the chain starts at i+1.
                            _stack__HookStackDocCursorEnabled.Push(i+1);
                            return _method(_this, __caller, __fileContent);
                        }

                        stack.Pop();stack.Push(i);
                    }
                }
                // The result comes from createDocuRefFromCommon_Original when no extension ran.
                return _instance.createDocuRefFromCommon_Original(_caller, _fileContent, _isNetSurgery);
            }
            /// <summary>
            /// Void dispatch for finalize with no arguments beyond the control, ending in
            /// finalize_Original when no extension fits.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static void invokeFinalize(DragDropControl_E2 _instance)
            {
                // Stack for finalize; its top indexes finalizeList.
                var stack = _instance.getChainOfCommandStack("finalize");
                if (stack != null && finalizeList != null && stack.Count != 0)
                {
                    int i = stack.Peek();

                    if (i < finalizeList.Count)
                    {
                        for (; i < finalizeTypeList.Count; i++)
                        {
                            if (_instance.GetType().Equals(finalizeTypeList[i]) || _instance.GetType().IsSubclassOf(finalizeTypeList[i]))
                            {
                                break;
                            }
                        }

                        if (i < finalizeList.Count)
                        {
                            FinalizeDelegate _method = finalizeList[i];
                            DragDropControl_E2 _this = _instance;
                            var _stack__HookStackDocCursorEnabled = stack;
                            _stack__HookStackDocCursorEnabled.Pop();
                            // The top moves past the chosen entry before it runs.
                            _stack__HookStackDocCursorEnabled.Push(i+1);
                            _method(_this);
                            // The return keeps finalize_Original from also running on this path.
                            return;
                        }

                        stack.Pop();stack.Push(i);
                    }
                }
                // Runs only when no extension ran for this call.
                _instance.finalize_Original();
            }
            /// <summary>
            /// Forwards a form control instance id string to the chosen delegate or to
            /// setFileUploadStrategyInstance_Original. The id is not checked for null or empty
            /// here.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static void invokeSetFileUploadStrategyInstance(DragDropControl_E2 _instance, string _formControlInstanceId)
            {
                // Stack for setFileUploadStrategyInstance; its top indexes
                // setFileUploadStrategyInstanceList.
                var stack = _instance.getChainOfCommandStack("setFileUploadStrategyInstance");
                if (stack != null && setFileUploadStrategyInstanceList != null && stack.Count != 0)
                {
                    int i = stack.Peek();

                    if (i < setFileUploadStrategyInstanceList.Count)
                    {
                        for (; i < setFileUploadStrategyInstanceTypeList.Count; i++)
                        {
                            if (_instance.GetType().Equals(setFileUploadStrategyInstanceTypeList[i]) || _instance.GetType().IsSubclassOf(setFileUploadStrategyInstanceTypeList[i]))
                            {
                                break;
                            }
                        }

                        if (i < setFileUploadStrategyInstanceList.Count)
                        {
                            SetFileUploadStrategyInstanceDelegate _method = setFileUploadStrategyInstanceList[i];
                            DragDropControl_E2 _this = _instance;
                            string __formControlInstanceId = _formControlInstanceId;
                            var _stack__HookStackDocCursorEnabled = stack;
                            _stack__HookStackDocCursorEnabled.Pop();
                            // Onward dispatch from within the delegate resumes after entry i.
                            _stack__HookStackDocCursorEnabled.Push(i+1);
                            _method(_this, __formControlInstanceId);
                            return;
                        }

                        stack.Pop();stack.Push(i);
                    }
                }
                // Fallback that receives the same id unchanged.
                _instance.setFileUploadStrategyInstance_Original(_formControlInstanceId);
            }
            /// <summary>
            /// Returns the uploaded file as a Stream. _getAsBase64Stream goes to both the delegate
            /// and the original, while _set goes only to getUploadedFile_Original. The returned
            /// stream is passed through without being read, wrapped or disposed here.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static Stream invokeGetUploadedFile(DragDropControl_E2 _instance, bool _getAsBase64Stream, bool _set)
            {
                // Stack for getUploadedFile; its top indexes getUploadedFileList.
                var stack = _instance.getChainOfCommandStack("getUploadedFile");
                if (stack != null && getUploadedFileList != null && stack.Count != 0)
                {
                    int i = stack.Peek();

                    if (i < getUploadedFileList.Count)
                    {
                        for (; i < getUploadedFileTypeList.Count; i++)
                        {
                            // The first entry whose type fits the instance is chosen.
                            if (_instance.GetType().Equals(getUploadedFileTypeList[i]) || _instance.GetType().IsSubclassOf(getUploadedFileTypeList[i]))
                            {
                                break;
                            }
                        }

                        if (i < getUploadedFileList.Count)
                        {
                            GetUploadedFileDelegate _method = getUploadedFileList[i];
                            DragDropControl_E2 _this = _instance;
                            bool __getAsBase64Stream = _getAsBase64Stream;
                            var _stack__HookStackDocCursorEnabled = stack;
                            _stack__HookStackDocCursorEnabled.Pop();
                            // The top is set to i+1 ahead of the call so a nested dispatch skips
                            // this entry.
                            _stack__HookStackDocCursorEnabled.Push(i+1);
                            return _method(_this, __getAsBase64Stream);
                        }

                        stack.Pop();stack.Push(i);
                    }
                }
                // Fallback used when the stack, the list or a fitting entry is missing.
                return _instance.getUploadedFile_Original(_getAsBase64Stream, _set);
            }
            /// <summary>
            /// Dispatch for OnUploadCompletedE2, which carries no data. When a fitting extension
            /// runs, the OnUploadCompletedE2Impl call below is skipped on this path.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static void invokeOnUploadCompletedE2(DragDropControl_E2 _instance)
            {
                // Stack for OnUploadCompletedE2; its top indexes OnUploadCompletedE2List.
                var stack = _instance.getChainOfCommandStack("OnUploadCompletedE2");
                if (stack != null && OnUploadCompletedE2List != null && stack.Count != 0)
                {
                    int i = stack.Peek();

                    if (i < OnUploadCompletedE2List.Count)
                    {
                        for (; i < OnUploadCompletedE2TypeList.Count; i++)
                        {
                            if (_instance.GetType().Equals(OnUploadCompletedE2TypeList[i]) || _instance.GetType().IsSubclassOf(OnUploadCompletedE2TypeList[i]))
                            {
                                break;
                            }
                        }

                        if (i < OnUploadCompletedE2List.Count)
                        {
                            OnUploadCompletedE2Delegate _method = OnUploadCompletedE2List[i];
                            DragDropControl_E2 _this = _instance;
                            var _stack__HookStackDocCursorEnabled = stack;
                            _stack__HookStackDocCursorEnabled.Pop();
                            // The top now points past the running entry.
                            _stack__HookStackDocCursorEnabled.Push(i+1);
                            _method(_this);
                            return;
                        }

                        stack.Pop();stack.Push(i);
                    }
                }

                // Runs when no extension ran for this call.
                _instance.OnUploadCompletedE2Impl();
            }
            /// <summary>
            /// Gets a file name string from an untyped results object, through the first fitting
            /// extension or fileNameE2Logic. The object is passed on without casts, so its shape is
            /// whatever the handler that runs expects. _set is passed only to the logic method.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static string invokeFileNameE2(DragDropControl_E2 _instance, object _results, bool _set)
            {
                // Stack for fileNameE2; its top indexes fileNameE2List.
                var stack = _instance.getChainOfCommandStack("fileNameE2");
                if (stack != null && fileNameE2List != null && stack.Count != 0)
                {
                    int i = stack.Peek();

                    if (i < fileNameE2List.Count)
                    {
                        for (; i < fileNameE2TypeList.Count; i++)
                        {
                            if (_instance.GetType().Equals(fileNameE2TypeList[i]) || _instance.GetType().IsSubclassOf(fileNameE2TypeList[i]))
                            {
                                break;
                            }
                        }

                        if (i < fileNameE2List.Count)
                        {
                            FileNameE2Delegate _method = fileNameE2List[i];
                            DragDropControl_E2 _this = _instance;
                            object __results = _results;
                            var _stack__HookStackDocCursorEnabled = stack;
                            _stack__HookStackDocCursorEnabled.Pop();
                            // Onward dispatch from within the delegate continues at i+1.
                            _stack__HookStackDocCursorEnabled.Push(i+1);
                            return _method(_this, __results);
                        }

                        stack.Pop();stack.Push(i);
                    }
                }
                // Fallback that receives both the results object and _set.
                return _instance.fileNameE2Logic(_results, _set);
            }
            /// <summary>
            /// Same shape as invokeFileNameE2 but yields an upload result string. The results
            /// object goes to the delegate, and _set goes only to fileUploadResultE2Logic.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static string invokeFileUploadResultE2(DragDropControl_E2 _instance, object _results, bool _set)
            {
                // Stack for fileUploadResultE2; its top indexes fileUploadResultE2List.
                var stack = _instance.getChainOfCommandStack("fileUploadResultE2");
                if (stack != null && fileUploadResultE2List != null && stack.Count != 0)
                {
                    int i = stack.Peek();

                    if (i < fileUploadResultE2List.Count)
                    {
                        for (; i < fileUploadResultE2TypeList.Count; i++)
                        {
                            if (_instance.GetType().Equals(fileUploadResultE2TypeList[i]) || _instance.GetType().IsSubclassOf(fileUploadResultE2TypeList[i]))
                            {
                                break;
                            }
                        }

                        if (i < fileUploadResultE2List.Count)
                        {
                            FileUploadResultE2Delegate _method = fileUploadResultE2List[i];
                            DragDropControl_E2 _this = _instance;
                            object __results = _results;
                            var _stack__HookStackDocCursorEnabled = stack;
                            _stack__HookStackDocCursorEnabled.Pop();
                            // The top is advanced before the call so the chain moves forward.
                            _stack__HookStackDocCursorEnabled.Push(i+1);
                            return _method(_this, __results);
                        }

                        stack.Pop();stack.Push(i);
                    }
                }
                // Fallback used when no extension ran.
                return _instance.fileUploadResultE2Logic(_results, _set);
            }
            /// <summary>
            /// Dispatch for OnUploadAttemptStarted with no data. It runs the first fitting
            /// extension and returns, or otherwise runs OnUploadAttemptStartedLogic.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static void invokeOnUploadAttemptStarted(DragDropControl_E2 _instance)
            {
                // Stack for OnUploadAttemptStarted; its top indexes OnUploadAttemptStartedList.
                var stack = _instance.getChainOfCommandStack("OnUploadAttemptStarted");
                if (stack != null && OnUploadAttemptStartedList != null && stack.Count != 0)
                {
                    int i = stack.Peek();

                    if (i < OnUploadAttemptStartedList.Count)
                    {
                        for (; i < OnUploadAttemptStartedTypeList.Count; i++)
                        {
                            if (_instance.GetType().Equals(OnUploadAttemptStartedTypeList[i]) || _instance.GetType().IsSubclassOf(OnUploadAttemptStartedTypeList[i]))
                            {
                                break;
                            }
                        }

                        if (i < OnUploadAttemptStartedList.Count)
                        {
                            OnUploadAttemptStartedDelegate _method = OnUploadAttemptStartedList[i];
                            DragDropControl_E2 _this = _instance;
                            var _stack__HookStackDocCursorEnabled = stack;
                            _stack__HookStackDocCursorEnabled.Pop();
                            // The top now points past the running entry.
                            _stack__HookStackDocCursorEnabled.Push(i+1);
                            _method(_this);
                            return;
                        }

                        stack.Pop();stack.Push(i);
                    }
                }

                // Runs when no extension ran for this call.
                _instance.OnUploadAttemptStartedLogic();
            }
            #endregion
        }

        /// <summary>
        /// Each delegate type fixes what a registered entry must accept: the control first, then
        /// the values its invoke method forwards, with the same return type as the body it stands
        /// in for.
        /// </summary>
        public delegate int GetDocCursorEnabledDelegate(DragDropControl_E2 _instance, int _set);
        public delegate void OnUploadAttemptStartedDelegate(DragDropControl_E2 _instance);
        public delegate void OnUploadCompletedE2Delegate(DragDropControl_E2 _instance);
        public delegate void ApplyBuildDelegate(DragDropControl_E2 _instance);
        /// <summary>
        /// Carries four of the six values invokeAttachDocument receives; the two flags are absent
        /// from this signature.
        /// </summary>
        public delegate void AttachDocumentDelegate(DragDropControl_E2 _instance, Stream _fileStream, string _fileName, string _fileExtension, string _fileContent);
        public delegate DocuRef CreateDocuRefFromCommonDelegate(DragDropControl_E2 _instance, Common _caller, string _fileContent);
        public delegate DocuRef CreateDocuRefFromDataSourceDelegate(DragDropControl_E2 _instance, FormDataSource _callerDataSource, string _fileContent);
        public delegate string FileNameE2Delegate(DragDropControl_E2 _instance, object _results);
        public delegate string FileUploadResultE2Delegate(DragDropControl_E2 _instance, object _results);
        public delegate void FinalizeDelegate(DragDropControl_E2 _instance);
        /// <summary>
        /// Takes only the base64 flag, matching what invokeGetUploadedFile forwards.
        /// </summary>
        public delegate Stream GetUploadedFileDelegate(DragDropControl_E2 _instance, bool _getAsBase64Stream);
        public delegate string OverrideDocuTypeDelegate(DragDropControl_E2 _instance, string _mime);
        public delegate int ParmColumnDropEnabledDelegate(DragDropControl_E2 _instance, int _columnDropEnabled);
        public delegate int ParmDocCursorEnabledDelegate(DragDropControl_E2 _instance, int _documentCursorEnabled);
        public delegate string StringTransformDelegate(DragDropControl_E2 _instance, string _value);
        public delegate void SetFileUploadStrategyInstanceDelegate(DragDropControl_E2 _instance, string _formControlInstanceId);
        public delegate void SetFormNameDelegate(DragDropControl_E2 _instance);
    }
    #endregion
}
