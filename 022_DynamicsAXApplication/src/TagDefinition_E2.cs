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
    using System.CodeDom.Compiler;

    /// <summary>
	/// The <c>TagDefinition_E2</c> table is the primary table for handling E2 tag information for AX database tables. A tag is an information flag that
	/// links a record in a database table to a file attachment.
	/// </summary>
	[Serializable]
	[CompilerType(CompilerElementType.Table)]
    [DebuggerTypeProxy(typeof(TagDefinition_E2.TagDefinition_E2DebuggerProxy))]
	public class TagDefinition_E2 : Common
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_TagDefinition_E2Id;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_TagName_ID;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_RefRecId_ID;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_RefTableId_ID;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_RefCompanyId_ID;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_BaseDocTag_ID;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_TableLabel_E2_ID;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_RecordIdentifiers_E2_ID;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_RecordIdx_Idx_ID;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_TagIdx_Idx_ID;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate preCreateTagFromName;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postCreateTagFromName;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate preCreateTagFromRecord;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postCreateTagFromRecord;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate preGetCursor;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postGetCursor;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate preFind;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postFind;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate preFindFromRecordId;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postFindFromRecordId;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate preFindFromCursor;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postFindFromCursor;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate preFindFromRecord;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postFindFromRecord;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate preGetFieldIdentifier1;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postGetFieldIdentifier1;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate preFindDocuRef;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postFindDocuRef;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Dictionary<string, Stack<int>> cocStacks;

		private const int EqualOperator = 18;
		private const int AndOperator = 13;

        #region constructor
        
        public TagDefinition_E2()
			: base(__k_TagDefinition_E2Id)
		{
		}

        #endregion

        #region CoC Helper

        public class TagDefinition_E2CoCHelper
        {
            public static TagDefinition_E2.CreateTagFromNameHandler createTagFromNameOverride;
            public static List<TagDefinition_E2.CreateTagFromNameHandler> createTagFromNameList = new List<TagDefinition_E2.CreateTagFromNameHandler>(4);
            public static TagDefinition_E2.CreateTagFromRecordOverrideHandler createTagFromRecordOverride;
            public static List<TagDefinition_E2.CreateTagFromRecordHandler> createTagFromRecordList = new List<TagDefinition_E2.CreateTagFromRecordHandler>(4);
            public static TagDefinition_E2.GetCursorHandler getCursorOverride;
            public static List<TagDefinition_E2.GetCursorHandler> getCursorList = new List<TagDefinition_E2.GetCursorHandler>(4);
            public static List<Type> getCursorTypeList = new List<Type>(4);
            public static TagDefinition_E2.FindOverrideHandler findOverride;
            public static List<TagDefinition_E2.FindHandler> findList = new List<TagDefinition_E2.FindHandler>(4);
            public static TagDefinition_E2.FindFromRecordIdOverrideHandler findFromRecordIdOverride;
            public static List<TagDefinition_E2.FindFromRecordIdHandler> findFromRecordIdList = new List<TagDefinition_E2.FindFromRecordIdHandler>(4);
            public static TagDefinition_E2.FindFromCursorOverrideHandler findFromCursorOverride;
            public static List<TagDefinition_E2.FindFromCursorHandler> findFromCursorList = new List<TagDefinition_E2.FindFromCursorHandler>(4);
            public static TagDefinition_E2.FindFromRecordOverrideHandler findFromRecordOverride;
            public static List<TagDefinition_E2.FindFromRecordHandler> findFromRecordList = new List<TagDefinition_E2.FindFromRecordHandler>(4);
            public static TagDefinition_E2.GetFieldIdentifier1Handler getFieldIdentifier1Override;
            public static List<TagDefinition_E2.GetFieldIdentifier1Handler> getFieldIdentifier1List = new List<TagDefinition_E2.GetFieldIdentifier1Handler>(4);
            public static TagDefinition_E2.FindDocuRefHandler findDocuRefOverride;
            public static List<TagDefinition_E2.FindDocuRefHandler> findDocuRefList = new List<TagDefinition_E2.FindDocuRefHandler>(4);

            [DebuggerHidden]
            public static TagDefinition_E2 createTagFromNameNext(TagDefinition_E2 instance, string arg0)
            {
                var stackFrame = TagDefinition_E2.createTagFromNameStack();
                var stack = stackFrame;
                if (stackFrame != null && createTagFromNameList != null && stack.Count != 0)
                {
                    var position = stack.Peek();
                    if(position < createTagFromNameList.Count)
                    {
                        var @delegate = createTagFromNameList[position];
                        var p0 = arg0;

                        var stackTopLevel = stack;
                        stackTopLevel.Pop();
                        stackTopLevel.Push(position + 1);
                        return @delegate(p0);
                        
                    }

                }
                if(createTagFromNameOverride != null) return createTagFromNameOverride( arg0);
                return TagDefinition_E2.createTagFromNameImpl( arg0);
            }
            
            [DebuggerHidden]
            public static TagDefinition_E2 createTagFromRecordNext(TagDefinition_E2 instance, Common arg0 , string arg1 , bool arg2 , bool arg3 , bool arg4)
            {
                var stackFrame = TagDefinition_E2.createTagFromRecordStack();
                var stack = stackFrame;
                if (stackFrame != null && createTagFromRecordList != null && stack.Count != 0)
                {
                    var position = stack.Peek();
                    if(position < createTagFromRecordList.Count)
                    {
                        var @delegate = createTagFromRecordList[position];
                        var p0 = arg0;
                        var p1 = arg1;
                        var p2 = arg2;

                        var stackTopLevel = stack;
                        stackTopLevel.Pop();
                        stackTopLevel.Push(position + 1);
                        return @delegate(p0,p1,p2);
                        
                    }

                }
                if(createTagFromRecordOverride != null) return createTagFromRecordOverride( arg0, arg1, arg2, arg3, arg4);
                return TagDefinition_E2.createTagFromRecordImpl( arg0, arg1, arg2, arg3, arg4);
            }
            
            [DebuggerHidden]
            public static Common getCursorNext(TagDefinition_E2 instance)
            {
                var stacks = ((TagDefinition_E2)instance).getCocStack("getCursor");
                var stack = stacks;
                if (stacks != null && getCursorList != null && stack.Count != 0)
                {
                    var startItemPos = stack.Peek();
                    if(startItemPos < getCursorList.Count)
                    {
                        var position = startItemPos;
                        while (position < getCursorTypeList.Count)
                            if (instance.GetType().Equals(getCursorTypeList[position])
                             || instance.GetType().IsSubclassOf(getCursorTypeList[position]))
                            	// this type is handled by the CoC
                            	break;
                            else
							{
                            	// skip past this type
                                ++position;
                            }
                        // check if a type was found
                        if(position < getCursorList.Count)
                        {
                            var @delegate = getCursorList[position];
                            var p0 = instance;

                            var stackTopLevel = stack;
                            stackTopLevel.Pop();
                            stackTopLevel.Push(position + 1);
                            return @delegate(p0);
                        }
                        stack.Pop();
                        stack.Push(position);
                        
                    }

                }
                if(getCursorOverride != null) return getCursorOverride( instance);
                return ((TagDefinition_E2)instance).getCursorImpl( );
            }
            
            [DebuggerHidden]
            public static TagDefinition_E2 findNext(TagDefinition_E2 instance, string arg0 , bool arg1 , bool arg2)
            {
                var stackFrame = TagDefinition_E2.findStack();
                var stack = stackFrame;
                if (stackFrame != null && findList != null && stack.Count != 0)
                {
                    var position = stack.Peek();
                    if(position < findList.Count)
                    {
                        var @delegate = findList[position];
                        var p0 = arg0;
                        var p1 = arg1;

                        var stackTopLevel = stack;
                        stackTopLevel.Pop();
                        stackTopLevel.Push(position + 1);
                        return @delegate(p0,p1);
                        
                    }

                }
                if(findOverride != null) return findOverride( arg0, arg1, arg2);
                return TagDefinition_E2.findImpl( arg0, arg1, arg2);
            }
            
            [DebuggerHidden]
            public static TagDefinition_E2 findFromRecordIdNext(TagDefinition_E2 instance, string arg0 , bool arg1 , bool arg2)
            {
                var stackFrame = TagDefinition_E2.findFromRecordIdStack();
                var stack = stackFrame;
                if (stackFrame != null && findFromRecordIdList != null && stack.Count != 0)
                {
                    var position = stack.Peek();
                    if(position < findFromRecordIdList.Count)
                    {
                        var @delegate = findFromRecordIdList[position];
                        var p0 = arg0;
                        var p1 = arg1;

                        var stackTopLevel = stack;
                        stackTopLevel.Pop();
                        stackTopLevel.Push(position + 1);
                        return @delegate(p0,p1);
                        
                    }

                }
                if(findFromRecordIdOverride != null) return findFromRecordIdOverride( arg0, arg1, arg2);
                return TagDefinition_E2.findFromRecordIdImpl( arg0, arg1, arg2);
            }
            
            [DebuggerHidden]
            public static TagDefinition_E2 findFromCursorNext(TagDefinition_E2 instance, string arg0 , Common arg1 , bool arg2 , bool arg3)
            {
                var stackFrame = TagDefinition_E2.findFromCursorStack();
                var stack = stackFrame;
                if (stackFrame != null && findFromCursorList != null && stack.Count != 0)
                {
                    var position = stack.Peek();
                    if(position < findFromCursorList.Count)
                    {
                        var @delegate = findFromCursorList[position];
                        var p0 = arg0;
                        var p1 = arg1;
                        var p2 = arg2;

                        var stackTopLevel = stack;
                        stackTopLevel.Pop();
                        stackTopLevel.Push(position + 1);
                        return @delegate(p0,p1,p2);
                        
                    }

                }
                if(findFromCursorOverride != null) return findFromCursorOverride( arg0, arg1, arg2, arg3);
                return TagDefinition_E2.findFromCursorImpl( arg0, arg1, arg2, arg3);
            }
            
            [DebuggerHidden]
            public static TagDefinition_E2 findFromRecordNext(TagDefinition_E2 instance, Common arg0 , bool arg1 , bool arg2)
            {
                var stackFrame = TagDefinition_E2.findFromRecordStack();
                var stack = stackFrame;
                if (stackFrame != null && findFromRecordList != null && stack.Count != 0)
                {
                    var position = stack.Peek();
                    if(position < findFromRecordList.Count)
                    {
                        var @delegate = findFromRecordList[position];
                        var p0 = arg0;
                        var p1 = arg1;

                        var stackTopLevel = stack;
                        stackTopLevel.Pop();
                        stackTopLevel.Push(position + 1);
                        return @delegate(p0,p1);
                        
                    }

                }
                if(findFromRecordOverride != null) return findFromRecordOverride( arg0, arg1, arg2);
                return TagDefinition_E2.findFromRecordImpl( arg0, arg1, arg2);
            }
            
            [DebuggerHidden]
            public static string getFieldIdentifier1Next(TagDefinition_E2 instance, Common arg0)
            {
                var stackFrame = TagDefinition_E2.getFieldIdentifier1Stack();
                var stack = stackFrame;
                if (stackFrame != null && getFieldIdentifier1List != null && stack.Count != 0)
                {
                    var position = stack.Peek();
                    if(position < getFieldIdentifier1List.Count)
                    {
                        var @delegate = getFieldIdentifier1List[position];
                        var p0 = arg0;

                        var stackTopLevel = stack;
                        stackTopLevel.Pop();
                        stackTopLevel.Push(position + 1);
                        return @delegate(p0);
                        
                    }

                }
                if(getFieldIdentifier1Override != null) return getFieldIdentifier1Override( arg0);
                return TagDefinition_E2.getFieldIdentifier1Impl( arg0);
            }
            
            [DebuggerHidden]
            public static DocuRef findDocuRefNext(TagDefinition_E2 instance, string arg0 , int arg1 , long arg2)
            {
                var stackFrame = TagDefinition_E2.findDocuRefStack();
                var stack = stackFrame;
                if (stackFrame != null && findDocuRefList != null && stack.Count != 0)
                {
                    var position = stack.Peek();
                    if(position < findDocuRefList.Count)
                    {
                        var @delegate = findDocuRefList[position];
                        var p0 = arg0;
                        var p1 = arg1;
                        var p2 = arg2;

                        var stackTopLevel = stack;
                        stackTopLevel.Pop();
                        stackTopLevel.Push(position + 1);
                        return @delegate(p0,p1,p2);
                        
                    }

                }
                if(findDocuRefOverride != null) return findDocuRefOverride( arg0, arg1, arg2);
                return TagDefinition_E2.findDocuRefImpl( arg0, arg1, arg2);
            }
            
        }

        #endregion
		
		[GeneratedCode("xppc", "7.0.0.0")]
        static TagDefinition_E2()
        {
			try
			{
				__k_TagDefinition_E2Id = PredefinedFunctions.Tablename2id("TagDefinition_E2");
				__k_TagName_ID = PredefinedFunctions.Fieldname2id(__k_TagDefinition_E2Id, @"TagName");
				__k_RefRecId_ID = PredefinedFunctions.Fieldname2id(__k_TagDefinition_E2Id, @"RefRecId");
				__k_RefTableId_ID = PredefinedFunctions.Fieldname2id(__k_TagDefinition_E2Id, @"RefTableId");
				__k_RefCompanyId_ID = PredefinedFunctions.Fieldname2id(__k_TagDefinition_E2Id, @"RefCompanyId");
				__k_BaseDocTag_ID = PredefinedFunctions.Fieldname2id(__k_TagDefinition_E2Id, @"BaseDocTag");
				__k_TableLabel_E2_ID = PredefinedFunctions.Fieldname2id(__k_TagDefinition_E2Id, @"TableLabel_E2");
				__k_RecordIdentifiers_E2_ID = PredefinedFunctions.Fieldname2id(__k_TagDefinition_E2Id, @"RecordIdentifiers_E2");
				__k_RecordIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_TagDefinition_E2Id, @"RecordIdx");
				__k_TagIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_TagDefinition_E2Id, @"TagIdx");
			}
			catch(Exception ex)
			{
				throw new System.ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
			}
        }

		#region constructor
        
        public TagDefinition_E2(int _recId)
			: base(_recId)
		{
		}

		#endregion
		#region constructor
		
		public TagDefinition_E2(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _cursor)
			: base(_cursor)
		{
		}

		#endregion
		
		public override Common makeRecord()
		{
		    return new TagDefinition_E2();
		}
		#region Fields
		
		/// <summary>
		/// The name of the tag.
		/// </summary>
		public string TagName
        {
			get
			{
				return (string)((string)this.Field(__k_TagName_ID));
			}
			set
			{
				this.FieldSet(value, __k_TagName_ID);
			}
		}
		
		/// <summary>
		/// The reference to the object the tag belongs to.
		/// </summary>
		public long RefRecId
        {
			get
			{
				return (long)((long)this.Field(__k_RefRecId_ID));
			}
			set
			{
				this.FieldSet(value, __k_RefRecId_ID);
			}
		}
		
		/// <summary>
		/// The ID of the table that the tagged record belongs to.
		/// </summary>
		public int RefTableId
        {
			get
			{
				return (int)((int)this.Field(__k_RefTableId_ID));
			}
			set
			{
				this.FieldSet(value, __k_RefTableId_ID);
			}
		}
		
		/// <summary>
		/// The company that the record that has the tag belongs in.
		/// </summary>
		public string RefCompanyId
        {
			get
			{
				return (string)((string)this.Field(__k_RefCompanyId_ID));
			}
			set
			{
				this.FieldSet(value, __k_RefCompanyId_ID);
			}
		}
		
		/// <summary>
		/// The base or header document tag.
		/// </summary>
		public NoYes BaseDocTag
        {
			get
			{
				return (NoYes)((int)this.Field(__k_BaseDocTag_ID));
			}
			set
			{
				this.FieldSet(value, __k_BaseDocTag_ID);
			}
		}
		
		/// <summary>
		/// The table label from the table.
		/// </summary>
		public string TableLabel_E2
        {
			get
			{
				return (string)((string)this.Field(__k_TableLabel_E2_ID));
			}
			set
			{
				this.FieldSet(value, __k_TableLabel_E2_ID);
			}
		}
		
		/// <summary>
		/// The record identifiers for a referenced record. This is for a more human readable record identifier such as a sales order number instead of having
		/// to view the order table id and record id.
		/// </summary>
		public string RecordIdentifiers_E2
        {
			get
			{
				return (string)((string)this.Field(__k_RecordIdentifiers_E2_ID));
			}
			set
			{
				this.FieldSet(value, __k_RecordIdentifiers_E2_ID);
			}
		}

		#endregion
		
		#region public getTableId
		
		public override int __tablehandle() 
		{
			return __k_TagDefinition_E2Id;
		}
		#endregion
		
		public TagDefinition_E2 orig()
		{
			var iter = base.orig();
			if (iter.GetType() != typeof(Common))
			{
			    return (TagDefinition_E2)(object)iter.GetMapTable();
			}
			var createdTable = new TagDefinition_E2 {};
			createdTable.SetNullCursor();
			return createdTable;
		}

		public TagDefinition_E2 data()
		{
			var iter = base.data();
			if (iter.GetType() != typeof(Common))
			{
			    return (TagDefinition_E2)(object)iter.GetMapTable();
			}
			var createdTable = new TagDefinition_E2 {};
			createdTable.SetNullCursor();
			return createdTable;
		}

		public TagDefinition_E2 data(Common _c)
		{
			var iter = base.data(_c);
			if (iter.GetType() != typeof(Common))
			{
			    return (TagDefinition_E2)(object)iter.GetMapTable();
			}
			var createdTable = new TagDefinition_E2 {};
			createdTable.SetNullCursor();
			return createdTable;
		}

		[DebuggerHidden()]
		public static TagDefinition_E2 createTagFromName(
			[In] string _tagName
		)
		{
			if (TagDefinition_E2CoCHelper.createTagFromNameList.Count < 1) return TagDefinition_E2CoCHelper.createTagFromNameOverride != null ? TagDefinition_E2CoCHelper.createTagFromNameOverride(_tagName ) : createTagFromNameImpl( _tagName );
			try
			{
				if(createTagFromNameStack() == null) setCreateTagFromNameStack(new Stack<int>());
				createTagFromNameStack().Push(0);
				return TagDefinition_E2CoCHelper.createTagFromNameNext(null, _tagName );
			}
			finally
			{
                createTagFromNameStack().Pop();
				if (createTagFromNameStack().Count < 1) setCreateTagFromNameStack(null);
			}
		}

		/// <summary>
		/// Creates a tag with the name supplied, or updates the tag that already has that name.
		/// </summary>
		/// <param name="_tagName">
		/// The name of the tag.
		/// </param>
		/// <returns>
		///     Returns the newly created <c>TagDefinition_E2</c> record.
		/// </returns>
		public static TagDefinition_E2 createTagFromNameImpl(
			[In] string _tagName
		)
		{
			XppPrePostArgs xppParmDataForPost = default(XppPrePostArgs);
			bool __xppPublisherScopeEntered = false;
            TagDefinition_E2 retVal;
			
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_TagDefinition_E2.xpp", @"Dynamics.AX.Application.TagDefinition_E2::createTagFromName", 15);
				__xppPublisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"table:TagDefinition_E2.createTagFromName", 60, "Fenvaza");
				if (preCreateTagFromName != null || postCreateTagFromName != null)
					{
					xppParmDataForPost = new XppPrePostArgs(null);
					if (preCreateTagFromName != null)
						{
						xppParmDataForPost.addArg(@"_tagName", EdtHelper.GetEdtStringTruncated(_tagName, "TagName_E2"));
						preCreateTagFromName(xppParmDataForPost);
						_tagName = CastHelper.ObjectToString(xppParmDataForPost.getArg(@"_tagName"));
						}
					}
				
				var tagDefinition = new TagDefinition_E2();
				_tagName = EdtHelper.GetEdtStringTruncated(_tagName, "TagName_E2");
				
				PredefinedFunctions.ttsbegin();
				tagDefinition = TagDefinition_E2.find(_tagName, true);
				tagDefinition.TagName = EdtHelper.GetEdtStringTruncated(_tagName, "TagName_E2");
				tagDefinition.Write();
				PredefinedFunctions.ttscommit();
				retVal = tagDefinition;
				
				if (postCreateTagFromName != null)
					{
					xppParmDataForPost.setArg("_tagName", _tagName);
					xppParmDataForPost.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppParmDataForPost.setReturnValue((object)retVal);
					postCreateTagFromName(xppParmDataForPost);
					retVal = mapTableOrNullCursor<TagDefinition_E2>(xppParmDataForPost.getReturnValue());
					}
				
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_TagDefinition_E2.xpp", @"Dynamics.AX.Application.TagDefinition_E2::createTagFromName", 15);
				if (__xppPublisherScopeEntered)
				{
					ManagedSessionState.LeavePublisherScope(@"table:TagDefinition_E2.createTagFromName", 60, "Fenvaza");
				}
			}
			return retVal;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		[DebuggerHidden()]
		public static TagDefinition_E2 createTagFromRecord(
			[In] Common _record,
			[In] string _tagName,
			[In] bool _manual,
			[In] [DefaultParameterValue(true)] bool _recordEmpty,
			[In] [DefaultParameterValue(true)] bool _manualEmpty
		)
		{
			if ( _recordEmpty ) _tagName = @"";
			if ( _manualEmpty ) _manual = false;
			if (TagDefinition_E2CoCHelper.createTagFromRecordList.Count < 1) return TagDefinition_E2CoCHelper.createTagFromRecordOverride != null ? TagDefinition_E2CoCHelper.createTagFromRecordOverride(_record, _tagName, _manual, _recordEmpty, _manualEmpty ) : createTagFromRecordImpl( _record, _tagName, _manual, _recordEmpty, _manualEmpty );
			try
			{
				if(createTagFromRecordStack() == null) setCreateTagFromRecordStack(new Stack<int>());
				createTagFromRecordStack().Push(0);
				return TagDefinition_E2CoCHelper.createTagFromRecordNext(null, _record, _tagName, _manual, _recordEmpty, _manualEmpty );
			}
			finally
			{
                createTagFromRecordStack().Pop();
				if (createTagFromRecordStack().Count < 1) setCreateTagFromRecordStack(null);
			}
		}

		[DebuggerHidden()]
		public static TagDefinition_E2 createTagFromRecord(
			[In] Common _record
		)
		{
			string _tagName = default(string);
			bool _manual = default(bool);
            return createTagFromRecord(_record, _tagName, _manual, true, true);
		}

		[DebuggerHidden()]
		public static TagDefinition_E2 createTagFromRecord(
			[In] Common _record,
			[In] string _tagName
		)
		{
			bool _manual = default(bool);
            return createTagFromRecord(_record, _tagName, _manual, false, true);
		}

		[DebuggerHidden()]
		public static TagDefinition_E2 createTagFromRecord(
			[In] Common _record,
			[In] string _tagName,
			[In] bool _manual
		)
		{
            return createTagFromRecord(_record, _tagName, _manual, false, false);
		}

		/// <summary>
		/// Create a new tag from the record passed in.
		/// </summary>
		/// <param name="_record">
		/// The record to construct a tag from.
		/// </param>
		/// <param name="_tagName">
		/// The name of the tag.
		/// </param>
		/// <param name="_manual">
		/// Whether the tag is created manually.
		/// </param>
		/// <returns>
		///     Returns the new <c>TagDefinition_E2</c> record.
		/// </returns>
		public static TagDefinition_E2 createTagFromRecordImpl(
			[In] Common _record,
			[In] string _tagName,
			[In] bool _manual,
			[In] [DefaultParameterValue(true)] bool _recordEmpty,
			[In] [DefaultParameterValue(true)] bool _manualEmpty
		)
		{
			XppPrePostArgs xppParmDataForPost = default(XppPrePostArgs);
			bool __xppPublisherScopeEntered = false;
            TagDefinition_E2 retVal;
			
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_TagDefinition_E2.xpp", @"Dynamics.AX.Application.TagDefinition_E2::createTagFromRecord", 54);
				__xppPublisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"table:TagDefinition_E2.createTagFromRecord", 60, "Fenvaza");
				if (preCreateTagFromRecord != null || postCreateTagFromRecord != null)
					{
					xppParmDataForPost = new XppPrePostArgs(null);
					if (preCreateTagFromRecord != null)
						{
						xppParmDataForPost.addArg(@"_record", _record);
						xppParmDataForPost.addArg(@"_tagName", EdtHelper.GetEdtStringTruncated(_tagName, "TagName_E2"));
						xppParmDataForPost.addArg(@"_manual", _manual);
						preCreateTagFromRecord(xppParmDataForPost);
						_record = commonOrNullCursor(xppParmDataForPost.getArg(@"_record"));
						_tagName = CastHelper.ObjectToString(xppParmDataForPost.getArg(@"_tagName"));
						_manual = CastHelper.ToBoolean(xppParmDataForPost.getArg(@"_manual"));
						}
					}
				
				var tagDefinition = new TagDefinition_E2();
				_tagName = EdtHelper.GetEdtStringTruncated(_tagName, "TagName_E2");
				if (TrueFalseHelper.TrueFalse(_record) == false)
				{
					retVal = tagDefinition;
				}
				else if (_record.TableId == DragDropDocTable_E2.__k_DragDropDocTable_E2Id)
				{
					retVal = tagDefinition;
				}
				else
				{
					NoYes parmBaseTag = _manual ? NoYes.No : NoYes.Yes;
					if (TrueFalseHelper.TrueFalse(_tagName) == false)
					{
						_tagName = EdtHelper.GetEdtStringTruncated(getFieldIdentifier1(_record), "TagName_E2");
					}
					
					PredefinedFunctions.ttsbegin();
					tagDefinition = TagDefinition_E2.findFromCursor(_tagName, _record, true);
					tagDefinition.TagName = EdtHelper.GetEdtStringTruncated(_tagName, "TagName_E2");
					tagDefinition.RefRecId = _record.RecId;
					tagDefinition.RefTableId = _record.TableId;
					tagDefinition.RefCompanyId = EdtHelper.GetEdtStringTruncated(_record.dataAreaId, "SelectableDataArea");
					tagDefinition.BaseDocTag = parmBaseTag;
					tagDefinition.RecordIdentifiers_E2 = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.strfmt(@"%1", DragDropRecordID_E2.construct(_record).getConcatenatedIdentifiers(1)), "FileDetails_E2");
					
					DictTable dictTable = (DictTable)new DictTable(tagDefinition.RefTableId).VerifyKernelClass();
					if (TrueFalseHelper.TrueFalse(dictTable))
					{
						tagDefinition.TableLabel_E2 = EdtHelper.GetEdtStringTruncated(dictTable.Label(), "TableLabel");
					}
					
					tagDefinition.Write();
					
					PredefinedFunctions.ttscommit();
					retVal = tagDefinition;
				}
				
				if (postCreateTagFromRecord != null)
					{
					xppParmDataForPost.setArg("_record", _record);
					xppParmDataForPost.setArg("_tagName", _tagName);
					xppParmDataForPost.setArg("_manual", _manual);
					xppParmDataForPost.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppParmDataForPost.setReturnValue((object)retVal);
					postCreateTagFromRecord(xppParmDataForPost);
					retVal = mapTableOrNullCursor<TagDefinition_E2>(xppParmDataForPost.getReturnValue());
					}
				
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_TagDefinition_E2.xpp", @"Dynamics.AX.Application.TagDefinition_E2::createTagFromRecord", 54);
				if (__xppPublisherScopeEntered)
				{
					ManagedSessionState.LeavePublisherScope(@"table:TagDefinition_E2.createTagFromRecord", 60, "Fenvaza");
				}
			}
			return retVal;
		}

		[DebuggerHidden()]
		public override Common getCursor()
		{
            if (TagDefinition_E2CoCHelper.getCursorList.Count < 1) return TagDefinition_E2CoCHelper.getCursorOverride != null ? TagDefinition_E2CoCHelper.getCursorOverride(this ) : this.getCursorImpl( );
            Stack<int> setForRestore = default(Stack<int>);
            try
            {
                setForRestore = this.getCocStack(@"getCursor");
                setForRestore.Push(0);
                return TagDefinition_E2CoCHelper.getCursorNext(this );
            }
            finally
            {
                setForRestore.Pop();
				if (setForRestore.Count < 1) this.removeCocStack(@"getCursor");
            }
		}
		/// <summary>
		/// Returns the record that the tag refers to.
		/// </summary>
		/// <returns>
		///     Returns a <c>Common</c> record buffer.
		/// </returns>
		public Common getCursorImpl()
		{
			XppPrePostArgs xppParmDataForPost = default(XppPrePostArgs);
			bool __xppPublisherScopeEntered = false;
            Common retVal;
			
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_TagDefinition_E2.xpp", @"Dynamics.AX.Application.TagDefinition_E2::getCursor", 71);
				__xppPublisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"table:TagDefinition_E2.getCursor", 60, "Fenvaza");
				if (preGetCursor != null || postGetCursor != null)
					{
					xppParmDataForPost = new XppPrePostArgs(this);
					if (preGetCursor != null)
						{
						preGetCursor(xppParmDataForPost);
						}
					}
				
				var tableCursor = new Common();
				using(IDisposable d = PredefinedFunctions.changecompany(this.RefCompanyId))
				{
					var table = (SysDictTable)new SysDictTable(this.RefTableId).VerifyKernelClass();
					tableCursor = ((DictTable)table).Makerecord();
					if (tableCursor == null)
					{
						tableCursor = new Common();
						tableCursor.SetNullCursor();
					}
					tableCursor.Find(tableCursor.__tablehandle());
					PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tableCursor, PredefinedFunctions.Fieldname2id(tableCursor.__tablehandle(), @"recId")), new valueNode(this.RefRecId), EqualOperator), tableCursor );
					tableCursor.EndFind();
				}
				
				retVal = tableCursor;
				
				if (postGetCursor != null)
					{
					xppParmDataForPost.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppParmDataForPost.setReturnValue((object)retVal);
					postGetCursor(xppParmDataForPost);
					retVal = commonOrNullCursor(xppParmDataForPost.getReturnValue());
					}
				
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_TagDefinition_E2.xpp", @"Dynamics.AX.Application.TagDefinition_E2::getCursor", 71);
				if (__xppPublisherScopeEntered)
				{
					ManagedSessionState.LeavePublisherScope(@"table:TagDefinition_E2.getCursor", 60, "Fenvaza");
				}
			}
			return retVal;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		[DebuggerHidden()]
		public static TagDefinition_E2 find(
			[In] string _tagName,
			[In] bool _forUpdate,
			[In] [DefaultParameterValue(true)] bool _forUpdate_otherwise
		)
		{
            if (_forUpdate_otherwise) _forUpdate = false;
			if (TagDefinition_E2CoCHelper.findList.Count < 1) return TagDefinition_E2CoCHelper.findOverride != null ? TagDefinition_E2CoCHelper.findOverride(_tagName, _forUpdate, _forUpdate_otherwise ) : findImpl( _tagName, _forUpdate, _forUpdate_otherwise );
			try
			{
				if(findStack() == null) setFindStack(new Stack<int>());
				findStack().Push(0);
				return TagDefinition_E2CoCHelper.findNext(null, _tagName, _forUpdate, _forUpdate_otherwise );
			}
			finally
			{
                findStack().Pop();
				if (findStack().Count < 1) setFindStack(null);
			}
		}

		[DebuggerHidden()]
		public static TagDefinition_E2 find(
			[In] string _tagName
		)
		{
			bool _forUpdate = default(bool);
            return find(_tagName, _forUpdate, true);
		}

		[DebuggerHidden()]
		public static TagDefinition_E2 find(
			[In] string _tagName,
			[In] bool _forUpdate
		)
		{
            return find(_tagName, _forUpdate, false);
		}

		/// <summary>
		/// Finds a record in the <c>TagDefinition_E2</c> table by using it's TagName.
		/// </summary>
		/// <param name="_tagName">
		/// The name of the tag.
		/// </param>
		/// <param name="_forUpdate">
		/// Indicates whether the table is selected for update; optional.
		/// </param>
		/// <returns>
		///     Returns the <c>TagDefinition_E2</c> table record.
		/// </returns>
		public static TagDefinition_E2 findImpl(
			[In] string _tagName,
			[In] bool _forUpdate,
			[In] [DefaultParameterValue(true)] bool _forUpdate_otherwise
		)
		{
			XppPrePostArgs xppParmDataForPost = default(XppPrePostArgs);
			bool __xppPublisherScopeEntered = false;
            TagDefinition_E2 retVal;
			
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_TagDefinition_E2.xpp", @"Dynamics.AX.Application.TagDefinition_E2::find", 84);
				__xppPublisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"table:TagDefinition_E2.find", 60, "Fenvaza");
				if (preFind != null || postFind != null)
					{
					xppParmDataForPost = new XppPrePostArgs(null);
					if (preFind != null)
						{
						xppParmDataForPost.addArg(@"_tagName", EdtHelper.GetEdtStringTruncated(_tagName, "TagName_E2"));
						xppParmDataForPost.addArg(@"_forUpdate", _forUpdate);
						preFind(xppParmDataForPost);
						_tagName = CastHelper.ObjectToString(xppParmDataForPost.getArg(@"_tagName"));
						_forUpdate = CastHelper.ToBoolean(xppParmDataForPost.getArg(@"_forUpdate"));
						}
					}
				
				var tagDefinition = new TagDefinition_E2();
				_tagName = EdtHelper.GetEdtStringTruncated(_tagName, "TagName_E2");
				tagDefinition.selectForUpdate(_forUpdate);
				tagDefinition.Find(tagDefinition.__tablehandle());
				PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagDefinition, __k_TagName_ID), new valueNode(_tagName), EqualOperator), tagDefinition );
				tagDefinition.EndFind();
				retVal = tagDefinition;
				
				if (postFind != null)
					{
					xppParmDataForPost.setArg("_tagName", _tagName);
					xppParmDataForPost.setArg("_forUpdate", _forUpdate);
					xppParmDataForPost.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppParmDataForPost.setReturnValue((object)retVal);
					postFind(xppParmDataForPost);
					retVal = mapTableOrNullCursor<TagDefinition_E2>(xppParmDataForPost.getReturnValue());
					}
				
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_TagDefinition_E2.xpp", @"Dynamics.AX.Application.TagDefinition_E2::find", 84);
				if (__xppPublisherScopeEntered)
				{
					ManagedSessionState.LeavePublisherScope(@"table:TagDefinition_E2.find", 60, "Fenvaza");
				}
			}
			return retVal;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		[DebuggerHidden()]
		public static TagDefinition_E2 findFromRecordId(
			[In] string _tagName,
			[In] bool _forUpdate,
			[In] [DefaultParameterValue(true)] bool _forUpdate_otherwise
		)
		{
            if (_forUpdate_otherwise) _forUpdate = false;
			if (TagDefinition_E2CoCHelper.findFromRecordIdList.Count < 1) return TagDefinition_E2CoCHelper.findFromRecordIdOverride != null ? TagDefinition_E2CoCHelper.findFromRecordIdOverride(_tagName, _forUpdate, _forUpdate_otherwise ) : findFromRecordIdImpl( _tagName, _forUpdate, _forUpdate_otherwise );
			try
			{
				if(findFromRecordIdStack() == null) setFindFromRecordIdStack(new Stack<int>());
				findFromRecordIdStack().Push(0);
				return TagDefinition_E2CoCHelper.findFromRecordIdNext(null, _tagName, _forUpdate, _forUpdate_otherwise );
			}
			finally
			{
                findFromRecordIdStack().Pop();
				if (findFromRecordIdStack().Count < 1) setFindFromRecordIdStack(null);
			}
		}

		[DebuggerHidden()]
		public static TagDefinition_E2 findFromRecordId(
			[In] string _tagName
		)
		{
			bool _forUpdate = default(bool);
            return findFromRecordId(_tagName, _forUpdate, true);
		}

		[DebuggerHidden()]
		public static TagDefinition_E2 findFromRecordId(
			[In] string _tagName,
			[In] bool _forUpdate
		)
		{
            return findFromRecordId(_tagName, _forUpdate, false);
		}

		/// <summary>
		/// Retrieves a record in the <c>TagDefinition_E2</c> table using the record identifiers field.
		/// </summary>
		/// <param name="_tagName">
		/// The name of the tag.
		/// </param>
		/// <param name="_forUpdate">
		/// Whether table should be validated for update; optional.
		/// </param>
		/// <returns>
		///     Returns the <c>TagDefinition_E2</c> table record.
		/// </returns>
		public static TagDefinition_E2 findFromRecordIdImpl(
			[In] string _tagName,
			[In] bool _forUpdate,
			[In] [DefaultParameterValue(true)] bool _forUpdate_otherwise
		)
		{
			XppPrePostArgs xppParmDataForPost = default(XppPrePostArgs);
			bool __xppPublisherScopeEntered = false;
            TagDefinition_E2 retVal;
			
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_TagDefinition_E2.xpp", @"Dynamics.AX.Application.TagDefinition_E2::findFromRecordId", 100);
				__xppPublisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"table:TagDefinition_E2.findFromRecordId", 60, "Fenvaza");
				if (preFindFromRecordId != null || postFindFromRecordId != null)
					{
					xppParmDataForPost = new XppPrePostArgs(null);
					if (preFindFromRecordId != null)
						{
						xppParmDataForPost.addArg(@"_tagName", EdtHelper.GetEdtStringTruncated(_tagName, "FileDetails_E2"));
						xppParmDataForPost.addArg(@"_forUpdate", _forUpdate);
						preFindFromRecordId(xppParmDataForPost);
						_tagName = CastHelper.ObjectToString(xppParmDataForPost.getArg(@"_tagName"));
						_forUpdate = CastHelper.ToBoolean(xppParmDataForPost.getArg(@"_forUpdate"));
						}
					}
				
				var tagDefinition = new TagDefinition_E2();
				_tagName = EdtHelper.GetEdtStringTruncated(_tagName, "FileDetails_E2");
				tagDefinition.selectForUpdate(_forUpdate);
				tagDefinition.Find(tagDefinition.__tablehandle());
				PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagDefinition, __k_RecordIdentifiers_E2_ID), new valueNode(_tagName), EqualOperator), tagDefinition );
				tagDefinition.EndFind();
				
				if (TrueFalseHelper.TrueFalse(tagDefinition) == false)
				{
					tagDefinition = TagDefinition_E2.find(_tagName);
				}
				
				retVal = tagDefinition;
				
				if (postFindFromRecordId != null)
					{
					xppParmDataForPost.setArg("_tagName", _tagName);
					xppParmDataForPost.setArg("_forUpdate", _forUpdate);
					xppParmDataForPost.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppParmDataForPost.setReturnValue((object)retVal);
					postFindFromRecordId(xppParmDataForPost);
					retVal = mapTableOrNullCursor<TagDefinition_E2>(xppParmDataForPost.getReturnValue());
					}
				
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_TagDefinition_E2.xpp", @"Dynamics.AX.Application.TagDefinition_E2::findFromRecordId", 100);
				if (__xppPublisherScopeEntered)
				{
					ManagedSessionState.LeavePublisherScope(@"table:TagDefinition_E2.findFromRecordId", 60, "Fenvaza");
				}
			}
			return retVal;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		[DebuggerHidden()]
		public static TagDefinition_E2 findFromCursor(
			[In] string _tagName,
			[In] Common _cursor,
			[In] bool _forUpdate,
			[In] [DefaultParameterValue(true)] bool _forUpdate_otherwise
		)
		{
            if (_forUpdate_otherwise) _forUpdate = false;
			if (TagDefinition_E2CoCHelper.findFromCursorList.Count < 1) return TagDefinition_E2CoCHelper.findFromCursorOverride != null ? TagDefinition_E2CoCHelper.findFromCursorOverride(_tagName, _cursor, _forUpdate, _forUpdate_otherwise ) : findFromCursorImpl( _tagName, _cursor, _forUpdate, _forUpdate_otherwise );
			try
			{
				if(findFromCursorStack() == null) setFindFromCursorStack(new Stack<int>());
				findFromCursorStack().Push(0);
				return TagDefinition_E2CoCHelper.findFromCursorNext(null, _tagName, _cursor, _forUpdate, _forUpdate_otherwise );
			}
			finally
			{
                findFromCursorStack().Pop();
				if (findFromCursorStack().Count < 1) setFindFromCursorStack(null);
			}
		}

		[DebuggerHidden()]
		public static TagDefinition_E2 findFromCursor(
			[In] string _tagName,
			[In] Common _cursor
		)
		{
			bool _forUpdate = default(bool);
            return findFromCursor(_tagName, _cursor, _forUpdate, true);
		}

		[DebuggerHidden()]
		public static TagDefinition_E2 findFromCursor(
			[In] string _tagName,
			[In] Common _cursor,
			[In] bool _forUpdate
		)
		{
            return findFromCursor(_tagName, _cursor, _forUpdate, false);
		}

		/// <summary>
		/// Finds a record by using a record in the table passed in.
		/// </summary>
		/// <param name="_tagName">
		/// The name of the tag.
		/// </param>
		/// <param name="_cursor">
		/// The <c>Common</c> record to find a tag by.
		/// </param>
		/// <param name="_forUpdate">
		/// Whether the table should be selected for update or not; optional.
		/// </param>
		/// <returns>
		///     Returns the selected instance of <c>TagDefinition_E2</c> found.
		/// </returns>
		public static TagDefinition_E2 findFromCursorImpl(
			[In] string _tagName,
			[In] Common _cursor,
			[In] bool _forUpdate,
			[In] [DefaultParameterValue(true)] bool _forUpdate_otherwise
		)
		{
			XppPrePostArgs xppParmDataForPost = default(XppPrePostArgs);
			bool __xppPublisherScopeEntered = false;
            TagDefinition_E2 retVal;
			
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_TagDefinition_E2.xpp", @"Dynamics.AX.Application.TagDefinition_E2::findFromCursor", 116);
				__xppPublisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"table:TagDefinition_E2.findFromCursor", 60, "Fenvaza");
				if (preFindFromCursor != null || postFindFromCursor != null)
					{
					xppParmDataForPost = new XppPrePostArgs(null);
					if (preFindFromCursor != null)
						{
						xppParmDataForPost.addArg(@"_tagName", EdtHelper.GetEdtStringTruncated(_tagName, "TagName_E2"));
						xppParmDataForPost.addArg(@"_cursor", _cursor);
						xppParmDataForPost.addArg(@"_forUpdate", _forUpdate);
						preFindFromCursor(xppParmDataForPost);
						_tagName = CastHelper.ObjectToString(xppParmDataForPost.getArg(@"_tagName"));
						_cursor = commonOrNullCursor(xppParmDataForPost.getArg(@"_cursor"));
						_forUpdate = CastHelper.ToBoolean(xppParmDataForPost.getArg(@"_forUpdate"));
						}
					}
				
				var tagDefinition = new TagDefinition_E2();
				_tagName = EdtHelper.GetEdtStringTruncated(_tagName, "TagName_E2");
				tagDefinition.selectForUpdate(_forUpdate);
				tagDefinition.Find(tagDefinition.__tablehandle());
				PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagDefinition, __k_TagName_ID), new valueNode(_tagName), EqualOperator), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagDefinition, __k_RefTableId_ID), new valueNode(_cursor.TableId), EqualOperator), AndOperator), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagDefinition, __k_RefRecId_ID), new valueNode(_cursor.RecId), EqualOperator), AndOperator), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagDefinition, __k_RefCompanyId_ID), new valueNode(_cursor.dataAreaId), EqualOperator), AndOperator), tagDefinition );
				tagDefinition.EndFind();
				retVal = tagDefinition;
				
				if (postFindFromCursor != null)
					{
					xppParmDataForPost.setArg("_tagName", _tagName);
					xppParmDataForPost.setArg("_cursor", _cursor);
					xppParmDataForPost.setArg("_forUpdate", _forUpdate);
					xppParmDataForPost.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppParmDataForPost.setReturnValue((object)retVal);
					postFindFromCursor(xppParmDataForPost);
					retVal = mapTableOrNullCursor<TagDefinition_E2>(xppParmDataForPost.getReturnValue());
					}
				
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_TagDefinition_E2.xpp", @"Dynamics.AX.Application.TagDefinition_E2::findFromCursor", 116);
				if (__xppPublisherScopeEntered)
				{
					ManagedSessionState.LeavePublisherScope(@"table:TagDefinition_E2.findFromCursor", 60, "Fenvaza");
				}
			}
			return retVal;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		[DebuggerHidden()]
		public static TagDefinition_E2 findFromRecord(
			[In] Common _cursor,
			[In] bool _forUpdate,
			[In] [DefaultParameterValue(true)] bool _forUpdate_otherwise
		)
		{
            if (_forUpdate_otherwise) _forUpdate = false;
			if (TagDefinition_E2CoCHelper.findFromRecordList.Count < 1) return TagDefinition_E2CoCHelper.findFromRecordOverride != null ? TagDefinition_E2CoCHelper.findFromRecordOverride(_cursor, _forUpdate, _forUpdate_otherwise ) : findFromRecordImpl( _cursor, _forUpdate, _forUpdate_otherwise );
			try
			{
				if(findFromRecordStack() == null) setFindFromRecordStack(new Stack<int>());
				findFromRecordStack().Push(0);
				return TagDefinition_E2CoCHelper.findFromRecordNext(null, _cursor, _forUpdate, _forUpdate_otherwise );
			}
			finally
			{
                findFromRecordStack().Pop();
				if (findFromRecordStack().Count < 1) setFindFromRecordStack(null);
			}
		}

		[DebuggerHidden()]
		public static TagDefinition_E2 findFromRecord(
			[In] Common _cursor
		)
		{
			bool _forUpdate = default(bool);
            return findFromRecord(_cursor, _forUpdate, true);
		}

		[DebuggerHidden()]
		public static TagDefinition_E2 findFromRecord(
			[In] Common _cursor,
			[In] bool _forUpdate
		)
		{
            return findFromRecord(_cursor, _forUpdate, false);
		}

		/// <summary>
		/// Finds a record in the <c>TagDefinition_E2</c> table by using a record from a source table.
		/// </summary>
		/// <param name="_cursor">
		/// The source record.
		/// </param>
		/// <param name="_forUpdate">
		/// Whether the table should be selected for update; optional.
		/// </param>
		/// <returns>
		///     Returns the <c>TagDefinition_E2</c> table record.
		/// </returns>
		public static TagDefinition_E2 findFromRecordImpl(
			[In] Common _cursor,
			[In] bool _forUpdate,
			[In] [DefaultParameterValue(true)] bool _forUpdate_otherwise
		)
		{
			XppPrePostArgs xppParmDataForPost = default(XppPrePostArgs);
			bool __xppPublisherScopeEntered = false;
            TagDefinition_E2 retVal;
			
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_TagDefinition_E2.xpp", @"Dynamics.AX.Application.TagDefinition_E2::findFromRecord", 133);
				__xppPublisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"table:TagDefinition_E2.findFromRecord", 60, "Fenvaza");
				if (preFindFromRecord != null || postFindFromRecord != null)
					{
					xppParmDataForPost = new XppPrePostArgs(null);
					if (preFindFromRecord != null)
						{
						xppParmDataForPost.addArg(@"_cursor", _cursor);
						xppParmDataForPost.addArg(@"_forUpdate", _forUpdate);
						preFindFromRecord(xppParmDataForPost);
						_cursor = commonOrNullCursor(xppParmDataForPost.getArg(@"_cursor"));
						_forUpdate = CastHelper.ToBoolean(xppParmDataForPost.getArg(@"_forUpdate"));
						}
					}
				
				var tagDefinition = new TagDefinition_E2();
				string tagName = default(string);
				tagName = getFieldIdentifier1(_cursor);
				tagDefinition.selectForUpdate(_forUpdate);
				tagDefinition.Find(tagDefinition.__tablehandle());
				PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagDefinition, __k_TagName_ID), new valueNode(tagName), EqualOperator), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagDefinition, __k_RefTableId_ID), new valueNode(_cursor.TableId), EqualOperator), AndOperator), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagDefinition, __k_RefRecId_ID), new valueNode(_cursor.RecId), EqualOperator), AndOperator), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagDefinition, __k_RefCompanyId_ID), new valueNode(_cursor.dataAreaId), EqualOperator), AndOperator), tagDefinition );
				tagDefinition.EndFind();
				retVal = tagDefinition;
				
				if (postFindFromRecord != null)
					{
					xppParmDataForPost.setArg("_cursor", _cursor);
					xppParmDataForPost.setArg("_forUpdate", _forUpdate);
					xppParmDataForPost.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppParmDataForPost.setReturnValue((object)retVal);
					postFindFromRecord(xppParmDataForPost);
					retVal = mapTableOrNullCursor<TagDefinition_E2>(xppParmDataForPost.getReturnValue());
					}
				
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_TagDefinition_E2.xpp", @"Dynamics.AX.Application.TagDefinition_E2::findFromRecord", 133);
				if (__xppPublisherScopeEntered)
				{
					ManagedSessionState.LeavePublisherScope(@"table:TagDefinition_E2.findFromRecord", 60, "Fenvaza");
				}
			}
			return retVal;
		}

		[DebuggerHidden()]
		public static string getFieldIdentifier1(
			[In] Common _record
		)
		{
            if (TagDefinition_E2CoCHelper.getFieldIdentifier1List.Count < 1) return TagDefinition_E2CoCHelper.getFieldIdentifier1Override != null ? TagDefinition_E2CoCHelper.getFieldIdentifier1Override(_record ) : getFieldIdentifier1Impl( _record );
            try
            {
                if(getFieldIdentifier1Stack() == null) setGetFieldIdentifier1Stack(new Stack<int>());
                getFieldIdentifier1Stack().Push(0);
                return TagDefinition_E2CoCHelper.getFieldIdentifier1Next(null, _record );
            }
            finally
            {
                getFieldIdentifier1Stack().Pop();
				if (getFieldIdentifier1Stack().Count < 1) setGetFieldIdentifier1Stack(null);
            }
		}
		/// <summary>
		/// A helper method for returning the field identifier to use for finding a tag.
		/// </summary>
		/// <param name="_record">
		/// The <c>Common</c> record to get the identifier for.
		/// </param>
		/// <returns>
		///     Returns the result of the table's own getFieldIdentifier1 method if it has one, otherwise the value of its first title field.
		/// </returns>
		public static string getFieldIdentifier1Impl(
			[In] Common _record
		)
		{
			XppPrePostArgs xppParmDataForPost = default(XppPrePostArgs);
			bool __xppPublisherScopeEntered = false;
            string retVal;
			
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_TagDefinition_E2.xpp", @"Dynamics.AX.Application.TagDefinition_E2::getFieldIdentifier1", 157);
				__xppPublisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"table:TagDefinition_E2.getFieldIdentifier1", 60, "Fenvaza");
				if (preGetFieldIdentifier1 != null || postGetFieldIdentifier1 != null)
					{
					xppParmDataForPost = new XppPrePostArgs(null);
					if (preGetFieldIdentifier1 != null)
						{
						xppParmDataForPost.addArg(@"_record", _record);
						preGetFieldIdentifier1(xppParmDataForPost);
						_record = commonOrNullCursor(xppParmDataForPost.getArg(@"_record"));
						}
					}
				
				var formatSql = (DictTable)new DictTable(_record.TableId).VerifyKernelClass();
				string memberName1 = @"getFieldIdentifier1";
				if (!TrueFalseHelper.TrueFalse(formatSql))
				{
					retVal = @"";
				}
				else
				{
					string parameterValues = PredefinedFunctions.GetNullString();
					if (SysDictTable.hasMethod(formatSql, memberName1))
					{
						parameterValues = CastHelper.ObjectToString(formatSql.Callobject(memberName1, _record ));
					}
					
					if (!string.IsNullOrEmpty(parameterValues))
					{
						retVal = parameterValues;
					}
					else if (formatSql.Titlefield1()==0)
					{
						retVal = "";
					}
					else
					{
						retVal = PredefinedFunctions.strfmt(@"%1", _record.LoadField((int)formatSql.Titlefield1()));
					}
				}
				
				if (postGetFieldIdentifier1 != null)
					{
					xppParmDataForPost.setArg("_record", _record);
					xppParmDataForPost.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppParmDataForPost.setReturnValue((object)retVal);
					postGetFieldIdentifier1(xppParmDataForPost);
					retVal = CastHelper.ObjectToString(xppParmDataForPost.getReturnValue());
					}
				
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_TagDefinition_E2.xpp", @"Dynamics.AX.Application.TagDefinition_E2::getFieldIdentifier1", 157);
				if (__xppPublisherScopeEntered)
				{
					ManagedSessionState.LeavePublisherScope(@"table:TagDefinition_E2.getFieldIdentifier1", 60, "Fenvaza");
				}
			}
			return retVal;
		}
		[DebuggerHidden()]
		public static DocuRef findDocuRef(
			[In] string _refDataAreaId,
			[In] int _refTableId,
			[In] long _refRecId
		)
		{
            if (TagDefinition_E2CoCHelper.findDocuRefList.Count < 1) return TagDefinition_E2CoCHelper.findDocuRefOverride != null ? TagDefinition_E2CoCHelper.findDocuRefOverride(_refDataAreaId, _refTableId, _refRecId ) : findDocuRefImpl( _refDataAreaId, _refTableId, _refRecId );
            try
            {
                if(findDocuRefStack() == null) setFindDocuRefStack(new Stack<int>());
                findDocuRefStack().Push(0);
                return TagDefinition_E2CoCHelper.findDocuRefNext(null, _refDataAreaId, _refTableId, _refRecId );
            }
            finally
            {
                findDocuRefStack().Pop();
				if (findDocuRefStack().Count < 1) setFindDocuRefStack(null);
            }
		}
		/// <summary>
		/// A helper method to find the document reference for the referenced record if it exists.
		/// </summary>
		/// <param name="_refDataAreaId">
		/// The data area of the referenced record.
		/// </param>
		/// <param name="_refTableId">
		/// The table ID for the referenced record.
		/// </param>
		/// <param name="_refRecId">
		/// the record ID for the referenced record.
		/// </param>
		/// <returns>
		///     Returns a <c>DocuRef</c> record if a record could be found for the specified information.
		/// </returns>
		public static DocuRef findDocuRefImpl(
			[In] string _refDataAreaId,
			[In] int _refTableId,
			[In] long _refRecId
		)
		{
			XppPrePostArgs xppParmDataForPost = default(XppPrePostArgs);
			bool __xppPublisherScopeEntered = false;
            DocuRef retVal;
			
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_TagDefinition_E2.xpp", @"Dynamics.AX.Application.TagDefinition_E2::findDocuRef", 176);
				__xppPublisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"table:TagDefinition_E2.findDocuRef", 60, "Fenvaza");
				if (preFindDocuRef != null || postFindDocuRef != null)
					{
					xppParmDataForPost = new XppPrePostArgs(null);
					if (preFindDocuRef != null)
						{
						xppParmDataForPost.addArg(@"_refDataAreaId", EdtHelper.GetEdtStringTruncated(_refDataAreaId, "DataAreaId"));
						xppParmDataForPost.addArg(@"_refTableId", _refTableId);
						xppParmDataForPost.addArg(@"_refRecId", _refRecId);
						preFindDocuRef(xppParmDataForPost);
						_refDataAreaId = CastHelper.ObjectToString(xppParmDataForPost.getArg(@"_refDataAreaId"));
						_refTableId = CastHelper.ObjectToInt(xppParmDataForPost.getArg(@"_refTableId"));
						_refRecId = CastHelper.ObjectToInt64(xppParmDataForPost.getArg(@"_refRecId"));
						}
					}
				
				var tagDefinition = new TagDefinition_E2();
				var tagRef = new TagRef_E2();
				var docuRef = new DocuRef();
				_refDataAreaId = EdtHelper.GetEdtStringTruncated(_refDataAreaId, "DataAreaId");
				(docuRef).Find(docuRef.__tablehandle());
				
				tagRef.Join(0, docuRef, tagRef.__tablehandle());
				PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefTableId_ID), new valueNode(DocuRef.__k_DocuRefId), EqualOperator), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefRecId_ID), PredefinedFunctions.newFieldExpr(docuRef, PredefinedFunctions.Fieldname2id(docuRef.__tablehandle(), @"recid")), EqualOperator), AndOperator), tagRef );
				
				tagDefinition.Join(2, tagRef, tagDefinition.__tablehandle());
				PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagDefinition, PredefinedFunctions.Fieldname2id(tagDefinition.__tablehandle(), @"RecId")), PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_TagRefId_ID), EqualOperator), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagDefinition, __k_RefCompanyId_ID), new valueNode(_refDataAreaId), EqualOperator), AndOperator), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagDefinition, __k_RefTableId_ID), new valueNode(_refTableId), EqualOperator), AndOperator), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagDefinition, __k_RefRecId_ID), new valueNode(_refRecId), EqualOperator), AndOperator), tagDefinition );
				
				(docuRef).EndFind();
				retVal = docuRef;
				
				if (postFindDocuRef != null)
					{
					xppParmDataForPost.setArg("_refDataAreaId", _refDataAreaId);
					xppParmDataForPost.setArg("_refTableId", _refTableId);
					xppParmDataForPost.setArg("_refRecId", _refRecId);
					xppParmDataForPost.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppParmDataForPost.setReturnValue((object)retVal);
					postFindDocuRef(xppParmDataForPost);
					retVal = mapTableOrNullCursor<DocuRef>(xppParmDataForPost.getReturnValue());
					}
				
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_TagDefinition_E2.xpp", @"Dynamics.AX.Application.TagDefinition_E2::findDocuRef", 176);
				if (__xppPublisherScopeEntered)
				{
					ManagedSessionState.LeavePublisherScope(@"table:TagDefinition_E2.findDocuRef", 60, "Fenvaza");
				}
			}
			return retVal;
		}

		private static Common commonOrNullCursor(object _value)
		{
			Common record = CastHelper.ObjectToCommon(_value) as Common;
			if (record == null)
			{
				record = new Common();
				record.SetNullCursor();
			}
			return record;
		}

		private static T mapTableOrNullCursor<T>(object _value) where T : Common, new()
		{
			Common record = CastHelper.ObjectToCommon(_value) as Common;
			if (record != null && record.GetType() != typeof(Common))
			{
				return (T)(object)record.GetMapTable();
			}
			T nullRecord = new T();
			nullRecord.SetNullCursor();
			return nullRecord;
		}

		private Stack<int> getCocStack(string key)
		{
		    if (cocStacks == null)
		    {
		        cocStacks = new Dictionary<string, Stack<int>>();
		    }
		
		    Stack<int> stack;
		    if (cocStacks.TryGetValue(key, out stack))
		    {
		        return stack;
		    }
		    stack = new Stack<int>();
		    cocStacks.Add(key, stack);
		    return stack;
		}
		
		private void removeCocStack(string key)
		{
		    cocStacks.Remove(key);
		}

        [System.Runtime.CompilerServices.SpecialName]
		public static Stack<int> createTagFromNameStack()
        {
		    return (Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(Dynamics.AX.Application.TagDefinition_E2).TypeHandle.Value, 1));
        }
        
        [System.Runtime.CompilerServices.SpecialName]
		public static void setCreateTagFromNameStack(Stack<int> _value)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(Dynamics.AX.Application.TagDefinition_E2).TypeHandle.Value, 1), _value);
        }

        [System.Runtime.CompilerServices.SpecialName]
		public static Stack<int> createTagFromRecordStack()
        {
		    return (Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(Dynamics.AX.Application.TagDefinition_E2).TypeHandle.Value, 2));
        }
        
        [System.Runtime.CompilerServices.SpecialName]
		public static void setCreateTagFromRecordStack(Stack<int> _value)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(Dynamics.AX.Application.TagDefinition_E2).TypeHandle.Value, 2), _value);
        }

        [System.Runtime.CompilerServices.SpecialName]
		public static Stack<int> findStack()
        {
		    return (Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(Dynamics.AX.Application.TagDefinition_E2).TypeHandle.Value, 3));
        }
        
        [System.Runtime.CompilerServices.SpecialName]
		public static void setFindStack(Stack<int> _value)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(Dynamics.AX.Application.TagDefinition_E2).TypeHandle.Value, 3), _value);
        }

        [System.Runtime.CompilerServices.SpecialName]
		public static Stack<int> findFromRecordIdStack()
        {
		    return (Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(Dynamics.AX.Application.TagDefinition_E2).TypeHandle.Value, 4));
        }
        
        [System.Runtime.CompilerServices.SpecialName]
		public static void setFindFromRecordIdStack(Stack<int> _value)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(Dynamics.AX.Application.TagDefinition_E2).TypeHandle.Value, 4), _value);
        }

        [System.Runtime.CompilerServices.SpecialName]
		public static Stack<int> findFromCursorStack()
        {
		    return (Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(Dynamics.AX.Application.TagDefinition_E2).TypeHandle.Value, 5));
        }
        
        [System.Runtime.CompilerServices.SpecialName]
		public static void setFindFromCursorStack(Stack<int> _value)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(Dynamics.AX.Application.TagDefinition_E2).TypeHandle.Value, 5), _value);
        }

        [System.Runtime.CompilerServices.SpecialName]
		public static Stack<int> findFromRecordStack()
        {
		    return (Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(Dynamics.AX.Application.TagDefinition_E2).TypeHandle.Value, 6));
        }
        
        [System.Runtime.CompilerServices.SpecialName]
		public static void setFindFromRecordStack(Stack<int> _value)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(Dynamics.AX.Application.TagDefinition_E2).TypeHandle.Value, 6), _value);
        }

        [System.Runtime.CompilerServices.SpecialName]
		public static Stack<int> getFieldIdentifier1Stack()
        {
		    return (Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(Dynamics.AX.Application.TagDefinition_E2).TypeHandle.Value, 7));
        }
        
        [System.Runtime.CompilerServices.SpecialName]
		public static void setGetFieldIdentifier1Stack(Stack<int> _value)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(Dynamics.AX.Application.TagDefinition_E2).TypeHandle.Value, 7), _value);
        }

        [System.Runtime.CompilerServices.SpecialName]
		public static Stack<int> findDocuRefStack()
        {
		    return (Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(Dynamics.AX.Application.TagDefinition_E2).TypeHandle.Value, 8));
        }
        
        [System.Runtime.CompilerServices.SpecialName]
		public static void setFindDocuRefStack(Stack<int> _value)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(Dynamics.AX.Application.TagDefinition_E2).TypeHandle.Value, 8), _value);
        }



        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions 
        {
          get
          {
            return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TagDefinition_E2), this);
          }
        }

        /// <summary>
        /// The TagDefinition_E2DebuggerProxy class is responsible for displaying variables in the debugger, it is referenced by the DebuggerTypeProxy attribute on the TagDefinition_E2 class
        /// </summary>
        public class TagDefinition_E2DebuggerProxy
        {
            private TagDefinition_E2 debuggedObject;
            
            public TagDefinition_E2DebuggerProxy(TagDefinition_E2 debuggedObject)
            {
                   this.debuggedObject = debuggedObject;
            }	

				
			public string	TagName
			{
				get { return (string)debuggedObject.GetDebuggerDisplay("TagName"); }
				set { debuggedObject.SetNullableFieldValue("TagName", value); }
			}
				
			public object	RefRecId
			{
				get	{ return debuggedObject.GetDebuggerDisplay("RefRecId"); }
				set	{ debuggedObject.SetInt64FieldValue("RefRecId", value); }
			}
				
			public Int32?	RefTableId
			{
				get { return (Int32?)debuggedObject.GetDebuggerDisplay("RefTableId"); }
				set { debuggedObject.SetNullableFieldValue("RefTableId", value); }
			}
				
			public string	RefCompanyId
			{
				get { return (string)debuggedObject.GetDebuggerDisplay("RefCompanyId"); }
				set { debuggedObject.SetNullableFieldValue("RefCompanyId", value); }
			}
				
			public NoYes? BaseDocTag
			{
				get
				{
                      object debugValue = debuggedObject.GetDebuggerDisplay("BaseDocTag");
                      return debugValue != null ? (NoYes?)((int)debugValue) : default(NoYes?);
				}
				set { debuggedObject.SetNullableFieldValue("BaseDocTag", value); }
			}
				
			public string	TableLabel_E2
			{
				get { return (string)debuggedObject.GetDebuggerDisplay("TableLabel_E2"); }
				set { debuggedObject.SetNullableFieldValue("TableLabel_E2", value); }
			}
				
			public string	RecordIdentifiers_E2
			{
				get { return (string)debuggedObject.GetDebuggerDisplay("RecordIdentifiers_E2"); }
				set { debuggedObject.SetNullableFieldValue("RecordIdentifiers_E2", value); }
			}
							
			public object Base_Fields
			{
				get
				{
					var metadataFields = new TableSystemFields(debuggedObject);
					return metadataFields;
				}
			}
			public object Extension_Fields
			{
				get
				{
					var extensionFields  = new TableExtensionFields(debuggedObject);
					return extensionFields;
				}
			}
		}

		public delegate TagDefinition_E2 CreateTagFromNameHandler(string p0);
		public delegate TagDefinition_E2 CreateTagFromRecordHandler(Common p0, string p1, bool p2);
		public delegate TagDefinition_E2 FindHandler(string p0, bool p1);
		public delegate DocuRef FindDocuRefHandler(string p0, int p1, long p2);
		public delegate TagDefinition_E2 FindFromCursorHandler(string p0, Common p1, bool p2);
		public delegate TagDefinition_E2 FindFromRecordHandler(Common p0, bool p1);
		public delegate TagDefinition_E2 FindFromRecordIdHandler(string p0, bool p1);
		public delegate Common GetCursorHandler(TagDefinition_E2 p0);
		public delegate string GetFieldIdentifier1Handler(Common p0);
		public delegate TagDefinition_E2 CreateTagFromRecordOverrideHandler(Common p0, string p1, bool p2, bool p3, bool p4);
		public delegate TagDefinition_E2 FindOverrideHandler(string p0, bool p1, bool p2);
		public delegate TagDefinition_E2 FindFromCursorOverrideHandler(string p0, Common p1, bool p2, bool p3);
		public delegate TagDefinition_E2 FindFromRecordOverrideHandler(Common p0, bool p1, bool p2);
		public delegate TagDefinition_E2 FindFromRecordIdOverrideHandler(string p0, bool p1, bool p2);

	}
}
