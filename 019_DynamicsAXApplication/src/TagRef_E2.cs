namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;

    [CompilerTypeAttribute(CompilerElementType.Table), Serializable, DebuggerTypeProxy(typeof(TagRef_E2.TagRef_E2DebuggerProxy))]
    public class TagRef_E2 : Common
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TagRef_E2Id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_RefRecId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_RefTableId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_RefCompanyId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TagRefId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_isManual_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TagIdx_Idx_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TagRefIdx_Idx_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TagRefRefIdx_Idx_ID;
        public static XppPrePostDelegate copyTagsPreHandler;
        public static XppPrePostDelegate copyTagsPostHandler;
        public static XppPrePostDelegate LinkTagToRecordPreHandler;
        public static XppPrePostDelegate LinkTagToRecordPostHandler;
        public static XppPrePostDelegate LinkTagRefToRecordPreHandler;
        public static XppPrePostDelegate LinkTagRefToRecordPostHandler;
        public static XppPrePostDelegate RemoveTagRefFromRecordPreHandler;
        public static XppPrePostDelegate RemoveTagRefFromRecordPostHandler;
        public static XppPrePostDelegate getCursorPreHandler;
        public static XppPrePostDelegate getCursorPostHandler;
        public static XppPrePostDelegate findByNamePreHandler;
        public static XppPrePostDelegate findByNamePostHandler;
        public static XppPrePostDelegate findPreHandler;
        public static XppPrePostDelegate findPostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> callStacks;

        public TagRef_E2() : base(__k_TagRef_E2Id)
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static TagRef_E2()
        {
            try
            {
                __k_TagRef_E2Id = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id("TagRef_E2");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("TagRef_E2");

                __k_RefRecId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_TagRef_E2Id, "RefRecId");
                __k_RefTableId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_TagRef_E2Id, "RefTableId");
                __k_RefCompanyId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_TagRef_E2Id, "RefCompanyId");
                __k_TagRefId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_TagRef_E2Id, "TagRefId");
                __k_isManual_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_TagRef_E2Id, "isManual");

                __k_TagIdx_Idx_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(__k_TagRef_E2Id, "TagIdx");
                __k_TagRefIdx_Idx_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(__k_TagRef_E2Id, "TagRefIdx");
                __k_TagRefRefIdx_Idx_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(__k_TagRef_E2Id, "TagRefRefIdx");
            }
            catch (Exception exceptionThrown)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exceptionThrown);
            }
        }

        public TagRef_E2(int _tableId) : base(_tableId)
        {
        }

        public TagRef_E2(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _cursor) : base(_cursor)
        {
        }

        public override Common makeRecord()
        {
            return new TagRef_E2();
        }

        public long RefRecId
        {
            get
            {
                return (long)this.Field(__k_RefRecId_ID);
            }
            set
            {
                this.FieldSet(value, __k_RefRecId_ID);
            }
        }
    
        public int RefTableId
        {
            get
            {
                return (int)this.Field(__k_RefTableId_ID);
            }
            set
            {
                this.FieldSet(value, __k_RefTableId_ID);
            }
        }
    
        public string RefCompanyId
        {
            get
            {
                return (string)this.Field(__k_RefCompanyId_ID);
            }
            set
            {
                this.FieldSet(value, __k_RefCompanyId_ID);
            }
        }
    
        public long TagRefId
        {
            get
            {
                return (long)this.Field(__k_TagRefId_ID);
            }
            set
            {
                this.FieldSet(value, __k_TagRefId_ID);
            }
        }
    
        public NoYes isManual
        {
            get
            {
                return (NoYes)this.Field(__k_isManual_ID);
            }
            set
            {
                this.FieldSet(value, __k_isManual_ID);
            }
        }

        public override int __tablehandle()
        {
            return __k_TagRef_E2Id;
        }

        public new TagRef_E2 orig()
        {
            var records = base.orig();
            TagRef_E2 result;
            if (records.GetType() != typeof(Common))
            {
                result = (TagRef_E2)records.GetMapTable();
            }
            else
            {
                result = new TagRef_E2();
                result.SetNullCursor();
            }
            return result;
        }

        public new TagRef_E2 data()
        {
            var records = base.data();
            TagRef_E2 result;
            if (records.GetType() != typeof(Common))
            {
                result = (TagRef_E2)records.GetMapTable();
            }
            else
            {
                result = new TagRef_E2();
                result.SetNullCursor();
            }
            return result;
        }

        public new TagRef_E2 data(Common _record)
        {
            var records = base.data(_record);
            TagRef_E2 result;
            if (records.GetType() != typeof(Common))
            {
                result = (TagRef_E2)records.GetMapTable();
            }
            else
            {
                result = new TagRef_E2();
                result.SetNullCursor();
            }
            return result;
        }

        [DebuggerHidden]
        public static void copyTags([In] Common _fromRecord, [In] Common _toRecord)
        {
            if (TagRef_E2CoCHelper.copyTagsList.Count > 0)
            {
                try
                {
                    if (TagRef_E2.copyTagsCallStack() == null)
                    {
                        TagRef_E2.setCopyTagsCallStack(new Stack<int>());
                    }
                    TagRef_E2.copyTagsCallStack().Push(0);
                    TagRef_E2CoCHelper.copyTagsNext(null, _fromRecord, _toRecord);
                    return;
                }
                finally
                {
                    TagRef_E2.copyTagsCallStack().Pop();
                    if (TagRef_E2.copyTagsCallStack().Count <= 0)
                    {
                        TagRef_E2.setCopyTagsCallStack(null);
                    }
                }
            }
            TagRef_E2.copyTagsInternal(_fromRecord, _toRecord);
        }
        
        public static void copyTagsInternal([In] Common _fromRecord, [In] Common _toRecord)
        {
            XppPrePostArgs xppPrePostArgs = null;
            TagRef_E2 tagRef_E2_Target = null;
            DocuRef docuRef = null;
            DocuRef docuRef2 = null;
            TagRef_E2 tagRef_E2_1 = null;
            bool managedSessionState = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_TagRef_E2.xpp", "Dynamics.AX.Application.TagRef_E2::copyTags", 107U);
                managedSessionState = ManagedSessionState.EnterPublisherScope("table:TagRef_E2.copyTags", 2, "Fenvaza");
                if(TagRef_E2.copyTagsPreHandler!=null||TagRef_E2.copyTagsPostHandler!=null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if(TagRef_E2.copyTagsPreHandler!=null)
                    {
                        xppPrePostArgs.addArg("_fromRecord",_fromRecord);
                        xppPrePostArgs.addArg("_toRecord",_toRecord);
                        TagRef_E2.copyTagsPreHandler(xppPrePostArgs);
                        Common _fromRecord_1 = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_fromRecord"));
                        Common _fromRecord_2;
                        if(_fromRecord_1!=null)
                        {
                            _fromRecord_2 = (Common)_fromRecord_1;
                        }
                        else
                        {
                            _fromRecord_2 = new Common();
                            _fromRecord_2.SetNullCursor();
                        }
                        _fromRecord = _fromRecord_2;
                        Common _toRecord_1 = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_toRecord"));
                        Common _toRecord_2;
                        if(_toRecord_1!=null)
                        {
                            _toRecord_2 = (Common)_toRecord_1;
                        }
                        else
                        {
                            _toRecord_2 = new Common();
                            _toRecord_2.SetNullCursor();
                        }
                        _toRecord = _toRecord_2;
                    }
                }
                if(DragDropHelper_E2.checkTableSetup(PredefinedFunctions.Tableid2name(_fromRecord.TableId),"f")
                    && DragDropHelper_E2.checkTableSetup(PredefinedFunctions.Tableid2name(_toRecord.TableId),"t"))
                {
                    TagDefinition_E2 tagDefinition_E2_1 = new TagDefinition_E2();
                    TagDefinition_E2 tagDefinition_E2_2 = new TagDefinition_E2();
                    TagRef_E2 tagRef_E2_2 = new TagRef_E2();
                    tagRef_E2_Target = new TagRef_E2();
                    tagDefinition_E2_1 = TagDefinition_E2.findFromRecord(_fromRecord);
                    tagDefinition_E2_2 = TagDefinition_E2.findFromRecord(_toRecord);
                    bool notesEnabled = FormNoteHelper_E2.checkNotesEnabled();
                    docuRef = new DocuRef();
                    tagRef_E2_2.Search(tagRef_E2_2.__tablehandle());
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef_E2_2,TagRef_E2.__k_TagRefId_ID),new valueNode(tagDefinition_E2_1.RecId),18),tagRef_E2_2);
                    docuRef.Join(0,tagRef_E2_2,docuRef.__tablehandle());
                    DocuRef docuRef_1 = docuRef;
                    binNode binNode_1 = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef_1,DocuRef.__k_ValueRecId_ID),new valueNode(notesEnabled?1:0),14);
                    TagRef_E2 tagRef_E2_3 = tagRef_E2_2;
                    binNode_1 = PredefinedFunctions.newBinNode(binNode_1,PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef_E2_3,TagRef_E2.__k_RefTableId_ID),new valueNode(DocuRef.__k_DocuRefId),18),13);
                    TagRef_E2 tagRef_E2_4 = tagRef_E2_2;
                    fieldExpr fieldExpr = PredefinedFunctions.newFieldExpr(tagRef_E2_4,TagRef_E2.__k_RefRecId_ID);
                    DocuRef docuRef_2 = docuRef;
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(binNode_1,PredefinedFunctions.newBinNode(fieldExpr,PredefinedFunctions.newFieldExpr(docuRef_2,PredefinedFunctions.Fieldname2id(docuRef_2.__tablehandle(),"RecId")),18),13),docuRef);
                    tagRef_E2_Target.Join(3,docuRef,tagRef_E2_Target.__tablehandle());
                    TagRef_E2 tagRef_E2_5 = tagRef_E2_Target;
                    binNode binNode_2 = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef_E2_5,TagRef_E2.__k_RefTableId_ID),new valueNode(DocuRef.__k_DocuRefId),18);
                    TagRef_E2 tagRef_E2_6 = tagRef_E2_Target;
                    fieldExpr = PredefinedFunctions.newFieldExpr(tagRef_E2_6,TagRef_E2.__k_RefRecId_ID);
                    DocuRef docuRef_3 = docuRef;
                    binNode_2 = PredefinedFunctions.newBinNode(binNode_2,PredefinedFunctions.newBinNode(fieldExpr,PredefinedFunctions.newFieldExpr(docuRef_3,PredefinedFunctions.Fieldname2id(docuRef_3.__tablehandle(),"recId")),18),13);
                    TagRef_E2 tagRef_E2_7 = tagRef_E2_Target;
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(binNode_2,PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef_E2_7,TagRef_E2.__k_TagRefId_ID),new valueNode(tagDefinition_E2_2.RecId),18),13),tagRef_E2_Target);
                    while(tagRef_E2_2.NextRec())
                    {
                        bool isNew = true;
                        if(DragDropHelper_E2.checkFeatureStr("copyTagsTableId"))
                        {
                            Common cursor = tagRef_E2_2.getCursor();
                            if(((TrueFalseHelper.TrueFalse(cursor))&&(cursor.TableId==DocuRef.__k_DocuRefId)))
                            {
                                Common common = cursor;
                                DocuRef docuRef_4;
                                if(cursor.GetType()!=typeof(Common))
                                {
                                    docuRef_4 = (DocuRef)common.GetMapTable();
                                }
                                else
                                {
                                    docuRef_4 = new DocuRef();
                                    docuRef_4.SetNullCursor();
                                }
                                DocuRef _sourceRecord = docuRef_4;
                                if(_sourceRecord.RefTableId==_toRecord.TableId)
                                {
                                    isNew = false;
                                }
                            }
                        }
                        if(isNew)
                        {
                            docuRef2 = new DocuRef();
                            int tableId = DocuRef.GetRootTableID(_toRecord.TableId);
                            int leafTableID = DocuRef.GetLeafTableID(tableId,_toRecord.RecId);
                            if(((tableId!=leafTableID)&&(TrueFalseHelper.TrueFalse(leafTableID))))
                            {
                                tableId = leafTableID;
                            }
                            docuRef2.Find(docuRef2.__tablehandle());
                            DocuRef docuRef_5 = docuRef2;
                            binNode_1 = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef_5,DocuRef.__k_RefTableId_ID),new valueNode(tableId),18);
                            DocuRef docuRef_6 = docuRef2;
                            binNode_1 = PredefinedFunctions.newBinNode(binNode_1,PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef_6,DocuRef.__k_RefRecId_ID),new valueNode(_toRecord.RecId),18),13);
                            DocuRef docuRef_7 = docuRef2;
                            binNode_1 = PredefinedFunctions.newBinNode(binNode_1,PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef_7,DocuRef.__k_RefCompanyId_ID),new valueNode(_toRecord.dataAreaId),18),13);
                            DocuRef docuRef_8 = docuRef2;
                            binNode_1 = PredefinedFunctions.newBinNode(binNode_1,PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef_8,DocuRef.__k_TypeId_ID),new valueNode(docuRef.TypeId),18),13);
                            DocuRef docuRef_9 = docuRef2;
                            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(binNode_1,PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef_9,DocuRef.__k_Name_ID),new valueNode(docuRef.Name),18),13),docuRef2);
                            docuRef2.EndFind();
                            if(TrueFalseHelper.TrueFalse(docuRef2))
                            {
                                isNew = false;
                            }
                            if(((isNew)&&(TrueFalseHelper.TrueFalse(tagDefinition_E2_2.RecId))))
                            {
                                tagRef_E2_1 = new TagRef_E2();
                                docuRef2.Find(docuRef2.__tablehandle());
                                tagRef_E2_1.Join(0,docuRef2,tagRef_E2_1.__tablehandle());
                                TagRef_E2 tagRef_E2_8 = tagRef_E2_1;
                                binNode_1 = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef_E2_8,TagRef_E2.__k_TagRefId_ID),new valueNode(tagDefinition_E2_2.RecId),18);
                                valueNode valueNode_1 = new valueNode(DocuRef.__k_DocuRefId);
                                TagRef_E2 tagRef_E2_9 = tagRef_E2_1;
                                binNode_1 = PredefinedFunctions.newBinNode(binNode_1,PredefinedFunctions.newBinNode(valueNode_1,PredefinedFunctions.newFieldExpr(tagRef_E2_9,TagRef_E2.__k_RefTableId_ID),18),13);
                                DocuRef docuRef_10 = docuRef2;
                                fieldExpr = PredefinedFunctions.newFieldExpr(docuRef_10,PredefinedFunctions.Fieldname2id(docuRef_10.__tablehandle(),"RecId"));
                                TagRef_E2 tagRef_E2_10 = tagRef_E2_1;
                                binNode_1 = PredefinedFunctions.newBinNode(binNode_1,PredefinedFunctions.newBinNode(fieldExpr,PredefinedFunctions.newFieldExpr(tagRef_E2_10,TagRef_E2.__k_RefRecId_ID),18),13);
                                DocuRef docuRef_11 = docuRef2;
                                binNode_1 = PredefinedFunctions.newBinNode(binNode_1,PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef_11,DocuRef.__k_Name_ID),new valueNode(docuRef.Name),18),13);
                                DocuRef docuRef_12 = docuRef2;
                                binNode_1 = PredefinedFunctions.newBinNode(binNode_1,PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef_12,DocuRef.__k_TypeId_ID),new valueNode(docuRef.TypeId),18),13);
                                DocuRef docuRef_13 = docuRef2;
                                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(binNode_1,PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef_13,PredefinedFunctions.Fieldname2id(docuRef_13.__tablehandle(),"isCopy_E2")),new valueNode(0),18),13),tagRef_E2_1);
                                docuRef2.EndFind();
                                if(TrueFalseHelper.TrueFalse(docuRef2))
                                {
                                    isNew = false;
                                }
                            }
                        }
                        if(isNew)
                        {
                            if(tagDefinition_E2_2.RecId==0L)
                            {
                                tagDefinition_E2_2 = TagDefinition_E2.createTagFromRecord(_toRecord);
                            }
                            TagRef_E2.LinkTagRefToRecord(tagDefinition_E2_2.RecId,tagRef_E2_2.getCursor());
                        }
                    }
                }
                if(TagRef_E2.copyTagsPostHandler!=null)
                {
                    xppPrePostArgs.setArg("_fromRecord",_fromRecord);
                    xppPrePostArgs.setArg("_toRecord",_toRecord);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    TagRef_E2.copyTagsPostHandler(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_TagRef_E2.xpp", "Dynamics.AX.Application.TagRef_E2::copyTags", 107U);
                if(managedSessionState)
                {
                    ManagedSessionState.LeavePublisherScope("table:TagRef_E2.copyTags", 2, "Fenvaza");
                }
                tagRef_E2_Target?.dispose();
                docuRef?.dispose();
                docuRef2?.dispose();
                tagRef_E2_1?.dispose();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), DebuggerHidden, OptionalParameterGeneratedMethodAttribute]
        public static void LinkTagToRecord([In] string _tagName, [In] Microsoft.Dynamics.Ax.Xpp.Common _record, [In] bool _manual, [In, DefaultParameterValue(true)] bool _useDefault)
        {
            if (_useDefault)
            {
                _manual = false;
            }
            if (TagRef_E2CoCHelper.LinkTagToRecordList.Count > 0)
            {
                try
                {
                    if (TagRef_E2.LinkTagToRecordCallStack() == null)
                    {
                        TagRef_E2.setLinkTagToRecordCallStack(new Stack<int>());
                    }
                    TagRef_E2.LinkTagToRecordCallStack().Push(0);
                    TagRef_E2CoCHelper.LinkTagToRecordNext(null, _tagName, _record, _manual, _useDefault);
                    return;
                }
                finally
                {
                    TagRef_E2.LinkTagToRecordCallStack().Pop();
                    if (TagRef_E2.LinkTagToRecordCallStack().Count <= 0)
                    {
                        TagRef_E2.setLinkTagToRecordCallStack(null);
                    }
                }
            }
            TagRef_E2.LinkTagToRecordInternal(_tagName, _record, _manual, _useDefault);
        }

        [DebuggerHidden]
        public static void LinkTagToRecord([In] string _tagName, [In] Microsoft.Dynamics.Ax.Xpp.Common _record)
        {
            LinkTagToRecord(_tagName, _record, false, true);
        }

        [DebuggerHidden]
        public static void LinkTagToRecord([In] string _tagName, [In] Microsoft.Dynamics.Ax.Xpp.Common _record, [In] bool _manual)
        {
            LinkTagToRecord(_tagName, _record, _manual, false);
        }

        public static void LinkTagToRecordInternal([In] string _tagName, [In] Microsoft.Dynamics.Ax.Xpp.Common _record, [In] bool _manual, [In, DefaultParameterValue(true)] bool _useDefault)
        {
            bool flag = false;
            XppPrePostArgs xppPrePostArgs = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_TagRef_E2.xpp", "Dynamics.AX.Application.TagRef_E2::LinkTagToRecord", 123U);
                flag = ManagedSessionState.EnterPublisherScope("table:TagRef_E2.LinkTagToRecord", 2, "Fenvaza");
                if(TagRef_E2.LinkTagToRecordPreHandler!=null||TagRef_E2.LinkTagToRecordPostHandler!=null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if(TagRef_E2.LinkTagToRecordPreHandler!=null)
                    {
                        xppPrePostArgs.addArg("_tagName",EdtHelper.GetEdtStringTruncated(_tagName,"TagName_E2"));
                        xppPrePostArgs.addArg("_record",_record);
                        xppPrePostArgs.addArg("_manual",_manual);
                        TagRef_E2.LinkTagToRecordPreHandler(xppPrePostArgs);
                        _tagName = CastHelper.ObjectToString(xppPrePostArgs.getArg("_tagName"));
                        Common _record_1 = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_record"));
                        Common _record_2;
                        if(_record_1!=null)
                        {
                            _record_2 = (Common)_record_1;
                        }
                        else
                        {
                            _record_2 = new Common();
                            _record_2.SetNullCursor();
                        }
                        _record = _record_2;
                        _manual = CastHelper.ToBoolean(xppPrePostArgs.getArg("_manual"));
                    }
                }
                TagDefinition_E2 tagDefinition_E2_1 = new TagDefinition_E2();
                _tagName = EdtHelper.GetEdtStringTruncated(_tagName,"TagName_E2");
                tagDefinition_E2_1 = TagDefinition_E2.find(_tagName);
                if(!TrueFalseHelper.TrueFalse(tagDefinition_E2_1))
                {
                    tagDefinition_E2_1 = TagDefinition_E2.createTagFromName(_tagName);
                }
                TagRef_E2.LinkTagRefToRecord(tagDefinition_E2_1.RecId,_record,_manual);
                if(TagRef_E2.LinkTagToRecordPostHandler!=null)
                {
                    xppPrePostArgs.setArg("_tagName",_tagName);
                    xppPrePostArgs.setArg("_record",_record);
                    xppPrePostArgs.setArg("_manual",_manual);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    TagRef_E2.LinkTagToRecordPostHandler(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_TagRef_E2.xpp", "Dynamics.AX.Application.TagRef_E2::LinkTagToRecord", 123U);
                if(flag)
                {
                    ManagedSessionState.LeavePublisherScope("table:TagRef_E2.LinkTagToRecord", 2, "Fenvaza");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), DebuggerHidden, OptionalParameterGeneratedMethodAttribute]
        public static void LinkTagRefToRecord([In] long _tagRef, [In] Microsoft.Dynamics.Ax.Xpp.Common _record, [In] bool _manual, [In, DefaultParameterValue(true)] bool _useDefault)
        {
            if (_useDefault)
            {
                _manual = false;
            }
            if (TagRef_E2CoCHelper.LinkTagRefToRecordList.Count > 0)
            {
                try
                {
                    if (TagRef_E2.LinkTagRefToRecordCallStack() == null)
                    {
                        TagRef_E2.setLinkTagRefToRecordCallStack(new Stack<int>());
                    }
                    TagRef_E2.LinkTagRefToRecordCallStack().Push(0);
                    TagRef_E2CoCHelper.LinkTagRefToRecordNext(null, _tagRef, _record, _manual, _useDefault);
                    return;
                }
                finally
                {
                    TagRef_E2.LinkTagRefToRecordCallStack().Pop();
                    if (TagRef_E2.LinkTagRefToRecordCallStack().Count <= 0)
                    {
                        TagRef_E2.setLinkTagRefToRecordCallStack(null);
                    }
                }
            }
            TagRef_E2.LinkTagRefToRecordInternal(_tagRef, _record, _manual, _useDefault);
        }

        [DebuggerHidden]
        public static void LinkTagRefToRecord([In] long _tagRef, [In] Microsoft.Dynamics.Ax.Xpp.Common _record)
        {
            LinkTagRefToRecord(_tagRef, _record, false, true);
        }

        [DebuggerHidden]
        public static void LinkTagRefToRecord([In] long _tagRef, [In] Microsoft.Dynamics.Ax.Xpp.Common _record, [In] bool _manual)
        {
            LinkTagRefToRecord(_tagRef, _record, _manual, false);
        }

        public static void LinkTagRefToRecordInternal([In] long _tagRef, [In] Microsoft.Dynamics.Ax.Xpp.Common _record, [In] bool _manual, [In, DefaultParameterValue(true)] bool _useDefault)
        {
            XppPrePostArgs xppPrePostArgs = null;
            int num = 0;
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_TagRef_E2.xpp", "Dynamics.AX.Application.TagRef_E2::LinkTagRefToRecord", 184U);
                flag = ManagedSessionState.EnterPublisherScope("table:TagRef_E2.LinkTagRefToRecord", 2, "Fenvaza");
                if(TagRef_E2.LinkTagRefToRecordPreHandler!=null||TagRef_E2.LinkTagRefToRecordPostHandler!=null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if(TagRef_E2.LinkTagRefToRecordPreHandler!=null)
                    {
                        xppPrePostArgs.addArg("_tagRef",_tagRef);
                        xppPrePostArgs.addArg("_record",_record);
                        xppPrePostArgs.addArg("_manual",_manual);
                        TagRef_E2.LinkTagRefToRecordPreHandler(xppPrePostArgs);
                        _tagRef = CastHelper.ObjectToInt64(xppPrePostArgs.getArg("_tagRef"));
                        Common _record_1 = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_record"));
                        Common _record_2;
                        if(_record_1!=null)
                        {
                            _record_2 = (Common)_record_1;
                        }
                        else
                        {
                            _record_2 = new Common();
                            _record_2.SetNullCursor();
                        }
                        _record = _record_2;
                        _manual = CastHelper.ToBoolean(xppPrePostArgs.getArg("_manual"));
                    }
                }
                if(_tagRef!=0L)
                {
                    bool flag2;
                    if(!DragDropHelper_E2.checkDocuLink())
                    {
                        flag2 = false;
                    }
                    else
                    {
                        flag2 = !_manual;
                    }
                    if(!flag2)
                    {
                        bool flag3;
                        if(DragDropHelper_E2.checkTableSetup(PredefinedFunctions.Tableid2name(_record.TableId)))
                        {
                            flag3 = false;
                        }
                        else
                        {
                            flag3 = !_manual;
                        }
                        if(!flag3)
                        {
                            bool flag4 = !FormNoteHelper_E2.checkNotesEnabled();
                            bool flag5;
                            if(!flag4)
                            {
                                flag5 = false;
                            }
                            else
                            {
                                flag5 = TrueFalseHelper.TrueFalse(_record);
                            }
                            bool flag6;
                            if(!flag5)
                            {
                                flag6 = false;
                            }
                            else
                            {
                                flag6 = (_record.TableId==DocuRef.__k_DocuRefId);
                            }
                            bool flag7 = false;
                            if(flag6)
                            {
                                Common common = _record;
                                DocuRef docuRef;
                                if(_record.GetType()!=typeof(Common))
                                {
                                    docuRef = (DocuRef)common.GetMapTable();
                                }
                                else
                                {
                                    docuRef = new DocuRef();
                                    docuRef.SetNullCursor();
                                }
                                DocuRef _visitRecord = docuRef;
                                if(string.IsNullOrEmpty(_visitRecord.TypeId))
                                {
                                    flag7 = false;
                                }
                                else
                                {
                                    flag7 = (_visitRecord.docuType().TypeGroup==ExtensibleEnumValues.DocuTypeGroup_Values.Note);
                                }
                            }
                            if(!flag7)
                            {
                                TagRef_E2 tagRef_E2 = new TagRef_E2();
                                tagRef_E2 = TagRef_E2.find(_tagRef,_record);
                                if(!TrueFalseHelper.TrueFalse(tagRef_E2))
                                {
                                    tagRef_E2.isManual = _manual ? NoYes.Yes : NoYes.No;
                                }
                                tagRef_E2.TagRefId = _tagRef;
                                tagRef_E2.RefRecId = _record.RecId;
                                tagRef_E2.RefTableId = _record.TableId;
                                tagRef_E2.RefCompanyId = EdtHelper.GetEdtStringTruncated(_record.dataAreaId,"SelectableDataArea");
                                if(!TrueFalseHelper.TrueFalse(tagRef_E2))
                                {
                                    nint tryHandle;
                                    int num2 = PredefinedFunctions.SwapOutRetryCount();
                                    int num3 = PredefinedFunctions.TryStart(out tryHandle);
                                    try
                                    {
                                        num = PredefinedFunctions.TryBlockLevelCount();
                                        try
                                        {
                                            PredefinedFunctions.EnterTryBlock();
                                            PredefinedFunctions.ttsbegin();
                                            tagRef_E2.doInsert();
                                            PredefinedFunctions.ttscommit();
                                        }
                                        catch(DuplicateKeyException)
                                        {
                                            PredefinedFunctions.SetTryBlockLevelCount(num);
                                            PredefinedFunctions.catchUCDK(num3);
                                            tagRef_E2 = TagRef_E2.find(_tagRef,_record);
                                        }
                                        catch(Exception ex)
                                        {
                                            PredefinedFunctions.SetTryBlockLevelCount(num);
                                            CLRInterop.setCLRException(ex);
                                            PredefinedFunctions.ttsabort();
                                            throw;
                                        }
                                    }
                                    finally
                                    {
                                        PredefinedFunctions.delprefix(tryHandle);
                                        PredefinedFunctions.SetTryBlockLevelCount(num);
                                        PredefinedFunctions.ReplaceRetryCount(num2);
                                    }
                                }
                            }
                        }
                    }
                }
                if(TagRef_E2.LinkTagRefToRecordPostHandler!=null)
                {
                    xppPrePostArgs.setArg("_tagRef",_tagRef);
                    xppPrePostArgs.setArg("_record",_record);
                    xppPrePostArgs.setArg("_manual",_manual);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    TagRef_E2.LinkTagRefToRecordPostHandler(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_TagRef_E2.xpp", "Dynamics.AX.Application.TagRef_E2::LinkTagRefToRecord", 184U);
                if(flag)
                {
                    ManagedSessionState.LeavePublisherScope("table:TagRef_E2.LinkTagRefToRecord", 2, "Fenvaza");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), DebuggerHidden, OptionalParameterGeneratedMethodAttribute]
        public static void RemoveTagRefFromRecord([In] string _tagName, [In] Microsoft.Dynamics.Ax.Xpp.Common _record, [In] bool _manual, [In, DefaultParameterValue(true)] bool _useDefault)
        {
            if (_useDefault)
            {
                _manual = false;
            }
            if (TagRef_E2CoCHelper.RemoveTagRefFromRecordList.Count > 0)
            {
                try
                {
                    if (TagRef_E2.RemoveTagRefFromRecordCallStack() == null)
                    {
                        TagRef_E2.setRemoveTagRefFromRecordCallStack(new Stack<int>());
                    }
                    TagRef_E2.RemoveTagRefFromRecordCallStack().Push(0);
                    TagRef_E2CoCHelper.RemoveTagRefFromRecordNext(null, _tagName, _record, _manual, _useDefault);
                    return;
                }
                finally
                {
                    TagRef_E2.RemoveTagRefFromRecordCallStack().Pop();
                    if (TagRef_E2.RemoveTagRefFromRecordCallStack().Count <= 0)
                    {
                        TagRef_E2.setRemoveTagRefFromRecordCallStack(null);
                    }
                }
            }
            TagRef_E2.RemoveTagRefFromRecordInternal(_tagName, _record, _manual, _useDefault);
        }

        [DebuggerHidden]
        public static void RemoveTagRefFromRecord([In] string _tagName, [In] Microsoft.Dynamics.Ax.Xpp.Common _record)
        {
            RemoveTagRefFromRecord(_tagName, _record, false, true);
        }

        [DebuggerHidden]
        public static void RemoveTagRefFromRecord([In] string _tagName, [In] Microsoft.Dynamics.Ax.Xpp.Common _record, [In] bool _manual)
        {
            RemoveTagRefFromRecord(_tagName, _record, _manual, false);
        }

        public static void RemoveTagRefFromRecordInternal([In] string _tagName, [In] Microsoft.Dynamics.Ax.Xpp.Common _record, [In] bool _manual, [In, DefaultParameterValue(true)] bool _useDefault)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_TagRef_E2.xpp", "Dynamics.AX.Application.TagRef_E2::RemoveTagRefFromRecord", 204U);
                flag = ManagedSessionState.EnterPublisherScope("table:TagRef_E2.RemoveTagRefFromRecord", 2, "Fenvaza");
                if(TagRef_E2.RemoveTagRefFromRecordPreHandler!=null||TagRef_E2.RemoveTagRefFromRecordPostHandler!=null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if(TagRef_E2.RemoveTagRefFromRecordPreHandler!=null)
                    {
                        xppPrePostArgs.addArg("_tagName",EdtHelper.GetEdtStringTruncated(_tagName,"FileDetails_E2"));
                        xppPrePostArgs.addArg("_record",_record);
                        xppPrePostArgs.addArg("_manual",_manual);
                        TagRef_E2.RemoveTagRefFromRecordPreHandler(xppPrePostArgs);
                        _tagName = CastHelper.ObjectToString(xppPrePostArgs.getArg("_tagName"));
                        Common _record_1 = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_record"));
                        Common _record_2;
                        if(_record_1!=null)
                        {
                            _record_2 = (Common)_record_1;
                        }
                        else
                        {
                            _record_2 = new Common();
                            _record_2.SetNullCursor();
                        }
                        _record = _record_2;
                        _manual = CastHelper.ToBoolean(xppPrePostArgs.getArg("_manual"));
                    }
                }
                TagDefinition_E2 tagDefinition_E2_1 = new TagDefinition_E2();
                _tagName = EdtHelper.GetEdtStringTruncated(_tagName,"FileDetails_E2");
                tagDefinition_E2_1 = TagDefinition_E2.findFromRecordId(_tagName);
                if(TrueFalseHelper.TrueFalse(tagDefinition_E2_1))
                {
                    TagRef_E2 tagRef_E2_1 = new TagRef_E2();
                    PredefinedFunctions.ttsbegin();
                    tagRef_E2_1 = TagRef_E2.find(tagDefinition_E2_1.RecId,_record,true);
                    if(TrueFalseHelper.TrueFalse(tagRef_E2_1))
                    {
                        tagRef_E2_1.RefRecId = 0L;
                        tagRef_E2_1.Update();
                    }
                    PredefinedFunctions.ttscommit();
                }
                if(TagRef_E2.RemoveTagRefFromRecordPostHandler!=null)
                {
                    xppPrePostArgs.setArg("_tagName",_tagName);
                    xppPrePostArgs.setArg("_record",_record);
                    xppPrePostArgs.setArg("_manual",_manual);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    TagRef_E2.RemoveTagRefFromRecordPostHandler(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_TagRef_E2.xpp", "Dynamics.AX.Application.TagRef_E2::RemoveTagRefFromRecord", 204U);
                if(flag)
                {
                    ManagedSessionState.LeavePublisherScope("table:TagRef_E2.RemoveTagRefFromRecord", 2, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public override Common getCursor()
        {
            if (TagRef_E2CoCHelper.getCursorList.Count > 0)
            {
                Stack<int> _stack = null;
                try
                {
                    _stack = this.getCallStack("getCursor");
                    _stack.Push(0);
                    return TagRef_E2CoCHelper.getCursorNext(this);
                }
                finally
                {
                    _stack.Pop();
                    if (_stack.Count <= 0)
                    {
                        this.removeCallStack("getCursor");
                    }
                }
            }
            return this.getCursorInternal();
        }

        public Common getCursorInternal()
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool flag = false;
            Common common;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_TagRef_E2.xpp", "Dynamics.AX.Application.TagRef_E2::getCursor", 224U);
                flag = ManagedSessionState.EnterPublisherScope("table:TagRef_E2.getCursor", 2, "Fenvaza");
                if(TagRef_E2.getCursorPreHandler!=null||TagRef_E2.getCursorPostHandler!=null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if(TagRef_E2.getCursorPreHandler!=null)
                    {
                        TagRef_E2.getCursorPreHandler(xppPrePostArgs);
                    }
                }
                Common _cursor = new Common();
                if(!TrueFalseHelper.TrueFalse(RefCompanyId))
                {
                    RefCompanyId = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.curext(),"SelectableDataArea");
                }
                using(IDisposable disposable = PredefinedFunctions.changecompany(RefCompanyId))
                {
                    SysDictTable sysDictTable = (SysDictTable)((XppObjectBase)new SysDictTable(RefTableId)).VerifyKernelClass();
                    Common _cursor_1 = sysDictTable.Makerecord();
                    if(_cursor_1==null)
                    {
                        _cursor_1 = new Common();
                        _cursor_1.SetNullCursor();
                    }
                    _cursor = _cursor_1;
                    _cursor.Find(_cursor.__tablehandle());
                    Common _cursor_2 = _cursor;
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_cursor_2,PredefinedFunctions.Fieldname2id(_cursor_2.__tablehandle(),"recId")),new valueNode(RefRecId),18),_cursor);
                    _cursor.EndFind();
                }
                common = _cursor;
                if(TagRef_E2.getCursorPostHandler!=null)
                {
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(common);
                    TagRef_E2.getCursorPostHandler(xppPrePostArgs);
                    Common _cursor_3 = CastHelper.ObjectToCommon(xppPrePostArgs.getReturnValue());
                    Common _cursor_4;
                    if(_cursor_3!=null)
                    {
                        _cursor_4 = (Common)_cursor_3;
                    }
                    else
                    {
                        _cursor_4 = new Common();
                        _cursor_4.SetNullCursor();
                    }
                    common = _cursor_4;
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_TagRef_E2.xpp", "Dynamics.AX.Application.TagRef_E2::getCursor", 224U);
                if(flag)
                {
                    ManagedSessionState.LeavePublisherScope("table:TagRef_E2.getCursor", 2, "Fenvaza");
                }
            }
            return common;
        }

        [EditorBrowsable(EditorBrowsableState.Never), DebuggerHidden, OptionalParameterGeneratedMethodAttribute]
        public static TagRef_E2 findByName([In] string _tagName, [In] Microsoft.Dynamics.Ax.Xpp.Common _cursor, [In] bool _forUpdate, [In, DefaultParameterValue(true)] bool _useDefault)
        {
            if (_useDefault)
            {
                _forUpdate = false;
            }
            if (TagRef_E2CoCHelper.findByNameList.Count > 0)
            {
                try
                {
                    if (TagRef_E2.findByNameCallStack() == null)
                    {
                        TagRef_E2.setFindByNameCallStack(new Stack<int>());
                    }
                    TagRef_E2.findByNameCallStack().Push(0);
                    return TagRef_E2CoCHelper.findByNameNext(null, _tagName, _cursor, _forUpdate, _useDefault);
                }
                finally
                {
                    TagRef_E2.findByNameCallStack().Pop();
                    if (TagRef_E2.findByNameCallStack().Count <= 0)
                    {
                        TagRef_E2.setFindByNameCallStack(null);
                    }
                }
            }
            return TagRef_E2.findByNameInternal(_tagName, _cursor, _forUpdate, _useDefault);
        }

        [DebuggerHidden]
        public static TagRef_E2 findByName([In] string _tagName, [In] Microsoft.Dynamics.Ax.Xpp.Common _cursor)
        {
            return findByName(_tagName, _cursor, false, true);
        }

        [DebuggerHidden]
        public static TagRef_E2 findByName([In] string _tagName, [In] Microsoft.Dynamics.Ax.Xpp.Common _cursor, [In] bool _forUpdate)
        {
            return findByName(_tagName, _cursor, _forUpdate, false);
        }
        
        public static TagRef_E2 findByNameInternal([In] string _tagName, [In] Microsoft.Dynamics.Ax.Xpp.Common _cursor, [In] bool _forUpdate, [In, DefaultParameterValue(true)] bool _useDefault)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool flag = false;
            TagRef_E2 tagRef_E2_Target;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_TagRef_E2.xpp", "Dynamics.AX.Application.TagRef_E2::findByName", 235U);
                flag = ManagedSessionState.EnterPublisherScope("table:TagRef_E2.findByName", 2, "Fenvaza");
                if(TagRef_E2.findByNamePreHandler!=null||TagRef_E2.findByNamePostHandler!=null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if(TagRef_E2.findByNamePreHandler!=null)
                    {
                        xppPrePostArgs.addArg("_tagName",EdtHelper.GetEdtStringTruncated(_tagName,"TagName_E2"));
                        xppPrePostArgs.addArg("_cursor",_cursor);
                        xppPrePostArgs.addArg("_forUpdate",_forUpdate);
                        TagRef_E2.findByNamePreHandler(xppPrePostArgs);
                        _tagName = CastHelper.ObjectToString(xppPrePostArgs.getArg("_tagName"));
                        Common _cursor_1 = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_cursor"));
                        Common _cursor_2;
                        if(_cursor_1!=null)
                        {
                            _cursor_2 = (Common)_cursor_1;
                        }
                        else
                        {
                            _cursor_2 = new Common();
                            _cursor_2.SetNullCursor();
                        }
                        _cursor = _cursor_2;
                        _forUpdate = CastHelper.ToBoolean(xppPrePostArgs.getArg("_forUpdate"));
                    }
                }
                TagDefinition_E2 tagDefinition_E2_1 = TagDefinition_E2.find(_tagName);
                _tagName = EdtHelper.GetEdtStringTruncated(_tagName,"TagName_E2");
                tagRef_E2_Target = TagRef_E2.find(tagDefinition_E2_1.RecId,_cursor,_forUpdate);
                if(TagRef_E2.findByNamePostHandler!=null)
                {
                    xppPrePostArgs.setArg("_tagName",_tagName);
                    xppPrePostArgs.setArg("_cursor",_cursor);
                    xppPrePostArgs.setArg("_forUpdate",_forUpdate);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(tagRef_E2_Target);
                    TagRef_E2.findByNamePostHandler(xppPrePostArgs);
                    Common _returnValue = CastHelper.ObjectToCommon(xppPrePostArgs.getReturnValue());
                    TagRef_E2 _tagRef_E2_Target;
                    if((_returnValue!=null) && _returnValue.GetType()!=typeof(Common))
                    {
                        _tagRef_E2_Target = (TagRef_E2)_returnValue.GetMapTable();
                    }
                    else
                    {
                        _tagRef_E2_Target = new TagRef_E2();
                        _tagRef_E2_Target.SetNullCursor();
                    }
                    tagRef_E2_Target = _tagRef_E2_Target;
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_TagRef_E2.xpp", "Dynamics.AX.Application.TagRef_E2::findByName", 235U);
                if(flag)
                {
                    ManagedSessionState.LeavePublisherScope("table:TagRef_E2.findByName", 2, "Fenvaza");
                }
            }
            return tagRef_E2_Target;
        }

        [EditorBrowsable(EditorBrowsableState.Never), DebuggerHidden, OptionalParameterGeneratedMethodAttribute]
        public static TagRef_E2 find([In] long _tagRef, [In] Microsoft.Dynamics.Ax.Xpp.Common _cursor, [In] bool _forUpdate, [In, DefaultParameterValue(true)] bool _useDefault)
        {
            if (_useDefault)
            {
                _forUpdate = false;
            }
            if (TagRef_E2CoCHelper.findList.Count > 0)
            {
                try
                {
                    if (TagRef_E2.findCallStack() == null)
                    {
                        TagRef_E2.setFindCallStack(new Stack<int>());
                    }
                    TagRef_E2.findCallStack().Push(0);
                    return TagRef_E2CoCHelper.findNext(null, _tagRef, _cursor, _forUpdate, _useDefault);
                }
                finally
                {
                    TagRef_E2.findCallStack().Pop();
                    if (TagRef_E2.findCallStack().Count <= 0)
                    {
                        TagRef_E2.setFindCallStack(null);
                    }
                }
            }
            return TagRef_E2.findInternal(_tagRef, _cursor, _forUpdate, _useDefault);
        }

        [DebuggerHidden]
        public static TagRef_E2 find([In] long _tagRef, [In] Microsoft.Dynamics.Ax.Xpp.Common _cursor)
        {
            return find(_tagRef, _cursor, false, true);
        }

        [DebuggerHidden]
        public static TagRef_E2 find([In] long _tagRef, [In] Microsoft.Dynamics.Ax.Xpp.Common _cursor, [In] bool _forUpdate)
        {
            return find(_tagRef, _cursor, _forUpdate, false);
        }
        
        public static TagRef_E2 findInternal([In] long _tagRef, [In] Microsoft.Dynamics.Ax.Xpp.Common _cursor, [In] bool _forUpdate, [In, DefaultParameterValue(true)] bool _useDefault)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool flag = false;
            TagRef_E2 tagRef_E2_Target;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_TagRef_E2.xpp", "Dynamics.AX.Application.TagRef_E2::find", 256U);
                flag = ManagedSessionState.EnterPublisherScope("table:TagRef_E2.find", 2, "Fenvaza");
                if(TagRef_E2.findPreHandler!=null||TagRef_E2.findPostHandler!=null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if(TagRef_E2.findPreHandler!=null)
                    {
                        xppPrePostArgs.addArg("_tagRef",_tagRef);
                        xppPrePostArgs.addArg("_cursor",_cursor);
                        xppPrePostArgs.addArg("_forUpdate",_forUpdate);
                        TagRef_E2.findPreHandler(xppPrePostArgs);
                        _tagRef = CastHelper.ObjectToInt64(xppPrePostArgs.getArg("_tagRef"));
                        Common _cursor_1 = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_cursor"));
                        Common _cursor_2;
                        if(_cursor_1!=null)
                        {
                            _cursor_2 = (Common)_cursor_1;
                        }
                        else
                        {
                            _cursor_2 = new Common();
                            _cursor_2.SetNullCursor();
                        }
                        _cursor = _cursor_2;
                        _forUpdate = CastHelper.ToBoolean(xppPrePostArgs.getArg("_forUpdate"));
                    }
                }
                TagRef_E2 tagRef_E2_1 = new TagRef_E2();
                tagRef_E2_1.selectForUpdate(_forUpdate);
                if(!_forUpdate)
                {
                    tagRef_E2_1.selectLocked(false);
                }
                tagRef_E2_1.Find(tagRef_E2_1.__tablehandle());
                TagRef_E2 tagRef_E2_2 = tagRef_E2_1;
                binNode binNode_1 = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef_E2_2,TagRef_E2.__k_TagRefId_ID),new valueNode(_tagRef),18);
                TagRef_E2 tagRef_E2_3 = tagRef_E2_1;
                binNode_1 = PredefinedFunctions.newBinNode(binNode_1,PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef_E2_3,TagRef_E2.__k_RefTableId_ID),new valueNode(_cursor.TableId),18),13);
                TagRef_E2 tagRef_E2_4 = tagRef_E2_1;
                binNode_1 = PredefinedFunctions.newBinNode(binNode_1,PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef_E2_4,TagRef_E2.__k_RefRecId_ID),new valueNode(_cursor.RecId),18),13);
                TagRef_E2 tagRef_E2_5 = tagRef_E2_1;
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(binNode_1,PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef_E2_5,TagRef_E2.__k_RefCompanyId_ID),new valueNode(_cursor.dataAreaId),18),13),tagRef_E2_1);
                tagRef_E2_1.EndFind();
                tagRef_E2_Target = tagRef_E2_1;
                if(TagRef_E2.findPostHandler!=null)
                {
                    xppPrePostArgs.setArg("_tagRef",_tagRef);
                    xppPrePostArgs.setArg("_cursor",_cursor);
                    xppPrePostArgs.setArg("_forUpdate",_forUpdate);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(tagRef_E2_Target);
                    TagRef_E2.findPostHandler(xppPrePostArgs);
                    Common _returnValue = CastHelper.ObjectToCommon(xppPrePostArgs.getReturnValue());
                    TagRef_E2 _tagRef_E2_Target;
                    if((_returnValue!=null) && _returnValue.GetType()!=typeof(Common))
                    {
                        _tagRef_E2_Target = (TagRef_E2)_returnValue.GetMapTable();
                    }
                    else
                    {
                        _tagRef_E2_Target = new TagRef_E2();
                        _tagRef_E2_Target.SetNullCursor();
                    }
                    tagRef_E2_Target = _tagRef_E2_Target;
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_TagRef_E2.xpp", "Dynamics.AX.Application.TagRef_E2::find", 256U);
                if(flag)
                {
                    ManagedSessionState.LeavePublisherScope("table:TagRef_E2.find", 2, "Fenvaza");
                }
            }
            return tagRef_E2_Target;
        }

        private Stack<int> getCallStack(string _key)
        {
            if (this.callStacks == null)
            {
                this.callStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> _result;
            if (this.callStacks.TryGetValue(_key, out _result))
            {
                return _result;
            }
            _result = new Stack<int>();
            this.callStacks.Add(_key, _result);
            return _result;
        }

        private void removeCallStack(string _key)
        {
            this.callStacks.Remove(_key);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static Stack<int> copyTagsCallStack()
        {
            return (Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof (TagRef_E2).TypeHandle.Value, 1));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setCopyTagsCallStack(Stack<int> _stack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof (TagRef_E2).TypeHandle.Value, 1), (object) _stack);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static Stack<int> LinkTagToRecordCallStack()
        {
            return (Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof (TagRef_E2).TypeHandle.Value, 2));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setLinkTagToRecordCallStack(Stack<int> _stack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof (TagRef_E2).TypeHandle.Value, 2), (object) _stack);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static Stack<int> LinkTagRefToRecordCallStack()
        {
            return (Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof (TagRef_E2).TypeHandle.Value, 3));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setLinkTagRefToRecordCallStack(Stack<int> _stack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof (TagRef_E2).TypeHandle.Value, 3), (object) _stack);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static Stack<int> RemoveTagRefFromRecordCallStack()
        {
            return (Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof (TagRef_E2).TypeHandle.Value, 4));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setRemoveTagRefFromRecordCallStack(Stack<int> _stack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof (TagRef_E2).TypeHandle.Value, 4), (object) _stack);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static Stack<int> findByNameCallStack()
        {
            return (Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof (TagRef_E2).TypeHandle.Value, 5));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setFindByNameCallStack(Stack<int> _stack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof (TagRef_E2).TypeHandle.Value, 5), (object) _stack);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static Stack<int> findCallStack()
        {
            return (Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof (TagRef_E2).TypeHandle.Value, 6));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setFindCallStack(Stack<int> _stack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof (TagRef_E2).TypeHandle.Value, 6), (object) _stack);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TagRef_E2), this);
            }
        }

        public class TagRef_E2CoCHelper
        {
            public static List<TagRef_E2CopyTagsDelegate> copyTagsList = new List<TagRef_E2CopyTagsDelegate>(4);
            public static List<TagRef_E2LinkTagToRecordDelegate> LinkTagToRecordList = new List<TagRef_E2LinkTagToRecordDelegate>(4);
            public static List<TagRef_E2LinkTagRefToRecordDelegate> LinkTagRefToRecordList = new List<TagRef_E2LinkTagRefToRecordDelegate>(4);
            public static List<TagRef_E2RemoveTagRefFromRecordDelegate> RemoveTagRefFromRecordList = new List<TagRef_E2RemoveTagRefFromRecordDelegate>(4);
            public static List<TagRef_E2getCursorDelegate> getCursorList = new List<TagRef_E2getCursorDelegate>(4);
            public static List<Type> getCursorTypeList = new List<Type>(4);
            public static List<TagRef_E2FindByNameDelegate> findByNameList = new List<TagRef_E2FindByNameDelegate>(4);
            public static List<TagRef_E2FindDelegate> findList = new List<TagRef_E2FindDelegate>(4);

            [DebuggerHidden]
            public static void copyTagsNext(TagRef_E2 instance, Common arg0, Common arg1)
            {
                Stack<int> stack = TagRef_E2.copyTagsCallStack();
                if (stack != null && copyTagsList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < copyTagsList.Count)
                    {
                        TagRef_E2CopyTagsDelegate next = copyTagsList[index];
                        stack.Pop();
                        stack.Push(index + 1);
                        next.Invoke(arg0, arg1);
                        return;
                    }
                }
                TagRef_E2.copyTagsInternal(arg0, arg1);
            }

            [DebuggerHidden]
            public static void LinkTagToRecordNext(TagRef_E2 instance, string arg0, Common arg1, bool arg2, bool useDefault)
            {
                Stack<int> stack = TagRef_E2.LinkTagToRecordCallStack();
                if (stack != null && LinkTagToRecordList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < LinkTagToRecordList.Count)
                    {
                        TagRef_E2LinkTagToRecordDelegate next = LinkTagToRecordList[index];
                        stack.Pop();
                        stack.Push(index + 1);
                        next.Invoke(arg0, arg1, arg2);
                        return;
                    }
                }
                TagRef_E2.LinkTagToRecordInternal(arg0, arg1, arg2, useDefault);
            }

            [DebuggerHidden]
            public static void LinkTagRefToRecordNext(TagRef_E2 instance, long arg0, Common arg1, bool arg2, bool useDefault)
            {
                Stack<int> stack = TagRef_E2.LinkTagRefToRecordCallStack();
                if (stack != null && LinkTagRefToRecordList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < LinkTagRefToRecordList.Count)
                    {
                        TagRef_E2LinkTagRefToRecordDelegate next = LinkTagRefToRecordList[index];
                        stack.Pop();
                        stack.Push(index + 1);
                        next.Invoke(arg0, arg1, arg2);
                        return;
                    }
                }
                TagRef_E2.LinkTagRefToRecordInternal(arg0, arg1, arg2, useDefault);
            }

            [DebuggerHidden]
            public static void RemoveTagRefFromRecordNext(TagRef_E2 instance, string arg0, Common arg1, bool arg2, bool useDefault)
            {
                Stack<int> stack = TagRef_E2.RemoveTagRefFromRecordCallStack();
                if (stack != null && RemoveTagRefFromRecordList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < RemoveTagRefFromRecordList.Count)
                    {
                        TagRef_E2RemoveTagRefFromRecordDelegate next = RemoveTagRefFromRecordList[index];
                        stack.Pop();
                        stack.Push(index + 1);
                        next.Invoke(arg0, arg1, arg2);
                        return;
                    }
                }
                TagRef_E2.RemoveTagRefFromRecordInternal(arg0, arg1, arg2, useDefault);
            }

            [DebuggerHidden]
            public static Common getCursorNext(TagRef_E2 instance)
            {
                Stack<int> stack = instance.getCallStack("getCursor");
                if (stack != null && getCursorList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < getCursorList.Count)
                    {
                        while (index < getCursorTypeList.Count
                            && !(instance.GetType().Equals(getCursorTypeList[index]) || instance.GetType().IsSubclassOf(getCursorTypeList[index])))
                        {
                            index++;
                        }
                        if (index < getCursorList.Count)
                        {
                            TagRef_E2getCursorDelegate next = getCursorList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            return next.Invoke(instance);
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                return instance.getCursorInternal();
            }

            [DebuggerHidden]
            public static TagRef_E2 findByNameNext(TagRef_E2 instance, string arg0, Common arg1, bool arg2, bool useDefault)
            {
                Stack<int> stack = TagRef_E2.findByNameCallStack();
                if (stack != null && findByNameList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < findByNameList.Count)
                    {
                        TagRef_E2FindByNameDelegate next = findByNameList[index];
                        stack.Pop();
                        stack.Push(index + 1);
                        return next.Invoke(arg0, arg1, arg2);
                    }
                }
                return TagRef_E2.findByNameInternal(arg0, arg1, arg2, useDefault);
            }

            [DebuggerHidden]
            public static TagRef_E2 findNext(TagRef_E2 instance, long arg0, Common arg1, bool arg2, bool useDefault)
            {
                Stack<int> stack = TagRef_E2.findCallStack();
                if (stack != null && findList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < findList.Count)
                    {
                        TagRef_E2FindDelegate next = findList[index];
                        stack.Pop();
                        stack.Push(index + 1);
                        return next.Invoke(arg0, arg1, arg2);
                    }
                }
                return TagRef_E2.findInternal(arg0, arg1, arg2, useDefault);
            }
        }

        public class TagRef_E2DebuggerProxy
        {
            private TagRef_E2 debuggedObject;

            public TagRef_E2DebuggerProxy(TagRef_E2 debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public object RefRecId
            {
                get
                {
                    return debuggedObject.GetDebuggerDisplay("RefRecId");
                }
                set
                {
                    debuggedObject.SetInt64FieldValue("RefRecId", value);
                }
            }

            public int? RefTableId
            {
                get
                {
                    return (int?)debuggedObject.GetDebuggerDisplay("RefTableId");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("RefTableId", value);
                }
            }

            public string RefCompanyId
            {
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("RefCompanyId");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("RefCompanyId", value);
                }
            }

            public object TagRefId
            {
                get
                {
                    return debuggedObject.GetDebuggerDisplay("TagRefId");
                }
                set
                {
                    debuggedObject.SetInt64FieldValue("TagRefId", value);
                }
            }

            public NoYes? isManual
            {
                get
                {
                    object value = debuggedObject.GetDebuggerDisplay("isManual");
                    return value != null ? (NoYes?)(NoYes)(int)value : null;
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("isManual", value);
                }
            }

            public object Base_Fields
            {
                get
                {
                    return new TableSystemFields(debuggedObject);
                }
            }

            public object Extension_Fields
            {
                get
                {
                    return new TableExtensionFields(debuggedObject);
                }
            }
        }

        #region Delegate helper classes
        public delegate void TagRef_E2CopyTagsDelegate(Microsoft.Dynamics.Ax.Xpp.Common p0, Microsoft.Dynamics.Ax.Xpp.Common p1);

        public delegate void TagRef_E2LinkTagToRecordDelegate(string p0, Microsoft.Dynamics.Ax.Xpp.Common p1, bool p2);

        public delegate void TagRef_E2LinkTagRefToRecordDelegate(long p0, Microsoft.Dynamics.Ax.Xpp.Common p1, bool p2);

        public delegate void TagRef_E2RemoveTagRefFromRecordDelegate(string p0, Microsoft.Dynamics.Ax.Xpp.Common p1, bool p2);

        public delegate TagRef_E2 TagRef_E2FindByNameDelegate(string p0, Microsoft.Dynamics.Ax.Xpp.Common p1, bool p2);

        public delegate TagRef_E2 TagRef_E2FindDelegate(long p0, Microsoft.Dynamics.Ax.Xpp.Common p1, bool p2);

        public delegate Common TagRef_E2getCursorDelegate(TagRef_E2 p0);
        #endregion
    }
}
