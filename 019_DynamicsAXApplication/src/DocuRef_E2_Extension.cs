using System;
using System.Diagnostics;

using Microsoft.Dynamics.Ax.Xpp;

using Microsoft.Dynamics.AX.XppExecutionTraces;

using Dynamics.AX.Application.Attributes;
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Client.ServerForm;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary />
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute((Microsoft.Dynamics.Ax.Xpp.CompilerElementType)0)]
    [ExtensionOf("DocuRef")]
    public sealed partial class DocuRef_E2_Extension : XppObjectBase
    {

        #region Constants

        private const Microsoft.Dynamics.Ax.Xpp.XppObjectType PublisherObjectType = (Microsoft.Dynamics.Ax.Xpp.XppObjectType)2;
        private const Microsoft.Dynamics.Ax.Xpp.BinExprOperations EqualOperator = (Microsoft.Dynamics.Ax.Xpp.BinExprOperations)18;
        private const Microsoft.Dynamics.Ax.Xpp.BinExprOperations AndOperator = (Microsoft.Dynamics.Ax.Xpp.BinExprOperations)13;
        private const XppEventHandlerCalledWhen CalledWhenPost = (XppEventHandlerCalledWhen)1;
        private const int NoFieldAggregation = 0;
        #endregion

        #region ExtensionId

        /// <summary />
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DocuRef_E2_ExtensionId;
        #endregion

        #region HostObjectMap

        /// <summary />
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ConditionalWeakTable<DocuRef, DocuRef_E2_Extension> __HostToExtensionMap__;
        #endregion

        #region EventHandlers

        /// <summary />
        public static XppPrePostDelegate __bre_DocuRef_Class_hasSubAttachments_pre;
        /// <summary />
        public static XppPrePostDelegate __ape_DocuRef_Class_hasSubAttachments_post;
        /// <summary />
        public static XppPrePostDelegate __bre_DocuRef_Class_getThumbnail_E2_pre;
        /// <summary />
        public static XppPrePostDelegate __ape_DocuRef_Class_getThumbnail_E2_post;
        /// <summary />
        public static XppPrePostDelegate __bre_DocuRef_Class_delete_pre;
        /// <summary />
        public static XppPrePostDelegate __ape_DocuRef_Class_delete_post;
        /// <summary />
        public static XppPrePostDelegate __bre_DocuRef_Class_insert_pre;
        /// <summary />
        public static XppPrePostDelegate __ape_DocuRef_Class_insert_post;
        /// <summary />
        public static XppPrePostDelegate __bre_DocuRef_Class_update_pre;
        /// <summary />
        public static XppPrePostDelegate __ape_DocuRef_Class_update_post;
        /// <summary />
        public static XppPrePostDelegate __bre_DocuRef_Class_tableLabelE2_pre;
        /// <summary />
        public static XppPrePostDelegate __ape_DocuRef_Class_tableLabelE2_post;
        /// <summary />
        public static XppPrePostDelegate __bre_DocuRef_Class_fileIdentifier_E2_pre;
        /// <summary />
        public static XppPrePostDelegate __ape_DocuRef_Class_fileIdentifier_E2_post;
        /// <summary />
        public static XppPrePostDelegate __bre_DocuRef_Class_fileDetails_E2_pre;
        /// <summary />
        public static XppPrePostDelegate __ape_DocuRef_Class_fileDetails_E2_post;
        /// <summary />
        public static XppPrePostDelegate __bre_DocuRef_Class_recordIdentifiers_E2_pre;
        /// <summary />
        public static XppPrePostDelegate __ape_DocuRef_Class_recordIdentifiers_E2_post;
        /// <summary />
        public static XppPrePostDelegate __bre_DocuRef_Class_updateTableLabel_E2_pre;
        /// <summary />
        public static XppPrePostDelegate __ape_DocuRef_Class_updateTableLabel_E2_post;
        #endregion

        #region Constructor

        /// <summary />
        [DebuggerHidden]
        public DocuRef_E2_Extension()
        {
        }
        #endregion

        #region Initializer

        /// <summary />
        [System.CodeDom.Compiler.GeneratedCodeAttribute(@"xppc", @"7.0.0.0")]
        static DocuRef_E2_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new ConditionalWeakTable<DocuRef, DocuRef_E2_Extension>();
                ReflectionCallHelper.InitializeXppType(@"DocuRef_E2_Extension");
                __k_DocuRef_E2_ExtensionId = PredefinedFunctions.ClassName2Id(@"DocuRef_E2_Extension");
            }
            catch (Exception e)
            {
                throw new ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }
        #endregion

        #region ClassIdDynamicOverride

        /// <summary />
        public override int handle()
        {
            return __k_DocuRef_E2_ExtensionId;
        }
        #endregion

        #region GetExtensionFromHost

        /// <summary />
        [DebuggerHidden]
        public static DocuRef_E2_Extension __GetExtensionFromHost__(DocuRef e)
        {
            return __HostToExtensionMap__.GetOrCreateValue(e);
        }
        #endregion

        #region hasSubAttachments

        /// <summary />
        public static bool hasSubAttachments([In]DocuRef @this)
        {
            XppPrePostArgs e = default(XppPrePostArgs);
            DocuRef __found = default(DocuRef);
            bool __hasRec;
            bool __retVal;

            bool __callPublisher = false;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DocuRef_E2_Extension.xpp", @"Dynamics.AX.Application.DocuRef_E2_Extension::hasSubAttachments", 11);

                __callPublisher = ManagedSessionState.EnterPublisherScope(@"class:DocuRef_E2_Extension.hasSubAttachments", PublisherObjectType, @"Fenvaza");

                if (__bre_DocuRef_Class_hasSubAttachments_pre != null || __ape_DocuRef_Class_hasSubAttachments_post != null)
                {
                    e = new XppPrePostArgs(@this);
                    if (__bre_DocuRef_Class_hasSubAttachments_pre != null)
                    {
                        __bre_DocuRef_Class_hasSubAttachments_pre(e);
                    }
                }
                {
                    __found = new DocuRef();

                    __found.Find(__found.__tablehandle());

                    FieldList __aggFields = new FieldList();
                    int __aggFieldsID = PredefinedFunctions.Fieldname2id(__found.__tablehandle(), @"RecId");
                    __aggFields.Add(__aggFieldsID, NoFieldAggregation);
                    __found.AggregationList(__aggFields);
                    __found.FirstOnly();
                    binNode companyCondition = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(__found,
                            DocuRef.__k_RefCompanyId_ID), new valueNode(@this.dataAreaId), EqualOperator);
                    binNode tableCondition = PredefinedFunctions.newBinNode(companyCondition,
                            PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(__found,
                            DocuRef.__k_RefTableId_ID), new valueNode(DocuRef.__k_DocuRefId), EqualOperator),
                            AndOperator);
                    binNode recordCondition = PredefinedFunctions.newBinNode(tableCondition,
                            PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(__found,
                            DocuRef.__k_RefRecId_ID), new valueNode(@this.RecId), EqualOperator),
                            AndOperator);
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(recordCondition,
                            PredefinedFunctions.newNotNode(PredefinedFunctions.newFieldExpr(__found,
                            PredefinedFunctions.Fieldname2id(__found.__tablehandle(), @"isParent_E2"))), AndOperator),
                            __found);

                    __found.EndFind();
                    __hasRec = CastHelper.ToBoolean(__found.RecId);
                }
                __retVal = __hasRec;

                if (__ape_DocuRef_Class_hasSubAttachments_post != null)
                {
                    e.setCalledWhen(CalledWhenPost);
                    e.setReturnValue(__retVal);
                    __ape_DocuRef_Class_hasSubAttachments_post(e);
                    __retVal = CastHelper.ToBoolean(e.getReturnValue());
                }

                return __retVal;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DocuRef_E2_Extension.xpp", @"Dynamics.AX.Application.DocuRef_E2_Extension::hasSubAttachments", 11);

                if (__callPublisher)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DocuRef_E2_Extension.hasSubAttachments", PublisherObjectType, @"Fenvaza");
                }

                ((Common)__found)?.dispose();
            }
        }
        #endregion

        #region getThumbnail_E2

        /// <summary />
        [SysClientCacheDataMethodAttribute(true)]
        public static object[] getThumbnail_E2([In]DocuRef @this, [In]DocuRef _docuRef)
        {
            XppPrePostArgs e = default(XppPrePostArgs);
            object[] __retVal;

            bool __callPublisher = false;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DocuRef_E2_Extension.xpp", @"Dynamics.AX.Application.DocuRef_E2_Extension::getThumbnail_E2", 17);

                __callPublisher = ManagedSessionState.EnterPublisherScope(@"class:DocuRef_E2_Extension.getThumbnail_E2", PublisherObjectType, @"Fenvaza");

                if (__bre_DocuRef_Class_getThumbnail_E2_pre != null || __ape_DocuRef_Class_getThumbnail_E2_post != null)
                {
                    e = new XppPrePostArgs(@this);
                    if (__bre_DocuRef_Class_getThumbnail_E2_pre != null)
                    {
                        e.addArg(@"_docuRef", _docuRef);
                        __bre_DocuRef_Class_getThumbnail_E2_pre(e);
                        Common docuRefArg = CastHelper.ObjectToCommon(e.getArg(@"_docuRef")) as Common;
                        if (docuRefArg != null && docuRefArg.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                        {
                            _docuRef = (DocuRef)docuRefArg.GetMapTable();
                        }
                        else
                        {
                            _docuRef = new DocuRef();
                            _docuRef.SetNullCursor();
                        }
                    }
                }
                {
                    __retVal = DragDropHelper_E2.getThumbnail(_docuRef);
                }

                if (__ape_DocuRef_Class_getThumbnail_E2_post != null)
                {
                    e.setArg(@"_docuRef", _docuRef);
                    e.setCalledWhen(CalledWhenPost);
                    e.setReturnValue(__retVal);
                    __ape_DocuRef_Class_getThumbnail_E2_post(e);
                    __retVal = CastHelper.ObjectToContainer(e.getReturnValue());
                }

                return __retVal;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DocuRef_E2_Extension.xpp", @"Dynamics.AX.Application.DocuRef_E2_Extension::getThumbnail_E2", 17);

                if (__callPublisher)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DocuRef_E2_Extension.getThumbnail_E2", PublisherObjectType, @"Fenvaza");
                }
            }
        }
        #endregion

        #region delete

        /// <summary />
        public static void delete([In]DocuRef @this, [In]long _interCompanyFromRecId, [In]bool _useCreatedByUser)
        {
            bool __callPublisher = false;

            XppPrePostArgs e = default(XppPrePostArgs);
            DocuRef backup;
            TagRef_E2 tagRef = default(TagRef_E2);
            TagRef_E2 tagRefToDelete = default(TagRef_E2);

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DocuRef_E2_Extension.xpp", @"Dynamics.AX.Application.DocuRef_E2_Extension::delete", 59);

                __callPublisher = ManagedSessionState.EnterPublisherScope(@"class:DocuRef_E2_Extension.delete", PublisherObjectType, @"Fenvaza");

                if (__bre_DocuRef_Class_delete_pre != null || __ape_DocuRef_Class_delete_post != null)
                {
                    e = new XppPrePostArgs(@this);
                    if (__bre_DocuRef_Class_delete_pre != null)
                    {
                        e.addArg(@"_interCompanyFromRecId", _interCompanyFromRecId);
                        e.addArg(@"_useCreatedByUser", _useCreatedByUser);
                        __bre_DocuRef_Class_delete_pre(e);
                        _interCompanyFromRecId = CastHelper.ObjectToInt64(e.getArg(@"_interCompanyFromRecId"));
                        _useCreatedByUser = CastHelper.ToBoolean(e.getArg(@"_useCreatedByUser"));
                    }
                }
                backup = new DocuRef();
                backup.data(@this);
                DocuRef.DocuRefCoCHelper.__nfeab8fa564988ffbd87ee622(@this,
                        _interCompanyFromRecId, _useCreatedByUser, false, false);
                if (DragDropHelper_E2.checkFeatureStr(@"onDocuRefDelete"))
                {
                    tagRef = new TagRef_E2();

                    tagRef.Search(tagRef.__tablehandle());
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(
                            PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefTableId_ID),
                            new valueNode(DocuRef.__k_DocuRefId), EqualOperator),
                            PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef,
                            TagRef_E2.__k_RefRecId_ID), new valueNode(backup.RecId),
                            EqualOperator),
                            AndOperator), tagRef);

                    while (tagRef.NextRec())
                    {
                        TagDefinition_E2 tagDef = TagDefinition_E2.findRecId(tagRef.TagRefId);
                        if (TrueFalseHelper.TrueFalse((Common)tagDef))
                        {
                            Common tagCursor = tagDef.getCursor();
                            if (!TrueFalseHelper.TrueFalse(tagCursor))
                            {
                                tagCursor = backup.refCommon();
                                if (!TrueFalseHelper.TrueFalse(tagCursor))
                                {
                                    tagDef.Search(tagDef.__tablehandle());
                                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(
                                            tagDef, PredefinedFunctions.Fieldname2id(tagDef.__tablehandle(),
                                            @"RecId")), new valueNode(tagRef.TagRefId),
                                            EqualOperator), tagDef);
                                    tagDef.DeleteAll();
                                }
                            }
                        }
                    }
                    tagRefToDelete = new TagRef_E2();

                    tagRefToDelete.Find(tagRefToDelete.__tablehandle());
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(
                            PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRefToDelete,
                            TagRef_E2.__k_RefTableId_ID),
                            new valueNode(DocuRef.__k_DocuRefId), EqualOperator),
                            PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRefToDelete,
                            TagRef_E2.__k_RefRecId_ID), new valueNode(backup.RecId),
                            EqualOperator),
                            AndOperator),
                            tagRefToDelete);
                    tagRefToDelete.DeleteAll();
                }

                if (__ape_DocuRef_Class_delete_post != null)
                {
                    e.setArg(@"_interCompanyFromRecId", _interCompanyFromRecId);
                    e.setArg(@"_useCreatedByUser", _useCreatedByUser);
                    e.setCalledWhen(CalledWhenPost);
                    __ape_DocuRef_Class_delete_post(e);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DocuRef_E2_Extension.xpp", @"Dynamics.AX.Application.DocuRef_E2_Extension::delete", 59);

                if (__callPublisher)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DocuRef_E2_Extension.delete", PublisherObjectType, @"Fenvaza");
                }

                tagRef?.dispose();
                tagRefToDelete?.dispose();
            }
        }
        #endregion

        #region insert

        /// <summary />
        public static void insert([In]DocuRef @this, [In]long _interCompanyFromRecId)
        {
            XppPrePostArgs e = default(XppPrePostArgs);

            bool __callPublisher = false;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DocuRef_E2_Extension.xpp", @"Dynamics.AX.Application.DocuRef_E2_Extension::insert", 83);

                __callPublisher = ManagedSessionState.EnterPublisherScope(@"class:DocuRef_E2_Extension.insert", PublisherObjectType, @"Fenvaza");

                if (__bre_DocuRef_Class_insert_pre != null || __ape_DocuRef_Class_insert_post != null)
                {
                    e = new XppPrePostArgs(@this);
                    if (__bre_DocuRef_Class_insert_pre != null)
                    {
                        e.addArg(@"_interCompanyFromRecId", _interCompanyFromRecId);
                        __bre_DocuRef_Class_insert_pre(e);
                        _interCompanyFromRecId = CastHelper.ObjectToInt64(e.getArg(@"_interCompanyFromRecId"));
                    }
                }
                DocuRef.DocuRefCoCHelper.__n46720a636037894659642cf8(@this,
                        _interCompanyFromRecId, false);
                if (FormNoteHelper_E2.checkNotesEnabled() || @this.docuType().TypeGroup != ExtensibleEnumValues.DocuTypeGroup_Values.Note)
                {
                    if (DragDropHelper_E2.checkAsyncDocuRef())
                    {
                        long docuRefRecId = @this.RecId;
                        long refRecId = @this.RefRecId;
                        int refTableId = @this.RefTableId;
                        string refCompanyId = @this.RefCompanyId;
                        object[] container = new object[4];
                        PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(refCompanyId), 3,
                                container);
                        PredefinedFunctions.AddToContainer(refTableId, 2, container);
                        PredefinedFunctions.AddToContainer(refRecId, 1, container);
                        PredefinedFunctions.AddToContainer(docuRefRecId, 0, container);
                        TagGenerator_E2.generateDocRefTagsAsync(container,
                                Global.guid2StrWithoutBraces(@this.DocumentId));
                    }
                    else
                    {
                        TagGenerator_E2.GenerateTags(@this);
                    }
                }

                if (__ape_DocuRef_Class_insert_post != null)
                {
                    e.setArg(@"_interCompanyFromRecId", _interCompanyFromRecId);
                    e.setCalledWhen(CalledWhenPost);
                    __ape_DocuRef_Class_insert_post(e);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DocuRef_E2_Extension.xpp", @"Dynamics.AX.Application.DocuRef_E2_Extension::insert", 83);

                if (__callPublisher)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DocuRef_E2_Extension.insert", PublisherObjectType, @"Fenvaza");
                }
            }
        }
        #endregion

        #region update

        /// <summary />
        public static void update([In]DocuRef @this, [In]long _interCompanyFromRecId)
        {
            XppPrePostArgs e = default(XppPrePostArgs);

            bool __callPublisher = false;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DocuRef_E2_Extension.xpp", @"Dynamics.AX.Application.DocuRef_E2_Extension::update", 114);

                __callPublisher = ManagedSessionState.EnterPublisherScope(@"class:DocuRef_E2_Extension.update", PublisherObjectType, @"Fenvaza");

                if (__bre_DocuRef_Class_update_pre != null || __ape_DocuRef_Class_update_post != null)
                {
                    e = new XppPrePostArgs(@this);
                    if (__bre_DocuRef_Class_update_pre != null)
                    {
                        e.addArg(@"_interCompanyFromRecId", _interCompanyFromRecId);
                        __bre_DocuRef_Class_update_pre(e);
                        _interCompanyFromRecId = CastHelper.ObjectToInt64(e.getArg(@"_interCompanyFromRecId"));
                    }
                }
                DocuRef origDocuRef = @this.orig();
                if (!DragDropHelper_E2.isdisabled())
                {
                    if (!TrueFalseHelper.TrueFalse((string)@this.getFieldValue(@"FileContentStr_E2")))
                    {
                        @this.setFieldValue(@"FileContentStr_E2", EdtHelper.GetEdtStringTruncated(MsgReaderHelper_E2.FileContentStr(@this), @"Notes"));
                    }
                    @this.setFieldValue(@"TableLabel_E2", EdtHelper.GetEdtStringTruncated(DocuRef_E2_Extension.tableLabelE2(@this), @"TableLabel"));
                    @this.setFieldValue(@"RecordIdentifiers_E2", EdtHelper.GetEdtStringTruncated(DocuRef_E2_Extension.recordIdentifiers_E2(@this), @"FileDetails_E2"));
                }
                DocuRef.DocuRefCoCHelper.__n32602140ce0e22558b25fdd0(@this,
                        _interCompanyFromRecId, false);

                if (!DragDropHelper_E2.isdisabled() && TrueFalseHelper.TrueFalse((Common)origDocuRef) && origDocuRef.ValueRecId == 0 && TrueFalseHelper.TrueFalse(@this.ValueRecId))
                {
                    long docuRefRecId = @this.RecId;
                    long valueRecId = @this.ValueRecId;
                    object[] docuRef = new object[2];
                    PredefinedFunctions.AddToContainer(valueRecId, 1, docuRef);
                    PredefinedFunctions.AddToContainer(docuRefRecId, 0, docuRef);
                    MsgReaderHelper_E2.extractAttachmentsAsync(docuRef,
                            PredefinedFunctions.int642str(@this.RecId));
                }
                if (__ape_DocuRef_Class_update_post != null)
                {
                    e.setArg(@"_interCompanyFromRecId", _interCompanyFromRecId);
                    e.setCalledWhen(CalledWhenPost);
                    __ape_DocuRef_Class_update_post(e);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DocuRef_E2_Extension.xpp", @"Dynamics.AX.Application.DocuRef_E2_Extension::update", 114);

                if (__callPublisher)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DocuRef_E2_Extension.update", PublisherObjectType, @"Fenvaza");
                }
            }
        }
        #endregion

        #region tableLabelE2

        /// <summary>
        /// Obtains the formatted table label
        /// </summary>
        /// <param name = "this">
        /// the DocuRef
        /// </param>
        /// <returns>
        /// the formatted table label
        /// </returns>
        public static string tableLabelE2([In]DocuRef @this)
        {
            XppPrePostArgs e = default(XppPrePostArgs);
            string __retVal;

            bool __callPublisher = false;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DocuRef_E2_Extension.xpp", @"Dynamics.AX.Application.DocuRef_E2_Extension::tableLabelE2", 125);

                __callPublisher = ManagedSessionState.EnterPublisherScope(@"class:DocuRef_E2_Extension.tableLabelE2", PublisherObjectType, @"Fenvaza");

                if (__bre_DocuRef_Class_tableLabelE2_pre != null || __ape_DocuRef_Class_tableLabelE2_post != null)
                {
                    e = new XppPrePostArgs(@this);
                    if (__bre_DocuRef_Class_tableLabelE2_pre != null)
                    {
                        __bre_DocuRef_Class_tableLabelE2_pre(e);
                    }
                }
                {
                    string result = EdtHelper.GetEdtStringTruncated(@"", @"TableLabel");
                    Microsoft.Dynamics.Ax.Xpp.DictTable refDictTable = @this.refDictTable();
                    if (TrueFalseHelper.TrueFalse(refDictTable))
                    {
                        result = EdtHelper.GetEdtStringTruncated(refDictTable.Label(), @"TableLabel");
                    }
                    __retVal = result;
                }

                if (__ape_DocuRef_Class_tableLabelE2_post != null)
                {
                    e.setCalledWhen(CalledWhenPost);
                    e.setReturnValue(__retVal);
                    __ape_DocuRef_Class_tableLabelE2_post(e);
                    __retVal = CastHelper.ObjectToString(e.getReturnValue());
                }

                return __retVal;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DocuRef_E2_Extension.xpp", @"Dynamics.AX.Application.DocuRef_E2_Extension::tableLabelE2", 125);

                if (__callPublisher)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DocuRef_E2_Extension.tableLabelE2", PublisherObjectType, @"Fenvaza");
                }
            }
        }
        #endregion

        #region fileIdentifier_E2

        /// <summary>
        /// Returns the file identifier
        /// </summary>
        /// <param name = "this">
        /// the Document Reference
        /// </param>
        /// <returns>
        /// The file identifier
        /// </returns>
        public static string fileIdentifier_E2([In]DocuRef @this)
        {
            XppPrePostArgs e = default(XppPrePostArgs);
            string __retVal;

            bool __callPublisher = false;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DocuRef_E2_Extension.xpp", @"Dynamics.AX.Application.DocuRef_E2_Extension::fileIdentifier_E2", 133);

                __callPublisher = ManagedSessionState.EnterPublisherScope(@"class:DocuRef_E2_Extension.fileIdentifier_E2", PublisherObjectType, @"Fenvaza");

                if (__bre_DocuRef_Class_fileIdentifier_E2_pre != null || __ape_DocuRef_Class_fileIdentifier_E2_post != null)
                {
                    e = new XppPrePostArgs(@this);
                    if (__bre_DocuRef_Class_fileIdentifier_E2_pre != null)
                    {
                        __bre_DocuRef_Class_fileIdentifier_E2_pre(e);
                    }
                }
                {
                    string result = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.strfmt(
                            @"%1  |  %2", new object[2] { @this.Name, DragDropRecordID_E2.construct(@this.refCommon()).getConcatenatedIdentifiers() }), @"FileDetails_E2");
                    __retVal = result;
                }

                if (__ape_DocuRef_Class_fileIdentifier_E2_post != null)
                {
                    e.setCalledWhen(CalledWhenPost);
                    e.setReturnValue(__retVal);
                    __ape_DocuRef_Class_fileIdentifier_E2_post(e);
                    __retVal = CastHelper.ObjectToString(e.getReturnValue());
                }

                return __retVal;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DocuRef_E2_Extension.xpp", @"Dynamics.AX.Application.DocuRef_E2_Extension::fileIdentifier_E2", 133);

                if (__callPublisher)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DocuRef_E2_Extension.fileIdentifier_E2", PublisherObjectType, @"Fenvaza");
                }
            }
        }
        #endregion

        #region fileDetails_E2

        /// <summary />
        public static string fileDetails_E2([In]DocuRef @this)
        {
            XppPrePostArgs e = default(XppPrePostArgs);
            string __retVal;

            bool __callPublisher = false;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DocuRef_E2_Extension.xpp", @"Dynamics.AX.Application.DocuRef_E2_Extension::fileDetails_E2", 140);

                __callPublisher = ManagedSessionState.EnterPublisherScope(@"class:DocuRef_E2_Extension.fileDetails_E2", PublisherObjectType, @"Fenvaza");

                if (__bre_DocuRef_Class_fileDetails_E2_pre != null || __ape_DocuRef_Class_fileDetails_E2_post != null)
                {
                    e = new XppPrePostArgs(@this);
                    if (__bre_DocuRef_Class_fileDetails_E2_pre != null)
                    {
                        __bre_DocuRef_Class_fileDetails_E2_pre(e);
                    }
                }
                {
                    string result = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.strfmt(
                            "%1\n%3\n\n **%2**", new object[3]
                               {
                                   @this.Name,
                                   DocuRef_E2_Extension.tableLabelE2(@this),
                                   DateTimeUtil.applyTimeZoneOffset(@this.createdDateTime,
                            DateTimeUtil.getUserPreferredTimeZone())
                               }), @"FileDetails_E2");
                    __retVal = result;
                }

                if (__ape_DocuRef_Class_fileDetails_E2_post != null)
                {
                    e.setCalledWhen(CalledWhenPost);
                    e.setReturnValue(__retVal);
                    __ape_DocuRef_Class_fileDetails_E2_post(e);
                    __retVal = CastHelper.ObjectToString(e.getReturnValue());
                }

                return __retVal;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DocuRef_E2_Extension.xpp", @"Dynamics.AX.Application.DocuRef_E2_Extension::fileDetails_E2", 140);

                if (__callPublisher)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DocuRef_E2_Extension.fileDetails_E2", PublisherObjectType, @"Fenvaza");
                }
            }
        }
        #endregion

        #region recordIdentifiers_E2

        /// <summary />
        public static string recordIdentifiers_E2([In]DocuRef @this)
        {
            XppPrePostArgs e = default(XppPrePostArgs);
            string __retVal;

            bool __callPublisher = false;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DocuRef_E2_Extension.xpp", @"Dynamics.AX.Application.DocuRef_E2_Extension::recordIdentifiers_E2", 148);

                __callPublisher = ManagedSessionState.EnterPublisherScope(@"class:DocuRef_E2_Extension.recordIdentifiers_E2", PublisherObjectType, @"Fenvaza");

                if (__bre_DocuRef_Class_recordIdentifiers_E2_pre != null || __ape_DocuRef_Class_recordIdentifiers_E2_post != null)
                {
                    e = new XppPrePostArgs(@this);
                    if (__bre_DocuRef_Class_recordIdentifiers_E2_pre != null)
                    {
                        __bre_DocuRef_Class_recordIdentifiers_E2_pre(e);
                    }
                }
                {
                    string result = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.strfmt(
                            @"%1", new object[1] { DragDropRecordID_E2.construct(@this.refCommon()).getIdentifiers() }),
                            @"FileDetails_E2");
                    __retVal = result;
                }

                if (__ape_DocuRef_Class_recordIdentifiers_E2_post != null)
                {
                    e.setCalledWhen(CalledWhenPost);
                    e.setReturnValue(__retVal);
                    __ape_DocuRef_Class_recordIdentifiers_E2_post(e);
                    __retVal = CastHelper.ObjectToString(e.getReturnValue());
                }

                return __retVal;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DocuRef_E2_Extension.xpp", @"Dynamics.AX.Application.DocuRef_E2_Extension::recordIdentifiers_E2", 148);

                if (__callPublisher)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DocuRef_E2_Extension.recordIdentifiers_E2", PublisherObjectType, @"Fenvaza");
                }
            }
        }
        #endregion

        #region updateTableLabel_E2

        /// <summary />
        [DebuggerHidden]
        public static void updateTableLabel_E2([In]Microsoft.Dynamics.Ax.Xpp.Common _cursor)
        {
            bool _isCopy = default(bool);
            DocuRef_E2_Extension.updateTableLabel_E2(_cursor, _isCopy, true);
        }

        /// <summary />
        [DebuggerHidden]
        public static void updateTableLabel_E2([In]Microsoft.Dynamics.Ax.Xpp.Common _cursor, [In]bool _isCopy)
        {
            DocuRef_E2_Extension.updateTableLabel_E2(_cursor, _isCopy, false);
        }
        #endregion
    }
}
