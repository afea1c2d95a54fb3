namespace Dynamics.AX.Application
{
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// The<c>TagRef_E2</c> table stores all the tags for records.
    /// </summary>
    [System.Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    [System.Diagnostics.DebuggerTypeProxy(typeof(TagRef_E2.TagRef_E2DebuggerProxy))]
    public class TagRef_E2 : Common
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TagRef_E2Id;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_RefRecId_ID;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_RefTableId_ID;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_RefCompanyId_ID;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TagRefId_ID;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_isManual_ID;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TagIdx_Idx_ID;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TagRefIdx_Idx_ID;

        public static XppPrePostDelegate __k_TagRef_E2copyTags_PreEventHandler;

        public static XppPrePostDelegate __k_TagRef_E2copyTags_PostEventHandler;

        public static XppPrePostDelegate __k_TagRef_E2LinkTagToRecord_PreEventHandler;

        public static XppPrePostDelegate __k_TagRef_E2LinkTagToRecord_PostEventHandler;

        public static XppPrePostDelegate __k_TagRef_E2LinkTagRefToRecord_PreEventHandler;

        public static XppPrePostDelegate __k_TagRef_E2LinkTagRefToRecord_PostEventHandler;

        public static XppPrePostDelegate __k_TagRef_E2RemoveTagRefFromRecord_PreEventHandler;

        public static XppPrePostDelegate __k_TagRef_E2RemoveTagRefFromRecord_PostEventHandler;

        public static XppPrePostDelegate __k_TagRef_E2getCursor_PreEventHandler;

        public static XppPrePostDelegate __k_TagRef_E2getCursor_PostEventHandler;

        public static XppPrePostDelegate __k_TagRef_E2findByName_PreEventHandler;

        public static XppPrePostDelegate __k_TagRef_E2findByName_PostEventHandler;

        public static XppPrePostDelegate __k_TagRef_E2find_PreEventHandler;

        public static XppPrePostDelegate __k_TagRef_E2find_PostEventHandler;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<System.String, System.Collections.Generic.Stack<System.Int32>> cocStacks;

        public TagRef_E2() : base(__k_TagRef_E2Id)
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static TagRef_E2()
        {
            try
            {
                __k_TagRef_E2Id = PredefinedFunctions.Tablename2id("TagRef_E2");
                __k_RefRecId_ID = PredefinedFunctions.Fieldname2id(__k_TagRef_E2Id, "RefRecId");
                __k_RefTableId_ID = PredefinedFunctions.Fieldname2id(__k_TagRef_E2Id, "RefTableId");
                __k_RefCompanyId_ID = PredefinedFunctions.Fieldname2id(__k_TagRef_E2Id, "RefCompanyId");
                __k_TagRefId_ID = PredefinedFunctions.Fieldname2id(__k_TagRef_E2Id, "TagRefId");
                __k_isManual_ID = PredefinedFunctions.Fieldname2id(__k_TagRef_E2Id, "isManual");
                __k_TagIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_TagRef_E2Id, "TagIdx");
                __k_TagRefIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_TagRef_E2Id, "TagRefIdx");
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        public TagRef_E2(int tableId) : base(tableId)
        {
        }

        public TagRef_E2(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor cursor) : base(cursor)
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
                return (long)base.Field(__k_RefRecId_ID);
            }
            set
            {
                base.FieldSet(value, __k_RefRecId_ID);
            }
        }

        public int RefTableId
        {
            get
            {
                return (int)base.Field(__k_RefTableId_ID);
            }
            set
            {
                base.FieldSet(value, __k_RefTableId_ID);
            }
        }

        public string RefCompanyId
        {
            get
            {
                return (string)base.Field(__k_RefCompanyId_ID);
            }
            set
            {
                base.FieldSet(value, __k_RefCompanyId_ID);
            }
        }

        public long TagRefId
        {
            get
            {
                return (long)base.Field(__k_TagRefId_ID);
            }
            set
            {
                base.FieldSet(value, __k_TagRefId_ID);
            }
        }

        public NoYes isManual
        {
            get
            {
                return (NoYes)base.Field(__k_isManual_ID);
            }
            set
            {
                base.FieldSet(value, __k_isManual_ID);
            }
        }

        public override int __tablehandle()
        {
            return __k_TagRef_E2Id;
        }

        public new TagRef_E2 orig()
        {
            Common common = base.orig();
            TagRef_E2 tagRef;
            if (common.GetType() != typeof(Common))
            {
                tagRef = (TagRef_E2)common.GetMapTable();
            }
            else
            {
                tagRef = new TagRef_E2();
                tagRef.SetNullCursor();
            }
            return tagRef;
        }

        public new TagRef_E2 data()
        {
            Common common = base.data();
            TagRef_E2 tagRef;
            if (common.GetType() != typeof(Common))
            {
                tagRef = (TagRef_E2)common.GetMapTable();
            }
            else
            {
                tagRef = new TagRef_E2();
                tagRef.SetNullCursor();
            }
            return tagRef;
        }

        public new TagRef_E2 data(Common _source)
        {
            Common common = base.data(_source);
            TagRef_E2 tagRef;
            if (common.GetType() != typeof(Common))
            {
                tagRef = (TagRef_E2)common.GetMapTable();
            }
            else
            {
                tagRef = new TagRef_E2();
                tagRef.SetNullCursor();
            }
            return tagRef;
        }

        [System.Diagnostics.DebuggerHidden]
        public static void copyTags(
            [In]          Common _fromRecord,
            [In]          Common _toRecord)
        {
            if (TagRef_E2CoCHelper.copyTagsList.Count > 0)
            {
                try
                {
                    if (getCopyTagsStack() == null)
                    {
                        setCopyTagsStack(new System.Collections.Generic.Stack<System.Int32>());
                    }
                    getCopyTagsStack().Push(0);
                    TagRef_E2CoCHelper.copyTagsNext(null, _fromRecord, _toRecord);
                }
                finally
                {
                    getCopyTagsStack().Pop();
                    if (getCopyTagsStack().Count <= 0)
                    {
                        setCopyTagsStack(null);
                    }
                }
            }
            else
            {
                if (TagRef_E2CoCHelper.copyTagsOverride != null)
                {
                    TagRef_E2CoCHelper.copyTagsOverride(_fromRecord, _toRecord);
                }
                else
                {
                    copyTagsImpl(_fromRecord, _toRecord);
                }
            }
        }

        public static void copyTagsImpl(
            [In]          Common _fromRecord,
            [In]          Common _toRecord)
        {
            bool isLeaveScopeRequired = false;
            XppPrePostArgs args = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_TagRef_E2.xpp", @"Dynamics.AX.Application.TagRef_E2::copyTags", 17U);
                isLeaveScopeRequired = ManagedSessionState.EnterPublisherScope(@"table:TagRef_E2.copyTags", 60, @"Fenvaza");
                if ((Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2copyTags_PreEventHandler != null) || (Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2copyTags_PostEventHandler != null))
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2copyTags_PreEventHandler != null)
                    {
                        args.addArg("_fromRecord", _fromRecord);
                        args.addArg("_toRecord", _toRecord);
                        Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2copyTags_PreEventHandler(args);
                        _fromRecord = commonOrNullCursor(CastHelper.ObjectToCommon(args.getArg("_fromRecord")));
                        _toRecord = commonOrNullCursor(CastHelper.ObjectToCommon(args.getArg("_toRecord")));
                    }
                }
                TagDefinition_E2 fromTag = new TagDefinition_E2();
                TagDefinition_E2 toTag = new TagDefinition_E2();
                TagRef_E2 tagRef_E2 = new TagRef_E2();
                fromTag = TagDefinition_E2.createTagFromRecord(_fromRecord);
                toTag = TagDefinition_E2.createTagFromRecord(_toRecord);
                tagRef_E2.Search(tagRef_E2.__tablehandle());
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef_E2, __k_TagRefId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(fromTag.RecId), 18), tagRef_E2);
                while (tagRef_E2.NextRec())
                    LinkTagRefToRecord(toTag.RecId, tagRef_E2.getCursor());
                if (Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2copyTags_PostEventHandler != null)
                {
                    args.setArg("_fromRecord", _fromRecord);
                    args.setArg("_toRecord", _toRecord);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2copyTags_PostEventHandler(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_TagRef_E2.xpp", @"Dynamics.AX.Application.TagRef_E2::copyTags", 17U);
                if (isLeaveScopeRequired)
                    ManagedSessionState.LeavePublisherScope(@"table:TagRef_E2.copyTags", 60, @"Fenvaza");
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [System.Diagnostics.DebuggerHidden]
        public static void LinkTagToRecord(
            [In]          string _tagName,
            [In]          Common _record,
            [In]          bool _manual,
            [In]          [DefaultParameterValue(true)] bool _defaultParameters_indicator)
        {
            if (_defaultParameters_indicator == true)
            {
                _manual = false;
            }
            if (TagRef_E2CoCHelper.LinkTagToRecordList.Count > 0)
            {
                try
                {
                    if (getLinkTagToRecordStack() == null)
                    {
                        setLinkTagToRecordStack(new System.Collections.Generic.Stack<System.Int32>());
                    }
                    getLinkTagToRecordStack().Push(0);
                    TagRef_E2CoCHelper.linkTagToRecordNext(null, _tagName, _record, _manual, _defaultParameters_indicator);
                }
                finally
                {
                    getLinkTagToRecordStack().Pop();
                    if (getLinkTagToRecordStack().Count <= 0)
                    {
                        setLinkTagToRecordStack(null);
                    }
                }
            }
            else
            {
                if (TagRef_E2CoCHelper.linkTagToRecordOverride != null)
                {
                    TagRef_E2CoCHelper.linkTagToRecordOverride(_tagName, _record, _manual, _defaultParameters_indicator);
                }
                else
                {
                    linkTagToRecordImpl(_tagName, _record, _manual, _defaultParameters_indicator);
                }
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public static void LinkTagToRecord(
            [In]          string _tagName,
            [In]          Common _record,
            [In]          bool _manual)
        {
            LinkTagToRecord(_tagName, _record, _manual, false);
        }

        [System.Diagnostics.DebuggerHidden]
        public static void LinkTagToRecord(
            [In]          string _tagName,
            [In]          Common _record)
        {
            LinkTagToRecord(_tagName, _record, false, true);
        }

        public static void linkTagToRecordImpl(
            [In]          string _tagName,
            [In]          Common _record,
            [In]          bool _manual,
            [In]          [DefaultParameterValue(true)] bool _defaultParameters_indicator)
        {
            bool isLeaveScopeRequired = false;
            XppPrePostArgs args = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_TagRef_E2.xpp", @"Dynamics.AX.Application.TagRef_E2::LinkTagToRecord", 33U);
                isLeaveScopeRequired = ManagedSessionState.EnterPublisherScope(@"table:TagRef_E2.LinkTagToRecord", 60, @"Fenvaza");
                if ((Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2LinkTagToRecord_PreEventHandler != null) || (Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2LinkTagToRecord_PostEventHandler != null))
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2LinkTagToRecord_PreEventHandler != null)
                    {
                        args.addArg("_tagName", EdtHelper.GetEdtStringTruncated(_tagName, "TagName_E2"));
                        args.addArg("_record", _record);
                        args.addArg("_manual", _manual);
                        Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2LinkTagToRecord_PreEventHandler(args);
                        _tagName = CastHelper.ObjectToString(args.getArg("_tagName"));
                        _record = commonOrNullCursor(CastHelper.ObjectToCommon(args.getArg("_record")));
                        _manual = CastHelper.ToBoolean(args.getArg("_manual"));
                    }
                }
                TagDefinition_E2 tagDefinition_E2 = new TagDefinition_E2();
                _tagName = EdtHelper.GetEdtStringTruncated(_tagName, "TagName_E2");
                tagDefinition_E2 = TagDefinition_E2.find(_tagName);
                if (!TrueFalseHelper.TrueFalse(tagDefinition_E2))
                {
                    tagDefinition_E2 = TagDefinition_E2.createTagFromName(_tagName);
                }
                LinkTagRefToRecord(tagDefinition_E2.RecId, _record, _manual);
                if (Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2LinkTagToRecord_PostEventHandler != null)
                {
                    args.setArg("_tagName", _tagName);
                    args.setArg("_record", _record);
                    args.setArg("_manual", _manual);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2LinkTagToRecord_PostEventHandler(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_TagRef_E2.xpp", @"Dynamics.AX.Application.TagRef_E2::LinkTagToRecord", 33U);
                if (isLeaveScopeRequired)
                    ManagedSessionState.LeavePublisherScope(@"table:TagRef_E2.LinkTagToRecord", 60, @"Fenvaza");
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [System.Diagnostics.DebuggerHidden]
        public static void LinkTagRefToRecord(
            [In]          long _tagRef,
            [In]          Common _record,
            [In]          bool _manual,
            [In]          [DefaultParameterValue(true)] bool _defaultParameters_indicator)
        {
            if (_defaultParameters_indicator == true)
            {
                _manual = false;
            }
            if (TagRef_E2CoCHelper.LinkTagRefToRecordList.Count > 0)
            {
                try
                {
                    if (getLinkTagRefToRecordStack() == null)
                    {
                        setLinkTagRefToRecordStack(new System.Collections.Generic.Stack<System.Int32>());
                    }
                    getLinkTagRefToRecordStack().Push(0);
                    TagRef_E2CoCHelper.linkTagRefToRecordNext(null, _tagRef, _record, _manual, _defaultParameters_indicator);
                }
                finally
                {
                    getLinkTagRefToRecordStack().Pop();
                    if (getLinkTagRefToRecordStack().Count <= 0)
                    {
                        setLinkTagRefToRecordStack(null);
                    }
                }
            }
            else
            {
                if (TagRef_E2CoCHelper.linkTagRefToRecordOverride != null)
                {
                    TagRef_E2CoCHelper.linkTagRefToRecordOverride(_tagRef, _record, _manual, _defaultParameters_indicator);
                }
                else
                {
                    linkTagRefToRecordImpl(_tagRef, _record, _manual, _defaultParameters_indicator);
                }
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public static void LinkTagRefToRecord(
            [In]          long _tagRef,
            [In]          Common _record,
            [In]          bool _manual)
        {
            LinkTagRefToRecord(_tagRef, _record, _manual, false);
        }

        [System.Diagnostics.DebuggerHidden]
        public static void LinkTagRefToRecord(
            [In]          long _tagRef,
            [In]          Common _record)
        {
            LinkTagRefToRecord(_tagRef, _record, false, true);
        }

        public static void linkTagRefToRecordImpl(
            [In]          long _tagRef,
            [In]          Common _record,
            [In]          bool _manual,
            [In]          [DefaultParameterValue(true)] bool _defaultParameters_indicator)
        {
            XppPrePostArgs args = null;
            bool isLeaveScopeRequired = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_TagRef_E2.xpp", @"Dynamics.AX.Application.TagRef_E2::LinkTagRefToRecord", 51U);
                isLeaveScopeRequired = ManagedSessionState.EnterPublisherScope(@"table:TagRef_E2.LinkTagRefToRecord", 60, @"Fenvaza");
                if ((Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2LinkTagRefToRecord_PreEventHandler != null) || (Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2LinkTagRefToRecord_PostEventHandler != null))
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2LinkTagRefToRecord_PreEventHandler != null)
                    {
                        args.addArg("_tagRef", _tagRef);
                        args.addArg("_record", _record);
                        args.addArg("_manual", _manual);
                        Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2LinkTagRefToRecord_PreEventHandler(args);
                        _tagRef = CastHelper.ObjectToInt64(args.getArg("_tagRef"));
                        _record = commonOrNullCursor(CastHelper.ObjectToCommon(args.getArg("_record")));
                        _manual = CastHelper.ToBoolean(args.getArg("_manual"));
                    }
                }
                if (_tagRef != 0)
                {
                    TagRef_E2 tagRef_E2 = new TagRef_E2();
                    PredefinedFunctions.ttsbegin();
                    tagRef_E2 = find(_tagRef, _record, true);
                    if (!TrueFalseHelper.TrueFalse(tagRef_E2))
                    {
                        tagRef_E2.isManual = _manual ? NoYes.Yes : NoYes.No;
                    }
                    tagRef_E2.TagRefId = _tagRef;
                    tagRef_E2.RefRecId = _record.RecId;
                    tagRef_E2.RefTableId = _record.TableId;
                    tagRef_E2.RefCompanyId = EdtHelper.GetEdtStringTruncated(_record.dataAreaId, "SelectableDataArea");
                    tagRef_E2.Write();
                    PredefinedFunctions.ttscommit();
                }
                if (Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2LinkTagRefToRecord_PostEventHandler != null)
                {
                    args.setArg("_tagRef", _tagRef);
                    args.setArg("_record", _record);
                    args.setArg("_manual", _manual);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2LinkTagRefToRecord_PostEventHandler(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_TagRef_E2.xpp", @"Dynamics.AX.Application.TagRef_E2::LinkTagRefToRecord", 51U);
                if (isLeaveScopeRequired)
                    ManagedSessionState.LeavePublisherScope(@"table:TagRef_E2.LinkTagRefToRecord", 60, @"Fenvaza");
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [System.Diagnostics.DebuggerHidden]
        public static void RemoveTagRefFromRecord(
            [In]          string _tagName,
            [In]          Common _record,
            [In]          bool _manual,
            [In]          [DefaultParameterValue(true)] bool _defaultParameters_indicator)
        {
            if (_defaultParameters_indicator == true)
            {
                _manual = false;
            }
            if (TagRef_E2CoCHelper.RemoveTagRefFromRecordList.Count > 0)
            {
                try
                {
                    if (getRemoveTagRefFromRecordStack() == null)
                    {
                        setRemoveTagRefFromRecordStack(new System.Collections.Generic.Stack<System.Int32>());
                    }
                    getRemoveTagRefFromRecordStack().Push(0);
                    TagRef_E2CoCHelper.removeTagRefFromRecordNext(null, _tagName, _record, _manual, _defaultParameters_indicator);
                }
                finally
                {
                    getRemoveTagRefFromRecordStack().Pop();
                    if (getRemoveTagRefFromRecordStack().Count <= 0)
                    {
                        setRemoveTagRefFromRecordStack(null);
                    }
                }
            }
            else
            {
                if (TagRef_E2CoCHelper.removeTagRefFromRecordOverride != null)
                {
                    TagRef_E2CoCHelper.removeTagRefFromRecordOverride(_tagName, _record, _manual, _defaultParameters_indicator);
                }
                else
                {
                    removeTagRefFromRecordImpl(_tagName, _record, _manual, _defaultParameters_indicator);
                }
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public static void RemoveTagRefFromRecord(
            [In]          string _tagName,
            [In]          Common _record,
            [In]          bool _manual)
        {
            RemoveTagRefFromRecord(_tagName, _record, _manual, false);
        }

        [System.Diagnostics.DebuggerHidden]
        public static void RemoveTagRefFromRecord(
            [In]          string _tagName,
            [In]          Common _record)
        {
            RemoveTagRefFromRecord(_tagName, _record, false, true);
        }

        public static void removeTagRefFromRecordImpl(
            [In]          string _tagName,
            [In]          Common _record,
            [In]          bool _manual,
            [In]          [DefaultParameterValue(true)] bool _defaultParameters_indicator)
        {
            XppPrePostArgs args = null;
            bool isLeaveScopeRequired = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_TagRef_E2.xpp", @"Dynamics.AX.Application.TagRef_E2::RemoveTagRefFromRecord", 71U);
                isLeaveScopeRequired = ManagedSessionState.EnterPublisherScope(@"table:TagRef_E2.RemoveTagRefFromRecord", 60, @"Fenvaza");
                if ((Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2RemoveTagRefFromRecord_PreEventHandler != null) || (Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2RemoveTagRefFromRecord_PostEventHandler != null))
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2RemoveTagRefFromRecord_PreEventHandler != null)
                    {
                        args.addArg("_tagName", EdtHelper.GetEdtStringTruncated(_tagName, "FileDetails_E2"));
                        args.addArg("_record", _record);
                        args.addArg("_manual", _manual);
                        Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2RemoveTagRefFromRecord_PreEventHandler(args);
                        _tagName = CastHelper.ObjectToString(args.getArg("_tagName"));
                        _record = commonOrNullCursor(CastHelper.ObjectToCommon(args.getArg("_record")));
                        _manual = CastHelper.ToBoolean(args.getArg("_manual"));
                    }
                }
                TagDefinition_E2 tagDefinition_E2 = new TagDefinition_E2();
                _tagName = EdtHelper.GetEdtStringTruncated(_tagName, "FileDetails_E2");
                tagDefinition_E2 = TagDefinition_E2.findFromRecordId(_tagName);
                if (TrueFalseHelper.TrueFalse(tagDefinition_E2))
                {
                    TagRef_E2 tagRef_E2 = new TagRef_E2();
                    PredefinedFunctions.ttsbegin();
                    tagRef_E2 = find(tagDefinition_E2.RecId, _record, true);
                    if (TrueFalseHelper.TrueFalse(tagRef_E2))
                    {
                        tagRef_E2.RefRecId = 0;
                        tagRef_E2.Update();
                    }
                    PredefinedFunctions.ttscommit();
                }
                if (Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2RemoveTagRefFromRecord_PostEventHandler != null)
                {
                    args.setArg("_tagName", _tagName);
                    args.setArg("_record", _record);
                    args.setArg("_manual", _manual);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2RemoveTagRefFromRecord_PostEventHandler(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_TagRef_E2.xpp", @"Dynamics.AX.Application.TagRef_E2::RemoveTagRefFromRecord", 71U);
                if (isLeaveScopeRequired)
                    ManagedSessionState.LeavePublisherScope(@"table:TagRef_E2.RemoveTagRefFromRecord", 60, @"Fenvaza");
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public override Common getCursor()
        {
            if (TagRef_E2CoCHelper.getCursorList.Count > 0)
            {
                System.Collections.Generic.Stack<System.Int32> stack = null;
                try
                {
                    stack = getCocStack("getCursor");
                    stack.Push(0);
                    return TagRef_E2CoCHelper.getCursorNext(this);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        removeCocStack("getCursor");
                    }
                }
            }
            else
            {
                if (TagRef_E2CoCHelper.getCursorOverride != null)
                {
                    return TagRef_E2CoCHelper.getCursorOverride(this);
                }
                return getCursorImpl();
            }
        }

        public Common getCursorImpl()
        {
            XppPrePostArgs args = null;
            bool isLeaveScopeRequired = false;
            Common rval;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_TagRef_E2.xpp", @"Dynamics.AX.Application.TagRef_E2::getCursor", 88U);
                isLeaveScopeRequired = ManagedSessionState.EnterPublisherScope(@"table:TagRef_E2.getCursor", 60, @"Fenvaza");
                if ((Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2getCursor_PreEventHandler != null) || (Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2getCursor_PostEventHandler != null))
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2getCursor_PreEventHandler != null)
                    {
                        Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2getCursor_PreEventHandler(args);
                    }
                }
                Common retValue = new Common();
                {
                    System.IDisposable disposable = PredefinedFunctions.changecompany(this.RefCompanyId);
                    try
                    {
                        SysDictTable sysDictTable = (SysDictTable)new SysDictTable(this.RefTableId).VerifyKernelClass();
                        retValue = commonOrNullCursor(((Microsoft.Dynamics.Ax.Xpp.DictTable)sysDictTable).Makerecord());
                        retValue.Find(retValue.__tablehandle());
                        PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(retValue, PredefinedFunctions.Fieldname2id(retValue.__tablehandle(), "recId")), new Microsoft.Dynamics.Ax.Xpp.valueNode(this.RefRecId), 18), retValue);
                        retValue.EndFind();
                    }
                    finally
                    {
                        disposable.Dispose();
                    }
                }
                rval = retValue;
                if (Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2getCursor_PostEventHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(rval);
                    Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2getCursor_PostEventHandler(args);
                    rval = commonOrNullCursor(CastHelper.ObjectToCommon(args.getReturnValue()));
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_TagRef_E2.xpp", @"Dynamics.AX.Application.TagRef_E2::getCursor", 88U);
                if (isLeaveScopeRequired)
                    ManagedSessionState.LeavePublisherScope(@"table:TagRef_E2.getCursor", 60, @"Fenvaza");
            }
            return rval;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [System.Diagnostics.DebuggerHidden]
        public static TagRef_E2 findByName(
            [In]          string _tagName,
            [In]          Common _cursor,
            [In]          bool _forUpdate,
            [In]          [DefaultParameterValue(true)] bool _defaultParameters_indicator)
        {
            if (_defaultParameters_indicator == true)
            {
                _forUpdate = false;
            }
            if (TagRef_E2CoCHelper.findByNameList.Count > 0)
            {
                try
                {
                    if (getFindByNameStack() == null)
                    {
                        setFindByNameStack(new System.Collections.Generic.Stack<System.Int32>());
                    }
                    getFindByNameStack().Push(0);
                    return TagRef_E2CoCHelper.findByNameNext(null, _tagName, _cursor, _forUpdate, _defaultParameters_indicator);
                }
                finally
                {
                    getFindByNameStack().Pop();
                    if (getFindByNameStack().Count <= 0)
                    {
                        setFindByNameStack(null);
                    }
                }
            }
            else
            {
                if (TagRef_E2CoCHelper.findByNameOverride != null)
                {
                    return TagRef_E2CoCHelper.findByNameOverride(_tagName, _cursor, _forUpdate, _defaultParameters_indicator);
                }
                return findByNameImpl(_tagName, _cursor, _forUpdate, _defaultParameters_indicator);
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public static TagRef_E2 findByName(
            [In]          string _tagName,
            [In]          Common _cursor,
            [In]          bool _forUpdate)
        {
            return findByName(_tagName, _cursor, _forUpdate, false);
        }

        [System.Diagnostics.DebuggerHidden]
        public static TagRef_E2 findByName(
            [In]          string _tagName,
            [In]          Common _cursor)
        {
            return findByName(_tagName, _cursor, false, true);
        }

        public static TagRef_E2 findByNameImpl(
            [In]          string _tagName,
            [In]          Common _cursor,
            [In]          bool _forUpdate,
            [In]          [DefaultParameterValue(true)] bool _defaultParameters_indicator)
        {
            XppPrePostArgs args = null;
            bool isLeaveScopeRequired = false;
            TagRef_E2 rval;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_TagRef_E2.xpp", @"Dynamics.AX.Application.TagRef_E2::findByName", 99U);
                isLeaveScopeRequired = ManagedSessionState.EnterPublisherScope(@"table:TagRef_E2.findByName", 60, @"Fenvaza");
                if ((Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2findByName_PreEventHandler != null) || (Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2findByName_PostEventHandler != null))
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2findByName_PreEventHandler != null)
                    {
                        args.addArg("_tagName", EdtHelper.GetEdtStringTruncated(_tagName, "TagName_E2"));
                        args.addArg("_cursor", _cursor);
                        args.addArg("_forUpdate", _forUpdate);
                        Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2findByName_PreEventHandler(args);
                        _tagName = CastHelper.ObjectToString(args.getArg("_tagName"));
                        _cursor = commonOrNullCursor(CastHelper.ObjectToCommon(args.getArg("_cursor")));
                        _forUpdate = CastHelper.ToBoolean(args.getArg("_forUpdate"));
                    }
                }
                TagDefinition_E2 tagDefinition_E2 = TagDefinition_E2.find(_tagName);
                _tagName = EdtHelper.GetEdtStringTruncated(_tagName, "TagName_E2");
                TagRef_E2 retValue = find(tagDefinition_E2.RecId, _cursor, _forUpdate);
                rval = retValue;
                if (Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2findByName_PostEventHandler != null)
                {
                    args.setArg("_tagName", _tagName);
                    args.setArg("_cursor", _cursor);
                    args.setArg("_forUpdate", _forUpdate);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(rval);
                    Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2findByName_PostEventHandler(args);
                    rval = tagRefOrNullCursor(CastHelper.ObjectToCommon(args.getReturnValue()));
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_TagRef_E2.xpp", @"Dynamics.AX.Application.TagRef_E2::findByName", 99U);
                if (isLeaveScopeRequired)
                    ManagedSessionState.LeavePublisherScope(@"table:TagRef_E2.findByName", 60, @"Fenvaza");
            }
            return rval;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [System.Diagnostics.DebuggerHidden]
        public static TagRef_E2 find(
            [In]          long _tagRef,
            [In]          Common _cursor,
            [In]          bool _forUpdate,
            [In]          [DefaultParameterValue(true)] bool _defaultParameters_indicator)
        {
            if (_defaultParameters_indicator == true)
            {
                _forUpdate = false;
            }
            if (TagRef_E2CoCHelper.findList.Count > 0)
            {
                try
                {
                    if (getFindStack() == null)
                    {
                        setFindStack(new System.Collections.Generic.Stack<System.Int32>());
                    }
                    getFindStack().Push(0);
                    return TagRef_E2CoCHelper.findNext(null, _tagRef, _cursor, _forUpdate, _defaultParameters_indicator);
                }
                finally
                {
                    getFindStack().Pop();
                    if (getFindStack().Count <= 0)
                    {
                        setFindStack(null);
                    }
                }
            }
            else
            {
                if (TagRef_E2CoCHelper.findOverride != null)
                {
                    return TagRef_E2CoCHelper.findOverride(_tagRef, _cursor, _forUpdate, _defaultParameters_indicator);
                }
                return findImpl(_tagRef, _cursor, _forUpdate, _defaultParameters_indicator);
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public static TagRef_E2 find(
            [In]          long _tagRef,
            [In]          Common _cursor,
            [In]          bool _forUpdate)
        {
            return find(_tagRef, _cursor, _forUpdate, false);
        }

        [System.Diagnostics.DebuggerHidden]
        public static TagRef_E2 find(
            [In]          long _tagRef,
            [In]          Common _cursor)
        {
            return find(_tagRef, _cursor, false, true);
        }

        public static TagRef_E2 findImpl(
            [In]          long _tagRef,
            [In]          Common _cursor,
            [In]          bool _forUpdate,
            [In]          [DefaultParameterValue(true)] bool _defaultParameters_indicator)
        {
            XppPrePostArgs args = null;
            bool isLeaveScopeRequired = false;
            TagRef_E2 rval;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_TagRef_E2.xpp", @"Dynamics.AX.Application.TagRef_E2::find", 115U);
                isLeaveScopeRequired = ManagedSessionState.EnterPublisherScope(@"table:TagRef_E2.find", 60, @"Fenvaza");
                if ((Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2find_PreEventHandler != null) || (Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2find_PostEventHandler != null))
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2find_PreEventHandler != null)
                    {
                        args.addArg("_tagRef", _tagRef);
                        args.addArg("_cursor", _cursor);
                        args.addArg("_forUpdate", _forUpdate);
                        Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2find_PreEventHandler(args);
                        _tagRef = CastHelper.ObjectToInt64(args.getArg("_tagRef"));
                        _cursor = commonOrNullCursor(CastHelper.ObjectToCommon(args.getArg("_cursor")));
                        _forUpdate = CastHelper.ToBoolean(args.getArg("_forUpdate"));
                    }
                }
                TagRef_E2 retValue = new TagRef_E2();
                retValue.selectForUpdate(_forUpdate);
                retValue.Find(retValue.__tablehandle());
                PredefinedFunctions.Where(
                    PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newBinNode(
                            PredefinedFunctions.newBinNode(
                                PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(retValue, __k_TagRefId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_tagRef), 18),
                                PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(retValue, __k_RefTableId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_cursor.TableId), 18), 13),
                            PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(retValue, __k_RefRecId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_cursor.RecId), 18), 13),
                        PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(retValue, __k_RefCompanyId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_cursor.dataAreaId), 18), 13),
                    retValue);
                retValue.EndFind();
                rval = retValue;
                if (Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2find_PostEventHandler != null)
                {
                    args.setArg("_tagRef", _tagRef);
                    args.setArg("_cursor", _cursor);
                    args.setArg("_forUpdate", _forUpdate);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(rval);
                    Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2find_PostEventHandler(args);
                    rval = tagRefOrNullCursor(CastHelper.ObjectToCommon(args.getReturnValue()));
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_TagRef_E2.xpp", @"Dynamics.AX.Application.TagRef_E2::find", 115U);
                if (isLeaveScopeRequired)
                    ManagedSessionState.LeavePublisherScope(@"table:TagRef_E2.find", 60, @"Fenvaza");
            }
            return rval;
        }

        private static Common commonOrNullCursor(object value)
        {
            if (value != null)
            {
                return (Common)value;
            }
            Common common = new Common();
            common.SetNullCursor();
            return common;
        }

        private static TagRef_E2 tagRefOrNullCursor(object value)
        {
            if (value != null && value.GetType() != typeof(Common))
            {
                Common common = value as Common;
                if (common != null)
                {
                    return (TagRef_E2)common.GetMapTable();
                }
            }
            TagRef_E2 tagRef = new TagRef_E2();
            tagRef.SetNullCursor();
            return tagRef;
        }

        private System.Collections.Generic.Stack<System.Int32> getCocStack(System.String methodName)
        {
            if (cocStacks == null)
            {
                cocStacks = new System.Collections.Generic.Dictionary<System.String, System.Collections.Generic.Stack<System.Int32>>();
            }
            System.Collections.Generic.Stack<System.Int32> stack;
            if (cocStacks.TryGetValue(methodName, out stack))
            {
                return stack;
            }
            else
            {
                stack = new System.Collections.Generic.Stack<System.Int32>();
                cocStacks.Add(methodName, stack);
                return stack;
            }
        }

        private void removeCocStack(System.String methodName)
        {
            cocStacks.Remove(methodName);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<System.Int32> getCopyTagsStack()
        {
            return (System.Collections.Generic.Stack<System.Int32>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagRef_E2).TypeHandle.Value, 1));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setCopyTagsStack(System.Collections.Generic.Stack<System.Int32> value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagRef_E2).TypeHandle.Value, 1), value);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<System.Int32> getLinkTagToRecordStack()
        {
            return (System.Collections.Generic.Stack<System.Int32>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagRef_E2).TypeHandle.Value, 2));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setLinkTagToRecordStack(System.Collections.Generic.Stack<System.Int32> value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagRef_E2).TypeHandle.Value, 2), value);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<System.Int32> getLinkTagRefToRecordStack()
        {
            return (System.Collections.Generic.Stack<System.Int32>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagRef_E2).TypeHandle.Value, 3));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setLinkTagRefToRecordStack(System.Collections.Generic.Stack<System.Int32> value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagRef_E2).TypeHandle.Value, 3), value);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<System.Int32> getRemoveTagRefFromRecordStack()
        {
            return (System.Collections.Generic.Stack<System.Int32>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagRef_E2).TypeHandle.Value, 4));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setRemoveTagRefFromRecordStack(System.Collections.Generic.Stack<System.Int32> value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagRef_E2).TypeHandle.Value, 4), value);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<System.Int32> getFindByNameStack()
        {
            return (System.Collections.Generic.Stack<System.Int32>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagRef_E2).TypeHandle.Value, 5));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setFindByNameStack(System.Collections.Generic.Stack<System.Int32> value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagRef_E2).TypeHandle.Value, 5), value);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<System.Int32> getFindStack()
        {
            return (System.Collections.Generic.Stack<System.Int32>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagRef_E2).TypeHandle.Value, 6));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setFindStack(System.Collections.Generic.Stack<System.Int32> value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagRef_E2).TypeHandle.Value, 6), value);
        }

        public class TagRef_E2CoCHelper
        {
            public static CopyTagsDelegate copyTagsOverride;

            public static LinkTagToRecordDelegate linkTagToRecordOverride;

            public static LinkTagRefToRecordDelegate linkTagRefToRecordOverride;

            public static RemoveTagRefFromRecordDelegate removeTagRefFromRecordOverride;

            public static GetCursorDelegate getCursorOverride;

            public static FindByNameDelegate findByNameOverride;

            public static FindDelegate findOverride;

            public static System.Collections.Generic.List<CopyTagsDelegate> copyTagsList = new System.Collections.Generic.List<CopyTagsDelegate>(4);

            public static System.Collections.Generic.List<LinkTagToRecordChainDelegate> LinkTagToRecordList = new System.Collections.Generic.List<LinkTagToRecordChainDelegate>(4);

            public static System.Collections.Generic.List<LinkTagRefToRecordChainDelegate> LinkTagRefToRecordList = new System.Collections.Generic.List<LinkTagRefToRecordChainDelegate>(4);

            public static System.Collections.Generic.List<RemoveTagRefFromRecordChainDelegate> RemoveTagRefFromRecordList = new System.Collections.Generic.List<RemoveTagRefFromRecordChainDelegate>(4);

            public static System.Collections.Generic.List<GetCursorDelegate> getCursorList = new System.Collections.Generic.List<GetCursorDelegate>(4);

            public static System.Collections.Generic.List<System.Type> getCursorTypeList = new System.Collections.Generic.List<System.Type>(4);

            public static System.Collections.Generic.List<FindByNameChainDelegate> findByNameList = new System.Collections.Generic.List<FindByNameChainDelegate>(4);

            public static System.Collections.Generic.List<FindChainDelegate> findList = new System.Collections.Generic.List<FindChainDelegate>(4);

            //<summary>
            //Delegate method for copyTags.
            //</summary>
            [System.Diagnostics.DebuggerHidden]
            public static void copyTagsNext(TagRef_E2 instance, Common arg0, Common arg1)
            {
                System.Collections.Generic.Stack<int> stack = TagRef_E2.getCopyTagsStack();
                System.Collections.Generic.Stack<int> __coc_stack = stack;
                if ((stack != null) && (copyTagsList != null) && (__coc_stack.Count != 0))
                {
                    int index;
                    if ((index = System.Convert.ToInt32(__coc_stack.Peek())) < copyTagsList.Count)
                    {
                        CopyTagsDelegate __coc_delegate = copyTagsList[index];
                        Common __coc_arg0 = arg0;
                        Common __coc_arg1 = arg1;
                        System.Collections.Generic.Stack<int> stack2 = __coc_stack;
                        stack2.Pop();
                        stack2.Push(index + 1);
                        __coc_delegate(__coc_arg0, __coc_arg1);
                        return;
                    }
                }
                if (copyTagsOverride != null)
                {
                    copyTagsOverride(arg0, arg1);
                }
                else
                {
                    TagRef_E2.copyTagsImpl(arg0, arg1);
                }
            }

            //<summary>
            //Delegate method for LinkTagToRecord.
            //</summary>
            [System.Diagnostics.DebuggerHidden]
            public static void linkTagToRecordNext(TagRef_E2 instance, System.String arg0, Common arg1, bool arg2, bool p5)
            {
                System.Collections.Generic.Stack<int> stack = TagRef_E2.getLinkTagToRecordStack();
                System.Collections.Generic.Stack<int> __coc_stack = stack;
                if ((stack != null) && (LinkTagToRecordList != null) && (__coc_stack.Count != 0))
                {
                    int index;
                    if ((index = System.Convert.ToInt32(__coc_stack.Peek())) < LinkTagToRecordList.Count)
                    {
                        LinkTagToRecordChainDelegate __coc_delegate = LinkTagToRecordList[index];
                        string __coc_arg0 = arg0;
                        Common __coc_arg1 = arg1;
                        bool __coc_arg2 = arg2;
                        System.Collections.Generic.Stack<int> stack2 = __coc_stack;
                        stack2.Pop();
                        stack2.Push(index + 1);
                        __coc_delegate(__coc_arg0, __coc_arg1, __coc_arg2);
                        return;
                    }
                }
                if (linkTagToRecordOverride != null)
                {
                    linkTagToRecordOverride(arg0, arg1, arg2, p5);
                }
                else
                {
                    TagRef_E2.linkTagToRecordImpl(arg0, arg1, arg2, p5);
                }
            }

            //<summary>
            //Delegate method for LinkTagRefToRecord.
            //</summary>
            [System.Diagnostics.DebuggerHidden]
            public static void linkTagRefToRecordNext(TagRef_E2 instance, long arg0, Common arg1, bool arg2, bool p5)
            {
                System.Collections.Generic.Stack<int> stack = TagRef_E2.getLinkTagRefToRecordStack();
                System.Collections.Generic.Stack<int> __coc_stack = stack;
                if ((stack != null) && (LinkTagRefToRecordList != null) && (__coc_stack.Count != 0))
                {
                    int index;
                    if ((index = System.Convert.ToInt32(__coc_stack.Peek())) < LinkTagRefToRecordList.Count)
                    {
                        LinkTagRefToRecordChainDelegate __coc_delegate = LinkTagRefToRecordList[index];
                        long __coc_arg0 = arg0;
                        Common __coc_arg1 = arg1;
                        bool __coc_arg2 = arg2;
                        System.Collections.Generic.Stack<int> stack2 = __coc_stack;
                        stack2.Pop();
                        stack2.Push(index + 1);
                        __coc_delegate(__coc_arg0, __coc_arg1, __coc_arg2);
                        return;
                    }
                }
                if (linkTagRefToRecordOverride != null)
                {
                    linkTagRefToRecordOverride(arg0, arg1, arg2, p5);
                }
                else
                {
                    TagRef_E2.linkTagRefToRecordImpl(arg0, arg1, arg2, p5);
                }
            }

            //<summary>
            //Delegate method for RemoveTagRefFromRecord.
            //</summary>
            [System.Diagnostics.DebuggerHidden]
            public static void removeTagRefFromRecordNext(TagRef_E2 instance, System.String arg0, Common arg1, bool arg2, bool p5)
            {
                System.Collections.Generic.Stack<int> stack = TagRef_E2.getRemoveTagRefFromRecordStack();
                System.Collections.Generic.Stack<int> __coc_stack = stack;
                if ((stack != null) && (RemoveTagRefFromRecordList != null) && (__coc_stack.Count != 0))
                {
                    int index;
                    if ((index = System.Convert.ToInt32(__coc_stack.Peek())) < RemoveTagRefFromRecordList.Count)
                    {
                        RemoveTagRefFromRecordChainDelegate __coc_delegate = RemoveTagRefFromRecordList[index];
                        string __coc_arg0 = arg0;
                        Common __coc_arg1 = arg1;
                        bool __coc_arg2 = arg2;
                        System.Collections.Generic.Stack<int> stack2 = __coc_stack;
                        stack2.Pop();
                        stack2.Push(index + 1);
                        __coc_delegate(__coc_arg0, __coc_arg1, __coc_arg2);
                        return;
                    }
                }
                if (removeTagRefFromRecordOverride != null)
                {
                    removeTagRefFromRecordOverride(arg0, arg1, arg2, p5);
                }
                else
                {
                    TagRef_E2.removeTagRefFromRecordImpl(arg0, arg1, arg2, p5);
                }
            }

            //<summary>
            //Delegate method for getCursor.
            //</summary>
            [System.Diagnostics.DebuggerHidden]
            public static Common getCursorNext(TagRef_E2 instance)
            {
                System.Collections.Generic.Stack<int> stack = instance.getCocStack("getCursor");
                System.Collections.Generic.Stack<int> __coc_stack = stack;
                if ((stack != null) && (getCursorList != null) && (__coc_stack.Count != 0))
                {
                    int index = System.Convert.ToInt32(__coc_stack.Peek());
                    if (index < getCursorList.Count)
                    {
                        while ((index < getCursorTypeList.Count) &&
                            !(instance.GetType().Equals(getCursorTypeList[index]) || instance.GetType().IsSubclassOf(getCursorTypeList[index])))
                            index++;
                        if (index < getCursorList.Count)
                        {
                            GetCursorDelegate __coc_delegate = getCursorList[index];
                            TagRef_E2 __coc_instance = instance;
                            System.Collections.Generic.Stack<int> stack2 = __coc_stack;
                            stack2.Pop();
                            stack2.Push(index + 1);
                            return __coc_delegate(__coc_instance);
                        }
                        __coc_stack.Pop();
                        __coc_stack.Push(index);
                    }
                }
                if (getCursorOverride != null)
                {
                    return getCursorOverride(instance);
                }
                else
                {
                    return instance.getCursorImpl();
                }
            }

            //<summary>
            //Delegate method for findByName.
            //</summary>
            [System.Diagnostics.DebuggerHidden]
            public static TagRef_E2 findByNameNext(TagRef_E2 instance, System.String arg0, Common arg1, bool arg2, bool p5)
            {
                System.Collections.Generic.Stack<int> stack = TagRef_E2.getFindByNameStack();
                System.Collections.Generic.Stack<int> __coc_stack = stack;
                if ((stack != null) && (findByNameList != null) && (__coc_stack.Count != 0))
                {
                    int index;
                    if ((index = System.Convert.ToInt32(__coc_stack.Peek())) < findByNameList.Count)
                    {
                        FindByNameChainDelegate __coc_delegate = findByNameList[index];
                        string __coc_arg0 = arg0;
                        Common __coc_arg1 = arg1;
                        bool __coc_arg2 = arg2;
                        System.Collections.Generic.Stack<int> stack2 = __coc_stack;
                        stack2.Pop();
                        stack2.Push(index + 1);
                        return __coc_delegate(__coc_arg0, __coc_arg1, __coc_arg2);
                    }
                }
                if (findByNameOverride != null)
                {
                    return findByNameOverride(arg0, arg1, arg2, p5);
                }
                return TagRef_E2.findByNameImpl(arg0, arg1, arg2, p5);
            }

            //<summary>
            //Delegate method for find.
            //</summary>
            [System.Diagnostics.DebuggerHidden]
            public static TagRef_E2 findNext(TagRef_E2 instance, long arg0, Common arg1, bool arg2, bool p5)
            {
                System.Collections.Generic.Stack<int> stack = TagRef_E2.getFindStack();
                System.Collections.Generic.Stack<int> __coc_stack = stack;
                if ((stack != null) && (findList != null) && (__coc_stack.Count != 0))
                {
                    int index;
                    if ((index = System.Convert.ToInt32(__coc_stack.Peek())) < findList.Count)
                    {
                        FindChainDelegate __coc_delegate = findList[index];
                        long __coc_arg0 = arg0;
                        Common __coc_arg1 = arg1;
                        bool __coc_arg2 = arg2;
                        System.Collections.Generic.Stack<int> stack2 = __coc_stack;
                        stack2.Pop();
                        stack2.Push(index + 1);
                        return __coc_delegate(__coc_arg0, __coc_arg1, __coc_arg2);
                    }
                }
                if (findOverride != null)
                {
                    return findOverride(arg0, arg1, arg2, p5);
                }
                return TagRef_E2.findImpl(arg0, arg1, arg2, p5);
            }
        }

        /// <summary>
        /// Representation of debugger view for type <see cref="TagRef_E2" />.
        /// </summary>
        public class TagRef_E2DebuggerProxy
        {
            private readonly TagRef_E2 debuggedObject;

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
                    var temp = debuggedObject.GetDebuggerDisplay("isManual");
                    NoYes? nullable = temp != null ? (NoYes?)(int)temp : (NoYes?)null;
                    return nullable;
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
                    TableSystemFields fields = new TableSystemFields(this.debuggedObject);
                    return fields;
                }
            }

            public object Extension_Fields
            {
                get
                {
                    TableExtensionFields fields = new TableExtensionFields(this.debuggedObject);
                    return fields;
                }
            }

            public TagRef_E2DebuggerProxy(TagRef_E2 debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TagRef_E2), this);
            }
        }

        public delegate void RemoveTagRefFromRecordDelegate(string p0, Common p1, bool p2, bool p3);

        public delegate Common GetCursorDelegate(TagRef_E2 p0);

        public delegate void RemoveTagRefFromRecordChainDelegate(string p0, Common p1, bool p2);

        public delegate void LinkTagRefToRecordChainDelegate(long p0, Common p1, bool p2);

        public delegate void LinkTagRefToRecordDelegate(long p0, Common p1, bool p2, bool p3);

        public delegate void LinkTagToRecordDelegate(string p0, Common p1, bool p2, bool p3);

        public delegate void CopyTagsDelegate(Common p0, Common p1);

        public delegate void LinkTagToRecordChainDelegate(string p0, Common p1, bool p2);

        public delegate TagRef_E2 FindDelegate(long p0, Common p1, bool p2, bool p3);

        public delegate TagRef_E2 FindByNameDelegate(string p0, Common p1, bool p2, bool p3);

        public delegate TagRef_E2 FindChainDelegate(long p0, Common p1, bool p2);

        public delegate TagRef_E2 FindByNameChainDelegate(string p0, Common p1, bool p2);
    }
}
