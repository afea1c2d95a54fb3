using System;
using Dynamics.AX.Application;
using System.Diagnostics;
using System.ComponentModel;
using System.CodeDom.Compiler;
using Microsoft.Dynamics.Ax.Xpp;
using Traces = Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces;

namespace Dynamics.AX.Application
{
    /// <summary>
    ///  Defines the control on the document management.
    /// </summary>
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    [Dynamics.AX.Application.Attributes.FormControlAttribute("DocuViewerContainer", "/resources/html/DocuViewerContainer_ettach", "DocuViewerContainerBuild_ettach")]
    public class DocuViewerContainer_ettach : FormTemplateContainerControl
    {
        private const string TraceSource = "xppSource://Source/Ixronex\\AxClass_DocuViewerContainer_ettach.xpp";
        private const string TraceMethodPrefix = "Dynamics.AX.Application.DocuViewerContainer_ettach::";
        private const string PublisherScopePrefix = "class:DocuViewerContainer_ettach.";
        private const string PublisherModule = "Fenvaza";

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_DocuViewerContainer_ettachId;

        #region Properties
        /// <summary>
        /// Gets or sets a property for documents.
        /// </summary>
        public FormProperty documentsProperty;

        public FormRun formRunObject;

        public DocuViewerContainerBuild build;

        public FormDesign formDesign;

        public ImageAnnotator annotatorControl;

        public DocumentViewer documentViewerControl;

        #endregion

        public FormStringControl urlLinkControl;

        public FormStringControl textBoxControl;

        public ImageAnnotatorController imageAnnotatorController;

        public bool showDocumentViewer;

        public bool isNotesURL;

        public bool isDocuRefDS;

        public Microsoft.Dynamics.Ax.Xpp.Common datasourceRecord;

        public FormMenuButtonControl menuBtnCtrl;

        public DocuViewerContainerDocument selectedDocument;

        public bool disableURL;

        public bool disableNotes;

        public bool disableAnnotator;

        public bool disableDocumentViewer;

        public FormButtonControl nextButtonControl;

        public FormButtonControl prevButtonControl;

        public FormButtonControl fileNameControl;

        public FormDataSource currentDataSource;

        public Guid lastFileId;

        public Guid firstFileId;

        public static XppPrePostDelegate preApplyBuild;

        public static XppPrePostDelegate postApplyBuild;

        public static XppPrePostDelegate preSetImageAnnotatorController;

        public static XppPrePostDelegate postSetImageAnnotatorController;

        public static XppPrePostDelegate preParmDocuments;

        public static XppPrePostDelegate postParmDocuments;

        public static XppPrePostDelegate preDataSource_OnDeleted;

        public static XppPrePostDelegate postDataSource_OnDeleted;

        public static XppPrePostDelegate preDataSource_OnActivated;

        public static XppPrePostDelegate postDataSource_OnActivated;

        public static XppPrePostDelegate preUrlLinkClicked;

        public static XppPrePostDelegate postUrlLinkClicked;

        public static XppPrePostDelegate preFuntionButtonClicked;

        public static XppPrePostDelegate postFuntionButtonClicked;

        public static XppPrePostDelegate preNextButtonClicked;

        public static XppPrePostDelegate postNextButtonClicked;

        public static XppPrePostDelegate prePrevButtonClicked;

        public static XppPrePostDelegate postPrevButtonClicked;

        public static XppPrePostDelegate preFindRecord;

        public static XppPrePostDelegate postFindRecord;

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> cocStacks;

        [DebuggerHiddenAttribute]
        protected DocuViewerContainer_ettach()
        {
            __InitFields();

        }

        [GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DocuViewerContainer_ettach()
        {
            try
            {
                __k_DocuViewerContainer_ettachId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("DocuViewerContainer_ettach");
            }
            catch (System.Exception ex__)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex__);
            }
        }

        private void __InitFields()
        {
            datasourceRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
        }

        /// <summary>
        /// Gets an identifier for internal use.
        /// </summary>
        public override int handle()
        {

            return __k_DocuViewerContainer_ettachId;

        }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(System.Type instanceType)
        {
            return instanceType == typeof(DocuViewerContainer_ettach);
        }


        /// <summary>
        /// Sets the data source.
        /// </summary>
        /// <param name="_fds">The form data source whose data should be manipulated.</param>
        /// <param name="_set">Indicates whether the current data source is used instead of <c>_fds</c>.</param>
        /// <returns>The current data source.</returns>
        [OptionalParameterGeneratedMethodAttribute]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [DebuggerHiddenAttribute]
        private FormDataSource parmDataSource(FormDataSource _fds, bool _set = true)
        {
            if (_set) { _fds = currentDataSource; }

            if (DocuViewerContainer_ettachCoCHelper.parmDataSourceOverride != null)
            {
                return DocuViewerContainer_ettachCoCHelper.parmDataSourceOverride(this, _fds, _set);
            }

            return parmDataSourceImpl(_fds, _set);
        }

        /// <summary>
        /// Sets the data source.
        /// </summary>
        /// <param name="_fds">The form data source whose data should be manipulated.</param>
        /// <param name="_set">Indicates whether the current data source is used instead of <c>_fds</c>.</param>
        /// <returns>The current data source.</returns>
        [OptionalParameterGeneratedMethodAttribute]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private FormDataSource parmDataSourceImpl(FormDataSource _fds, bool _set = true)
        {
            try
            {
                Traces.WriteEventXppMethodEnter(TraceSource, TraceMethodPrefix + "parmDataSource", 42u);
                currentDataSource = _fds;
                return currentDataSource;
            }
            finally
            {
                Traces.WriteEventXppMethodExit(TraceSource, TraceMethodPrefix + "parmDataSource", 42u);
            }
        }

        /// <summary>
        /// Class constructur method
        /// </summary>
        /// <param name="_build"></param>
        /// <param name="_formRun"></param>
        [GeneratedCodeAttribute("xppc", "7.0.0.0")]
        protected void @new(DocuViewerContainerBuild _build, FormRun _formRun)
        {
            bool newPublisherScopeActive = false;
            try
            {
                Traces.WriteEventXppMethodEnter(TraceSource, TraceMethodPrefix + "new", 54u);
                newPublisherScopeActive = ManagedSessionState.EnterPublisherScope(PublisherScopePrefix + "new", 60, PublisherModule);
                base.@new((FormBuildContainerControl)_build, _formRun);
                this.setTemplateId("DocuViewerContainer");
                this.setResourceBundleName("/resources/html/DocuViewerContainer_ettach");
                this.documentsProperty = this.properties().addProperty("parmDocuments", Microsoft.Dynamics.Ax.Xpp.Types.Class);
            }
            finally
            {
                Traces.WriteEventXppMethodExit(TraceSource, TraceMethodPrefix + "new", 54u);
                if (newPublisherScopeActive)
                {
                    ManagedSessionState.LeavePublisherScope(PublisherScopePrefix + "new", 60, PublisherModule);
                }
            }
        }

        protected DocuViewerContainer_ettach(DocuViewerContainerBuild e, FormRun i) : this()
        {
            if (__shouldCallNew(typeof(DocuViewerContainer_ettach)))
            {
                @new(e, i);
            }
        }

        /// <summary>
        /// Initializes the control with build information.
        /// </summary>
        [DebuggerHiddenAttribute]
        public override void applyBuild()
        {
            if (DocuViewerContainer_ettachCoCHelper.applyBuildList.Count > 0)
            {
                System.Collections.Generic.Stack<int> numArray = null;

                try
                {
                    numArray = this.getCocStack("applyBuild");
                    numArray.Push(0);
                    DocuViewerContainer_ettachCoCHelper.chainApplyBuild(this);
                }
                finally
                {
                    numArray.Pop();
                    if (numArray.Count <= 0)
                    {
                        this.removeCocStack("applyBuild");
                    }
                }
            }
            else if (DocuViewerContainer_ettachCoCHelper.applyBuildOverride != null)
            {
                DocuViewerContainer_ettachCoCHelper.applyBuildOverride(this);
            }
            else
            {
                this.applyBuildImpl();
            }
        }

