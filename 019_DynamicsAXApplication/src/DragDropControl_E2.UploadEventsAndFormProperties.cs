/*
 * Adds upload handling, form properties and string-based property accessors to a file upload
 * control. Public entry points such as fileNameE2, fileUploadResultE2 and OnUploadAttemptStarted
 * are dispatchers: with no chain-of-command extensions registered they call the matching Logic
 * method directly, otherwise they track the call in a per-method stack held in coCCallStates and
 * hand off to DragDropControl_E2CoCHelper. Each Logic method writes trace enter and exit events,
 * enters a publisher scope, and runs optional pre and post handlers around its body through one
 * shared XppPrePostArgs object. The double-underscore members convert between strings and typed
 * values so the form framework can read and write these properties as text.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Dynamics.AX.Application.Attributes;
using Microsoft.Dynamics.Ax.Xpp;
using XppTraces = Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// File upload control that supports dropping files for upload.
    /// </summary>
    public partial class DragDropControl_E2 : FileUpload
    {
        /// <summary>
        /// Runs the upload completed handling of the base control together with its pre and post handlers.
        /// </summary>
        public void OnUploadCompletedE2Impl()
        {
            // Tracked so the finally block leaves the publisher scope only if EnterPublisherScope
            // actually reported entering it; if it returns false or throws first, no leave call is
            // made.
            bool inPublisherScope = false;
            XppPrePostArgs xppPrePostArgs = null;

            try
            {
                // Paired with WriteEventXppMethodExit in the finally block, so the exit event is
                // written even when a handler or OnUploadCompleted throws.
                XppTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::OnUploadCompletedE2", 1447u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DragDropControl_E2.OnUploadCompletedE2", 2, "Fenvaza");

                // The args object is built only when a pre or post handler exists, and the post
                // block below relies on it having been built here whenever OnUploadCompletedE2PostHandler is set.
                if (OnUploadCompletedE2PreHandler != null || OnUploadCompletedE2PostHandler != null)
                {
                    // One args object is shared by the pre and post handlers, so whatever the pre
                    // handler stores on it is still there when the post handler runs.
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (OnUploadCompletedE2PreHandler != null)
                    {
                        OnUploadCompletedE2PreHandler.Invoke(xppPrePostArgs);
                    }
                }

                // This method is called when uploaded is completed
                this.OnUploadCompleted();

                if (OnUploadCompletedE2PostHandler != null)
                {
                    // Switches the shared args to the post phase before the post handler is
                    // invoked, so the handler can tell which phase called it.
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    OnUploadCompletedE2PostHandler.Invoke(xppPrePostArgs);
                }
            }
            finally
            {
                // Runs on both normal return and exception, so every enter event gets a matching
                // exit event.
                XppTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::OnUploadCompletedE2", 1447u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropControl_E2.OnUploadCompletedE2", 2, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// On a get, _value is replaced by the stored property value before dispatch, so extensions
        /// and handlers see the current value rather than the null the caller passes.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [DebuggerHidden]
        [FormPropertyAttribute(FormPropertyKind.Value, "FileNameE2")]
        public virtual string fileNameE2([In] object _value, [In][DefaultParameterValue(true)] bool _isGet)
        {
            // A get ignores the incoming _value and reads fileNameProperty instead.
            if (_isGet)
            {
                _value = this.fileNameProperty.parmValue();
            }

            // With no chain-of-command extensions registered for this method, the stack
            // bookkeeping is skipped and the Logic method runs directly.
            if (DragDropControl_E2CoCHelper.fileNameE2List.Count <= 0)
            {
                return this.fileNameE2Logic(_value, _isGet);
            }

            Stack<int> chainCallStack = null;
            try
            {
                // The stack for "fileNameE2" is shared by nested calls on this instance; each call
                // pushes one entry and pops it on the way out.
                chainCallStack = this.getChainOfCommandStack("fileNameE2");
                chainCallStack.Push(0);
                return DragDropControl_E2CoCHelper.fileNameE2(this, _value, _isGet);
            }
            finally
            {
                // If getChainOfCommandStack threw, chainCallStack is still null here and this Pop
                // would throw from the finally block, hiding the original exception.
                chainCallStack.Pop();
                // The dictionary entry is removed only when the outermost call pops its entry;
                // with two nested calls the depth goes 2, 1, 0 and removal happens only at 0.
                if (chainCallStack.Count <= 0)
                {
                    this.removeChainOfCommandStack("fileNameE2");
                }
            }
        }

        /// <summary>
        /// Holds the body behind fileNameE2: on a set it stores the value and may prepare a
        /// SharePoint token, and in both modes the return value is read back from fileNameProperty,
        /// so a setter returns the newly stored value unless the post handler replaces it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        public string fileNameE2Logic([In] object _value, [In][DefaultParameterValue(true)] bool _isGet)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool inPublisherScope = false;
            string returnValue;

            try
            {
                XppTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::fileNameE2", 1509u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DragDropControl_E2.fileNameE2", 2, "Fenvaza");

                if (fileNameE2PreHandler != null || fileNameE2PostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (fileNameE2PreHandler != null)
                    {
                        // The pre handler receives _value through the args and may change it; the
                        // value read back is the one stored in the property.
                        xppPrePostArgs.addArg("_value", _value);
                        fileNameE2PreHandler.Invoke(xppPrePostArgs);
                        _value = xppPrePostArgs.getArg("_value");
                    }
                }

                // Only a set writes the property and triggers the SharePoint preparation; a get
                // just reads back the stored value.
                if (!_isGet)
                {
                    // The value being set back to the form control.
                    fileNameProperty.setValueOrBinding(_value);

                    // Do SharePoint prepare if the upload method is SP and prompt in MPAS before upload is enabled.
                    if (!DragDropHelper_E2.checkFeatureStr("SPNonInteractive") && DragDropHelper_E2.checkFeatureStr("SPPrePrompt"))
                    {
                        // The document cursor is first taken from the calling form, and
                        // getDocuCursor is used when there is no caller or the caller yields no
                        // cursor.
                        FormRun element = (FormRun)this.formRun();
                        XppObjectBase caller = element.args().caller();
                        Microsoft.Dynamics.Ax.Xpp.Common documentCursor = new Microsoft.Dynamics.Ax.Xpp.Common();

                        if (TrueFalseHelper.TrueFalse(caller))
                        {
                            documentCursor = getDocumentCursor(caller as FormRun);
                        }

                        if (!TrueFalseHelper.TrueFalse(documentCursor))
                        {
                            documentCursor = getDocuCursor();
                        }

                        if (TrueFalseHelper.TrueFalse(documentCursor))
                        {
                            // Document type resolution order: the type resolved from the cursor's
                            // relation, then the default from DragDropParameters_E2 when that is
                            // empty. Each value is truncated to the DocuTypeId length.
                            string documentTypeId = EdtHelper.GetEdtStringTruncated(DocuTypeRelation_E2.resolvedDocuTypeIdFromCursor(documentCursor), "DocuTypeId");
                            if (!TrueFalseHelper.TrueFalse(documentTypeId))
                            {
                                documentTypeId = EdtHelper.GetEdtStringTruncated(DragDropParameters_E2.find().DocuTypeId, "DocuTypeId");
                            }

                            // overrideDocuType is applied last, so it can replace either the
                            // related type or the parameter default.
                            documentTypeId = EdtHelper.GetEdtStringTruncated(this.overrideDocuType(documentTypeId), "DocuTypeId");

                            DocuType docuType = DocuType.find(documentTypeId);

                            // A token is requested for the document type's host only when that
                            // type stores files in SharePoint; other file places skip this step.
                            if (EqualHelper.Equal(docuType.FilePlace, ExtensibleEnumValues.DocuFilePlace_Values.SharePoint))
                            {
                                DragDropHelper_E2.getSPToken(docuType.Host);
                            }
                        }
                    }
                }

                // Reads the property back instead of returning _value, so the result reflects what
                // setValueOrBinding actually stored.
                returnValue = CastHelper.ObjectToString(this.fileNameProperty.parmValue());

                if (fileNameE2PostHandler != null)
                {
                    // The post handler sees the possibly changed _value and the computed result,
                    // and whatever it leaves as the return value becomes the method's result,
                    // converted to string.
                    xppPrePostArgs.setArg("_value", _value);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(returnValue);
                    fileNameE2PostHandler.Invoke(xppPrePostArgs);
                    returnValue = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                // Always writes the exit trace; the publisher scope is left only if it was
                // entered.
                XppTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::fileNameE2", 1509u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropControl_E2.fileNameE2", 2, "Fenvaza");
                }
            }

            return returnValue;
        }

        /// <summary>
        ///  Validate the file extension before uploading.
        /// </summary>
        /// <param name="_fileName">
        ///  File name to validate.
        /// </param>
        /// <returns>
        ///  True if validated; otherwise an error is thrown.
        /// </returns>
        private bool validateFileExtension([In] string _fileName)
        {
            // The method either returns true or throws. It never returns false.
            bool result;

            try
            {
                XppTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::validateFileExtension", 1521u);

                // The extension is taken from the file name; a name without an extension yields an
                // empty value and passes validation.
                string fileNameExtension = Docu.GetFileExtension(_fileName);

                // Only a non-empty extension that Docu.validateExtension rejects fails the check.
                if (!string.IsNullOrEmpty(fileNameExtension) && !Docu.validateExtension(fileNameExtension))
                {
                    // Global.error posts the labelled error, and XppExceptions.Throw raises it, so
                    // result is never set on this path.
                    throw XppExceptions.Throw((int)Global.error(LabelHelper.GetLabel("SYS", "@SYS99219")));
                }
                result = true;
            }
            finally
            {
                XppTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::validateFileExtension", 1521u);
            }

            return result;
        }

        /// <summary>
        /// Dispatches the same way as fileNameE2, but for the upload result property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [DebuggerHidden]
        [FormPropertyAttribute(FormPropertyKind.Value, "FileUploadResult_E2")]
        public virtual string fileUploadResultE2([In] object _value, [In][DefaultParameterValue(true)] bool _isGet)
        {
            // A get replaces _value with the stored fileUploadResultProperty value before
            // dispatch.
            if (_isGet)
            {
                _value = this.fileUploadResultProperty.parmValue();
            }

            // With no registered extensions the Logic method runs directly, without stack
            // bookkeeping.
            if (DragDropControl_E2CoCHelper.fileUploadResultE2List.Count <= 0)
            {
                return this.fileUploadResultE2Logic(_value, _isGet);
            }

            Stack<int> chainCallStack = null;
            try
            {
                // Pushes a marker for this call onto the shared stack for "fileUploadResultE2".
                chainCallStack = this.getChainOfCommandStack("fileUploadResultE2");
                chainCallStack.Push(0);
                return DragDropControl_E2CoCHelper.fileUploadResultE2(this, _value, _isGet);
            }
            finally
            {
                // Pops this call's marker; the stack entry is dropped once no call on this method
                // remains in progress.
                chainCallStack.Pop();
                if (chainCallStack.Count <= 0)
                {
                    this.removeChainOfCommandStack("fileUploadResultE2");
                }
            }
        }

        /// <summary>
        /// On a set, stores the raw result string and, when an upload strategy is present, turns it
        /// into a result object of the class the strategy names. If that result reports success, it
        /// attaches the uploaded file as a document.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        public string fileUploadResultE2Logic([In] object _value, [In][DefaultParameterValue(true)] bool _isGet)
        {
            // Built only when a pre or post handler exists; the post-handler block below uses it.
            XppPrePostArgs xppPrePostArgs = null;
            bool inPublisherScope = false;
            string returnValue;

            try
            {
                XppTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::fileUploadResultE2", 1563u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DragDropControl_E2.fileUploadResultE2", 2, "Fenvaza");

                if (fileUploadResultE2PreHandler != null || fileUploadResultE2PostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (fileUploadResultE2PreHandler != null)
                    {
                        xppPrePostArgs.addArg("_value", _value);
                        fileUploadResultE2PreHandler.Invoke(xppPrePostArgs);
                        _value = xppPrePostArgs.getArg("_value");
                    }
                }

                // Stays null and 0 on a get or when no upload strategy is set, since only the set
                // branch assigns them.
                Microsoft.Dynamics.Ax.Xpp.DictClass dictClass = null;
                int inputType = 0;

                if (!_isGet)
                {
                    // The value being set back to the form control.
                    fileUploadResultProperty.setValueOrBinding(_value);

                    // Without an upload strategy, the value is only stored; no conversion or
                    // attachment happens.
                    if (baseFileUploadStrategy != null)
                    {
                        //get fileUploadResult class name first, then call convertStrToObject to get the result object.
                        inputType = Global.className2Id(baseFileUploadStrategy.getResultClassName());
                        // Resolves the class id from the name the strategy reports; the conversion
                        // below is attempted only when this yields a non-null DictClass.
                        dictClass = (Microsoft.Dynamics.Ax.Xpp.DictClass)new Microsoft.Dynamics.Ax.Xpp.DictClass(inputType).VerifyKernelClass();
                        if (dictClass != null)
                        {
                            // Convert the value to result instance.
                            baseFileUploadResult = (FileUploadResultBase)FormControlUtil.convertStrToObject(inputType, CastHelper.ObjectToString(_value));

                            // If the upload succeeded.
                            if (baseFileUploadResult != null && baseFileUploadResult.getUploadStatus())
                            {
                                // Strategy and result are linked only when the strategy implements
                                // FileUploadIStrategy and the result implements
                                // FileUploadIResultConfiguration; otherwise the link is skipped
                                // and attachment still proceeds.
                                FileUploadIStrategy fileUploadStrategyitf = baseFileUploadStrategy as FileUploadIStrategy;

                                if (fileUploadStrategyitf != null)
                                {
                                    // Connect the strategy and result.
                                    FileUploadIResultConfiguration resultConfigItf = baseFileUploadResult as FileUploadIResultConfiguration;

                                    if (resultConfigItf != null)
                                    {
                                        resultConfigItf.parmFileUploadStrategy(fileUploadStrategyitf);
                                    }
                                }
                                // Attaches the document using the stream from openResult and the
                                // result's file name; the remaining arguments are fixed at two
                                // empty strings and two true flags.
                                this.attachDocument(baseFileUploadResult.openResult(), baseFileUploadResult.getFileName(), "", "", true, true);
                            }
                        }
                    }
                }

                // The returned string is the stored property value, not the converted result
                // object.
                returnValue = CastHelper.ObjectToString(this.fileUploadResultProperty.parmValue());

                // The post handler can replace the returned string; its value is converted back
                // through ObjectToString.
                if (fileUploadResultE2PostHandler != null)
                {
                    xppPrePostArgs.setArg("_value", _value);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(returnValue);
                    fileUploadResultE2PostHandler.Invoke(xppPrePostArgs);
                    // Whatever the post handler left as the return value becomes the method's
                    // result.
                    returnValue = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                XppTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::fileUploadResultE2", 1563u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropControl_E2.fileUploadResultE2", 2, "Fenvaza");
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Maximum file size.
        /// </summary>
        /// <param name="_value">
        /// Max file size setting.
        /// </param>
        /// <returns>
        /// Max file size.
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        public virtual decimal maxFileSize([In] object _value, [In][DefaultParameterValue(true)] bool _isGet)
        {
            // Computes the maximum file size from the license type stored in
            // DragDropParameters_E2. BusinessEdition, Single_User_app and Trial return 0, held in
            // unlimitedFileSize; every other license type returns limitedMaxFileSize, 10. For
            // example, a Trial license gives 0, and any type outside those three gives 10.
            XppPrePostArgs xppPrePostArgs = null;
            int limitedMaxFileSize = 10;
            bool inPublisherScope = false;
            decimal returnValue;

            try
            {
                XppTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::maxFileSize", 1589u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DragDropControl_E2.maxFileSize", 2, "Fenvaza");

                // On a get, handlers receive the value stored in maxFileSizeInMegaBytesProperty.
                if (_isGet)
                {
                    _value = this.maxFileSizeInMegaBytesProperty.parmValue();
                }

                if (maxFileSizePreHandler != null || maxFileSizePostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (maxFileSizePreHandler != null)
                    {
                        xppPrePostArgs.addArg("_value", _value);
                        maxFileSizePreHandler.Invoke(xppPrePostArgs);
                        _value = xppPrePostArgs.getArg("_value");
                    }
                }

                // Zero is the value returned for the three listed license types.
                decimal unlimitedFileSize = 0;
                // The license type is read fresh from the parameters record on every call.
                DragDropLicenseType_E2 licenseType = DragDropParameters_E2.find().getFunc();

                if (EqualHelper.Equal(licenseType, DragDropLicenseType_E2.BusinessEdition)
                    || EqualHelper.Equal(licenseType, DragDropLicenseType_E2.Single_User_app)
                    || EqualHelper.Equal(licenseType, DragDropLicenseType_E2.Trial))
                {
                    returnValue = unlimitedFileSize;
                }
                else
                {
                    returnValue = limitedMaxFileSize;
                }

                // The post handler can override the computed size; its return value is converted
                // with ObjectToReal.
                if (maxFileSizePostHandler != null)
                {
                    xppPrePostArgs.setArg("_value", _value);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(returnValue);
                    maxFileSizePostHandler.Invoke(xppPrePostArgs);
                    returnValue = CastHelper.ObjectToReal(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                // The exit trace is written even if a handler or the parameter lookup throws.
                XppTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::maxFileSize", 1589u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropControl_E2.maxFileSize", 2, "Fenvaza");
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Overrides the base hook and dispatches to chain-of-command extensions when any are
        /// registered, otherwise to OnUploadAttemptStartedLogic.
        /// </summary>
        [DebuggerHidden]
        public override void OnUploadAttemptStarted()
        {
            // With an empty extension list, the stack bookkeeping is skipped entirely.
            if (DragDropControl_E2CoCHelper.OnUploadAttemptStartedList.Count <= 0)
            {
                this.OnUploadAttemptStartedLogic();
                return;
            }

            Stack<int> chainCallStack = null;
            try
            {
                // Marks this call as in progress for the duration of the extension chain.
                chainCallStack = this.getChainOfCommandStack("OnUploadAttemptStarted");
                chainCallStack.Push(0);
                DragDropControl_E2CoCHelper.OnUploadAttemptStarted(this);
            }
            finally
            {
                // Pops this call's marker; the entry is removed when the stack becomes empty.
                chainCallStack.Pop();
                if (chainCallStack.Count <= 0)
                {
                    this.removeChainOfCommandStack("OnUploadAttemptStarted");
                }
            }
        }

        /// <summary>
        /// Runs the base upload-start handling first, then the same SharePoint token preparation
        /// used when a file name is set, with pre and post handlers around both.
        /// </summary>
        public void OnUploadAttemptStartedLogic()
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool inPublisherScope = false;

            try
            {
                XppTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::OnUploadAttemptStarted", 1644u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DragDropControl_E2.OnUploadAttemptStarted", 2, "Fenvaza");

                if (OnUploadAttemptStartedPreHandler != null || OnUploadAttemptStartedPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (OnUploadAttemptStartedPreHandler != null)
                    {
                        OnUploadAttemptStartedPreHandler.Invoke(xppPrePostArgs);
                    }
                }

                // The base behaviour runs before the SharePoint preparation, so the preparation
                // happens after the base start logic.
                base.OnUploadAttemptStarted();

                // Do SharePoint prepare if the upload method is SP and prompt in MPAS before upload is enabled.
                if (!DragDropHelper_E2.checkFeatureStr("SPNonInteractive") && DragDropHelper_E2.checkFeatureStr("SPPrePrompt"))
                {
                    // Same cursor lookup as in fileNameE2Logic: the calling form's document cursor
                    // first, then getDocuCursor as a fallback.
                    FormRun element = (FormRun)this.formRun();
                    XppObjectBase caller = element.args().caller();
                    Microsoft.Dynamics.Ax.Xpp.Common documentCursor = new Microsoft.Dynamics.Ax.Xpp.Common();

                    if (TrueFalseHelper.TrueFalse(caller))
                    {
                        documentCursor = getDocumentCursor(caller as FormRun);
                    }

                    if (!TrueFalseHelper.TrueFalse(documentCursor))
                    {
                        documentCursor = getDocuCursor();
                    }

                    if (TrueFalseHelper.TrueFalse(documentCursor))
                    {
                        // The type comes from the cursor's relation, falls back to the parameter
                        // default, and is finally passed through overrideDocuType.
                        string documentTypeId = EdtHelper.GetEdtStringTruncated(DocuTypeRelation_E2.resolvedDocuTypeIdFromCursor(documentCursor), "DocuTypeId");
                        if (!TrueFalseHelper.TrueFalse(documentTypeId))
                        {
                            documentTypeId = EdtHelper.GetEdtStringTruncated(DragDropParameters_E2.find().DocuTypeId, "DocuTypeId");
                        }

                        documentTypeId = EdtHelper.GetEdtStringTruncated(this.overrideDocuType(documentTypeId), "DocuTypeId");

                        DocuType docuType = DocuType.find(documentTypeId);

                        // A token for the document type's host is requested only when that type
                        // stores files in SharePoint.
                        if (EqualHelper.Equal(docuType.FilePlace, ExtensibleEnumValues.DocuFilePlace_Values.SharePoint))
                        {
                            DragDropHelper_E2.getSPToken(docuType.Host);
                        }
                    }
                }

                // This post handler gets no arguments or return value, only the post phase marker.
                if (OnUploadAttemptStartedPostHandler != null)
                {
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    OnUploadAttemptStartedPostHandler.Invoke(xppPrePostArgs);
                }
            }
            finally
            {
                XppTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::OnUploadAttemptStarted", 1644u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropControl_E2.OnUploadAttemptStarted", 2, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Creates coCCallStates on first use and returns the stack for funcName, creating and
        /// registering an empty one if absent. Repeated calls with the same name return the same
        /// stack instance.
        /// </summary>
        private Stack<int> getChainOfCommandStack(string funcName)
        {
            if (coCCallStates == null)
            {
                coCCallStates = new Dictionary<string, Stack<int>>();
            }

            Stack<int> stackInt;
            if (coCCallStates.TryGetValue(funcName, out stackInt))
            {
                return stackInt;
            }

            stackInt = new Stack<int>();
            coCCallStates.Add(funcName, stackInt);

            return stackInt;
        }

        /// <summary>
        /// Drops the entry for funcName; the dispatchers call this only after their stack has
        /// become empty.
        /// </summary>
        private void removeChainOfCommandStack(string funcName)
        {
            coCCallStates.Remove(funcName);
        }

        //
        // Summary:
        //      Static method to create Build class for form control DragDropControl_E2.
        //
        // Parameters:
        //     _parentBuild:
        //      Parent form control
        //
        //     _form:
        //      Form instance
        //
        // Returns:
        //
        //      Form build control instance
        //
        public static DragDropControlBuild_E2 __createFormBuildControl(FormContainer _parentBuild, Form _form)
        {
            // Factory for the build-time control; _form is accepted but not passed to the
            // constructor.
            DragDropControlBuild_E2 build = new DragDropControlBuild_E2(_parentBuild);
            return build;
        }

        //
        // Summary:
        //      Static method to create Control class for form control DragDropControl_E2.
        //
        // Parameters:
        //     _formBuildControl:
        //      Form build control
        //
        //     _formRun:
        //      Form (run) instance
        //
        // Returns:
        //
        //      Form control instance
        //
        public static DragDropControl_E2 __createFormControl(FormBuildControl _formBuildControl, FormRun _formRun)
        {
            // Factory that creates the runtime control from its build definition and the running
            // form.
            DragDropControl_E2 control = new DragDropControl_E2(_formBuildControl, _formRun);
            return control;
        }

        /// <summary>
        /// Parses _value as an X++ string, passes it to parmFormName with _isGet false, and returns
        /// the input text unchanged rather than the stored value.
        /// </summary>
        public string __parmFormName(string _value)
        {
            this.parmFormName(CastHelper.ObjectToString(FormControlUtil.convertStrToValue(Microsoft.Dynamics.Ax.Xpp.Types.String, _value, 0)), false);
            return _value;
        }

        /// <summary>
        /// Reads the form name by calling parmFormName as a getter, then converts the result to its
        /// string form.
        /// </summary>
        public string __parmFormName()
        {
            return FormControlUtil.convertValueToStr(Microsoft.Dynamics.Ax.Xpp.Types.String, this.parmFormName(null, true), 0);
        }

        /// <summary>
        /// Parses the text as an integer before setting the flag; the input string is returned as
        /// given.
        /// </summary>
        public string __parmDocCursorEnabled(string _value)
        {
            this.parmDocCursorEnabled(CastHelper.ObjectToInt(FormControlUtil.convertStrToValue(Microsoft.Dynamics.Ax.Xpp.Types.Integer, _value, 0)), false);
            return _value;
        }

        /// <summary>
        /// Reads the flag as a getter, with 0 as the ignored argument, and formats the integer as
        /// text.
        /// </summary>
        public string __parmDocCursorEnabled()
        {
            return FormControlUtil.convertValueToStr(Microsoft.Dynamics.Ax.Xpp.Types.Integer, this.parmDocCursorEnabled(0, true), 0);
        }

        /// <summary>
        /// Same string-to-integer conversion as __parmDocCursorEnabled, applied to the column drop
        /// setting.
        /// </summary>
        public string __parmColumnDropEnabled(string _value)
        {
            this.parmColumnDropEnabled(CastHelper.ObjectToInt(FormControlUtil.convertStrToValue(Microsoft.Dynamics.Ax.Xpp.Types.Integer, _value, 0)), false);
            return _value;
        }

        /// <summary>
        /// Returns the column drop setting formatted as text.
        /// </summary>
        public string __parmColumnDropEnabled()
        {
            return FormControlUtil.convertValueToStr(Microsoft.Dynamics.Ax.Xpp.Types.Integer, this.parmColumnDropEnabled(0, true), 0);
        }

        /// <summary>
        /// Sets the file name through the fileNameE2 dispatcher, so extensions, handlers and the
        /// SharePoint preparation all run.
        /// </summary>
        public string __fileNameE2(string _value)
        {
            this.fileNameE2(FormControlUtil.convertStrToValue(Microsoft.Dynamics.Ax.Xpp.Types.String, _value, 0), false);
            return _value;
        }

        /// <summary>
        /// Reads the file name through the dispatcher with _isGet true; the null argument is
        /// replaced by the stored value.
        /// </summary>
        public string __fileNameE2()
        {
            return FormControlUtil.convertValueToStr(Microsoft.Dynamics.Ax.Xpp.Types.String, this.fileNameE2(null, true), 0);
        }

        /// <summary>
        /// Sets the upload result through the dispatcher, which may convert the result and attach a
        /// document.
        /// </summary>
        public string __fileUploadResultE2(string _value)
        {
            this.fileUploadResultE2(FormControlUtil.convertStrToValue(Microsoft.Dynamics.Ax.Xpp.Types.String, _value, 0), false);
            return _value;
        }

        /// <summary>
        /// Reads the stored upload result string through the dispatcher.
        /// </summary>
        public string __fileUploadResultE2()
        {
            return FormControlUtil.convertValueToStr(Microsoft.Dynamics.Ax.Xpp.Types.String, this.fileUploadResultE2(null, true), 0);
        }

        ///<summary>
        ///This property is for debugging purposes only.
        ///</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                // Lists the extension classes applied to this instance so they show in the
                // debugger; RootHidden displays them inline.
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DragDropControl_E2), this);
            }
        }
    }
}