        public void applyBuildImpl()
        {
            bool publisherScopeActive = false;
            XppPrePostArgs args = null;
            try
            {
                Traces.WriteEventXppMethodEnter(TraceSource, TraceMethodPrefix + "applyBuild", 98u);
                publisherScopeActive = ManagedSessionState.EnterPublisherScope(PublisherScopePrefix + "applyBuild", 60, PublisherModule);
                if (DocuViewerContainer_ettach.preApplyBuild != null || DocuViewerContainer_ettach.postApplyBuild != null)
                {
                    args = new XppPrePostArgs(this);
                    if (DocuViewerContainer_ettach.preApplyBuild != null)
                    {
                        DocuViewerContainer_ettach.preApplyBuild(args);
                    }
                }
                string fieldName = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                FormDataSource myDataSource = null;
                base.applyBuild();
                this.build = (DocuViewerContainerBuild)base.build();
                fieldName = this.build.dataSource();
                if (Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Strlen(fieldName) > 0)
                {
                    formRunObject = (FormRun)this.formRun();
                    if (formRunObject == null)
                        throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int)Global.error(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("ImageAnnotator", "ImageAnnotatorFormRunObjectMissing")));
                    formDesign = ((xFormRun)formRunObject).design();
                    myDataSource = (FormDataSource)((xFormRun)formRunObject).dataSource(fieldName);
                    if (myDataSource == null)
                        throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int)Global.error(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("ApplicationFoundation", "DocuViewerContainerFormDatasourceMissing")));
                    disableURL = build.disableURL();
                    disableNotes = build.disableNotes();
                    disableAnnotator = build.disableAnnotator();
                    disableDocumentViewer = build.disableDocumentViewer();
                    if (disableURL && disableNotes && disableAnnotator && disableDocumentViewer)
                    {
                        throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int)Global.error(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("ApplicationFoundation", "DocuViewerContainerOneChildEnabledValidation")));
                    }
                    this.SetImageAnnotatorController(build.imageAnnotatorControllerClassName());
                    myDataSource.OnActivated += DataSource_OnActivated;
                    myDataSource.OnDeleted += DataSource_OnDeleted;
                    myDataSource.OnQueryExecuted += DataSource_OnDeleted;
                }
                else
                {
                    throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int)Global.error(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("ImageAnnotator", "ImageAnnotatorDatasourceMissing")));
                }
                if (DocuViewerContainer_ettach.postApplyBuild != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DocuViewerContainer_ettach.postApplyBuild(args);
                }
            }
            finally
            {
                Traces.WriteEventXppMethodExit(TraceSource, TraceMethodPrefix + "applyBuild", 98u);
                if (publisherScopeActive)
                {
                    ManagedSessionState.LeavePublisherScope(PublisherScopePrefix + "applyBuild", 60, PublisherModule);
                }
            }


        }

        /// <summary>
        /// Set imageAnnotatorController.
        /// </summary>
        /// <param name="imageAnnotatorControllerClassName">
        /// Image annotator controller class name.
        /// </param>
        [DebuggerHiddenAttribute]
        public virtual void SetImageAnnotatorController(string imageAnnotatorControllerClassName)
        {
            if (DocuViewerContainer_ettachCoCHelper.SetImageAnnotatorControllerList.Count > 0)
            {
                System.Collections.Generic.Stack<int> numArray = null;

                try
                {
                    numArray = this.getCocStack("SetImageAnnotatorController");
                    numArray.Push(0);
                    DocuViewerContainer_ettachCoCHelper.chainSetImageAnnotatorController(this, imageAnnotatorControllerClassName);
                }
                finally
                {
                    numArray.Pop();
                    if (numArray.Count <= 0)
                    {
                        this.removeCocStack("SetImageAnnotatorController");
                    }
                }
            }
            else if (DocuViewerContainer_ettachCoCHelper.SetImageAnnotatorControllerOverride != null)
            {
                DocuViewerContainer_ettachCoCHelper.SetImageAnnotatorControllerOverride(this, imageAnnotatorControllerClassName);
            }
            else
            {
                this.SetImageAnnotatorControllerImpl(imageAnnotatorControllerClassName);
            }
        }

        public void SetImageAnnotatorControllerImpl(string imageAnnotatorControllerClassName)
        {
            bool publisherScopeActive = false;
            XppPrePostArgs args = null;
            try
            {
                Traces.WriteEventXppMethodEnter(TraceSource, TraceMethodPrefix + "SetImageAnnotatorController", 122u);
                publisherScopeActive = ManagedSessionState.EnterPublisherScope(PublisherScopePrefix + "SetImageAnnotatorController", 60, PublisherModule);
                if (DocuViewerContainer_ettach.preSetImageAnnotatorController != null || DocuViewerContainer_ettach.postSetImageAnnotatorController != null)
                {
                    args = new XppPrePostArgs(this);
                    if (DocuViewerContainer_ettach.preSetImageAnnotatorController != null)
                    {
                        args.addArg("imageAnnotatorControllerClassName", imageAnnotatorControllerClassName);
                        DocuViewerContainer_ettach.preSetImageAnnotatorController(args);
                        imageAnnotatorControllerClassName = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(args.getArg("imageAnnotatorControllerClassName"));
                    }
                }
                if (!string.IsNullOrEmpty(imageAnnotatorControllerClassName))
                {
                    imageAnnotatorController = (ImageAnnotatorController)ClassFactory.makeObjectOnServer(Global.className2Id(imageAnnotatorControllerClassName));

                    if (imageAnnotatorController != null)
                    {
                        imageAnnotatorController.setFormRunObject(formRunObject);
                    }
                    else
                    {
                        throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int)Global.error(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("SYS", "@SYS74080"), new object[] { imageAnnotatorControllerClassName })));
                    }
                }
                else
                {
                    throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int)Global.error(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("ImageAnnotator", "ImageAnnotatorControllerClassNameMissing")));
                }
                if (DocuViewerContainer_ettach.postSetImageAnnotatorController != null)
                {
                    args.setArg("imageAnnotatorControllerClassName", imageAnnotatorControllerClassName);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DocuViewerContainer_ettach.postSetImageAnnotatorController(args);
                }
            }
            finally
            {
                Traces.WriteEventXppMethodExit(TraceSource, TraceMethodPrefix + "SetImageAnnotatorController", 122u);
                if (publisherScopeActive)
                {
                    ManagedSessionState.LeavePublisherScope(PublisherScopePrefix + "SetImageAnnotatorController", 60, PublisherModule);
                }
            }

        }

        /// <summary>
        /// Sets or returns the documents.
        /// </summary>
        /// <param name="_value">
        /// A value indicating the documents to set; optional.
        /// </param>
        /// <param name="_set">
        /// A Boolean value indicating whether the current documents are used instead of <c>_value</c>.
        /// </param>
        /// <returns>
        /// The documents.
        /// </returns>
        [DebuggerHiddenAttribute]
        [OptionalParameterGeneratedMethodAttribute]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [Dynamics.AX.Application.Attributes.FormPropertyAttribute(FormPropertyKind.Value, "Documents", true)]
        [Dynamics.AX.Application.Attributes.DataCollectionAttribute(Microsoft.Dynamics.Ax.Xpp.Types.Class, "DocuViewerContainerDocument")]
        public virtual Microsoft.Dynamics.Ax.Xpp.List parmDocuments(Microsoft.Dynamics.Ax.Xpp.List _value = null, bool _set = true)
        {
            if (_set) { _value = (Microsoft.Dynamics.Ax.Xpp.List)documentsProperty.parmValue(); }

            if (DocuViewerContainer_ettachCoCHelper.parmDocumentsList.Count > 0)
            {
                System.Collections.Generic.Stack<int> numArray = null;

                try
                {
                    numArray = this.getCocStack("parmDocuments");
                    numArray.Push(0);
                    return DocuViewerContainer_ettachCoCHelper.chainParmDocuments(this, _value, _set);
                }
                finally
                {
                    numArray.Pop();
                    if (numArray.Count <= 0)
                    {
                        this.removeCocStack("parmDocuments");
                    }
                }
            }
            else if (DocuViewerContainer_ettachCoCHelper.parmDocumentsOverride != null)
            {
                return DocuViewerContainer_ettachCoCHelper.parmDocumentsOverride(this, _value, _set);
            }
            else
            {
                return this.parmDocumentsImpl(_value, _set);
            }
        }

        /// <summary>
        /// Sets or returns the documents.
        /// </summary>
        /// <param name="_value">
        /// A value indicating the documents to set; optional.
        /// </param>
        /// <param name="_set">
        /// A Boolean value indicating whether the current documents are used instead of <c>_value</c>.
        /// </param>
        /// <returns>
        /// The documents.
        /// </returns>
        [OptionalParameterGeneratedMethodAttribute]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public Microsoft.Dynamics.Ax.Xpp.List parmDocumentsImpl(Microsoft.Dynamics.Ax.Xpp.List _value, bool _set = true)
        {
            XppPrePostArgs args = null;
            bool publisherScopeActive = false;
            Microsoft.Dynamics.Ax.Xpp.List returnList;
            try
            {
                Traces.WriteEventXppMethodEnter(TraceSource, TraceMethodPrefix + "parmDocuments", 140u);
                publisherScopeActive = ManagedSessionState.EnterPublisherScope(PublisherScopePrefix + "parmDocuments", 60, PublisherModule);

                if (DocuViewerContainer_ettach.preParmDocuments != null || DocuViewerContainer_ettach.postParmDocuments != null)
                {
                    args = new XppPrePostArgs(this);
                    if (DocuViewerContainer_ettach.preParmDocuments != null)
                    {
                        args.addArg("_value", _value);
                        DocuViewerContainer_ettach.preParmDocuments(args);
                        _value = (Microsoft.Dynamics.Ax.Xpp.List)args.getArg("_value");
                    }
                }
                if (!_set)
                {
                    documentsProperty.setValueOrBinding(_value);
                    returnList = (Microsoft.Dynamics.Ax.Xpp.List)documentsProperty.parmValue();
                }
                else
                {
                    returnList = _value;
                }
                if (DocuViewerContainer_ettach.postParmDocuments != null)
                {
                    args.setArg("_value", _value);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(returnList);
                    DocuViewerContainer_ettach.postParmDocuments(args);
                    returnList = (Microsoft.Dynamics.Ax.Xpp.List)args.getReturnValue();
                }
            }
            finally
            {
                Traces.WriteEventXppMethodExit(TraceSource, TraceMethodPrefix + "parmDocuments", 140u);
                if (publisherScopeActive)
                {
                    ManagedSessionState.LeavePublisherScope(PublisherScopePrefix + "parmDocuments", 60, PublisherModule);
                }
            }

            return returnList;
        }

        /// <summary>
        /// Sets document which will be selected in document viewer.
        /// </summary>
        /// <param name="documents">Input List.</param>
        /// <param name="_initial">
        /// If it's true it will be initial loading else
        /// </param>
        /// <param name="_fileId">File Id.</param>
        /// <param name="_selectOneByDefault">Boolean</param>
        [DebuggerHiddenAttribute]
        [OptionalParameterGeneratedMethodAttribute]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private void markSelectedDocument(Microsoft.Dynamics.Ax.Xpp.List documents, bool _initial, string _fileId, bool _selectOneByDefault, bool _0 = true, bool _1 = true, bool _2 = true)
        {
            if (_0) { _initial = true; }
            if (_1) { _fileId = null; }
            if (_2) { _selectOneByDefault = false; }

            if (DocuViewerContainer_ettachCoCHelper.markSelectedDocumentOverride != null)
            {
                DocuViewerContainer_ettachCoCHelper.markSelectedDocumentOverride(this, documents, _initial, _fileId, _selectOneByDefault, _0, _1, _2);
                return;
            }

            markSelectedDocumentImpl(documents, _initial, _fileId, _selectOneByDefault, _0, _1, _2);
        }

        /// <summary>
        /// Sets document which will be selected in document viewer.
        /// </summary>
        /// <param name="documents">Input List.</param>
        /// <param name="_initial">
        /// If it's true it will be initial loading else
        /// </param>
        /// <param name="_fileId">File Id.</param>
        /// <param name="_selectOneByDefault">Boolean</param>
        [OptionalParameterGeneratedMethodAttribute]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private void markSelectedDocumentImpl(Microsoft.Dynamics.Ax.Xpp.List documents, bool _initial, string _fileId, bool _selectOneByDefault, bool _0 = true, bool _1 = true, bool _2 = true)
        {
            try
            {
                Traces.WriteEventXppMethodEnter(TraceSource, TraceMethodPrefix + "markSelectedDocument", 258u);
                Microsoft.Dynamics.Ax.Xpp.ListIterator documentsIector = null;
                DocuViewerContainerDocument dum = null;
                DocuViewerContainerDocument currentDocum = null;
                System.Guid inputFileId = System.Guid.Empty;
                System.Guid docFileId = System.Guid.Empty;
                object docuItem = null;
                bool temp = false;
                if (documents != null && !documents.empty())
                {
                    if (!Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(_fileId, ""))
                    {
                        inputFileId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.str2guid(_fileId);
                    }
                    documentsIector = new Microsoft.Dynamics.Ax.Xpp.ListIterator(documents);
                    while (documentsIector.More())
                    {
                        docuItem = documentsIector.Value();
                        dum = docuItem as DocuViewerContainerDocument;
                        if (dum == null)
                        {
                            break;
                        }
                        if (hideRecord(dum))
                        {
                            documentsIector.Next();
                            continue;
                        }

                        docFileId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.str2guid(dum.parmFileId());
                        if (_initial)
                        {
                            if (!temp)
                            {
                                firstFileId = Global.emptyGuid();
                                lastFileId = Global.emptyGuid();
                                if (_selectOneByDefault)
                                {
                                    dum.parmSelected(1);
                                    firstFileId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.str2guid(dum.parmFileId());
                                }
                                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(dum.parmSelected()))
                                {
                                    currentDocum = dum;
                                    temp = true;
                                }
                            }
                            else
                            {
                                lastFileId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.str2guid(dum.parmFileId());
                            }
                        }
                        else
                        {
                            if (docFileId == inputFileId)
                            {
                                dum.parmSelected(1);
                                currentDocum = dum;
                                temp = true;
                            }
                            else
                            {
                                dum.parmSelected(0);
                            }
                        }
                        documentsIector.Next();
                    }
                    if (!temp && _selectOneByDefault)
                    {
                        documentsIector = new Microsoft.Dynamics.Ax.Xpp.ListIterator(documents);
                        if (documentsIector.More())
                        {
                            docuItem = documentsIector.Value();
                            dum = docuItem as DocuViewerContainerDocument;
                            if (dum != null && !hideRecord(dum))
                            {
                                dum.parmSelected(1);
                                currentDocum = dum;
                            }
                        }
                    }
                }
                selectedDocument = currentDocum;
                if (fileNameControl != null)
                {
                    fileNameControl.text("Attachments");
                    if (selectedDocument != null)
                    {
                        fileNameControl.text(selectedDocument.parmName());
                    }
                }

                parmDocuments(documents, false);
            }
            finally
            {
                Traces.WriteEventXppMethodExit(TraceSource, TraceMethodPrefix + "markSelectedDocument", 258u);
            }
        }

        /// <summary>
        /// Handled DataSource OnDeleted method.
        /// </summary>
        /// <param name="sender">FormDataSource.</param>
        /// <param name="e">FormDataSourceEventArgs.</param>
        [DebuggerHiddenAttribute]
        public virtual void DataSource_OnDeleted(FormDataSource sender, FormDataSourceEventArgs e)
        {
            if (DocuViewerContainer_ettachCoCHelper.DataSource_OnDeletedList.Count > 0)
            {
                System.Collections.Generic.Stack<int> numArray = null;

                try
                {
                    numArray = this.getCocStack("DataSource_OnDeleted");
                    numArray.Push(0);
                    DocuViewerContainer_ettachCoCHelper.chainDataSource_OnDeleted(this, sender, e);
                }
                finally
                {
                    numArray.Pop();
                    if (numArray.Count <= 0)
                    {
                        this.removeCocStack("DataSource_OnDeleted");
                    }
                }
            }
            else if (DocuViewerContainer_ettachCoCHelper.DataSource_OnDeletedOverride != null)
            {
                DocuViewerContainer_ettachCoCHelper.DataSource_OnDeletedOverride(this, sender, e);
            }
            else
            {
                this.DataSource_OnDeletedImpl(sender, e);
            }
        }

        public void DataSource_OnDeletedImpl(FormDataSource sender, FormDataSourceEventArgs e)
        {
            bool publisherScopeActive = false;
            XppPrePostArgs args = null;
            try
            {
                Traces.WriteEventXppMethodEnter(TraceSource, TraceMethodPrefix + "DataSource_OnDeleted", 278u);
                publisherScopeActive = ManagedSessionState.EnterPublisherScope(PublisherScopePrefix + "DataSource_OnDeleted", 60, PublisherModule);
                if (DocuViewerContainer_ettach.preDataSource_OnDeleted != null || DocuViewerContainer_ettach.postDataSource_OnDeleted != null)
                {
                    args = new XppPrePostArgs(this);
                    if (DocuViewerContainer_ettach.preDataSource_OnDeleted != null)
                    {
                        args.addArg("sender", sender);
                        args.addArg("e", e);
                        DocuViewerContainer_ettach.preDataSource_OnDeleted(args);
                        sender = (FormDataSource)args.getArg("sender");
                        e = (FormDataSourceEventArgs)args.getArg("e");
                    }
                }
                if (sender.cursor().RecId == 0)
                {
                    removeChildControls(DocuAction.newDocuType(DocuType.find(DocuType.typeFile())), true);
                    if (menuBtnCtrl != null)
                    {
                        formDesign.removeControl(menuBtnCtrl.id());
                    }
                    datasourceRecord = DocuRef.findRecId(0);
                    this.AddDocumentViewer();
                }
                if (DocuViewerContainer_ettach.postDataSource_OnDeleted != null)
                {
                    args.setArg("sender", sender);
                    args.setArg("e", e);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DocuViewerContainer_ettach.postDataSource_OnDeleted(args);
                }
            }
            finally
            {
                Traces.WriteEventXppMethodExit(TraceSource, TraceMethodPrefix + "DataSource_OnDeleted", 278u);
                if (publisherScopeActive)
                {
                    ManagedSessionState.LeavePublisherScope(PublisherScopePrefix + "DataSource_OnDeleted", 60, PublisherModule);
                }
            }


        }

        /// <summary>
        /// Handled DataSource OnActivated method.
        /// </summary>
        /// <param name="sender">FormDataSource.</param>
        /// <param name="e">FormDataSourceEventArgs.</param>
        [DebuggerHiddenAttribute]
        public virtual void DataSource_OnActivated(FormDataSource sender, FormDataSourceEventArgs e)
        {
            if (DocuViewerContainer_ettachCoCHelper.DataSource_OnActivatedList.Count > 0)
            {
                System.Collections.Generic.Stack<int> numArray = null;

                try
                {
                    numArray = this.getCocStack("DataSource_OnActivated");
                    numArray.Push(0);
                    DocuViewerContainer_ettachCoCHelper.chainDataSource_OnActivated(this, sender, e);
                }
                finally
                {
                    numArray.Pop();
                    if (numArray.Count <= 0)
                    {
                        this.removeCocStack("DataSource_OnActivated");
                    }
                }
            }
            else if (DocuViewerContainer_ettachCoCHelper.DataSource_OnActivatedOverride != null)
            {
                DocuViewerContainer_ettachCoCHelper.DataSource_OnActivatedOverride(this, sender, e);
            }
            else
            {
                this.DataSource_OnActivatedImpl(sender, e);
            }
        }

        public void DataSource_OnActivatedImpl(FormDataSource sender, FormDataSourceEventArgs e)
        {
            bool publisherScopeActive = false;
            XppPrePostArgs args = null;
            try
            {
                Traces.WriteEventXppMethodEnter(TraceSource, TraceMethodPrefix + "DataSource_OnActivated", 306u);
                publisherScopeActive = ManagedSessionState.EnterPublisherScope(PublisherScopePrefix + "DataSource_OnActivated", 60, PublisherModule);
                if (DocuViewerContainer_ettach.preDataSource_OnActivated != null || DocuViewerContainer_ettach.postDataSource_OnActivated != null)
                {
                    args = new XppPrePostArgs(this);
                    if (DocuViewerContainer_ettach.preDataSource_OnActivated != null)
                    {
                        args.addArg("sender", sender);
                        args.addArg("e", e);
                        DocuViewerContainer_ettach.preDataSource_OnActivated(args);
                        sender = (FormDataSource)args.getArg("sender");
                        e = (FormDataSourceEventArgs)args.getArg("e");
                    }
                }
                DocuRef docuRef = new DocuRef();
                parmDataSource(sender, false);
                isDocuRefDS = sender.table() == DocuRef.__k_DocuRefId;
                if (isDocuRefDS)
                {
                    Microsoft.Dynamics.Ax.Xpp.Common docuRec = sender.cursor();
                    DocuRef activeDocuRef = null;
                    if (docuRec.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        activeDocuRef = docuRec.GetMapTable() as DocuRef;
                    }
                    if (activeDocuRef == null)
                    {
                        activeDocuRef = new DocuRef();
                        activeDocuRef.SetNullCursor();
                    }
                    docuRef = activeDocuRef;
                    docuRef.Reread();
                    showHideContainer(docuRef, false);
                }
                else
                {
                    imageAnnotatorController.parmCommonBuffer(sender.cursor());
                    markSelectedDocument(imageAnnotatorController.getImageList(), true, null, true, false, false, false);
                    DocuRef emptyDocuRef = new DocuRef();
                    emptyDocuRef.SetNullCursor();
                    showHideContainer(emptyDocuRef);
                }
                if (DocuViewerContainer_ettach.postDataSource_OnActivated != null)
                {
                    args.setArg("sender", sender);
                    args.setArg("e", e);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DocuViewerContainer_ettach.postDataSource_OnActivated(args);
                }
            }
            finally
            {
                Traces.WriteEventXppMethodExit(TraceSource, TraceMethodPrefix + "DataSource_OnActivated", 306u);
                if (publisherScopeActive)
                {
                    ManagedSessionState.LeavePublisherScope(PublisherScopePrefix + "DataSource_OnActivated", 60, PublisherModule);
                }
            }
        }

        /// <summary>
        /// Display and hide your selected attachments.
        /// </summary>
        /// <param name="_docuRef">DocuRef</param>
        [DebuggerHiddenAttribute]
        [OptionalParameterGeneratedMethodAttribute]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private void showHideContainer(DocuRef _docuRef, bool _0 = true)
        {
            if (_0)
            {
                DocuRef emptyDocuRef = new DocuRef();
                emptyDocuRef.SetNullCursor();
                _docuRef = emptyDocuRef;
            }

            if (DocuViewerContainer_ettachCoCHelper.showHideContainerOverride != null)
            {
                DocuViewerContainer_ettachCoCHelper.showHideContainerOverride(this, _docuRef, _0);
                return;
            }

            showHideContainerImpl(_docuRef, _0);
        }

        /// <summary>
        /// Display and hide your selected attachments.
        /// </summary>
        /// <param name="_docuRef">DocuRef</param>
        [OptionalParameterGeneratedMethodAttribute]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private void showHideContainerImpl(DocuRef _docuRef, bool _0 = true)
        {
            try
            {
                Traces.WriteEventXppMethodEnter(TraceSource, TraceMethodPrefix + "showHideContainer", 410u);
                string fileType = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                string docuType = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                string docuNotes = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                string docuName = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                DocuRef docuRef = _docuRef;

                if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(docuRef))
                {
                    if (selectedDocument != null)
                    {
                        if (selectedDocument.parmCommonBufferTableId() == DocuRef.__k_DocuRefId &&
                            Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(selectedDocument.parmSelected()) && selectedDocument.parmCommonBufferRecId() != 0)
                        {
                            docuRef = DocuRef.findRecId(selectedDocument.parmCommonBufferRecId());
                        }
                        else
                        {
                            datasourceRecord = DocuViewerContainer.findRecord(selectedDocument.parmCommonBufferTableId(), selectedDocument.parmCommonBufferRecId());
                            fileType = selectedDocument.parmFileType();
                            docuType = selectedDocument.parmDocuTypeId();
                            docuNotes = selectedDocument.parmDocuNotes();
                            docuName = selectedDocument.parmName();
                        }
                        visible(true);
                    }
                    else
                    {
                        visible(false);
                        return;
                    }
                }
                isNotesURL = false;
                if (docuRef.RecId != 0)
                {
                    fileType = docuRef.docuValue().FileType;
                    datasourceRecord = docuRef;
                    docuType = docuRef.TypeId;
                    docuNotes = docuRef.Notes;
                    docuName = docuRef.Name;
                }
                showDocumentViewer = verifyFileType(fileType);
                DocuAction docuAction = DocuAction.newDocuType(DocuType.find(docuType));
                removeChildControls(docuAction, showDocumentViewer);
                if (docuAction is DocuActionNote)
                {
                    isNotesURL = true;
                    if (selectedDocument != null)
                    {
                        fillImageListControl();
                    }
                    AddTextControl(docuNotes, docuName, true, true);
                }
                else if (docuAction is DocuActionURL)
                {
                    isNotesURL = true;
                    if (selectedDocument != null)
                    {
                        fillImageListControl();
                    }
                    AddURLLink(docuNotes, docuName, true, true);
                }
                else if (!string.IsNullOrEmpty(fileType))
                {
                    if (selectedDocument != null)
                    {
                        if (showDocumentViewer)
                        {
                            fillImageListControl();
                            this.toggleControls();
                        }
                        else
                        {
                            toggleControls();
                            fillImageListControl();
                        }
                    }
                    else
                    {
                        toggleControls();
                    }
                }
            }
            finally
            {
                Traces.WriteEventXppMethodExit(TraceSource, TraceMethodPrefix + "showHideContainer", 410u);
            }
        }

        /// <summary>
        /// Toggles display between controls.
        /// </summary>
        [DebuggerHiddenAttribute]
        private void toggleControls()
        {
            if (DocuViewerContainer_ettachCoCHelper.toggleControlsOverride != null)
            {
                DocuViewerContainer_ettachCoCHelper.toggleControlsOverride(this);
            }
            else
            {
                this.toggleControlsImpl();
            }
        }

        private void toggleControlsImpl()
        {
            try
            {
                Traces.WriteEventXppMethodEnter(TraceSource, TraceMethodPrefix + "toggleControls", 425u);
                if (showDocumentViewer)
                {
                    this.AddDocumentViewer();
                }
                else
                {
                    this.AddImageAnnotator();
                }
            }
            finally
            {
                Traces.WriteEventXppMethodExit(TraceSource, TraceMethodPrefix + "toggleControls", 425u);
            }
        }

        /// <summary>
        /// Verify file type.
        /// </summary>
        /// <param name="_fileType">String</param>
        [DebuggerHiddenAttribute]
        private bool verifyFileType(string _fileType)
        {
            if (DocuViewerContainer_ettachCoCHelper.verifyFileTypeOverride != null)
            {
                return DocuViewerContainer_ettachCoCHelper.verifyFileTypeOverride(this, _fileType);
            }

            return verifyFileTypeImpl(_fileType);
        }

        /// <summary>
        /// Verify file type.
        /// </summary>
        /// <param name="_fileType">String</param>
        private bool verifyFileTypeImpl(string _fileType)
        {
            try
            {
                Traces.WriteEventXppMethodEnter(TraceSource, TraceMethodPrefix + "verifyFileType", 451u);
                string fileType = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Strlwr(_fileType);
                return (!(fileType == "png"))
                && (!(fileType == "tiff"))
                && (!(fileType == "tif"))
                && (!(fileType == "jpeg"))
                && (!(fileType == "jpg"))
                && (!(fileType == "bmp"))
                && (!(fileType == "gif"))
                && (!(fileType == "icon"))
                && (!(fileType == "memorydmp"))
                && (!(fileType == "wmf"))
                && (!(fileType == "exif"))
                && (!(fileType == "emf")) ?
                     true : disableAnnotator;

            }
            finally
            {
                Traces.WriteEventXppMethodExit(TraceSource, TraceMethodPrefix + "verifyFileType", 451u);
            }
        }

        /// <summary>
        /// Add image annotator control.
        /// </summary>
        [DebuggerHiddenAttribute]
        private void AddImageAnnotator()
        {
            if (DocuViewerContainer_ettachCoCHelper.AddImageAnnotatorOverride != null)
            {
                DocuViewerContainer_ettachCoCHelper.AddImageAnnotatorOverride(this);
            }
            else
            {
                this.AddImageAnnotatorImpl();
            }
        }

        private void AddImageAnnotatorImpl()
        {
            try
            {
                Traces.WriteEventXppMethodEnter(TraceSource, TraceMethodPrefix + "AddImageAnnotator", 474u);
                string name = this.name() + "ImageAnnotator1";
                annotatorControl = this.formRun().design().controlName(name) as ImageAnnotator;
                if (annotatorControl == null)
                {
                    annotatorControl = (ImageAnnotator)this.addControlEx("ImageAnnotator", name);
                }
                ImageAnnotatorBuild imageAnnotatorBuild = annotatorControl.build() as ImageAnnotatorBuild;
                imageAnnotatorBuild.imageAnnotatorControllerClassName(build.imageAnnotatorControllerClassName());
                imageAnnotatorBuild.dataSource(build.dataSource());
                imageAnnotatorBuild.maxWidth(build.maxWidth());
                imageAnnotatorBuild.maxHeight(build.maxHeight());
                annotatorControl.setFormDataSourceRecord(datasourceRecord);
                annotatorControl.applyBuild();
                annotatorControl.ReferencedRecordChangeCommand();
            }
            finally
            {
                Traces.WriteEventXppMethodExit(TraceSource, TraceMethodPrefix + "AddImageAnnotator", 474u);
            }
        }

        /// <summary>
        /// Create document viewer control.
        /// </summary>
        /// <param name="_name"></param>
        [DebuggerHiddenAttribute]
        protected virtual FormControl createDocumentViewerControl(string _name)
        {
            FormControl retFormControl;
            if (DocuViewerContainer_ettachCoCHelper.createDocumentViewerControlList.Count > 0)
            {
                System.Collections.Generic.Stack<int> numArray = null;

                try
                {
                    numArray = this.getCocStack("createDocumentViewerControl");
                    numArray.Push(0);
                    retFormControl = DocuViewerContainer_ettachCoCHelper.chainCreateDocumentViewerControl(this, _name);
                }
                finally
                {
                    numArray.Pop();
                    if (numArray.Count <= 0)
                    {
                        this.removeCocStack("createDocumentViewerControl");
                    }
                }
            }
            else if (DocuViewerContainer_ettachCoCHelper.createDocumentViewerControlOverride != null)
            {
                retFormControl = DocuViewerContainer_ettachCoCHelper.createDocumentViewerControlOverride(this, _name);
            }
            else
            {
                retFormControl = this.createDocumentViewerControlImpl(_name);
            }
            return retFormControl;
        }

        protected FormControl createDocumentViewerControlImpl(string _name)
        {
            bool publisherScopeActive = false;
            FormControl retFormControl;
            try
            {
                Traces.WriteEventXppMethodEnter(TraceSource, TraceMethodPrefix + "createDocumentViewerControl", 484u);
                publisherScopeActive = ManagedSessionState.EnterPublisherScope(PublisherScopePrefix + "createDocumentViewerControl", 60, PublisherModule);
                retFormControl = this.addControlEx("DocumentViewer", _name);
            }
            finally
            {
                Traces.WriteEventXppMethodExit(TraceSource, TraceMethodPrefix + "createDocumentViewerControl", 484u);
                if (publisherScopeActive)
                {
                    ManagedSessionState.LeavePublisherScope(PublisherScopePrefix + "createDocumentViewerControl", 60, PublisherModule);
                }
            }
            return retFormControl;
        }

        /// <summary>
        /// Add document viewer control.
        /// </summary>
        [DebuggerHiddenAttribute]
        private void AddDocumentViewer()
        {
            if (DocuViewerContainer_ettachCoCHelper.AddDocumentViewerOverride != null)
            {
                DocuViewerContainer_ettachCoCHelper.AddDocumentViewerOverride(this);
            }
            else
            {
                this.AddDocumentViewerImpl();
            }
        }

        private void AddDocumentViewerImpl()
        {
            try
            {
                Traces.WriteEventXppMethodEnter(TraceSource, TraceMethodPrefix + "AddDocumentViewer", 518u);
                string docuViewerControlName = this.name() + "DocumentViewer1_E2";
                documentViewerControl = this.formRun().design().controlName(docuViewerControlName) as DocumentViewer;
                if (documentViewerControl == null)
                {
                    documentViewerControl = (DocumentViewer)this.createDocumentViewerControl(docuViewerControlName);
                }
                DocumentViewerBuild documentViewerBuild = documentViewerControl.build() as DocumentViewerBuild;
                documentViewerBuild.dataSource(build.dataSource());
                documentViewerBuild.parmDocuManagementOptionsClassName(build.parmDocuManagementOptionsClassName());
                documentViewerBuild.disableDelete(build.disableDelete());
                documentViewerBuild.disableUpload(build.disableUpload());
                documentViewerBuild.showScanProcessInfo(build.showScanProcessInfo());
                documentViewerBuild.widthMode(FormWidth.ColumnWidth);
                documentViewerBuild.heightMode(FormHeight.ColumnHeight);
                if (!isDocuRefDS && datasourceRecord.TableId == DocuRef.__k_DocuRefId)
                {
                    DocuRef currentDocuRef;
                    Microsoft.Dynamics.Ax.Xpp.Common docuRec = datasourceRecord;
                    if (docuRec.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        currentDocuRef = (DocuRef)docuRec.GetMapTable();
                    }
                    else
                    {
                        currentDocuRef = new DocuRef();
                        currentDocuRef.SetNullCursor();
                    }
                    documentViewerControl.setDocuRefRecord(currentDocuRef);
                }
                documentViewerControl.applyBuild();
                if (!isDocuRefDS && datasourceRecord.TableId == DocuRef.__k_DocuRefId && selectedDocument != null)
                {
                    documentViewerControl.RefreshAddedDocument(selectedDocument.parmFileId());
                }
            }
            finally
            {
                Traces.WriteEventXppMethodExit(TraceSource, TraceMethodPrefix + "AddDocumentViewer", 518u);
            }
        }

        /// <summary>
        /// Add text control.
        /// </summary>
        /// <param name="_notes"></param>
        /// <param name="_label"></param>
        /// <param name="_showlabel"></param>
        [DebuggerHiddenAttribute]
        [OptionalParameterGeneratedMethodAttribute]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private void AddTextControl(string _notes, string _label, bool _showlabel, bool _0 = true)
        {
            if (_0) { _showlabel = true; }

            if (DocuViewerContainer_ettachCoCHelper.AddTextControlOverride != null)
            {
                DocuViewerContainer_ettachCoCHelper.AddTextControlOverride(this, _notes, _label, _showlabel, _0);
                return;
            }

            AddTextControlImpl(_notes, _label, _showlabel, _0);
        }

        /// <summary>
        /// Add text control.
        /// </summary>
        /// <param name="_notes"></param>
        /// <param name="_label"></param>
        /// <param name="_showlabel"></param>
        [OptionalParameterGeneratedMethodAttribute]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private void AddTextControlImpl(string _notes, string _label, bool _showlabel, bool _0 = true)
        {
            try
            {
                Traces.WriteEventXppMethodEnter(TraceSource, TraceMethodPrefix + "AddTextControl", 545u);
                string controlName = this.name() + "TextBox";
                textBoxControl = this.formRun().design().controlName(controlName) as FormStringControl;
                if (textBoxControl == null)
                {
                    textBoxControl = (FormStringControl)this.addControl(FormControlType.String, controlName);
                    SysDictEnum textBoxExtendedStyle = (SysDictEnum)new SysDictEnum(Global.enumName2Id("FormStringControlExtendedStyle")).VerifyKernelClass();
                    textBoxControl.extendedStyle(textBoxExtendedStyle.index2Symbol(11));
                    textBoxControl.multiLine(true);
                    textBoxControl.showLabel(true);
                    textBoxControl.allowEdit(false);
                }
                textBoxControl.text(_notes);
                if (_showlabel)
                {
                    textBoxControl.label(_label);
                }
            }
            finally
            {
                Traces.WriteEventXppMethodExit(TraceSource, TraceMethodPrefix + "AddTextControl", 545u);
            }
        }

        /// <summary>
        /// Add URL link.
        /// </summary>
        /// <param name="_url"></param>
        /// <param name="_label"></param>
        /// <param name="_showlabel"></param>
        [DebuggerHiddenAttribute]
        [OptionalParameterGeneratedMethodAttribute]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private void AddURLLink(string _url, string _label, bool _showlabel, bool _0 = true)
        {
            if (_0) { _showlabel = true; }

            if (DocuViewerContainer_ettachCoCHelper.AddURLLinkOverride != null)
            {
                DocuViewerContainer_ettachCoCHelper.AddURLLinkOverride(this, _url, _label, _showlabel, _0);
                return;
            }

            AddURLLinkImpl(_url, _label, _showlabel, _0);
        }

        /// <summary>
        /// Add URL link.
        /// </summary>
        /// <param name="_url"></param>
        /// <param name="_label"></param>
        /// <param name="_showlabel"></param>
        [OptionalParameterGeneratedMethodAttribute]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private void AddURLLinkImpl(string _url, string _label, bool _showlabel, bool _0 = true)
        {
            try
            {
                Traces.WriteEventXppMethodEnter(TraceSource, TraceMethodPrefix + "AddURLLink", 574u);
                string urlLinkControlName = this.name() + "URLLink";
                urlLinkControl = this.formRun().design().controlName(urlLinkControlName) as FormStringControl;
                if (urlLinkControl == null)
                {
                    urlLinkControl = (FormStringControl)this.addControl(FormControlType.String, urlLinkControlName);
                    SysDictEnum urlLinkControlExtendedStyle = (SysDictEnum)new SysDictEnum(Global.enumName2Id("FormStringControlExtendedStyle")).VerifyKernelClass();
                    urlLinkControl.extendedStyle(urlLinkControlExtendedStyle.index2Symbol(11));
                    urlLinkControl.multiLine(true);
                    urlLinkControl.showLabel(true);
                    urlLinkControl.allowEdit(false);
                    urlLinkControl.registerOverrideMethod("jumpRef", "urlLinkClicked", this);
                }
                urlLinkControl.text(_url);
                if (_showlabel)
                {
                    urlLinkControl.label(_label);
                }
            }
            finally
            {
                Traces.WriteEventXppMethodExit(TraceSource, TraceMethodPrefix + "AddURLLink", 574u);
            }
        }

        /// <summary>
        /// Opens developed URL.
        /// </summary>
        /// <param name="_control"></param>
        [DebuggerHiddenAttribute]
        public virtual void urlLinkClicked(FormStringControl _control)
        {
            if (DocuViewerContainer_ettachCoCHelper.urlLinkClickedList.Count > 0)
            {
                System.Collections.Generic.Stack<int> numArray = null;

                try
                {
                    numArray = this.getCocStack("urlLinkClicked");
                    numArray.Push(0);
                    DocuViewerContainer_ettachCoCHelper.chainUrlLinkClicked(this, _control);
                }
                finally
                {
                    numArray.Pop();
                    if (numArray.Count <= 0)
                    {
                        this.removeCocStack("urlLinkClicked");
                    }
                }
            }
            else if (DocuViewerContainer_ettachCoCHelper.urlLinkClickedOverride != null)
            {
                DocuViewerContainer_ettachCoCHelper.urlLinkClickedOverride(this, _control);
            }
            else
            {
                this.urlLinkClickedImpl(_control);
            }
        }

        public void urlLinkClickedImpl(FormStringControl _control)
        {
            XppPrePostArgs args = null;
            bool publisherScopeActive = false;
            try
            {
                Traces.WriteEventXppMethodEnter(TraceSource, TraceMethodPrefix + "urlLinkClicked", 601u);
                publisherScopeActive = ManagedSessionState.EnterPublisherScope(PublisherScopePrefix + "urlLinkClicked", 60, PublisherModule);
                if (DocuViewerContainer_ettach.preUrlLinkClicked != null || DocuViewerContainer_ettach.postUrlLinkClicked != null)
                {
                    args = new XppPrePostArgs(this);
                    if (DocuViewerContainer_ettach.preUrlLinkClicked != null)
                    {
                        args.addArg("_control", _control);
                        DocuViewerContainer_ettach.preUrlLinkClicked(args);
                        _control = (FormStringControl)args.getArg("_control");
                    }
                }
                string url = _control.text();
                Browser browser = (Browser)new Browser().VerifyKernelClass();
                if (!Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(url, ""))
                {
                    if (DocumentFileHelper.checkUrl(url))
                    {
                        browser.navigate(url, true, true);
                    }
                    else
                    {
                        Global.checkFailed(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("SYS", "@SYS327425"));
                    }
                }
                if (DocuViewerContainer_ettach.postUrlLinkClicked != null)
                {
                    args.setArg("_control", _control);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DocuViewerContainer_ettach.postUrlLinkClicked(args);
                }
            }
            finally
            {
                Traces.WriteEventXppMethodExit(TraceSource, TraceMethodPrefix + "urlLinkClicked", 601u);
                if (publisherScopeActive)
                {
                    ManagedSessionState.LeavePublisherScope(PublisherScopePrefix + "urlLinkClicked", 60, PublisherModule);
                }
            }

        }

        /// <summary>
        /// Removes child control from container.
        /// </summary>
        /// <param name="_docuAction"></param>
        /// <param name="_showDocumentViewer"></param>
        [DebuggerHiddenAttribute]
        private void removeChildControls(DocuAction _docuAction, bool _showDocumentViewer)
        {
            if (DocuViewerContainer_ettachCoCHelper.removeChildControlsOverride != null)
            {
                DocuViewerContainer_ettachCoCHelper.removeChildControlsOverride(this, _docuAction, _showDocumentViewer);
            }
            else
            {

                this.removeChildControlsImpl(_docuAction, _showDocumentViewer);
            }
        }

        /// <summary>
        /// Removes child control from container.
        /// </summary>
        /// <param name="_docuAction"></param>
        /// <param name="_showDocumentViewer"></param>
        private void removeChildControlsImpl(DocuAction _docuAction, bool _showDocumentViewer)
        {
            try
            {
                Traces.WriteEventXppMethodEnter(TraceSource, TraceMethodPrefix + "removeChildControls", 627u);
                if (annotatorControl != null && _showDocumentViewer)
                {
                    this.formRun().design().removeControl(annotatorControl.id());
                }
                if (documentViewerControl != null
                    && (!_showDocumentViewer || _docuAction is DocuActionNote || _docuAction is DocuActionURL))
                {
                    this.formRun().design().removeControl(documentViewerControl.id());
                }
                if (urlLinkControl != null && !(_docuAction is DocuActionURL))
                {
                    this.formRun().design().removeControl(urlLinkControl.id());
                }
                if (textBoxControl != null && !(_docuAction is DocuActionNote))
                {
                    this.formRun().design().removeControl(textBoxControl.id());
                }
            }
            finally
            {
                Traces.WriteEventXppMethodExit(TraceSource, TraceMethodPrefix + "removeChildControls", 627u);
            }
        }

        /// <summary>
        /// Hides the record if it should.
        /// </summary>
        /// <param name="_document">DocuViewerContainerDocument</param>
        /// <returns>Return true or false.</returns>
        [DebuggerHiddenAttribute]
        private bool hideRecord(DocuViewerContainerDocument _document)
        {
            if (DocuViewerContainer_ettachCoCHelper.hideRecordOverride != null)
            {
                return DocuViewerContainer_ettachCoCHelper.hideRecordOverride(this, _document);
            }

            return hideRecordImpl(_document);

        }

        /// <summary>
        /// Hides the record if it should.
        /// </summary>
        /// <param name="_document">DocuViewerContainerDocument</param>
        /// <returns>Return true or false.</returns>
        private bool hideRecordImpl(DocuViewerContainerDocument _document)
        {
            try
            {
                Traces.WriteEventXppMethodEnter(TraceSource, TraceMethodPrefix + "hideRecord", 649u);
                DocuAction docuAction = DocuAction.newDocuType(DocuType.find(_document.parmDocuTypeId()));
                string fileType = _document.parmFileType();
                bool isFileTypeReal = verifyFileType(fileType);
                return (disableURL && (docuAction is DocuActionURL))
                    || (disableNotes && (docuAction is DocuActionNote))
                    || (disableAnnotator && !isFileTypeReal)
                    || (isFileTypeReal && (disableDocumentViewer || Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(fileType, ""))
                        && !(docuAction is DocuActionURL) && !(docuAction is DocuActionNote));
            }
            finally
            {
                Traces.WriteEventXppMethodExit(TraceSource, TraceMethodPrefix + "hideRecord", 649u);
            }
        }

        /// <summary>
        /// Fills the image list control.
        /// </summary>
        [DebuggerHiddenAttribute]
        private void fillImageListControl()
        {
            if (DocuViewerContainer_ettachCoCHelper.fillImageListControlOverride != null)
            {
                DocuViewerContainer_ettachCoCHelper.fillImageListControlOverride(this);
            }
            else
            {
                this.fillImageListControlImpl();
            }
        }

        private void fillImageListControlImpl()
        {
            try
            {
                Traces.WriteEventXppMethodEnter(TraceSource, TraceMethodPrefix + "fillImageListControl", 743u);
                FormActionPaneControl buttonGroupControl = null;
                FormButtonGroupControl formButtonGroupControl = null;
                formDesign = this.formRun().design();
                if (formDesign != null)
                {
                    string menuButtonControlName = this.name() + "MenuButton";
                    menuBtnCtrl = formDesign.controlName(menuButtonControlName) as FormMenuButtonControl;
                    if (menuBtnCtrl != null)
                    {
                        formDesign.removeControl(menuBtnCtrl.id());
                    }
                    FormMenuButtonControl docViewerToolbarMenuButtonCtrl;

                    if (showDocumentViewer || isNotesURL)
                    {
                        docViewerToolbarMenuButtonCtrl = formDesign.controlName(this.name() + "DocumentViewer1ToolBarMenuButton") as FormMenuButtonControl;

                        if (docViewerToolbarMenuButtonCtrl != null)
                        {
                            FormActionPaneTabControl dvTabControl = docViewerToolbarMenuButtonCtrl.parentControl() as FormActionPaneTabControl;

                            menuBtnCtrl = (FormMenuButtonControl)dvTabControl.addControl(FormControlType.MenuButton, menuButtonControlName);
                        }
                        else
                        {

                            buttonGroupControl = formDesign.controlName(this.name() + "DocumentViewer1Actionpane") as FormActionPaneControl;
                            if (buttonGroupControl == null)
                            {
                                buttonGroupControl = (FormActionPaneControl)this.addControl(FormControlType.ActionPane, this.name() + "DocumentViewer1Actionpane");
                                buttonGroupControl.style(FormActionPaneStyle.Nonstretching);
                            }

                            formButtonGroupControl = formDesign.controlName(this.name() + "ButtonGroup") as FormButtonGroupControl;
                            if (formButtonGroupControl == null)
                            {
                                formButtonGroupControl = (FormButtonGroupControl)buttonGroupControl.addControl(FormControlType.ButtonGroup, this.name() + "ButtonGroup");
                            }

                            menuBtnCtrl = (FormMenuButtonControl)formButtonGroupControl.addControl(FormControlType.MenuButton, menuButtonControlName);
                        }
                    }
                    else
                    {
                        buttonGroupControl = formDesign.controlName(this.name() + "ImageAnnotator1" + "ActionPane") as FormActionPaneControl;
                        formButtonGroupControl = formDesign.controlName(this.name() + "ImageAnnotator1" + "FloatGroup") as FormButtonGroupControl;
                        if (formButtonGroupControl == null)
                        {
                            formButtonGroupControl = (FormButtonGroupControl)buttonGroupControl.addControl(FormControlType.ButtonGroup, this.name() + "ImageAnnotator1" + "FloatGroup");
                        }

                        menuBtnCtrl = (FormMenuButtonControl)formButtonGroupControl.addControl(FormControlType.MenuButton, menuButtonControlName);
                    }
                    menuBtnCtrl.text(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("SYS", "@SYS312551"));

                    Microsoft.Dynamics.Ax.Xpp.List docImages = parmDocuments();
                    Microsoft.Dynamics.Ax.Xpp.ListIterator imageIter = null;
                    DocuViewerContainerDocument currentImg = null;
                    object docItem = null;
                    if (docImages != null && !docImages.empty())
                    {
                        imageIter = new Microsoft.Dynamics.Ax.Xpp.ListIterator(docImages);
                        while (imageIter.More())
                        {
                            docItem = imageIter.Value();
                            currentImg = docItem as DocuViewerContainerDocument;

                            if (hideRecord(currentImg))
                            {
                                imageIter.Next();
                                continue;
                            }

                            string id = this.name() + currentImg.parmFileId();

                            FormFunctionButtonControl funBtn = (FormFunctionButtonControl)menuBtnCtrl.addControl(FormControlType.MenuFunctionButton, id);
                            funBtn.buttonDisplay(FormButtonDisplay.TextOnly);
                            funBtn.multiSelect(NoYes.No);
                            funBtn.text(currentImg.parmName());
                            funBtn.registerOverrideMethod("clicked", "funtionButtonClicked", this);
                            imageIter.Next();
                        }
                    }
                    fillImageListControl_E2();
                }
            }
            finally
            {
                Traces.WriteEventXppMethodExit(TraceSource, TraceMethodPrefix + "fillImageListControl", 743u);
            }
        }

        [DebuggerHiddenAttribute]
        private void fillImageListControl_E2()
        {
            if (DocuViewerContainer_ettachCoCHelper.fillImageListControl_E2Override != null)
            {
                DocuViewerContainer_ettachCoCHelper.fillImageListControl_E2Override(this);
            }
            else
            {
                this.fillImageListControl_E2Impl();
            }
        }


        private void fillImageListControl_E2Impl()
        {
            try
            {
                Traces.WriteEventXppMethodEnter(TraceSource, TraceMethodPrefix + "fillImageListControl_E2", 969u);
                FormActionPaneControl buttonGroupControl = null;
                FormButtonGroupControl formButtonGroupControl = null;
                bool nextBtnExists = false;
                bool previousBtnExists = false;
                bool fileNameBtnExists = false;

                formDesign = this.formRun().design();
                if (formDesign != null)
                {
                    string nextBtnName = this.name() + "NextBtn";
                    string prevBtnName = this.name() + "PrevBtn";
                    string fileNameBtnName = this.name() + "FileName";
                    nextButtonControl = formDesign.controlName(nextBtnName) as FormButtonControl;
                    prevButtonControl = formDesign.controlName(prevBtnName) as FormButtonControl;
                    fileNameControl = formDesign.controlName(fileNameBtnName) as FormButtonControl;
                    nextBtnExists = nextButtonControl != null;
                    previousBtnExists = prevButtonControl != null;
                    fileNameBtnExists = fileNameControl != null;
                    if (showDocumentViewer || isNotesURL)
                    {
                        FormMenuButtonControl docviewerControl = formDesign.controlName(this.name() + "DocumentViewer1ToolBarMenuButton") as FormMenuButtonControl;
                        if (docviewerControl != null)
                        {
                            FormActionPaneTabControl dvTabControl_E2 = docviewerControl.parentControl() as
                            FormActionPaneTabControl;
                            if (prevButtonControl == null)
                            {
                                prevButtonControl = (FormButtonControl)dvTabControl_E2.addControl(FormControlType
                                .Button, prevBtnName);
                            }
                            if (fileNameControl == null)
                            {
                                fileNameControl = (FormButtonControl)dvTabControl_E2.addControl(FormControlType
                                .CommandButton, fileNameBtnName, nextButtonControl);
                            }
                            if (nextButtonControl == null)
                            {
                                nextButtonControl = (FormButtonControl)dvTabControl_E2.addControl(FormControlType
                                .Button, nextBtnName);
                            }
                        }
                        else
                        {
                            buttonGroupControl = formDesign.controlName
                            (this.name() + "DocumentViewer1Actionpane") as FormActionPaneControl;
                            if (buttonGroupControl == null)
                            {
                                buttonGroupControl = (FormActionPaneControl)this.addControl
                                (FormControlType.ActionPane, this.name() + "DocumentViewer1Actionpane");
                                buttonGroupControl.style(FormActionPaneStyle.Nonstretching);
                            }
                            formButtonGroupControl = formDesign
                            .controlName(this.name() + "ButtonGroup_E2") as FormButtonGroupControl;
                            if (formButtonGroupControl == null)
                            {
                                formButtonGroupControl = (FormButtonGroupControl)buttonGroupControl
                                .addControl(FormControlType.ButtonGroup, this.name() + "ButtonGroup_E2");
                            }
                        }
                    }
                    else
                    {
                        buttonGroupControl = formDesign.controlName
                        (this.name() + "ImageAnnotator1" + "ActionPane") as FormActionPaneControl;
                        formButtonGroupControl = formDesign.controlName
                        (this.name() + "ImageAnnotator1" + "FloatGroup") as FormButtonGroupControl;
                        if (formButtonGroupControl == null)
                        {
                            formButtonGroupControl = (FormButtonGroupControl)buttonGroupControl
                            .addControl(FormControlType.ButtonGroup, this.name() + "ImageAnnotator1" + "FloatGroup");
                        }
                    }
                    if (formButtonGroupControl != null)
                    {
                        if (prevButtonControl == null)
                        {
                            prevButtonControl = (FormButtonControl)formButtonGroupControl.addControl(FormControlType.Button,
                            prevBtnName);
                        }
                        if (fileNameControl == null)
                        {
                            fileNameControl = (FormButtonControl)formButtonGroupControl.addControl(FormControlType
                            .Button, fileNameBtnName);
                        }
                        if (nextButtonControl == null)
                        {
                            nextButtonControl = (FormButtonControl)formButtonGroupControl.addControl(FormControlType
                            .Button, nextBtnName);
                        }
                    }
                    if (nextButtonControl != null && !nextBtnExists)
                    {
                        nextButtonControl.big(true);
                        nextButtonControl.buttonDisplay(FormButtonDisplay.ImageOnly);
                        nextButtonControl.normalImage("ChevronRight");
                        nextButtonControl.registerOverrideMethod("clicked", "nextButtonClicked", this);
                    }
                    if (prevButtonControl != null && !previousBtnExists)
                    {
                        prevButtonControl.big(true);
                        prevButtonControl.buttonDisplay(FormButtonDisplay.ImageOnly);
                        prevButtonControl.normalImage("ChevronLeft");
                        prevButtonControl.registerOverrideMethod("clicked", "prevButtonClicked", this);
                    }
                    if (fileNameControl != null && !fileNameBtnExists)
                    {
                        fileNameControl.text("Attachments");
                        fileNameControl.buttonDisplay(FormButtonDisplay.TextOnly);
                        fileNameControl.allowEdit(false);
                        if (selectedDocument != null)
                        {
                            fileNameControl.text(selectedDocument.parmName());
                        }
                        else
                        {
                            Microsoft.Dynamics.Ax.Xpp.List docuList4FileName = parmDocuments();
                            Microsoft.Dynamics.Ax.Xpp.ListIterator docuIterator4FileName = null;
                            DocuViewerContainerDocument curretDocum4FileName = null;
                            object docuItem4FileName = null;
                            if (docuList4FileName != null && !docuList4FileName.empty())
                            {
                                docuIterator4FileName = new Microsoft.Dynamics.Ax.Xpp.ListIterator(docuList4FileName);
                                if (docuIterator4FileName.More())
                                {
                                    docuItem4FileName = docuIterator4FileName.Value();
                                    curretDocum4FileName = docuItem4FileName as DocuViewerContainerDocument;
                                    while (hideRecord(curretDocum4FileName))
                                    {
                                        docuIterator4FileName.Next();
                                        docuItem4FileName = docuIterator4FileName.Value();
                                        curretDocum4FileName = docuItem4FileName as DocuViewerContainerDocument;
                                    }
                                    fileNameControl.text(curretDocum4FileName.parmName());
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                Traces.WriteEventXppMethodExit(TraceSource, TraceMethodPrefix + "fillImageListControl_E2", 969u);
            }
        }


        /// <summary>
        /// Dynamic method for each Documnet in document viewer.
        /// </summary>
        /// <param name="_control"></param>
        [DebuggerHiddenAttribute]
        public virtual void funtionButtonClicked(FormFunctionButtonControl _control)
        {
            if (DocuViewerContainer_ettachCoCHelper.funtionButtonClickedList.Count > 0)
            {
                System.Collections.Generic.Stack<int> numArray = null;

                try
                {
                    numArray = this.getCocStack("funtionButtonClicked");
                    numArray.Push(0);
                    DocuViewerContainer_ettachCoCHelper.chainFuntionButtonClicked(this, _control);
                }
                finally
                {
                    numArray.Pop();
                    if (numArray.Count <= 0)
                    {
                        this.removeCocStack("funtionButtonClicked");
                    }
                }
            }
            else if (DocuViewerContainer_ettachCoCHelper.funtionButtonClickedOverride != null)
            {
                DocuViewerContainer_ettachCoCHelper.funtionButtonClickedOverride(this, _control);
            }
            else
            {
                this.funtionButtonClickedImpl(_control);
            }
        }

        public void funtionButtonClickedImpl(FormFunctionButtonControl _control)
        {
            bool publisherScopeActive = false;
            XppPrePostArgs args = null;
            try
            {
                Traces.WriteEventXppMethodEnter(TraceSource, TraceMethodPrefix + "funtionButtonClicked", 981u);
                publisherScopeActive = ManagedSessionState.EnterPublisherScope(PublisherScopePrefix + "funtionButtonClicked", 60, PublisherModule);
                if (DocuViewerContainer_ettach.preFuntionButtonClicked != null || DocuViewerContainer_ettach.postFuntionButtonClicked != null)
                {
                    args = new XppPrePostArgs(this);
                    if (DocuViewerContainer_ettach.preFuntionButtonClicked != null)
                    {
                        args.addArg("_control", _control);
                        DocuViewerContainer_ettach.preFuntionButtonClicked(args);
                        _control = (FormFunctionButtonControl)args.getArg("_control");
                    }
                }
                string id = Global.strReplace(_control.name(), this.name(), "");
                this.markSelectedDocument(this.parmDocuments(), false, id, false, false, false, true);
                DocuRef emptyDocuRef = new DocuRef();
                emptyDocuRef.SetNullCursor();
                showHideContainer(emptyDocuRef);
                if (DocuViewerContainer_ettach.postFuntionButtonClicked != null)
                {
                    args.setArg("_control", _control);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DocuViewerContainer_ettach.postFuntionButtonClicked(args);
                }
            }
            finally
            {
                Traces.WriteEventXppMethodExit(TraceSource, TraceMethodPrefix + "funtionButtonClicked", 981u);
                if (publisherScopeActive)
                {
                    ManagedSessionState.LeavePublisherScope(PublisherScopePrefix + "funtionButtonClicked", 60, PublisherModule);
                }
            }
        }

        /// <summary>
        /// Changes the selected page in viewer.
        /// </summary>
        /// <param name="_control"></param>
        [DebuggerHiddenAttribute]
        public virtual void nextButtonClicked(FormButtonControl _control)
        {
            if (DocuViewerContainer_ettachCoCHelper.nextButtonClickedList.Count > 0)
            {
                System.Collections.Generic.Stack<int> numArray = null;

                try
                {
                    numArray = this.getCocStack("nextButtonClicked");
                    numArray.Push(0);
                    DocuViewerContainer_ettachCoCHelper.chainNextButtonClicked(this, _control);
                }
                finally
                {
                    numArray.Pop();
                    if (numArray.Count <= 0)
                    {
                        this.removeCocStack("nextButtonClicked");
                    }
                }
            }
            else if (DocuViewerContainer_ettachCoCHelper.nextButtonClickedOverride != null)
            {
                DocuViewerContainer_ettachCoCHelper.nextButtonClickedOverride(this, _control);
            }
            else
            {
                this.nextButtonClickedImpl(_control);
            }


        }

        public void nextButtonClickedImpl(FormButtonControl _control)
        {
            XppPrePostArgs args = null;
            bool publisherScopeActive = false;
            try
            {
                Traces.WriteEventXppMethodEnter(TraceSource, TraceMethodPrefix + "nextButtonClicked", 987u);
                publisherScopeActive = ManagedSessionState.EnterPublisherScope(PublisherScopePrefix + "nextButtonClicked", 60, PublisherModule);
                if (DocuViewerContainer_ettach.preNextButtonClicked != null || DocuViewerContainer_ettach.postNextButtonClicked != null)
                {
                    args = new XppPrePostArgs(this);
                    if (DocuViewerContainer_ettach.preNextButtonClicked != null)
                    {
                        args.addArg("_control", _control);
                        DocuViewerContainer_ettach.preNextButtonClicked(args);
                        _control = (FormButtonControl)args.getArg("_control");
                    }
                }
                markSelectedDocumentNext(this.parmDocuments(), false, true, false, false);
                DocuRef emptyDocuRef = new DocuRef();
                emptyDocuRef.SetNullCursor();
                showHideContainer(emptyDocuRef);
                if (DocuViewerContainer_ettach.postNextButtonClicked != null)
                {
                    args.setArg("_control", _control);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DocuViewerContainer_ettach.postNextButtonClicked(args);
                }
            }
            finally
            {
                Traces.WriteEventXppMethodExit(TraceSource, TraceMethodPrefix + "nextButtonClicked", 987u);
                if (publisherScopeActive)
                {
                    ManagedSessionState.LeavePublisherScope(PublisherScopePrefix + "nextButtonClicked", 60, PublisherModule);
                }
            }
        }

        /// <summary>
        /// Changes the selected page in viewer.
        /// </summary>
        /// <param name="_control"></param>
        [DebuggerHiddenAttribute]
        public virtual void prevButtonClicked(FormButtonControl _control)
        {
            if (DocuViewerContainer_ettachCoCHelper.prevButtonClickedList.Count > 0)
            {
                System.Collections.Generic.Stack<int> numArray = null;

                try
                {
                    numArray = this.getCocStack("prevButtonClicked");
                    numArray.Push(0);
                    DocuViewerContainer_ettachCoCHelper.chainPrevButtonClicked(this, _control);
                }
                finally
                {
                    numArray.Pop();
                    if (numArray.Count <= 0)
                    {
                        this.removeCocStack("prevButtonClicked");
                    }
                }
            }
            else if (DocuViewerContainer_ettachCoCHelper.prevButtonClickedOverride != null)
            {
                DocuViewerContainer_ettachCoCHelper.prevButtonClickedOverride(this, _control);
            }
            else
            {
                this.prevButtonClickedImpl(_control);
            }


        }

        public void prevButtonClickedImpl(FormButtonControl _control)
        {
            bool publisherScopeActive = false;
            XppPrePostArgs args = null;
            try
            {
                Traces.WriteEventXppMethodEnter(TraceSource, TraceMethodPrefix + "prevButtonClicked", 993u);
                publisherScopeActive = ManagedSessionState.EnterPublisherScope(PublisherScopePrefix + "prevButtonClicked", 60, PublisherModule);
                if (DocuViewerContainer_ettach.prePrevButtonClicked != null || DocuViewerContainer_ettach.postPrevButtonClicked != null)
                {
                    args = new XppPrePostArgs(this);
                    if (DocuViewerContainer_ettach.prePrevButtonClicked != null)
                    {
                        args.addArg("_control", _control);
                        DocuViewerContainer_ettach.prePrevButtonClicked(args);
                        _control = (FormButtonControl)args.getArg("_control");
                    }
                }
                markSelectedDocumentNext(this.parmDocuments(), false, false, false, false);
                DocuRef emptyDocuRef = new DocuRef();
                emptyDocuRef.SetNullCursor();
                showHideContainer(emptyDocuRef);
                if (DocuViewerContainer_ettach.postPrevButtonClicked != null)
                {
                    args.setArg("_control", _control);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DocuViewerContainer_ettach.postPrevButtonClicked(args);
                }
            }
            finally
            {
                Traces.WriteEventXppMethodExit(TraceSource, TraceMethodPrefix + "prevButtonClicked", 993u);
                if (publisherScopeActive)
                {
                    ManagedSessionState.LeavePublisherScope(PublisherScopePrefix + "prevButtonClicked", 60, PublisherModule);
                }
            }
        }

        /// <summary>
        /// Changes the selected page in viewer.
        /// </summary>
        /// <param name="documents"></param>
        /// <param name="_initial"></param>
        /// <param name="_next"></param>
        [DebuggerHiddenAttribute]
        [OptionalParameterGeneratedMethodAttribute]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private void markSelectedDocumentNext(Microsoft.Dynamics.Ax.Xpp.List documents, bool _initial = false, bool _next = true, bool _0 = true, bool _1 = true)
        {
            if (_0) { _initial = false; }
            if (_1) { _next = true; }
            if (DocuViewerContainer_ettachCoCHelper.markSelectedDocumentNextOverride != null)
            {
                DocuViewerContainer_ettachCoCHelper.markSelectedDocumentNextOverride(this, documents, _initial, _next, _0, _1);
                return;
            }

            markSelectedDocumentNextImpl(documents, _initial, _next, _0, _1);
        }

        /// <summary>
        /// Highlights selected document.
        /// </summary>
        /// <param name="documents"></param>
        /// <param name="_initial"></param>
        /// <param name="_next"></param>
        [OptionalParameterGeneratedMethodAttribute]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private void markSelectedDocumentNextImpl(Microsoft.Dynamics.Ax.Xpp.List documents, bool _initial = false, bool _next = true, bool _0 = true, bool _1 = true)
        {
            try
            {
                Traces.WriteEventXppMethodEnter(TraceSource, TraceMethodPrefix + "markSelectedDocumentNext", 1114u);
                Microsoft.Dynamics.Ax.Xpp.ListIterator documentsIector = null;
                DocuViewerContainerDocument dum = null;
                DocuViewerContainerDocument currentDocum = null;
                System.Guid inputFileId = System.Guid.Empty;
                System.Guid docFileId = System.Guid.Empty;
                object docuItem = null;
                bool temp = false;
                if (documents != null && !documents.empty())
                {
                    inputFileId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.str2guid(selectedDocument.parmFileId());
                    documentsIector = new Microsoft.Dynamics.Ax.Xpp.ListIterator(documents);
                    while (temp == false && documentsIector.More())
                    {
                        docuItem = documentsIector.Value();
                        dum = docuItem as DocuViewerContainerDocument;
                        if (dum == null)
                        {
                            break;
                        }
                        if (!hideRecord(dum))
                        {
                            docFileId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.str2guid(dum.parmFileId());
                            if (docFileId == inputFileId)
                            {
                                if (_next == false)
                                {
                                    if (currentDocum == null)
                                    {
                                        if (currentDataSource != null && Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(currentDataSource.prev()))
                                        {
                                            return;
                                        }
                                        break;
                                    }
                                    dum = currentDocum;
                                    dum.parmSelected(1);
                                    currentDocum = dum;
                                    temp = true;
                                }
                                else
                                {
                                    if (docFileId == lastFileId)
                                    {
                                        if (currentDataSource != null && Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(currentDataSource.next()))
                                        {
                                            return;
                                        }
                                    }
                                    bool whileTemp;
                                    do
                                    {
                                        documentsIector.Next();
                                        docuItem = documentsIector.Value();
                                        dum = docuItem as DocuViewerContainerDocument;
                                        whileTemp = hideRecord(dum) ? documentsIector.More() : false;
                                    }
                                    while (whileTemp);
                                    if (dum != null && !hideRecord(dum))
                                    {
                                        dum.parmSelected(1);
                                        currentDocum = dum;
                                        temp = true;
                                    }
                                }
                            }
                            else
                            {
                                dum.parmSelected(0);
                                if (_next == false)
                                {
                                    currentDocum = dum;
                                }

                            }
                        }
                        if (documentsIector.More())
                        {
                            documentsIector.Next();
                        }
                    }

                    if (temp == false)
                    {
                        if (_next)
                        {
                            if (currentDataSource != null && Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(currentDataSource.next()))
                            {
                                return;
                            }
                        }

                        documentsIector = new Microsoft.Dynamics.Ax.Xpp.ListIterator(documents);
                        if (documentsIector.More())
                        {
                            docuItem = documentsIector.Value();
                            dum = docuItem as DocuViewerContainerDocument;
                            if (dum != null && !hideRecord(dum))
                            {
                                dum.parmSelected(1);
                                currentDocum = dum;
                            }
                        }
                    }
                }
                selectedDocument = currentDocum;
                if (fileNameControl != null && selectedDocument != null)
                {
                    fileNameControl.text(selectedDocument.parmName());
                }
                parmDocuments(documents, false);
            }
            finally
            {
                Traces.WriteEventXppMethodExit(TraceSource, TraceMethodPrefix + "markSelectedDocumentNext", 1114u);
            }
        }
        /// <summary>
        /// Gets record object for each document.
        /// </summary>
        /// <param name="_tableId">
        /// A paramId of the record.
        /// </param>
        /// <param name="_recid">
        /// A recId of the record.
        /// </param>
        [DebuggerHiddenAttribute]
        [Microsoft.Dynamics.BusinessPlatform.SharedTypes.InternalUseOnlyAttribute]
        public static Microsoft.Dynamics.Ax.Xpp.Common findRecord(int _tableId, long _recid)
        {
            if (DocuViewerContainer_ettachCoCHelper.findRecordList.Count <= 0)
            {
                if (DocuViewerContainer_ettachCoCHelper.findRecordOverride != null)
                {
                    return DocuViewerContainer_ettachCoCHelper.findRecordOverride(_tableId, _recid);
                }
                return findRecordImpl(_tableId, _recid);
            }

            try
            {
                if (DocuViewerContainer_ettach.getStaticCocStack() == null)
                {
                    DocuViewerContainer_ettach.setStaticCocStack(new System.Collections.Generic.Stack<int>());
                }
                DocuViewerContainer_ettach.getStaticCocStack().Push(0);
                return DocuViewerContainer_ettachCoCHelper.chainFindRecord(null, _tableId, _recid);
            }
            finally
            {
                DocuViewerContainer_ettach.getStaticCocStack().Pop();
                if (DocuViewerContainer_ettach.getStaticCocStack().Count <= 0)
                {
                    DocuViewerContainer_ettach.setStaticCocStack(null);
                }
            }
        }

        public static Microsoft.Dynamics.Ax.Xpp.Common findRecordImpl(int _tableId, long _recid)
        {
            XppPrePostArgs args = null;
            bool publisherScopeActive = false;
            Microsoft.Dynamics.Ax.Xpp.Common retCommon;
            try
            {
                Traces.WriteEventXppMethodEnter(TraceSource, TraceMethodPrefix + "findRecord", 1139u);
                publisherScopeActive = ManagedSessionState.EnterPublisherScope(PublisherScopePrefix + "findRecord", 60, PublisherModule);
                if (DocuViewerContainer_ettach.preFindRecord != null || DocuViewerContainer_ettach.postFindRecord != null)
                {
                    args = new XppPrePostArgs(null);
                    if (DocuViewerContainer_ettach.preFindRecord != null)
                    {
                        args.addArg("_tableId", _tableId);
                        args.addArg("_recid", _recid);
                        DocuViewerContainer_ettach.preFindRecord(args);
                        _tableId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(args.getArg("_tableId"));
                        _recid = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt64(args.getArg("_recid"));
                    }
                }

                Microsoft.Dynamics.Ax.Xpp.DictTable dictTable = (Microsoft.Dynamics.Ax.Xpp.DictTable)new Microsoft.Dynamics.Ax.Xpp.DictTable(_tableId).VerifyKernelClass();

                if (dictTable == null)
                {
                    Microsoft.Dynamics.Ax.Xpp.Common retBuf1 = new Microsoft.Dynamics.Ax.Xpp.Common();
                    retBuf1.SetNullCursor();
                    retCommon = retBuf1;
                }
                else
                {
                    Microsoft.Dynamics.Ax.Xpp.Common queryBuffer = dictTable.Makerecord();
                    if (queryBuffer == null)
                    {
                        queryBuffer = new Microsoft.Dynamics.Ax.Xpp.Common();
                        queryBuffer.SetNullCursor();
                    }

                    Microsoft.Dynamics.Ax.Xpp.Common.CrossCompany(null, 1);
                    queryBuffer.Find(queryBuffer.__tablehandle());
                    queryBuffer.FirstOnly();

                    Microsoft.Dynamics.Ax.Xpp.Common commonBuffer = queryBuffer;
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(commonBuffer, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(commonBuffer.__tablehandle(), "RecId")),
                            new Microsoft.Dynamics.Ax.Xpp.valueNode(_recid),
                            18),
                        queryBuffer);
                    queryBuffer.EndFind();
                    retCommon = queryBuffer;
                }
                if (DocuViewerContainer_ettach.postFindRecord != null)
                {
                    args.setArg("_tableId", _tableId);
                    args.setArg("_recid", _recid);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(retCommon);
                    DocuViewerContainer_ettach.postFindRecord(args);

                    object returnObject = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(args.getReturnValue());
                    if (returnObject != null)
                    {
                        retCommon = (Microsoft.Dynamics.Ax.Xpp.Common)returnObject;
                    }
                    else
                    {
                        retCommon = new Microsoft.Dynamics.Ax.Xpp.Common();
                        retCommon.SetNullCursor();
                    }
                }
            }
            finally
            {
                Traces.WriteEventXppMethodExit(TraceSource, TraceMethodPrefix + "findRecord", 1139u);
                if (publisherScopeActive)
                {
                    ManagedSessionState.LeavePublisherScope(PublisherScopePrefix + "findRecord", 60, PublisherModule);
                }
            }
            return retCommon;
        }

        private System.Collections.Generic.Stack<int> getCocStack(string methodName)
        {
            if (cocStacks == null)
            {
                cocStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> stack;
            if (cocStacks.TryGetValue(methodName, out stack))
            {
                return stack;
            }
            stack = new System.Collections.Generic.Stack<int>();
            cocStacks.Add(methodName, stack);
            return stack;
        }

        private void removeCocStack(string methodName)
        {
            cocStacks.Remove(methodName);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> getStaticCocStack()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(DocuViewerContainer_ettach).TypeHandle.Value, 1));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setStaticCocStack(System.Collections.Generic.Stack<int> stack)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(DocuViewerContainer_ettach).TypeHandle.Value, 1), stack);
        }

        public static DocuViewerContainerBuild_ettach __createFormBuildControl(FormContainer _owner, Form _form)
        {
            DocuViewerContainerBuild_ettach instance = new DocuViewerContainerBuild_ettach(_owner);

            return instance;
        }
        public static DocuViewerContainer_ettach __createFormControl(FormBuildControl _build, FormRun _formRun)
        {
            DocuViewerContainer_ettach instance = new DocuViewerContainer_ettach((DocuViewerContainerBuild)_build, _formRun);

            return instance;
        }
        public string __parmDocuments(string _value)
        {
            parmDocuments((Microsoft.Dynamics.Ax.Xpp.List)FormControlUtil.convertStrToValue(Microsoft.Dynamics.Ax.Xpp.Types.Class, _value, 0), false);
            return _value;
        }
        public string __parmDocuments()
        {
            return FormControlUtil.convertValueToStr(Microsoft.Dynamics.Ax.Xpp.Types.Class, parmDocuments(), 0);
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DocuViewerContainer_ettach), this);
            }
        }

        #region Public and protected delegeates
        public class DocuViewerContainer_ettachCoCHelper
        {
            public static DocuViewerContainer_ettach.ParmDataSourceDelegate parmDataSourceOverride;

            public static DocuViewerContainer_ettach.ApplyBuildDelegate applyBuildOverride;

            public static DocuViewerContainer_ettach.SetImageAnnotatorControllerDelegate SetImageAnnotatorControllerOverride;

            public static DocuViewerContainer_ettach.ParmDocumentsDelegate parmDocumentsOverride;

            public static DocuViewerContainer_ettach.MarkSelectedDocumentDelegate markSelectedDocumentOverride;

            public static DocuViewerContainer_ettach.DataSourceOnDeletedDelegate DataSource_OnDeletedOverride;

            public static DocuViewerContainer_ettach.DataSourceOnActivatedDelegate DataSource_OnActivatedOverride;

            public static DocuViewerContainer_ettach.ShowHideContainerDelegate showHideContainerOverride;

            public static DocuViewerContainer_ettach.ToggleControlsDelegate toggleControlsOverride;

            public static DocuViewerContainer_ettach.VerifyFileTypeDelegate verifyFileTypeOverride;

            public static DocuViewerContainer_ettach.AddImageAnnotatorDelegate AddImageAnnotatorOverride;

            public static DocuViewerContainer_ettach.CreateDocumentViewerControlDelegate createDocumentViewerControlOverride;

            public static DocuViewerContainer_ettach.AddDocumentViewerDelegate AddDocumentViewerOverride;

            public static DocuViewerContainer_ettach.AddTextControlDelegate AddTextControlOverride;

            public static DocuViewerContainer_ettach.AddURLLinkDelegate AddURLLinkOverride;

            public static DocuViewerContainer_ettach.UrlLinkClickedDelegate urlLinkClickedOverride;

            public static DocuViewerContainer_ettach.RemoveChildControlsDelegate removeChildControlsOverride;

            public static DocuViewerContainer_ettach.HideRecordDelegate hideRecordOverride;

            public static DocuViewerContainer_ettach.FillImageListControlDelegate fillImageListControlOverride;

            public static DocuViewerContainer_ettach.FillImageListControlE2Delegate fillImageListControl_E2Override;

            public static DocuViewerContainer_ettach.FuntionButtonClickedDelegate funtionButtonClickedOverride;

            public static DocuViewerContainer_ettach.NextButtonClickedDelegate nextButtonClickedOverride;

            public static DocuViewerContainer_ettach.PrevButtonClickedDelegate prevButtonClickedOverride;

            public static DocuViewerContainer_ettach.MarkSelectedDocumentNextDelegate markSelectedDocumentNextOverride;

            public static DocuViewerContainer_ettach.FindRecordDelegate findRecordOverride;

            public static System.Collections.Generic.List<DocuViewerContainer_ettach.ApplyBuildDelegate> applyBuildList = new System.Collections.Generic.List<DocuViewerContainer_ettach.ApplyBuildDelegate>(4);
            public static System.Collections.Generic.List<System.Type> applyBuildTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DocuViewerContainer_ettach.SetImageAnnotatorControllerDelegate> SetImageAnnotatorControllerList = new System.Collections.Generic.List<DocuViewerContainer_ettach.SetImageAnnotatorControllerDelegate>(4);
            public static System.Collections.Generic.List<System.Type> SetImageAnnotatorControllerTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DocuViewerContainer_ettach.ParmDocumentsNextDelegate> parmDocumentsList = new System.Collections.Generic.List<DocuViewerContainer_ettach.ParmDocumentsNextDelegate>(4);
            public static System.Collections.Generic.List<System.Type> parmDocumentsTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DocuViewerContainer_ettach.DataSourceOnDeletedDelegate> DataSource_OnDeletedList = new System.Collections.Generic.List<DocuViewerContainer_ettach.DataSourceOnDeletedDelegate>(4);
            public static System.Collections.Generic.List<System.Type> DataSource_OnDeletedTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DocuViewerContainer_ettach.DataSourceOnActivatedDelegate> DataSource_OnActivatedList = new System.Collections.Generic.List<DocuViewerContainer_ettach.DataSourceOnActivatedDelegate>(4);
            public static System.Collections.Generic.List<System.Type> DataSource_OnActivatedTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DocuViewerContainer_ettach.CreateDocumentViewerControlDelegate> createDocumentViewerControlList = new System.Collections.Generic.List<DocuViewerContainer_ettach.CreateDocumentViewerControlDelegate>(4);
            public static System.Collections.Generic.List<System.Type> createDocumentViewerControlTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DocuViewerContainer_ettach.UrlLinkClickedDelegate> urlLinkClickedList = new System.Collections.Generic.List<DocuViewerContainer_ettach.UrlLinkClickedDelegate>(4);
            public static System.Collections.Generic.List<System.Type> urlLinkClickedTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DocuViewerContainer_ettach.FuntionButtonClickedDelegate> funtionButtonClickedList = new System.Collections.Generic.List<DocuViewerContainer_ettach.FuntionButtonClickedDelegate>(4);
            public static System.Collections.Generic.List<System.Type> funtionButtonClickedTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DocuViewerContainer_ettach.NextButtonClickedDelegate> nextButtonClickedList = new System.Collections.Generic.List<DocuViewerContainer_ettach.NextButtonClickedDelegate>(4);
            public static System.Collections.Generic.List<System.Type> nextButtonClickedTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DocuViewerContainer_ettach.PrevButtonClickedDelegate> prevButtonClickedList = new System.Collections.Generic.List<DocuViewerContainer_ettach.PrevButtonClickedDelegate>(4);
            public static System.Collections.Generic.List<System.Type> prevButtonClickedTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DocuViewerContainer_ettach.FindRecordDelegate> findRecordList = new System.Collections.Generic.List<DocuViewerContainer_ettach.FindRecordDelegate>(4);

            [DebuggerHiddenAttribute]
            public static void chainApplyBuild(DocuViewerContainer_ettach instance)
            {
                System.Collections.Generic.Stack<int> numArray = instance.getCocStack("applyBuild");
                if (numArray != null && applyBuildList != null && numArray.Count != 0)
                {
                    int i = numArray.Peek();
                    if (i < applyBuildList.Count)
                    {
                        while (i < applyBuildTypeList.Count
                            && !instance.GetType().Equals(applyBuildTypeList[i])
                            && !instance.GetType().IsSubclassOf(applyBuildTypeList[i]))
                        {
                            i++;
                        }
                        if (i < applyBuildList.Count)
                        {
                            DocuViewerContainer_ettach.ApplyBuildDelegate next = applyBuildList[i];
                            numArray.Pop();
                            numArray.Push(i + 1);
                            next(instance);
                            return;
                        }
                        numArray.Pop();
                        numArray.Push(i);
                    }
                }
                if (applyBuildOverride != null)
                {
                    applyBuildOverride(instance);
                    return;
                }
                instance.applyBuildImpl();
            }

            [DebuggerHiddenAttribute]
            public static void chainSetImageAnnotatorController(DocuViewerContainer_ettach instance, string arg0)
            {
                System.Collections.Generic.Stack<int> numArray = instance.getCocStack("SetImageAnnotatorController");
                if (numArray != null && SetImageAnnotatorControllerList != null && numArray.Count != 0)
                {
                    int i = numArray.Peek();
                    if (i < SetImageAnnotatorControllerList.Count)
                    {
                        while (i < SetImageAnnotatorControllerTypeList.Count
                            && !instance.GetType().Equals(SetImageAnnotatorControllerTypeList[i])
                            && !instance.GetType().IsSubclassOf(SetImageAnnotatorControllerTypeList[i]))
                        {
                            i++;
                        }
                        if (i < SetImageAnnotatorControllerList.Count)
                        {
                            DocuViewerContainer_ettach.SetImageAnnotatorControllerDelegate next = SetImageAnnotatorControllerList[i];
                            numArray.Pop();
                            numArray.Push(i + 1);
                            next(instance, arg0);
                            return;
                        }
                        numArray.Pop();
                        numArray.Push(i);
                    }
                }
                if (SetImageAnnotatorControllerOverride != null)
                {
                    SetImageAnnotatorControllerOverride(instance, arg0);
                    return;
                }
                instance.SetImageAnnotatorControllerImpl(arg0);
            }

            [DebuggerHiddenAttribute]
            public static Microsoft.Dynamics.Ax.Xpp.List chainParmDocuments(DocuViewerContainer_ettach instance, Microsoft.Dynamics.Ax.Xpp.List arg0, bool arg1)
            {
                System.Collections.Generic.Stack<int> numArray = instance.getCocStack("parmDocuments");
                if (numArray != null && parmDocumentsList != null && numArray.Count != 0)
                {
                    int i = numArray.Peek();
                    if (i < parmDocumentsList.Count)
                    {
                        while (i < parmDocumentsTypeList.Count
                            && !instance.GetType().Equals(parmDocumentsTypeList[i])
                            && !instance.GetType().IsSubclassOf(parmDocumentsTypeList[i]))
                        {
                            i++;
                        }
                        if (i < parmDocumentsList.Count)
                        {
                            DocuViewerContainer_ettach.ParmDocumentsNextDelegate next = parmDocumentsList[i];
                            numArray.Pop();
                            numArray.Push(i + 1);
                            return next(instance, arg0);
                        }
                        numArray.Pop();
                        numArray.Push(i);
                    }
                }
                if (parmDocumentsOverride != null)
                {
                    return parmDocumentsOverride(instance, arg0, arg1);
                }
                return instance.parmDocumentsImpl(arg0, arg1);
            }

            [DebuggerHiddenAttribute]
            public static void chainDataSource_OnDeleted(DocuViewerContainer_ettach instance, FormDataSource arg0, FormDataSourceEventArgs arg1)
            {
                System.Collections.Generic.Stack<int> numArray = instance.getCocStack("DataSource_OnDeleted");
                if (numArray != null && DataSource_OnDeletedList != null && numArray.Count != 0)
                {
                    int i = numArray.Peek();
                    if (i < DataSource_OnDeletedList.Count)
                    {
                        while (i < DataSource_OnDeletedTypeList.Count
                            && !instance.GetType().Equals(DataSource_OnDeletedTypeList[i])
                            && !instance.GetType().IsSubclassOf(DataSource_OnDeletedTypeList[i]))
                        {
                            i++;
                        }
                        if (i < DataSource_OnDeletedList.Count)
                        {
                            DocuViewerContainer_ettach.DataSourceOnDeletedDelegate next = DataSource_OnDeletedList[i];
                            numArray.Pop();
                            numArray.Push(i + 1);
                            next(instance, arg0, arg1);
                            return;
                        }
                        numArray.Pop();
                        numArray.Push(i);
                    }
                }
                if (DataSource_OnDeletedOverride != null)
                {
                    DataSource_OnDeletedOverride(instance, arg0, arg1);
                    return;
                }
                instance.DataSource_OnDeletedImpl(arg0, arg1);
            }

            [DebuggerHiddenAttribute]
            public static void chainDataSource_OnActivated(DocuViewerContainer_ettach instance, FormDataSource arg0, FormDataSourceEventArgs arg1)
            {
                System.Collections.Generic.Stack<int> numArray = instance.getCocStack("DataSource_OnActivated");
                if (numArray != null && DataSource_OnActivatedList != null && numArray.Count != 0)
                {
                    int i = numArray.Peek();
                    if (i < DataSource_OnActivatedList.Count)
                    {
                        while (i < DataSource_OnActivatedTypeList.Count
                            && !instance.GetType().Equals(DataSource_OnActivatedTypeList[i])
                            && !instance.GetType().IsSubclassOf(DataSource_OnActivatedTypeList[i]))
                        {
                            i++;
                        }
                        if (i < DataSource_OnActivatedList.Count)
                        {
                            DocuViewerContainer_ettach.DataSourceOnActivatedDelegate next = DataSource_OnActivatedList[i];
                            numArray.Pop();
                            numArray.Push(i + 1);
                            next(instance, arg0, arg1);
                            return;
                        }
                        numArray.Pop();
                        numArray.Push(i);
                    }
                }
                if (DataSource_OnActivatedOverride != null)
                {
                    DataSource_OnActivatedOverride(instance, arg0, arg1);
                    return;
                }
                instance.DataSource_OnActivatedImpl(arg0, arg1);
            }

            [DebuggerHiddenAttribute]
            public static FormControl chainCreateDocumentViewerControl(DocuViewerContainer_ettach instance, string arg0)
            {
                System.Collections.Generic.Stack<int> numArray = instance.getCocStack("createDocumentViewerControl");
                if (numArray != null && createDocumentViewerControlList != null && numArray.Count != 0)
                {
                    int i = numArray.Peek();
                    if (i < createDocumentViewerControlList.Count)
                    {
                        while (i < createDocumentViewerControlTypeList.Count
                            && !instance.GetType().Equals(createDocumentViewerControlTypeList[i])
                            && !instance.GetType().IsSubclassOf(createDocumentViewerControlTypeList[i]))
                        {
                            i++;
                        }
                        if (i < createDocumentViewerControlList.Count)
                        {
                            DocuViewerContainer_ettach.CreateDocumentViewerControlDelegate next = createDocumentViewerControlList[i];
                            numArray.Pop();
                            numArray.Push(i + 1);
                            return next(instance, arg0);
                        }
                        numArray.Pop();
                        numArray.Push(i);
                    }
                }
                if (createDocumentViewerControlOverride != null)
                {
                    return createDocumentViewerControlOverride(instance, arg0);
                }
                return instance.createDocumentViewerControlImpl(arg0);
            }

            [DebuggerHiddenAttribute]
            public static void chainUrlLinkClicked(DocuViewerContainer_ettach instance, FormStringControl arg0)
            {
                System.Collections.Generic.Stack<int> numArray = instance.getCocStack("urlLinkClicked");
                if (numArray != null && urlLinkClickedList != null && numArray.Count != 0)
                {
                    int i = numArray.Peek();
                    if (i < urlLinkClickedList.Count)
                    {
                        while (i < urlLinkClickedTypeList.Count
                            && !instance.GetType().Equals(urlLinkClickedTypeList[i])
                            && !instance.GetType().IsSubclassOf(urlLinkClickedTypeList[i]))
                        {
                            i++;
                        }
                        if (i < urlLinkClickedList.Count)
                        {
                            DocuViewerContainer_ettach.UrlLinkClickedDelegate next = urlLinkClickedList[i];
                            numArray.Pop();
                            numArray.Push(i + 1);
                            next(instance, arg0);
                            return;
                        }
                        numArray.Pop();
                        numArray.Push(i);
                    }
                }
                if (urlLinkClickedOverride != null)
                {
                    urlLinkClickedOverride(instance, arg0);
                    return;
                }
                instance.urlLinkClickedImpl(arg0);
            }

            [DebuggerHiddenAttribute]
            public static void chainFuntionButtonClicked(DocuViewerContainer_ettach instance, FormFunctionButtonControl arg0)
            {
                System.Collections.Generic.Stack<int> numArray = instance.getCocStack("funtionButtonClicked");
                if (numArray != null && funtionButtonClickedList != null && numArray.Count != 0)
                {
                    int i = numArray.Peek();
                    if (i < funtionButtonClickedList.Count)
                    {
                        while (i < funtionButtonClickedTypeList.Count
                            && !instance.GetType().Equals(funtionButtonClickedTypeList[i])
                            && !instance.GetType().IsSubclassOf(funtionButtonClickedTypeList[i]))
                        {
                            i++;
                        }
                        if (i < funtionButtonClickedList.Count)
                        {
                            DocuViewerContainer_ettach.FuntionButtonClickedDelegate next = funtionButtonClickedList[i];
                            numArray.Pop();
                            numArray.Push(i + 1);
                            next(instance, arg0);
                            return;
                        }
                        numArray.Pop();
                        numArray.Push(i);
                    }
                }
                if (funtionButtonClickedOverride != null)
                {
                    funtionButtonClickedOverride(instance, arg0);
                    return;
                }
                instance.funtionButtonClickedImpl(arg0);
            }

            [DebuggerHiddenAttribute]
            public static void chainNextButtonClicked(DocuViewerContainer_ettach instance, FormButtonControl arg0)
            {
                System.Collections.Generic.Stack<int> numArray = instance.getCocStack("nextButtonClicked");
                if (numArray != null && nextButtonClickedList != null && numArray.Count != 0)
                {
                    int i = numArray.Peek();
                    if (i < nextButtonClickedList.Count)
                    {
                        while (i < nextButtonClickedTypeList.Count
                            && !instance.GetType().Equals(nextButtonClickedTypeList[i])
                            && !instance.GetType().IsSubclassOf(nextButtonClickedTypeList[i]))
                        {
                            i++;
                        }
                        if (i < nextButtonClickedList.Count)
                        {
                            DocuViewerContainer_ettach.NextButtonClickedDelegate next = nextButtonClickedList[i];
                            numArray.Pop();
                            numArray.Push(i + 1);
                            next(instance, arg0);
                            return;
                        }
                        numArray.Pop();
                        numArray.Push(i);
                    }
                }
                if (nextButtonClickedOverride != null)
                {
                    nextButtonClickedOverride(instance, arg0);
                    return;
                }
                instance.nextButtonClickedImpl(arg0);
            }

            [DebuggerHiddenAttribute]
            public static void chainPrevButtonClicked(DocuViewerContainer_ettach instance, FormButtonControl arg0)
            {
                System.Collections.Generic.Stack<int> numArray = instance.getCocStack("prevButtonClicked");
                if (numArray != null && prevButtonClickedList != null && numArray.Count != 0)
                {
                    int i = numArray.Peek();
                    if (i < prevButtonClickedList.Count)
                    {
                        while (i < prevButtonClickedTypeList.Count
                            && !instance.GetType().Equals(prevButtonClickedTypeList[i])
                            && !instance.GetType().IsSubclassOf(prevButtonClickedTypeList[i]))
                        {
                            i++;
                        }
                        if (i < prevButtonClickedList.Count)
                        {
                            DocuViewerContainer_ettach.PrevButtonClickedDelegate next = prevButtonClickedList[i];
                            numArray.Pop();
                            numArray.Push(i + 1);
                            next(instance, arg0);
                            return;
                        }
                        numArray.Pop();
                        numArray.Push(i);
                    }
                }
                if (prevButtonClickedOverride != null)
                {
                    prevButtonClickedOverride(instance, arg0);
                    return;
                }
                instance.prevButtonClickedImpl(arg0);
            }

            [DebuggerHiddenAttribute]
            public static Microsoft.Dynamics.Ax.Xpp.Common chainFindRecord(DocuViewerContainer_ettach instance, int arg0, long arg1)
            {
                System.Collections.Generic.Stack<int> numArray = DocuViewerContainer_ettach.getStaticCocStack();
                if (numArray != null && findRecordList != null && numArray.Count != 0)
                {
                    int i = numArray.Peek();
                    if (i < findRecordList.Count)
                    {
                        DocuViewerContainer_ettach.FindRecordDelegate next = findRecordList[i];
                        numArray.Pop();
                        numArray.Push(i + 1);
                        return next(arg0, arg1);
                    }
                }
                if (findRecordOverride != null)
                {
                    return findRecordOverride(arg0, arg1);
                }
                return DocuViewerContainer_ettach.findRecordImpl(arg0, arg1);
            }
        }

        public delegate void DataSourceOnActivatedDelegate(DocuViewerContainer_ettach _instance, FormDataSource sender, FormDataSourceEventArgs e);
        public delegate void DataSourceOnDeletedDelegate(DocuViewerContainer_ettach _instance, FormDataSource sender, FormDataSourceEventArgs e);
        public delegate void SetImageAnnotatorControllerDelegate(DocuViewerContainer_ettach _instance, string imageAnnotatorControllerClassName);
        public delegate void ApplyBuildDelegate(DocuViewerContainer_ettach _instance);
        public delegate FormControl CreateDocumentViewerControlDelegate(DocuViewerContainer_ettach _instance, string _name);
        public delegate Microsoft.Dynamics.Ax.Xpp.Common FindRecordDelegate(int _tableId, long _recid);
        public delegate void FuntionButtonClickedDelegate(DocuViewerContainer_ettach _instance, FormFunctionButtonControl _control);
        public delegate void NextButtonClickedDelegate(DocuViewerContainer_ettach _instance, FormButtonControl _control);
        public delegate Microsoft.Dynamics.Ax.Xpp.List ParmDocumentsNextDelegate(DocuViewerContainer_ettach _instance, Microsoft.Dynamics.Ax.Xpp.List _value);
        public delegate void PrevButtonClickedDelegate(DocuViewerContainer_ettach _instance, FormButtonControl _control);
        public delegate void UrlLinkClickedDelegate(DocuViewerContainer_ettach _instance, FormStringControl _control);
        public delegate void AddDocumentViewerDelegate(DocuViewerContainer_ettach _instance);
        public delegate void AddImageAnnotatorDelegate(DocuViewerContainer_ettach _instance);
        public delegate void AddTextControlDelegate(DocuViewerContainer_ettach _instance, string _notes, string _label, bool _showlabel, bool _0);
        public delegate void AddURLLinkDelegate(DocuViewerContainer_ettach _instance, string _url, string _label, bool _showlabel, bool _0);
        public delegate void FillImageListControlDelegate(DocuViewerContainer_ettach _instance);
        public delegate void FillImageListControlE2Delegate(DocuViewerContainer_ettach _instance);
        public delegate bool HideRecordDelegate(DocuViewerContainer_ettach _instance, DocuViewerContainerDocument _document);
        public delegate void MarkSelectedDocumentDelegate(DocuViewerContainer_ettach _instance, Microsoft.Dynamics.Ax.Xpp.List documents, bool _initial, string _fileId, bool _selectOneByDefault, bool _0, bool _1, bool _2);
        public delegate void MarkSelectedDocumentNextDelegate(DocuViewerContainer_ettach _instance, Microsoft.Dynamics.Ax.Xpp.List documents, bool _initial, bool _next, bool _0, bool _1);
        public delegate FormDataSource ParmDataSourceDelegate(DocuViewerContainer_ettach _instance, FormDataSource _fds, bool _set);
        public delegate Microsoft.Dynamics.Ax.Xpp.List ParmDocumentsDelegate(DocuViewerContainer_ettach _instance, Microsoft.Dynamics.Ax.Xpp.List _value, bool _set);
        public delegate void RemoveChildControlsDelegate(DocuViewerContainer_ettach _instance, DocuAction _docuAction, bool _showDocumentViewer);
        public delegate void ShowHideContainerDelegate(DocuViewerContainer_ettach _instance, DocuRef _docuRef, bool _0);
        public delegate void ToggleControlsDelegate(DocuViewerContainer_ettach _instance);
        public delegate bool VerifyFileTypeDelegate(DocuViewerContainer_ettach _instance, string _fileType);
        #endregion
    }

}
