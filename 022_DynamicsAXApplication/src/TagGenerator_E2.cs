namespace Dynamics.AX.Application
{
	using Microsoft.Dynamics.Ax.Xpp;
	using global::Dynamics.AX.Application;
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Runtime.InteropServices;
	using System.Threading;
	
	[CompilerTypeAttribute(CompilerElementType.Class)]
	public class TagGenerator_E2 : XppObjectBase
	{
		private const string XppSourcePath = "xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp";

		private const string PublisherModel = "Fenvaza";

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_TagGenerator_E2Id;

		public Common cursor;

		public TagDefinition_E2 tagDefinition;

		public static XppPrePostDelegate parmCursorPreHandler;
		public static XppPrePostDelegate parmCursorPostHandler;
		public static XppPrePostDelegate initCursorPreHandler;
		public static XppPrePostDelegate initCursorPostHandler;
		public static XppPrePostDelegate isDocumentLinkPreHandler;
		public static XppPrePostDelegate isDocumentLinkPostHandler;
		public static XppPrePostDelegate createRelationsPreHandler;
		public static XppPrePostDelegate createRelationsPostHandler;
		public static XppPrePostDelegate copyTagRelationsPreHandler;
		public static XppPrePostDelegate copyTagRelationsPostHandler;
		public static XppPrePostDelegate parmTagDefinitionPreHandler;
		public static XppPrePostDelegate parmTagDefinitionPostHandler;
		public static XppPrePostDelegate constructPreHandler;
		public static XppPrePostDelegate constructPostHandler;
		public static XppPrePostDelegate GenerateTagsPreHandler;
		public static XppPrePostDelegate GenerateTagsPostHandler;
		public static XppPrePostDelegate CopyTagsFromChildPreHandler;
		public static XppPrePostDelegate CopyTagsFromChildPostHandler;
		public static XppPrePostDelegate createDocRelationsPreHandler;
		public static XppPrePostDelegate createDocRelationsPostHandler;
		public static XppPrePostDelegate createCustTableRelationsPreHandler;
		public static XppPrePostDelegate createCustTableRelationsPostHandler;
		public static XppPrePostDelegate createVendTableRelationsPreHandler;
		public static XppPrePostDelegate createVendTableRelationsPostHandler;
		public static XppPrePostDelegate createProjTableRelationsPreHandler;
		public static XppPrePostDelegate createProjTableRelationsPostHandler;
		public static XppPrePostDelegate initializeBaseDocTagsPreHandler;
		public static XppPrePostDelegate initializeBaseDocTagsPostHandler;
		public static XppPrePostDelegate initializeCursorDocTagsPreHandler;
		public static XppPrePostDelegate initializeCursorDocTagsPostHandler;
		public static XppPrePostDelegate processAsyncDataExecutionResultPreHandler;
		public static XppPrePostDelegate processAsyncDataExecutionResultPostHandler;
		public static XppPrePostDelegate createDocTagsAsyncPreHandler;
		public static XppPrePostDelegate createDocTagsAsyncPostHandler;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Dictionary<string, Stack<int>> chainStacks;

		[DebuggerHidden]
		public TagGenerator_E2()
		{
			__InitFields();
		}

		[System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
		static TagGenerator_E2()
		{
			try
			{
				__k_TagGenerator_E2Id = PredefinedFunctions.ClassName2Id("TagGenerator_E2");
			}
			catch (System.Exception exception)
			{
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
			}
		}

		private void __InitFields()
		{
			cursor = new Common();
			tagDefinition = new TagDefinition_E2();
		}

		public override int handle()
		{
			return __k_TagGenerator_E2Id;
		}

		private static void traceEnter(string methodName, uint line)
		{
			Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(XppSourcePath, "Dynamics.AX.Application.TagGenerator_E2::" + methodName, line);
		}

		private static void traceExit(string methodName, uint line)
		{
			Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(XppSourcePath, "Dynamics.AX.Application.TagGenerator_E2::" + methodName, line);
		}

		private static bool enterScope(string methodName)
		{
			return ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2." + methodName, 60, PublisherModel);
		}

		private static void leaveScope(string methodName)
		{
			ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2." + methodName, 60, PublisherModel);
		}

		private static Common toCommon(object value)
		{
			object record = CastHelper.ObjectToCommon(value);
			if (record != null)
			{
				return (Common)record;
			}
			Common nullRecord = new Common();
			nullRecord.SetNullCursor();
			return nullRecord;
		}

		private static T toTable<T>(object value) where T : Common, new()
		{
			Common record = CastHelper.ObjectToCommon(value) as Common;
			if (record != null && record.GetType() != typeof(Common))
			{
				return (T)record.GetMapTable();
			}
			T nullRecord = new T();
			nullRecord.SetNullCursor();
			return nullRecord;
		}

		[DebuggerHidden]
		public virtual Common parmCursor(Common _cursor)
		{
			if (TagGenerator_E2CoCHelper.parmCursorList.Count <= 0)
			{
				if (TagGenerator_E2CoCHelper.parmCursorOverride != null)
				{
					return TagGenerator_E2CoCHelper.parmCursorOverride(this, _cursor);
				}
				return parmCursorCore(_cursor);
			}
			Stack<int> stack = null;
			try
			{
				stack = getChainStack("parmCursor");
				stack.Push(0);
				return TagGenerator_E2CoCHelper.parmCursorNext(this, _cursor);
			}
			finally
			{
				stack.Pop();
				if (stack.Count <= 0)
				{
					removeChainStack("parmCursor");
				}
			}
		}

		public Common parmCursorCore(Common _cursor)
		{
			XppPrePostArgs args = null;
			bool inScope = false;
			Common result;
			try
			{
				traceEnter("parmCursor", 16u);
				inScope = enterScope("parmCursor");
				if (parmCursorPreHandler != null || parmCursorPostHandler != null)
				{
					args = new XppPrePostArgs(this);
					if (parmCursorPreHandler != null)
					{
						args.addArg("_cursor", _cursor);
						parmCursorPreHandler(args);
						_cursor = toCommon(args.getArg("_cursor"));
					}
				}
				cursor = _cursor;
				result = cursor;
				if (parmCursorPostHandler != null)
				{
					args.setArg("_cursor", _cursor);
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					args.setReturnValue(result);
					parmCursorPostHandler(args);
					result = toCommon(args.getReturnValue());
				}
			}
			finally
			{
				traceExit("parmCursor", 16u);
				if (inScope)
				{
					leaveScope("parmCursor");
				}
			}
			return result;
		}

		[DebuggerHidden]
		public virtual void initCursor()
		{
			if (TagGenerator_E2CoCHelper.initCursorList.Count <= 0)
			{
				if (TagGenerator_E2CoCHelper.initCursorOverride != null)
				{
					TagGenerator_E2CoCHelper.initCursorOverride(this);
					return;
				}
				initCursorCore();
				return;
			}
			Stack<int> stack = null;
			try
			{
				stack = getChainStack("initCursor");
				stack.Push(0);
				TagGenerator_E2CoCHelper.initCursorNext(this);
			}
			finally
			{
				stack.Pop();
				if (stack.Count <= 0)
				{
					removeChainStack("initCursor");
				}
			}
		}

		public void initCursorCore()
		{
			XppPrePostArgs args = null;
			bool inScope = false;
			try
			{
				traceEnter("initCursor", 33u);
				inScope = enterScope("initCursor");
				if (initCursorPreHandler != null || initCursorPostHandler != null)
				{
					args = new XppPrePostArgs(this);
					if (initCursorPreHandler != null)
					{
						initCursorPreHandler(args);
					}
				}
				int tableId = cursor.TableId;
				if (EqualHelper.Equal(tableId, DocuRef.__k_DocuRefId))
				{
					DocuRef docuRef = null;
					if (cursor.GetType() != typeof(Common))
					{
						docuRef = cursor.GetMapTable() as DocuRef;
					}
					if (docuRef == null)
					{
						docuRef = new DocuRef();
						docuRef.SetNullCursor();
					}
					tagDefinition.RefRecId = docuRef.RefRecId;
					tagDefinition.RefTableId = docuRef.RefTableId;
					tagDefinition.RefCompanyId = EdtHelper.GetEdtStringTruncated(docuRef.RefCompanyId, "SelectableDataArea");
				}
				if (initCursorPostHandler != null)
				{
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					initCursorPostHandler(args);
				}
			}
			finally
			{
				traceExit("initCursor", 33u);
				if (inScope)
				{
					leaveScope("initCursor");
				}
			}
		}

		[DebuggerHidden]
		public virtual bool isDocumentLink()
		{
			if (TagGenerator_E2CoCHelper.isDocumentLinkList.Count <= 0)
			{
				if (TagGenerator_E2CoCHelper.isDocumentLinkOverride != null)
				{
					return TagGenerator_E2CoCHelper.isDocumentLinkOverride(this);
				}
				return isDocumentLinkCore();
			}
			Stack<int> stack = null;
			try
			{
				stack = getChainStack("isDocumentLink");
				stack.Push(0);
				return TagGenerator_E2CoCHelper.isDocumentLinkNext(this);
			}
			finally
			{
				stack.Pop();
				if (stack.Count <= 0)
				{
					removeChainStack("isDocumentLink");
				}
			}
		}

		public bool isDocumentLinkCore()
		{
			XppPrePostArgs args = null;
			bool inScope = false;
			bool result;
			try
			{
				traceEnter("isDocumentLink", 39u);
				inScope = enterScope("isDocumentLink");
				if (isDocumentLinkPreHandler != null || isDocumentLinkPostHandler != null)
				{
					args = new XppPrePostArgs(this);
					if (isDocumentLinkPreHandler != null)
					{
						isDocumentLinkPreHandler(args);
					}
				}
				result = cursor.TableId == DocuRef.__k_DocuRefId;
				if (isDocumentLinkPostHandler != null)
				{
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					args.setReturnValue(result);
					isDocumentLinkPostHandler(args);
					result = CastHelper.ToBoolean(args.getReturnValue());
				}
			}
			finally
			{
				traceExit("isDocumentLink", 39u);
				if (inScope)
				{
					leaveScope("isDocumentLink");
				}
			}
			return result;
		}

		[DebuggerHidden]
		public virtual void createRelations()
		{
			if (TagGenerator_E2CoCHelper.createRelationsList.Count <= 0)
			{
				if (TagGenerator_E2CoCHelper.createRelationsOverride != null)
				{
					TagGenerator_E2CoCHelper.createRelationsOverride(this);
					return;
				}
				createRelationsCore();
				return;
			}
			Stack<int> stack = null;
			try
			{
				stack = getChainStack("createRelations");
				stack.Push(0);
				TagGenerator_E2CoCHelper.createRelationsNext(this);
			}
			finally
			{
				stack.Pop();
				if (stack.Count <= 0)
				{
					removeChainStack("createRelations");
				}
			}
		}

		public void createRelationsCore()
		{
			bool inScope = false;
			XppPrePostArgs args = null;
			try
			{
				traceEnter("createRelations", 44u);
				inScope = enterScope("createRelations");
				if (createRelationsPreHandler != null || createRelationsPostHandler != null)
				{
					args = new XppPrePostArgs(this);
					if (createRelationsPreHandler != null)
					{
						createRelationsPreHandler(args);
					}
				}
				createBaseRecordRelation(tagDefinition.getCursor());
				if (createRelationsPostHandler != null)
				{
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					createRelationsPostHandler(args);
				}
			}
			finally
			{
				traceExit("createRelations", 44u);
				if (inScope)
				{
					leaveScope("createRelations");
				}
			}
		}

		[DebuggerHidden]
		public virtual void copyTagRelations()
		{
			if (TagGenerator_E2CoCHelper.copyTagRelationsList.Count <= 0)
			{
				if (TagGenerator_E2CoCHelper.copyTagRelationsOverride != null)
				{
					TagGenerator_E2CoCHelper.copyTagRelationsOverride(this);
					return;
				}
				copyTagRelationsCore();
				return;
			}
			Stack<int> stack = null;
			try
			{
				stack = getChainStack("copyTagRelations");
				stack.Push(0);
				TagGenerator_E2CoCHelper.copyTagRelationsNext(this);
			}
			finally
			{
				stack.Pop();
				if (stack.Count <= 0)
				{
					removeChainStack("copyTagRelations");
				}
			}
		}

		public void copyTagRelationsCore()
		{
			bool inScope = false;
			XppPrePostArgs args = null;
			try
			{
				traceEnter("copyTagRelations", 48u);
				inScope = enterScope("copyTagRelations");
				if (copyTagRelationsPreHandler != null || copyTagRelationsPostHandler != null)
				{
					args = new XppPrePostArgs(this);
					if (copyTagRelationsPreHandler != null)
					{
						copyTagRelationsPreHandler(args);
					}
				}
				if (copyTagRelationsPostHandler != null)
				{
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					copyTagRelationsPostHandler(args);
				}
			}
			finally
			{
				traceExit("copyTagRelations", 48u);
				if (inScope)
				{
					leaveScope("copyTagRelations");
				}
			}
		}

		[DebuggerHidden]
		private void createBaseRecordRelation(Common _cursor)
		{
			if (TagGenerator_E2CoCHelper.createBaseRecordRelationOverride != null)
			{
				TagGenerator_E2CoCHelper.createBaseRecordRelationOverride(this, _cursor);
				return;
			}
			createBaseRecordRelationCore(_cursor);
		}

		private void createBaseRecordRelationCore(Common _cursor)
		{
			try
			{
				traceEnter("createBaseRecordRelation", 56u);
				string fieldIdentifier = TagDefinition_E2.getFieldIdentifier1(_cursor);
				TagDefinition_E2 baseTag = TagDefinition_E2.createTagFromRecord(_cursor, fieldIdentifier);
				TagRef_E2.LinkTagRefToRecord(baseTag.RecId, cursor);
			}
			finally
			{
				traceExit("createBaseRecordRelation", 56u);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethodAttribute]
		[DebuggerHidden]
		public virtual TagDefinition_E2 parmTagDefinition(TagDefinition_E2 _tagDefinition, [DefaultParameterValue(true)] bool _tagDefinitionIsDefault)
		{
			if (_tagDefinitionIsDefault)
			{
				_tagDefinition = tagDefinition;
			}
			if (TagGenerator_E2CoCHelper.parmTagDefinitionList.Count <= 0)
			{
				if (TagGenerator_E2CoCHelper.parmTagDefinitionOverride != null)
				{
					return TagGenerator_E2CoCHelper.parmTagDefinitionOverride(this, _tagDefinition, _tagDefinitionIsDefault);
				}
				return parmTagDefinitionCore(_tagDefinition, _tagDefinitionIsDefault);
			}
			Stack<int> stack = null;
			try
			{
				stack = getChainStack("parmTagDefinition");
				stack.Push(0);
				return TagGenerator_E2CoCHelper.parmTagDefinitionNext(this, _tagDefinition, _tagDefinitionIsDefault);
			}
			finally
			{
				stack.Pop();
				if (stack.Count <= 0)
				{
					removeChainStack("parmTagDefinition");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethodAttribute]
		public TagDefinition_E2 parmTagDefinitionCore(TagDefinition_E2 _tagDefinition, [DefaultParameterValue(true)] bool _tagDefinitionIsDefault)
		{
			XppPrePostArgs args = null;
			bool inScope = false;
			TagDefinition_E2 result;
			try
			{
				traceEnter("parmTagDefinition", 62u);
				inScope = enterScope("parmTagDefinition");
				if (parmTagDefinitionPreHandler != null || parmTagDefinitionPostHandler != null)
				{
					args = new XppPrePostArgs(this);
					if (parmTagDefinitionPreHandler != null)
					{
						args.addArg("_tagDefinition", _tagDefinition);
						parmTagDefinitionPreHandler(args);
						_tagDefinition = toTable<TagDefinition_E2>(args.getArg("_tagDefinition"));
					}
				}
				tagDefinition = _tagDefinition;
				result = tagDefinition;
				if (parmTagDefinitionPostHandler != null)
				{
					args.setArg("_tagDefinition", _tagDefinition);
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					args.setReturnValue(result);
					parmTagDefinitionPostHandler(args);
					result = toTable<TagDefinition_E2>(args.getReturnValue());
				}
			}
			finally
			{
				traceExit("parmTagDefinition", 62u);
				if (inScope)
				{
					leaveScope("parmTagDefinition");
				}
			}
			return result;
		}

		[DebuggerHidden]
		public static TagGenerator_E2 construct(Common _cursor)
		{
			if (TagGenerator_E2CoCHelper.constructList.Count <= 0)
			{
				if (TagGenerator_E2CoCHelper.constructOverride != null)
				{
					return TagGenerator_E2CoCHelper.constructOverride(_cursor);
				}
				return constructCore(_cursor);
			}
			try
			{
				if (getConstructChain() == null)
				{
					setConstructChain(new Stack<int>());
				}
				getConstructChain().Push(0);
				return TagGenerator_E2CoCHelper.constructNext(null, _cursor);
			}
			finally
			{
				getConstructChain().Pop();
				if (getConstructChain().Count <= 0)
				{
					setConstructChain(null);
				}
			}
		}

		public static TagGenerator_E2 constructCore(Common _cursor)
		{
			XppPrePostArgs args = null;
			bool inScope = false;
			TagGenerator_E2 result;
			try
			{
				traceEnter("construct", 74u);
				inScope = enterScope("construct");
				if (constructPreHandler != null || constructPostHandler != null)
				{
					args = new XppPrePostArgs((object)null);
					if (constructPreHandler != null)
					{
						args.addArg("_cursor", _cursor);
						constructPreHandler(args);
						_cursor = toCommon(args.getArg("_cursor"));
					}
				}
				TagGenerator_E2 generator = new TagGenerator_E2();
				generator.parmCursor(_cursor);
				generator.initCursor();
				result = generator;
				if (constructPostHandler != null)
				{
					args.setArg("_cursor", _cursor);
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					args.setReturnValue(result);
					constructPostHandler(args);
					result = (TagGenerator_E2)args.getReturnValue();
				}
			}
			finally
			{
				traceExit("construct", 74u);
				if (inScope)
				{
					leaveScope("construct");
				}
			}
			return result;
		}

		[DebuggerHidden]
		public static void GenerateTags(Common _cursor)
		{
			if (TagGenerator_E2CoCHelper.GenerateTagsList.Count <= 0)
			{
				if (TagGenerator_E2CoCHelper.GenerateTagsOverride != null)
				{
					TagGenerator_E2CoCHelper.GenerateTagsOverride(_cursor);
					return;
				}
				GenerateTagsCore(_cursor);
				return;
			}
			try
			{
				if (getGenerateTagsChain() == null)
				{
					setGenerateTagsChain(new Stack<int>());
				}
				getGenerateTagsChain().Push(0);
				TagGenerator_E2CoCHelper.GenerateTagsNext(null, _cursor);
			}
			finally
			{
				getGenerateTagsChain().Pop();
				if (getGenerateTagsChain().Count <= 0)
				{
					setGenerateTagsChain(null);
				}
			}
		}

		public static void GenerateTagsCore(Common _cursor)
		{
			XppPrePostArgs args = null;
			bool inScope = false;
			try
			{
				traceEnter("GenerateTags", 97u);
				inScope = enterScope("GenerateTags");
				if (GenerateTagsPreHandler != null || GenerateTagsPostHandler != null)
				{
					args = new XppPrePostArgs((object)null);
					if (GenerateTagsPreHandler != null)
					{
						args.addArg("_cursor", _cursor);
						GenerateTagsPreHandler(args);
						_cursor = toCommon(args.getArg("_cursor"));
					}
				}
				SysDictTable dictTable = (SysDictTable)new SysDictTable(_cursor.TableId).VerifyKernelClass();
				bool skipGeneration = false;
				if (SysDictTable.hasMethod(dictTable, "skipTagGeneration"))
				{
					skipGeneration = TrueFalseHelper.TrueFalse(dictTable.Callobject("skipTagGeneration", _cursor, new object[0]));
				}
				if (!skipGeneration)
				{
					TagGenerator_E2 generator = construct(_cursor);
					generator.createRelations();
					if (_cursor.TableId == DocuRef.__k_DocuRefId)
					{
						DocuRef_E2_Extension.updateTableLabel_E2(_cursor);
					}
				}
				if (GenerateTagsPostHandler != null)
				{
					args.setArg("_cursor", _cursor);
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					GenerateTagsPostHandler(args);
				}
			}
			finally
			{
				traceExit("GenerateTags", 97u);
				if (inScope)
				{
					leaveScope("GenerateTags");
				}
			}
		}

		[DebuggerHidden]
		public static void CopyTagsFromChild(Common _cursor)
		{
			if (TagGenerator_E2CoCHelper.CopyTagsFromChildList.Count <= 0)
			{
				if (TagGenerator_E2CoCHelper.CopyTagsFromChildOverride != null)
				{
					TagGenerator_E2CoCHelper.CopyTagsFromChildOverride(_cursor);
					return;
				}
				CopyTagsFromChildCore(_cursor);
				return;
			}
			try
			{
				if (getCopyTagsFromChildChain() == null)
				{
					setCopyTagsFromChildChain(new Stack<int>());
				}
				getCopyTagsFromChildChain().Push(0);
				TagGenerator_E2CoCHelper.CopyTagsFromChildNext(null, _cursor);
			}
			finally
			{
				getCopyTagsFromChildChain().Pop();
				if (getCopyTagsFromChildChain().Count <= 0)
				{
					setCopyTagsFromChildChain(null);
				}
			}
		}

		public static void CopyTagsFromChildCore(Common _cursor)
		{
			XppPrePostArgs args = null;
			bool inScope = false;
			try
			{
				traceEnter("CopyTagsFromChild", 115u);
				inScope = enterScope("CopyTagsFromChild");
				if (CopyTagsFromChildPreHandler != null || CopyTagsFromChildPostHandler != null)
				{
					args = new XppPrePostArgs((object)null);
					if (CopyTagsFromChildPreHandler != null)
					{
						args.addArg("_cursor", _cursor);
						CopyTagsFromChildPreHandler(args);
						_cursor = toCommon(args.getArg("_cursor"));
					}
				}
				SysDictTable dictTable = (SysDictTable)new SysDictTable(_cursor.TableId).VerifyKernelClass();
				bool skipGeneration = false;
				if (SysDictTable.hasMethod(dictTable, "skipTagGeneration"))
				{
					skipGeneration = TrueFalseHelper.TrueFalse(dictTable.Callobject("skipTagGeneration", _cursor, new object[0]));
				}
				if (!skipGeneration)
				{
					TagGenerator_E2 generator = construct(_cursor);
					generator.copyTagRelations();
				}
				if (CopyTagsFromChildPostHandler != null)
				{
					args.setArg("_cursor", _cursor);
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					CopyTagsFromChildPostHandler(args);
				}
			}
			finally
			{
				traceExit("CopyTagsFromChild", 115u);
				if (inScope)
				{
					leaveScope("CopyTagsFromChild");
				}
			}
		}

		[DebuggerHidden]
		public virtual void createDocRelations()
		{
			if (TagGenerator_E2CoCHelper.createDocRelationsList.Count <= 0)
			{
				if (TagGenerator_E2CoCHelper.createDocRelationsOverride != null)
				{
					TagGenerator_E2CoCHelper.createDocRelationsOverride(this);
					return;
				}
				createDocRelationsCore();
				return;
			}
			Stack<int> stack = null;
			try
			{
				stack = getChainStack("createDocRelations");
				stack.Push(0);
				TagGenerator_E2CoCHelper.createDocRelationsNext(this);
			}
			finally
			{
				stack.Pop();
				if (stack.Count <= 0)
				{
					removeChainStack("createDocRelations");
				}
			}
		}

		public void createDocRelationsCore()
		{
			bool inScope = false;
			XppPrePostArgs args = null;
			try
			{
				traceEnter("createDocRelations", 120u);
				inScope = enterScope("createDocRelations");
				if (createDocRelationsPreHandler != null || createDocRelationsPostHandler != null)
				{
					args = new XppPrePostArgs(this);
					if (createDocRelationsPreHandler != null)
					{
						createDocRelationsPreHandler(args);
					}
				}
				if (createDocRelationsPostHandler != null)
				{
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					createDocRelationsPostHandler(args);
				}
			}
			finally
			{
				traceExit("createDocRelations", 120u);
				if (inScope)
				{
					leaveScope("createDocRelations");
				}
			}
		}

		[DebuggerHidden]
		public virtual void createCustTableRelations(CustTable _custTable)
		{
			if (TagGenerator_E2CoCHelper.createCustTableRelationsList.Count <= 0)
			{
				if (TagGenerator_E2CoCHelper.createCustTableRelationsOverride != null)
				{
					TagGenerator_E2CoCHelper.createCustTableRelationsOverride(this, _custTable);
					return;
				}
				createCustTableRelationsCore(_custTable);
				return;
			}
			Stack<int> stack = null;
			try
			{
				stack = getChainStack("createCustTableRelations");
				stack.Push(0);
				TagGenerator_E2CoCHelper.createCustTableRelationsNext(this, _custTable);
			}
			finally
			{
				stack.Pop();
				if (stack.Count <= 0)
				{
					removeChainStack("createCustTableRelations");
				}
			}
		}

		public void createCustTableRelationsCore(CustTable _custTable)
		{
			XppPrePostArgs args = null;
			bool inScope = false;
			try
			{
				traceEnter("createCustTableRelations", 127u);
				inScope = enterScope("createCustTableRelations");
				if (createCustTableRelationsPreHandler != null || createCustTableRelationsPostHandler != null)
				{
					args = new XppPrePostArgs(this);
					if (createCustTableRelationsPreHandler != null)
					{
						args.addArg("_custTable", _custTable);
						createCustTableRelationsPreHandler(args);
						_custTable = toTable<CustTable>(args.getArg("_custTable"));
					}
				}
				TagDefinition_E2 custTag = TagDefinition_E2.createTagFromRecord(_custTable);
				TagRef_E2.LinkTagRefToRecord(custTag.RecId, cursor);
				if (createCustTableRelationsPostHandler != null)
				{
					args.setArg("_custTable", _custTable);
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					createCustTableRelationsPostHandler(args);
				}
			}
			finally
			{
				traceExit("createCustTableRelations", 127u);
				if (inScope)
				{
					leaveScope("createCustTableRelations");
				}
			}
		}

		[DebuggerHidden]
		public virtual void createVendTableRelations(VendTable _vendTable)
		{
			if (TagGenerator_E2CoCHelper.createVendTableRelationsList.Count <= 0)
			{
				if (TagGenerator_E2CoCHelper.createVendTableRelationsOverride != null)
				{
					TagGenerator_E2CoCHelper.createVendTableRelationsOverride(this, _vendTable);
					return;
				}
				createVendTableRelationsCore(_vendTable);
				return;
			}
			Stack<int> stack = null;
			try
			{
				stack = getChainStack("createVendTableRelations");
				stack.Push(0);
				TagGenerator_E2CoCHelper.createVendTableRelationsNext(this, _vendTable);
			}
			finally
			{
				stack.Pop();
				if (stack.Count <= 0)
				{
					removeChainStack("createVendTableRelations");
				}
			}
		}

		public void createVendTableRelationsCore(VendTable _vendTable)
		{
			XppPrePostArgs args = null;
			bool inScope = false;
			try
			{
				traceEnter("createVendTableRelations", 134u);
				inScope = enterScope("createVendTableRelations");
				if (createVendTableRelationsPreHandler != null || createVendTableRelationsPostHandler != null)
				{
					args = new XppPrePostArgs(this);
					if (createVendTableRelationsPreHandler != null)
					{
						args.addArg("_vendTable", _vendTable);
						createVendTableRelationsPreHandler(args);
						_vendTable = toTable<VendTable>(args.getArg("_vendTable"));
					}
				}
				TagDefinition_E2 vendTag = TagDefinition_E2.createTagFromRecord(_vendTable);
				TagRef_E2.LinkTagRefToRecord(vendTag.RecId, cursor);
				if (createVendTableRelationsPostHandler != null)
				{
					args.setArg("_vendTable", _vendTable);
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					createVendTableRelationsPostHandler(args);
				}
			}
			finally
			{
				traceExit("createVendTableRelations", 134u);
				if (inScope)
				{
					leaveScope("createVendTableRelations");
				}
			}
		}

		[DebuggerHidden]
		public virtual void createProjTableRelations(ProjTable _projTable)
		{
			if (TagGenerator_E2CoCHelper.createProjTableRelationsList.Count <= 0)
			{
				if (TagGenerator_E2CoCHelper.createProjTableRelationsOverride != null)
				{
					TagGenerator_E2CoCHelper.createProjTableRelationsOverride(this, _projTable);
					return;
				}
				createProjTableRelationsCore(_projTable);
				return;
			}
			Stack<int> stack = null;
			try
			{
				stack = getChainStack("createProjTableRelations");
				stack.Push(0);
				TagGenerator_E2CoCHelper.createProjTableRelationsNext(this, _projTable);
			}
			finally
			{
				stack.Pop();
				if (stack.Count <= 0)
				{
					removeChainStack("createProjTableRelations");
				}
			}
		}

		public void createProjTableRelationsCore(ProjTable _projTable)
		{
			XppPrePostArgs args = null;
			bool inScope = false;
			try
			{
				traceEnter("createProjTableRelations", 141u);
				inScope = enterScope("createProjTableRelations");
				if (createProjTableRelationsPreHandler != null || createProjTableRelationsPostHandler != null)
				{
					args = new XppPrePostArgs(this);
					if (createProjTableRelationsPreHandler != null)
					{
						args.addArg("_projTable", _projTable);
						createProjTableRelationsPreHandler(args);
						_projTable = toTable<ProjTable>(args.getArg("_projTable"));
					}
				}
				TagDefinition_E2 projTag = TagDefinition_E2.createTagFromRecord(_projTable);
				TagRef_E2.LinkTagRefToRecord(projTag.RecId, cursor);
				if (createProjTableRelationsPostHandler != null)
				{
					args.setArg("_projTable", _projTable);
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					createProjTableRelationsPostHandler(args);
				}
			}
			finally
			{
				traceExit("createProjTableRelations", 141u);
				if (inScope)
				{
					leaveScope("createProjTableRelations");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethodAttribute]
		[DebuggerHidden]
		public static void initializeBaseDocTags(bool _fromScratch, bool _docRef, [DefaultParameterValue(true)] bool _fromScratchIsDefault, [DefaultParameterValue(true)] bool _docRefIsDefault)
		{
			if (_fromScratchIsDefault)
			{
				_fromScratch = false;
			}
			if (_docRefIsDefault)
			{
				_docRef = false;
			}
			if (TagGenerator_E2CoCHelper.initializeBaseDocTagsList.Count <= 0)
			{
				if (TagGenerator_E2CoCHelper.initializeBaseDocTagsOverride != null)
				{
					TagGenerator_E2CoCHelper.initializeBaseDocTagsOverride(_fromScratch, _docRef, _fromScratchIsDefault, _docRefIsDefault);
					return;
				}
				initializeBaseDocTagsCore(_fromScratch, _docRef, _fromScratchIsDefault, _docRefIsDefault);
				return;
			}
			try
			{
				if (getInitializeBaseDocTagsChain() == null)
				{
					setInitializeBaseDocTagsChain(new Stack<int>());
				}
				getInitializeBaseDocTagsChain().Push(0);
				TagGenerator_E2CoCHelper.initializeBaseDocTagsNext(null, _fromScratch, _docRef, _fromScratchIsDefault, _docRefIsDefault);
			}
			finally
			{
				getInitializeBaseDocTagsChain().Pop();
				if (getInitializeBaseDocTagsChain().Count <= 0)
				{
					setInitializeBaseDocTagsChain(null);
				}
			}
		}

		[DebuggerHidden]
		public static void initializeBaseDocTags()
		{
			initializeBaseDocTags(false, false, true, true);
		}

		[DebuggerHidden]
		public static void initializeBaseDocTags(bool _fromScratch)
		{
			initializeBaseDocTags(_fromScratch, false, false, true);
		}

		[DebuggerHidden]
		public static void initializeBaseDocTags(bool _fromScratch, bool _docRef)
		{
			initializeBaseDocTags(_fromScratch, _docRef, false, false);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethodAttribute]
		public static void initializeBaseDocTagsCore(bool _fromScratch, bool _docRef, [DefaultParameterValue(true)] bool _fromScratchIsDefault, [DefaultParameterValue(true)] bool _docRefIsDefault)
		{
			bool inScope = false;
			XppPrePostArgs args = null;
			try
			{
				traceEnter("initializeBaseDocTags", 178u);
				inScope = enterScope("initializeBaseDocTags");
				if (initializeBaseDocTagsPreHandler != null || initializeBaseDocTagsPostHandler != null)
				{
					args = new XppPrePostArgs((object)null);
					if (initializeBaseDocTagsPreHandler != null)
					{
						args.addArg("_fromScratch", _fromScratch);
						args.addArg("_docRef", _docRef);
						initializeBaseDocTagsPreHandler(args);
						_fromScratch = CastHelper.ToBoolean(args.getArg("_fromScratch"));
						_docRef = CastHelper.ToBoolean(args.getArg("_docRef"));
					}
				}
				checkInitRelatedDocTags(_fromScratch);
				if (initializeBaseDocTagsPostHandler != null)
				{
					args.setArg("_fromScratch", _fromScratch);
					args.setArg("_docRef", _docRef);
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					initializeBaseDocTagsPostHandler(args);
				}
			}
			finally
			{
				traceExit("initializeBaseDocTags", 178u);
				if (inScope)
				{
					leaveScope("initializeBaseDocTags");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethodAttribute]
		[DebuggerHidden]
		private static void checkInitRelatedDocTags(bool _cleanup, [DefaultParameterValue(true)] bool _cleanupIsDefault)
		{
			if (_cleanupIsDefault)
			{
				_cleanup = false;
			}
			if (TagGenerator_E2CoCHelper.checkInitRelatedDocTagsOverride != null)
			{
				TagGenerator_E2CoCHelper.checkInitRelatedDocTagsOverride(_cleanup, _cleanupIsDefault);
				return;
			}
			checkInitRelatedDocTagsCore(_cleanup, _cleanupIsDefault);
		}

		[DebuggerHidden]
		private static void checkInitRelatedDocTags()
		{
			checkInitRelatedDocTags(false, true);
		}

		[DebuggerHidden]
		private static void checkInitRelatedDocTags(bool _cleanup)
		{
			checkInitRelatedDocTags(_cleanup, false);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethodAttribute]
		private static void checkInitRelatedDocTagsCore(bool _cleanup, [DefaultParameterValue(true)] bool _cleanupIsDefault)
		{
			try
			{
				traceEnter("checkInitRelatedDocTags", 198u);
				DocuRef docuRef = new DocuRef();
				TagRef_E2 tagRef = new TagRef_E2();
				((Common)docuRef).Find(docuRef.__tablehandle());
				PredefinedFunctions.Where(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_ValueRecId_ID), docuRef);
				tagRef.Join(3, docuRef, tagRef.__tablehandle());
				binNode tableMatch = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefTableId_ID), new valueNode(DocuRef.__k_DocuRefId), 18);
				binNode recordMatch = PredefinedFunctions.newBinNode(tableMatch, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefRecId_ID), PredefinedFunctions.newFieldExpr(docuRef, PredefinedFunctions.Fieldname2id(docuRef.__tablehandle(), "RecId")), 18), 13);
				PredefinedFunctions.Where(PredefinedFunctions.newBinNode(recordMatch, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefCompanyId_ID), PredefinedFunctions.newFieldExpr(docuRef, PredefinedFunctions.Fieldname2id(docuRef.__tablehandle(), "dataareaId")), 18), 13), tagRef);
				((Common)docuRef).EndFind();
				if (TrueFalseHelper.TrueFalse(docuRef))
				{
					object[] parameters = new object[1];
					PredefinedFunctions.AddToContainer(_cleanup, 0, parameters);
					createDocuRefTagsAsync(parameters, TagConstants_E2.TagDocPopulationKey);
				}
			}
			finally
			{
				traceExit("checkInitRelatedDocTags", 198u);
			}
		}

		[DebuggerHidden]
		public static void initializeCursorDocTags(Common _cursor)
		{
			if (TagGenerator_E2CoCHelper.initializeCursorDocTagsList.Count <= 0)
			{
				if (TagGenerator_E2CoCHelper.initializeCursorDocTagsOverride != null)
				{
					TagGenerator_E2CoCHelper.initializeCursorDocTagsOverride(_cursor);
					return;
				}
				initializeCursorDocTagsCore(_cursor);
				return;
			}
			try
			{
				if (getInitializeCursorDocTagsChain() == null)
				{
					setInitializeCursorDocTagsChain(new Stack<int>());
				}
				getInitializeCursorDocTagsChain().Push(0);
				TagGenerator_E2CoCHelper.initializeCursorDocTagsNext(null, _cursor);
			}
			finally
			{
				getInitializeCursorDocTagsChain().Pop();
				if (getInitializeCursorDocTagsChain().Count <= 0)
				{
					setInitializeCursorDocTagsChain(null);
				}
			}
		}

		public static void initializeCursorDocTagsCore(Common _cursor)
		{
			XppPrePostArgs args = null;
			bool inScope = false;
			try
			{
				traceEnter("initializeCursorDocTags", 229u);
				inScope = enterScope("initializeCursorDocTags");
				if (initializeCursorDocTagsPreHandler != null || initializeCursorDocTagsPostHandler != null)
				{
					args = new XppPrePostArgs((object)null);
					if (initializeCursorDocTagsPreHandler != null)
					{
						args.addArg("_cursor", _cursor);
						initializeCursorDocTagsPreHandler(args);
						_cursor = toCommon(args.getArg("_cursor"));
					}
				}
				if (DragDropParameters_E2.find().TagDynamicGeneration_E2 != Microsoft.Dynamics.Ax.Xpp.NoYes.No)
				{
					DocuRef docuRef = new DocuRef();
					TagRef_E2 tagRef = new TagRef_E2();
					int rootTableId = DocuRef.GetRootTableID(_cursor.TableId);
					((Common)docuRef).Find(docuRef.__tablehandle());
					binNode valueAndTable = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_ValueRecId_ID), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefTableId_ID), new valueNode(rootTableId), 18), 13);
					binNode withRecord = PredefinedFunctions.newBinNode(valueAndTable, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefRecId_ID), new valueNode(_cursor.RecId), 18), 13);
					PredefinedFunctions.Where(PredefinedFunctions.newBinNode(withRecord, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefCompanyId_ID), new valueNode(_cursor.dataAreaId), 18), 13), docuRef);
					tagRef.Join(3, docuRef, tagRef.__tablehandle());
					binNode tagTableMatch = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefTableId_ID), new valueNode(DocuRef.__k_DocuRefId), 18);
					PredefinedFunctions.Where(PredefinedFunctions.newBinNode(tagTableMatch, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefRecId_ID), PredefinedFunctions.newFieldExpr(docuRef, PredefinedFunctions.Fieldname2id(docuRef.__tablehandle(), "RecId")), 18), 13), tagRef);
					((Common)docuRef).EndFind();
					if (TrueFalseHelper.TrueFalse(docuRef))
					{
						long refRecId = _cursor.RecId;
						int refTableId = _cursor.TableId;
						string refCompanyId = _cursor.dataAreaId;
						object[] parameters = new object[4];
						PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(refCompanyId), 3, parameters);
						PredefinedFunctions.AddToContainer(refTableId, 2, parameters);
						PredefinedFunctions.AddToContainer(refRecId, 1, parameters);
						PredefinedFunctions.AddToContainer(false, 0, parameters);
						createDocuRefTagsAsync(parameters, Global.guid2StrWithoutBraces(docuRef.DocumentId));
					}
				}
				if (initializeCursorDocTagsPostHandler != null)
				{
					args.setArg("_cursor", _cursor);
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					initializeCursorDocTagsPostHandler(args);
				}
			}
			finally
			{
				traceExit("initializeCursorDocTags", 229u);
				if (inScope)
				{
					leaveScope("initializeCursorDocTags");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethodAttribute]
		[DebuggerHidden]
		private static void initializeRelatedDocTags(object[] @params, [DefaultParameterValue(true)] bool _paramsIsDefault)
		{
			if (_paramsIsDefault)
			{
				@params = ContainerHelper.connull;
			}
			if (TagGenerator_E2CoCHelper.initializeRelatedDocTagsOverride != null)
			{
				TagGenerator_E2CoCHelper.initializeRelatedDocTagsOverride(@params, _paramsIsDefault);
				return;
			}
			initializeRelatedDocTagsCore(@params, _paramsIsDefault);
		}

		[DebuggerHidden]
		private static void initializeRelatedDocTags()
		{
			initializeRelatedDocTags(null, true);
		}

		[DebuggerHidden]
		private static void initializeRelatedDocTags(object[] @params)
		{
			initializeRelatedDocTags(@params, false);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethodAttribute]
		private static void initializeRelatedDocTagsCore(object[] @params, [DefaultParameterValue(true)] bool _paramsIsDefault)
		{
			try
			{
				traceEnter("initializeRelatedDocTags", 315u);
				DocuRef docuRef = new DocuRef();
				TagRef_E2 tagRef = new TagRef_E2();
				bool fromScratch = false;
				if (TrueFalseHelper.TrueFalse(@params))
				{
					fromScratch = CastHelper.ToBoolean(PredefinedFunctions.qpeek(@params, 1));
					if (PredefinedFunctions.qlen(@params) == 4)
					{
						long refRecId = CastHelper.ObjectToInt64(PredefinedFunctions.qpeek(@params, 2));
						int refTableId = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(@params, 3));
						string refCompanyId = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(PredefinedFunctions.qpeek(@params, 4)), "DataAreaId");
						int rootTableId = DocuRef.GetRootTableID(refTableId);
						((Common)docuRef).Search(docuRef.__tablehandle());
						binNode valueAndTable = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_ValueRecId_ID), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefTableId_ID), new valueNode(rootTableId), 18), 13);
						binNode withRecord = PredefinedFunctions.newBinNode(valueAndTable, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefRecId_ID), new valueNode(refRecId), 18), 13);
						PredefinedFunctions.Where(PredefinedFunctions.newBinNode(withRecord, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefCompanyId_ID), new valueNode(refCompanyId), 18), 13), docuRef);
						tagRef.Join(3, docuRef, tagRef.__tablehandle());
						binNode tagTableMatch = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefTableId_ID), new valueNode(DocuRef.__k_DocuRefId), 18);
						PredefinedFunctions.Where(PredefinedFunctions.newBinNode(tagTableMatch, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefRecId_ID), PredefinedFunctions.newFieldExpr(docuRef, PredefinedFunctions.Fieldname2id(docuRef.__tablehandle(), "RecId")), 18), 13), tagRef);
						while (((Common)docuRef).NextRec())
						{
							GenerateTags(docuRef);
						}
						return;
					}
				}
				bool processed = false;
				Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache cache = new Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache();
				object[] findKey = new object[1];
				PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(TagConstants_E2.TagDocPopulationKey), 0, findKey);
				object[] cached = cache.find(TagConstants_E2.TagDocPopulationGlobalCacheScope, findKey);
				bool populationRunning = CastHelper.ToBoolean(PredefinedFunctions.qpeek(cached, 1));
				if (!populationRunning)
				{
					object[] insertKey = new object[1];
					PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(TagConstants_E2.TagDocPopulationKey), 0, insertKey);
					object[] insertValue = new object[1];
					PredefinedFunctions.AddToContainer(true, 0, insertValue);
					cache.insert(TagConstants_E2.TagDocPopulationGlobalCacheScope, insertKey, insertValue);
					if (fromScratch)
					{
						TagDefinition_E2 baseTagDefinition = new TagDefinition_E2();
						baseTagDefinition.Find(baseTagDefinition.__tablehandle());
						PredefinedFunctions.Where(PredefinedFunctions.newFieldExpr(baseTagDefinition, TagDefinition_E2.__k_BaseDocTag_ID), baseTagDefinition);
						tagRef.Join(3, baseTagDefinition, tagRef.__tablehandle());
						binNode tagMatch = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_TagRefId_ID), PredefinedFunctions.newFieldExpr(baseTagDefinition, PredefinedFunctions.Fieldname2id(baseTagDefinition.__tablehandle(), "RecId")), 18);
						PredefinedFunctions.Where(PredefinedFunctions.newBinNode(tagMatch, PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_isManual_ID), 13), tagRef);
						baseTagDefinition.DeleteAll();
						tagRef.Find(tagRef.__tablehandle());
						PredefinedFunctions.Where(PredefinedFunctions.newNotNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_isManual_ID)), tagRef);
						tagRef.DeleteAll();
					}
					((Common)docuRef).Search(docuRef.__tablehandle());
					PredefinedFunctions.Where(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_ValueRecId_ID), docuRef);
					tagRef.Join(3, docuRef, tagRef.__tablehandle());
					binNode tableMatch = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefTableId_ID), new valueNode(DocuRef.__k_DocuRefId), 18);
					binNode recordMatch = PredefinedFunctions.newBinNode(tableMatch, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefRecId_ID), PredefinedFunctions.newFieldExpr(docuRef, PredefinedFunctions.Fieldname2id(docuRef.__tablehandle(), "RecId")), 18), 13);
					PredefinedFunctions.Where(PredefinedFunctions.newBinNode(recordMatch, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefCompanyId_ID), PredefinedFunctions.newFieldExpr(docuRef, PredefinedFunctions.Fieldname2id(docuRef.__tablehandle(), "dataareaId")), 18), 13), tagRef);
					while (((Common)docuRef).NextRec())
					{
						GenerateTags(docuRef);
					}
					processed = true;
				}
				if (processed)
				{
					cache.clear(TagConstants_E2.TagDocPopulationGlobalCacheScope);
				}
			}
			finally
			{
				traceExit("initializeRelatedDocTags", 315u);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethodAttribute]
		[DebuggerHidden]
		private static void createDocuRefTagsAsync(object[] @params, string _cacheKey, [DefaultParameterValue(true)] bool _paramsIsDefault, [DefaultParameterValue(true)] bool _cacheKeyIsDefault)
		{
			if (_paramsIsDefault)
			{
				@params = ContainerHelper.connull;
			}
			if (_cacheKeyIsDefault)
			{
				_cacheKey = TagConstants_E2.TagDocPopulationKey;
			}
			if (TagGenerator_E2CoCHelper.createDocuRefTagsAsyncOverride != null)
			{
				TagGenerator_E2CoCHelper.createDocuRefTagsAsyncOverride(@params, _cacheKey, _paramsIsDefault, _cacheKeyIsDefault);
				return;
			}
			createDocuRefTagsAsyncCore(@params, _cacheKey, _paramsIsDefault, _cacheKeyIsDefault);
		}

		[DebuggerHidden]
		private static void createDocuRefTagsAsync()
		{
			createDocuRefTagsAsync(null, null, true, true);
		}

		[DebuggerHidden]
		private static void createDocuRefTagsAsync(object[] @params)
		{
			createDocuRefTagsAsync(@params, null, false, true);
		}

		[DebuggerHidden]
		private static void createDocuRefTagsAsync(object[] @params, string _cacheKey)
		{
			createDocuRefTagsAsync(@params, _cacheKey, false, false);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethodAttribute]
		private static void createDocuRefTagsAsyncCore(object[] @params, string _cacheKey, [DefaultParameterValue(true)] bool _paramsIsDefault, [DefaultParameterValue(true)] bool _cacheKeyIsDefault)
		{
			try
			{
				traceEnter("createDocuRefTagsAsync", 343u);
				CancellationTokenSource tokenSource = new CancellationTokenSource();
				Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache cache = new Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache();
				object[] findKey = new object[1];
				PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(_cacheKey), 0, findKey);
				object[] cached = cache.find(TagConstants_E2.TagDocPopulationGlobalCacheScope, findKey);
				bool populationRunning = CastHelper.ToBoolean(PredefinedFunctions.qpeek(cached, 1));
				if (!populationRunning)
				{
					if (EqualHelper.Equal(_cacheKey, TagConstants_E2.TagDocPopulationKey))
					{
						Global.info("Document Reference Tags initializing");
					}
					Global.runAsync(__k_TagGenerator_E2Id, "createDocTagsAsync", @params, tokenSource.Token, __k_TagGenerator_E2Id, "processAsyncDataExecutionResult");
				}
			}
			finally
			{
				traceExit("createDocuRefTagsAsync", 343u);
			}
		}

		[DebuggerHidden]
		public static void processAsyncDataExecutionResult(AsyncTaskResult taskResult)
		{
			if (TagGenerator_E2CoCHelper.processAsyncDataExecutionResultList.Count <= 0)
			{
				if (TagGenerator_E2CoCHelper.processAsyncDataExecutionResultOverride != null)
				{
					TagGenerator_E2CoCHelper.processAsyncDataExecutionResultOverride(taskResult);
					return;
				}
				processAsyncDataExecutionResultCore(taskResult);
				return;
			}
			try
			{
				if (getProcessAsyncDataExecutionResultChain() == null)
				{
					setProcessAsyncDataExecutionResultChain(new Stack<int>());
				}
				getProcessAsyncDataExecutionResultChain().Push(0);
				TagGenerator_E2CoCHelper.processAsyncDataExecutionResultNext(null, taskResult);
			}
			finally
			{
				getProcessAsyncDataExecutionResultChain().Pop();
				if (getProcessAsyncDataExecutionResultChain().Count <= 0)
				{
					setProcessAsyncDataExecutionResultChain(null);
				}
			}
		}

		public static void processAsyncDataExecutionResultCore(AsyncTaskResult taskResult)
		{
			bool inScope = false;
			XppPrePostArgs args = null;
			try
			{
				traceEnter("processAsyncDataExecutionResult", 367u);
				inScope = enterScope("processAsyncDataExecutionResult");
				if (processAsyncDataExecutionResultPreHandler != null || processAsyncDataExecutionResultPostHandler != null)
				{
					args = new XppPrePostArgs((object)null);
					if (processAsyncDataExecutionResultPreHandler != null)
					{
						args.addArg("taskResult", taskResult);
						processAsyncDataExecutionResultPreHandler(args);
						taskResult = (AsyncTaskResult)args.getArg("taskResult");
					}
				}
				if (!EqualHelper.Equal((XppObjectBase)taskResult, (XppObjectBase)null))
				{
					object[] result = taskResult.getResult();
					System.Exception exception = taskResult.getException();
					if (CLRInterop.isNull(exception))
					{
						Global.info(Global.con2Str(result));
					}
					else
					{
						Global.error(exception.Message);
					}
				}
				if (processAsyncDataExecutionResultPostHandler != null)
				{
					args.setArg("taskResult", taskResult);
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					processAsyncDataExecutionResultPostHandler(args);
				}
			}
			finally
			{
				traceExit("processAsyncDataExecutionResult", 367u);
				if (inScope)
				{
					leaveScope("processAsyncDataExecutionResult");
				}
			}
		}

		[DebuggerHidden]
		[Microsoft.Dynamics.BusinessPlatform.SharedTypes.InternalUseOnlyAttribute]
		public static object[] createDocTagsAsync(object[] @params, CancellationToken cancellationToken)
		{
			if (TagGenerator_E2CoCHelper.createDocTagsAsyncList.Count <= 0)
			{
				if (TagGenerator_E2CoCHelper.createDocTagsAsyncOverride != null)
				{
					return TagGenerator_E2CoCHelper.createDocTagsAsyncOverride(@params, cancellationToken);
				}
				return createDocTagsAsyncCore(@params, cancellationToken);
			}
			try
			{
				if (getCreateDocTagsAsyncChain() == null)
				{
					setCreateDocTagsAsyncChain(new Stack<int>());
				}
				getCreateDocTagsAsyncChain().Push(0);
				return TagGenerator_E2CoCHelper.createDocTagsAsyncNext(null, @params, cancellationToken);
			}
			finally
			{
				getCreateDocTagsAsyncChain().Pop();
				if (getCreateDocTagsAsyncChain().Count <= 0)
				{
					setCreateDocTagsAsyncChain(null);
				}
			}
		}

		public static object[] createDocTagsAsyncCore(object[] @params, CancellationToken cancellationToken)
		{
			XppPrePostArgs args = null;
			int tryLevel = 0;
			bool inScope = false;
			object[] result;
			try
			{
				traceEnter("createDocTagsAsync", 395u);
				inScope = enterScope("createDocTagsAsync");
				if (createDocTagsAsyncPreHandler != null || createDocTagsAsyncPostHandler != null)
				{
					args = new XppPrePostArgs((object)null);
					if (createDocTagsAsyncPreHandler != null)
					{
						args.addArg("params", @params);
						args.addArg("cancellationToken", cancellationToken);
						createDocTagsAsyncPreHandler(args);
						@params = CastHelper.ObjectToContainer(args.getArg("params"));
						object tokenArg = args.getArg("cancellationToken");
						if (tokenArg != null)
						{
							cancellationToken = (CancellationToken)System.Convert.ChangeType(tokenArg, typeof(CancellationToken));
						}
						else
						{
							cancellationToken = (CancellationToken)tokenArg;
						}
					}
				}
				string message = PredefinedFunctions.GetNullString();
				IntPtr tryHandle;
				int retryCount = PredefinedFunctions.SwapOutRetryCount();
				int nestedTry = PredefinedFunctions.TryStart(out tryHandle);
				try
				{
					tryLevel = PredefinedFunctions.TryBlockLevelCount();
					try
					{
						PredefinedFunctions.EnterTryBlock();
						initializeRelatedDocTags(@params);
					}
					catch (System.Exception exception)
					{
						PredefinedFunctions.SetTryBlockLevelCount(tryLevel);
						CLRInterop.setCLRException(exception);
						PredefinedFunctions.ttsabort();
						if (nestedTry != 0)
						{
							throw;
						}
						throw XppExceptions.Throw((int)Global.error("Error Initializing Tags"));
					}
				}
				finally
				{
					PredefinedFunctions.delprefix(tryHandle);
					PredefinedFunctions.SetTryBlockLevelCount(tryLevel);
					PredefinedFunctions.ReplaceRetryCount(retryCount);
				}
				Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache cache = new Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache();
				object[] findKey = new object[1];
				PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(TagConstants_E2.TagDocPopulationKey), 0, findKey);
				object[] cached = cache.find(TagConstants_E2.TagDocPopulationGlobalCacheScope, findKey);
				bool populationRunning = CastHelper.ToBoolean(PredefinedFunctions.qpeek(cached, 1));
				if (!populationRunning)
				{
					message = "Document Tag References Created";
				}
				result = new object[1];
				PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(message), 0, result);
				if (createDocTagsAsyncPostHandler != null)
				{
					args.setArg("params", @params);
					args.setArg("cancellationToken", cancellationToken);
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					args.setReturnValue(result);
					createDocTagsAsyncPostHandler(args);
					result = CastHelper.ObjectToContainer(args.getReturnValue());
				}
			}
			finally
			{
				traceExit("createDocTagsAsync", 395u);
				if (inScope)
				{
					leaveScope("createDocTagsAsync");
				}
			}
			return result;
		}

		private Stack<int> getChainStack(string methodName)
		{
			if (chainStacks == null)
			{
				chainStacks = new Dictionary<string, Stack<int>>();
			}
			Stack<int> stack;
			if (chainStacks.TryGetValue(methodName, out stack))
			{
				return stack;
			}
			stack = new Stack<int>();
			chainStacks.Add(methodName, stack);
			return stack;
		}

		private void removeChainStack(string methodName)
		{
			chainStacks.Remove(methodName);
		}

		[System.Runtime.CompilerServices.SpecialName]
		public static Stack<int> getConstructChain()
		{
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)((IntPtr)typeof(TagGenerator_E2).TypeHandle.Value), 1));
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public static void setConstructChain(Stack<int> _marshal)
		{
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)((IntPtr)typeof(TagGenerator_E2).TypeHandle.Value), 1), _marshal);
		}

		[System.Runtime.CompilerServices.SpecialName]
		public static Stack<int> getGenerateTagsChain()
		{
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)((IntPtr)typeof(TagGenerator_E2).TypeHandle.Value), 2));
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public static void setGenerateTagsChain(Stack<int> _marshal)
		{
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)((IntPtr)typeof(TagGenerator_E2).TypeHandle.Value), 2), _marshal);
		}

		[System.Runtime.CompilerServices.SpecialName]
		public static Stack<int> getCopyTagsFromChildChain()
		{
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)((IntPtr)typeof(TagGenerator_E2).TypeHandle.Value), 3));
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public static void setCopyTagsFromChildChain(Stack<int> _marshal)
		{
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)((IntPtr)typeof(TagGenerator_E2).TypeHandle.Value), 3), _marshal);
		}

		[System.Runtime.CompilerServices.SpecialName]
		public static Stack<int> getInitializeBaseDocTagsChain()
		{
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)((IntPtr)typeof(TagGenerator_E2).TypeHandle.Value), 4));
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public static void setInitializeBaseDocTagsChain(Stack<int> _marshal)
		{
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)((IntPtr)typeof(TagGenerator_E2).TypeHandle.Value), 4), _marshal);
		}

		[System.Runtime.CompilerServices.SpecialName]
		public static Stack<int> getInitializeCursorDocTagsChain()
		{
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)((IntPtr)typeof(TagGenerator_E2).TypeHandle.Value), 5));
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public static void setInitializeCursorDocTagsChain(Stack<int> _marshal)
		{
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)((IntPtr)typeof(TagGenerator_E2).TypeHandle.Value), 5), _marshal);
		}

		[System.Runtime.CompilerServices.SpecialName]
		public static Stack<int> getProcessAsyncDataExecutionResultChain()
		{
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)((IntPtr)typeof(TagGenerator_E2).TypeHandle.Value), 6));
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public static void setProcessAsyncDataExecutionResultChain(Stack<int> _marshal)
		{
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)((IntPtr)typeof(TagGenerator_E2).TypeHandle.Value), 6), _marshal);
		}

		[System.Runtime.CompilerServices.SpecialName]
		public static Stack<int> getCreateDocTagsAsyncChain()
		{
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)((IntPtr)typeof(TagGenerator_E2).TypeHandle.Value), 7));
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public static void setCreateDocTagsAsyncChain(Stack<int> _marshal)
		{
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)((IntPtr)typeof(TagGenerator_E2).TypeHandle.Value), 7), _marshal);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			get
			{
				return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TagGenerator_E2), this);
			}
		}

		public class TagGenerator_E2CoCHelper
		{
			public static TagGenerator_E2.ParmCursorHandler parmCursorOverride;

			public static TagGenerator_E2.InitCursorHandler initCursorOverride;

			public static TagGenerator_E2.IsDocumentLinkHandler isDocumentLinkOverride;

			public static TagGenerator_E2.CreateRelationsHandler createRelationsOverride;

			public static TagGenerator_E2.CopyTagRelationsHandler copyTagRelationsOverride;

			public static TagGenerator_E2.CreateBaseRecordRelationHandler createBaseRecordRelationOverride;

			public static TagGenerator_E2.ParmTagDefinitionOverrideHandler parmTagDefinitionOverride;

			public static TagGenerator_E2.ConstructHandler constructOverride;

			public static TagGenerator_E2.GenerateTagsHandler GenerateTagsOverride;

			public static TagGenerator_E2.CopyTagsFromChildHandler CopyTagsFromChildOverride;

			public static TagGenerator_E2.CreateDocRelationsHandler createDocRelationsOverride;

			public static TagGenerator_E2.CreateCustTableRelationsHandler createCustTableRelationsOverride;

			public static TagGenerator_E2.CreateVendTableRelationsHandler createVendTableRelationsOverride;

			public static TagGenerator_E2.CreateProjTableRelationsHandler createProjTableRelationsOverride;

			public static TagGenerator_E2.InitializeBaseDocTagsOverrideHandler initializeBaseDocTagsOverride;

			public static TagGenerator_E2.CheckInitRelatedDocTagsHandler checkInitRelatedDocTagsOverride;

			public static TagGenerator_E2.InitializeCursorDocTagsHandler initializeCursorDocTagsOverride;

			public static TagGenerator_E2.InitializeRelatedDocTagsHandler initializeRelatedDocTagsOverride;

			public static TagGenerator_E2.CreateDocuRefTagsAsyncHandler createDocuRefTagsAsyncOverride;

			public static TagGenerator_E2.ProcessAsyncDataExecutionResultHandler processAsyncDataExecutionResultOverride;

			public static TagGenerator_E2.CreateDocTagsAsyncHandler createDocTagsAsyncOverride;

			public static List<TagGenerator_E2.ParmCursorHandler> parmCursorList = new List<TagGenerator_E2.ParmCursorHandler>(4);

			public static List<TagGenerator_E2.InitCursorHandler> initCursorList = new List<TagGenerator_E2.InitCursorHandler>(4);

			public static List<TagGenerator_E2.IsDocumentLinkHandler> isDocumentLinkList = new List<TagGenerator_E2.IsDocumentLinkHandler>(4);

			public static List<TagGenerator_E2.CreateRelationsHandler> createRelationsList = new List<TagGenerator_E2.CreateRelationsHandler>(4);

			public static List<TagGenerator_E2.CopyTagRelationsHandler> copyTagRelationsList = new List<TagGenerator_E2.CopyTagRelationsHandler>(4);

			public static List<TagGenerator_E2.ParmTagDefinitionHandler> parmTagDefinitionList = new List<TagGenerator_E2.ParmTagDefinitionHandler>(4);

			public static List<TagGenerator_E2.ConstructHandler> constructList = new List<TagGenerator_E2.ConstructHandler>(4);

			public static List<TagGenerator_E2.GenerateTagsHandler> GenerateTagsList = new List<TagGenerator_E2.GenerateTagsHandler>(4);

			public static List<TagGenerator_E2.CopyTagsFromChildHandler> CopyTagsFromChildList = new List<TagGenerator_E2.CopyTagsFromChildHandler>(4);

			public static List<TagGenerator_E2.CreateDocRelationsHandler> createDocRelationsList = new List<TagGenerator_E2.CreateDocRelationsHandler>(4);

			public static List<TagGenerator_E2.CreateCustTableRelationsHandler> createCustTableRelationsList = new List<TagGenerator_E2.CreateCustTableRelationsHandler>(4);

			public static List<TagGenerator_E2.CreateVendTableRelationsHandler> createVendTableRelationsList = new List<TagGenerator_E2.CreateVendTableRelationsHandler>(4);

			public static List<TagGenerator_E2.CreateProjTableRelationsHandler> createProjTableRelationsList = new List<TagGenerator_E2.CreateProjTableRelationsHandler>(4);

			public static List<TagGenerator_E2.InitializeBaseDocTagsHandler> initializeBaseDocTagsList = new List<TagGenerator_E2.InitializeBaseDocTagsHandler>(4);

			public static List<TagGenerator_E2.InitializeCursorDocTagsHandler> initializeCursorDocTagsList = new List<TagGenerator_E2.InitializeCursorDocTagsHandler>(4);

			public static List<TagGenerator_E2.ProcessAsyncDataExecutionResultHandler> processAsyncDataExecutionResultList = new List<TagGenerator_E2.ProcessAsyncDataExecutionResultHandler>(4);

			public static List<TagGenerator_E2.CreateDocTagsAsyncHandler> createDocTagsAsyncList = new List<TagGenerator_E2.CreateDocTagsAsyncHandler>(4);

			public static List<Type> parmCursorTypeList = new List<Type>(4);

			public static List<Type> initCursorTypeList = new List<Type>(4);

			public static List<Type> isDocumentLinkTypeList = new List<Type>(4);

			public static List<Type> createRelationsTypeList = new List<Type>(4);

			public static List<Type> copyTagRelationsTypeList = new List<Type>(4);

			public static List<Type> parmTagDefinitionTypeList = new List<Type>(4);

			public static List<Type> createDocRelationsTypeList = new List<Type>(4);

			public static List<Type> createCustTableRelationsTypeList = new List<Type>(4);

			public static List<Type> createVendTableRelationsTypeList = new List<Type>(4);

			public static List<Type> createProjTableRelationsTypeList = new List<Type>(4);

			private static bool advanceChain(TagGenerator_E2 instance, Stack<int> stack, ICollection chain, List<Type> typeList, out int num)
			{
				num = 0;
				if (stack == null || chain == null || stack.Count == 0)
				{
					return false;
				}
				num = stack.Peek();
				if (num >= chain.Count)
				{
					return false;
				}
				Type instanceType = instance.GetType();
				while (num < typeList.Count && !(instanceType.Equals(typeList[num]) || instanceType.IsSubclassOf(typeList[num])))
				{
					num++;
				}
				stack.Pop();
				if (num < chain.Count)
				{
					stack.Push(num + 1);
					return true;
				}
				stack.Push(num);
				return false;
			}

			[DebuggerHidden]
			public static Common parmCursorNext(TagGenerator_E2 instance, Common _cursor)
			{
				int num;
				if (advanceChain(instance, instance.getChainStack("parmCursor"), TagGenerator_E2.TagGenerator_E2CoCHelper.parmCursorList, TagGenerator_E2.TagGenerator_E2CoCHelper.parmCursorTypeList, out num))
				{
					return TagGenerator_E2.TagGenerator_E2CoCHelper.parmCursorList[num](instance, _cursor);
				}
				if (TagGenerator_E2.TagGenerator_E2CoCHelper.parmCursorOverride != null)
				{
					return TagGenerator_E2.TagGenerator_E2CoCHelper.parmCursorOverride(instance, _cursor);
				}
				return instance.parmCursorCore(_cursor);
			}

			[DebuggerHidden]
			public static void initCursorNext(TagGenerator_E2 instance)
			{
				int num;
				if (advanceChain(instance, instance.getChainStack("initCursor"), TagGenerator_E2.TagGenerator_E2CoCHelper.initCursorList, TagGenerator_E2.TagGenerator_E2CoCHelper.initCursorTypeList, out num))
				{
					TagGenerator_E2.TagGenerator_E2CoCHelper.initCursorList[num](instance);
					return;
				}
				if (TagGenerator_E2.TagGenerator_E2CoCHelper.initCursorOverride != null)
				{
					TagGenerator_E2.TagGenerator_E2CoCHelper.initCursorOverride(instance);
					return;
				}
				instance.initCursorCore();
			}

			[DebuggerHidden]
			public static bool isDocumentLinkNext(TagGenerator_E2 instance)
			{
				int num;
				if (advanceChain(instance, instance.getChainStack("isDocumentLink"), TagGenerator_E2.TagGenerator_E2CoCHelper.isDocumentLinkList, TagGenerator_E2.TagGenerator_E2CoCHelper.isDocumentLinkTypeList, out num))
				{
					return TagGenerator_E2.TagGenerator_E2CoCHelper.isDocumentLinkList[num](instance);
				}
				if (TagGenerator_E2.TagGenerator_E2CoCHelper.isDocumentLinkOverride != null)
				{
					return TagGenerator_E2.TagGenerator_E2CoCHelper.isDocumentLinkOverride(instance);
				}
				return instance.isDocumentLinkCore();
			}

			[DebuggerHidden]
			public static void createRelationsNext(TagGenerator_E2 instance)
			{
				int num;
				if (advanceChain(instance, instance.getChainStack("createRelations"), TagGenerator_E2.TagGenerator_E2CoCHelper.createRelationsList, TagGenerator_E2.TagGenerator_E2CoCHelper.createRelationsTypeList, out num))
				{
					TagGenerator_E2.TagGenerator_E2CoCHelper.createRelationsList[num](instance);
					return;
				}
				if (TagGenerator_E2.TagGenerator_E2CoCHelper.createRelationsOverride != null)
				{
					TagGenerator_E2.TagGenerator_E2CoCHelper.createRelationsOverride(instance);
					return;
				}
				instance.createRelationsCore();
			}

			[DebuggerHidden]
			public static void copyTagRelationsNext(TagGenerator_E2 instance)
			{
				int num;
				if (advanceChain(instance, instance.getChainStack("copyTagRelations"), TagGenerator_E2.TagGenerator_E2CoCHelper.copyTagRelationsList, TagGenerator_E2.TagGenerator_E2CoCHelper.copyTagRelationsTypeList, out num))
				{
					TagGenerator_E2.TagGenerator_E2CoCHelper.copyTagRelationsList[num](instance);
					return;
				}
				if (TagGenerator_E2.TagGenerator_E2CoCHelper.copyTagRelationsOverride != null)
				{
					TagGenerator_E2.TagGenerator_E2CoCHelper.copyTagRelationsOverride(instance);
					return;
				}
				instance.copyTagRelationsCore();
			}

			[DebuggerHidden]
			public static TagDefinition_E2 parmTagDefinitionNext(TagGenerator_E2 instance, TagDefinition_E2 arg0, bool _parm)
			{
				int num;
				if (advanceChain(instance, instance.getChainStack("parmTagDefinition"), TagGenerator_E2.TagGenerator_E2CoCHelper.parmTagDefinitionList, TagGenerator_E2.TagGenerator_E2CoCHelper.parmTagDefinitionTypeList, out num))
				{
					return TagGenerator_E2.TagGenerator_E2CoCHelper.parmTagDefinitionList[num](instance, arg0);
				}
				if (TagGenerator_E2.TagGenerator_E2CoCHelper.parmTagDefinitionOverride != null)
				{
					return TagGenerator_E2.TagGenerator_E2CoCHelper.parmTagDefinitionOverride(instance, arg0, _parm);
				}
				return instance.parmTagDefinitionCore(arg0, _parm);
			}

			[DebuggerHidden]
			public static TagGenerator_E2 constructNext(TagGenerator_E2 instance, Common _cursor)
			{
				Stack<int> stack = TagGenerator_E2.getConstructChain();
				Stack<int> _parent = stack;
				if (stack != null && TagGenerator_E2.TagGenerator_E2CoCHelper.constructList != null && _parent.Count != 0)
				{
					int num;
					if ((num = _parent.Peek()) < TagGenerator_E2.TagGenerator_E2CoCHelper.constructList.Count)
					{
						TagGenerator_E2.ConstructHandler next = TagGenerator_E2.TagGenerator_E2CoCHelper.constructList[num];
						Common arg = _cursor;
						Stack<int> stack2 = _parent;
						stack2.Pop();
						stack2.Push(num + 1);
						return next(arg);
					}
				}
				if (TagGenerator_E2.TagGenerator_E2CoCHelper.constructOverride != null)
				{
					return TagGenerator_E2.TagGenerator_E2CoCHelper.constructOverride(_cursor);
				}
				return TagGenerator_E2.constructCore(_cursor);
			}

			[DebuggerHidden]
			public static void GenerateTagsNext(TagGenerator_E2 instance, Common _cursor)
			{
				Stack<int> stack = TagGenerator_E2.getGenerateTagsChain();
				Stack<int> _parent = stack;
				if (stack != null && TagGenerator_E2.TagGenerator_E2CoCHelper.GenerateTagsList != null && _parent.Count != 0)
				{
					int num;
					if ((num = _parent.Peek()) < TagGenerator_E2.TagGenerator_E2CoCHelper.GenerateTagsList.Count)
					{
						TagGenerator_E2.GenerateTagsHandler next = TagGenerator_E2.TagGenerator_E2CoCHelper.GenerateTagsList[num];
						Common arg = _cursor;
						Stack<int> stack2 = _parent;
						stack2.Pop();
						stack2.Push(num + 1);
						next(arg);
						return;
					}
				}
				if (TagGenerator_E2.TagGenerator_E2CoCHelper.GenerateTagsOverride != null)
				{
					TagGenerator_E2.TagGenerator_E2CoCHelper.GenerateTagsOverride(_cursor);
					return;
				}
				TagGenerator_E2.GenerateTagsCore(_cursor);
			}

			[DebuggerHidden]
			public static void CopyTagsFromChildNext(TagGenerator_E2 instance, Common _cursor)
			{
				Stack<int> stack = TagGenerator_E2.getCopyTagsFromChildChain();
				Stack<int> _parent = stack;
				if (stack != null && TagGenerator_E2.TagGenerator_E2CoCHelper.CopyTagsFromChildList != null && _parent.Count != 0)
				{
					int num;
					if ((num = _parent.Peek()) < TagGenerator_E2.TagGenerator_E2CoCHelper.CopyTagsFromChildList.Count)
					{
						TagGenerator_E2.CopyTagsFromChildHandler next = TagGenerator_E2.TagGenerator_E2CoCHelper.CopyTagsFromChildList[num];
						Common arg = _cursor;
						Stack<int> stack2 = _parent;
						stack2.Pop();
						stack2.Push(num + 1);
						next(arg);
						return;
					}
				}
				if (TagGenerator_E2.TagGenerator_E2CoCHelper.CopyTagsFromChildOverride != null)
				{
					TagGenerator_E2.TagGenerator_E2CoCHelper.CopyTagsFromChildOverride(_cursor);
					return;
				}
				TagGenerator_E2.CopyTagsFromChildCore(_cursor);
			}

			[DebuggerHidden]
			public static void createDocRelationsNext(TagGenerator_E2 instance)
			{
				int num;
				if (advanceChain(instance, instance.getChainStack("createDocRelations"), TagGenerator_E2.TagGenerator_E2CoCHelper.createDocRelationsList, TagGenerator_E2.TagGenerator_E2CoCHelper.createDocRelationsTypeList, out num))
				{
					TagGenerator_E2.TagGenerator_E2CoCHelper.createDocRelationsList[num](instance);
					return;
				}
				if (TagGenerator_E2.TagGenerator_E2CoCHelper.createDocRelationsOverride != null)
				{
					TagGenerator_E2.TagGenerator_E2CoCHelper.createDocRelationsOverride(instance);
					return;
				}
				instance.createDocRelationsCore();
			}

			[DebuggerHidden]
			public static void createCustTableRelationsNext(TagGenerator_E2 instance, CustTable arg0)
			{
				int num;
				if (advanceChain(instance, instance.getChainStack("createCustTableRelations"), TagGenerator_E2.TagGenerator_E2CoCHelper.createCustTableRelationsList, TagGenerator_E2.TagGenerator_E2CoCHelper.createCustTableRelationsTypeList, out num))
				{
					TagGenerator_E2.TagGenerator_E2CoCHelper.createCustTableRelationsList[num](instance, arg0);
					return;
				}
				if (TagGenerator_E2.TagGenerator_E2CoCHelper.createCustTableRelationsOverride != null)
				{
					TagGenerator_E2.TagGenerator_E2CoCHelper.createCustTableRelationsOverride(instance, arg0);
					return;
				}
				instance.createCustTableRelationsCore(arg0);
			}

			[DebuggerHidden]
			public static void createVendTableRelationsNext(TagGenerator_E2 instance, VendTable arg0)
			{
				int num;
				if (advanceChain(instance, instance.getChainStack("createVendTableRelations"), TagGenerator_E2.TagGenerator_E2CoCHelper.createVendTableRelationsList, TagGenerator_E2.TagGenerator_E2CoCHelper.createVendTableRelationsTypeList, out num))
				{
					TagGenerator_E2.TagGenerator_E2CoCHelper.createVendTableRelationsList[num](instance, arg0);
					return;
				}
				if (TagGenerator_E2.TagGenerator_E2CoCHelper.createVendTableRelationsOverride != null)
				{
					TagGenerator_E2.TagGenerator_E2CoCHelper.createVendTableRelationsOverride(instance, arg0);
					return;
				}
				instance.createVendTableRelationsCore(arg0);
			}

			[DebuggerHidden]
			public static void createProjTableRelationsNext(TagGenerator_E2 instance, ProjTable arg0)
			{
				int num;
				if (advanceChain(instance, instance.getChainStack("createProjTableRelations"), TagGenerator_E2.TagGenerator_E2CoCHelper.createProjTableRelationsList, TagGenerator_E2.TagGenerator_E2CoCHelper.createProjTableRelationsTypeList, out num))
				{
					TagGenerator_E2.TagGenerator_E2CoCHelper.createProjTableRelationsList[num](instance, arg0);
					return;
				}
				if (TagGenerator_E2.TagGenerator_E2CoCHelper.createProjTableRelationsOverride != null)
				{
					TagGenerator_E2.TagGenerator_E2CoCHelper.createProjTableRelationsOverride(instance, arg0);
					return;
				}
				instance.createProjTableRelationsCore(arg0);
			}

			[DebuggerHidden]
			public static void initializeBaseDocTagsNext(TagGenerator_E2 instance, bool _fromScratch, bool _docRef, bool __parm1ispassedback, bool __parm2ispassedback)
			{
				Stack<int> stack = TagGenerator_E2.getInitializeBaseDocTagsChain();
				Stack<int> _parent = stack;
				if (stack != null && TagGenerator_E2.TagGenerator_E2CoCHelper.initializeBaseDocTagsList != null && _parent.Count != 0)
				{
					int num;
					if ((num = _parent.Peek()) < TagGenerator_E2.TagGenerator_E2CoCHelper.initializeBaseDocTagsList.Count)
					{
						TagGenerator_E2.InitializeBaseDocTagsHandler next = TagGenerator_E2.TagGenerator_E2CoCHelper.initializeBaseDocTagsList[num];
						bool arg = _fromScratch;
						bool arg2 = _docRef;
						Stack<int> stack2 = _parent;
						stack2.Pop();
						stack2.Push(num + 1);
						next(arg, arg2);
						return;
					}
				}
				if (TagGenerator_E2.TagGenerator_E2CoCHelper.initializeBaseDocTagsOverride != null)
				{
					TagGenerator_E2.TagGenerator_E2CoCHelper.initializeBaseDocTagsOverride(_fromScratch, _docRef, __parm1ispassedback, __parm2ispassedback);
					return;
				}
				TagGenerator_E2.initializeBaseDocTagsCore(_fromScratch, _docRef, __parm1ispassedback, __parm2ispassedback);
			}

			[DebuggerHidden]
			public static void initializeCursorDocTagsNext(TagGenerator_E2 instance, Common _cursor)
			{
				Stack<int> stack = TagGenerator_E2.getInitializeCursorDocTagsChain();
				Stack<int> _parent = stack;
				if (stack != null && TagGenerator_E2.TagGenerator_E2CoCHelper.initializeCursorDocTagsList != null && _parent.Count != 0)
				{
					int num;
					if ((num = _parent.Peek()) < TagGenerator_E2.TagGenerator_E2CoCHelper.initializeCursorDocTagsList.Count)
					{
						TagGenerator_E2.InitializeCursorDocTagsHandler next = TagGenerator_E2.TagGenerator_E2CoCHelper.initializeCursorDocTagsList[num];
						Common arg = _cursor;
						Stack<int> stack2 = _parent;
						stack2.Pop();
						stack2.Push(num + 1);
						next(arg);
						return;
					}
				}
				if (TagGenerator_E2.TagGenerator_E2CoCHelper.initializeCursorDocTagsOverride != null)
				{
					TagGenerator_E2.TagGenerator_E2CoCHelper.initializeCursorDocTagsOverride(_cursor);
					return;
				}
				TagGenerator_E2.initializeCursorDocTagsCore(_cursor);
			}

			[DebuggerHidden]
			public static void processAsyncDataExecutionResultNext(TagGenerator_E2 instance, AsyncTaskResult taskResult)
			{
				Stack<int> stack = TagGenerator_E2.getProcessAsyncDataExecutionResultChain();
				Stack<int> _parent = stack;
				if (stack != null && TagGenerator_E2.TagGenerator_E2CoCHelper.processAsyncDataExecutionResultList != null && _parent.Count != 0)
				{
					int num;
					if ((num = _parent.Peek()) < TagGenerator_E2.TagGenerator_E2CoCHelper.processAsyncDataExecutionResultList.Count)
					{
						TagGenerator_E2.ProcessAsyncDataExecutionResultHandler next = TagGenerator_E2.TagGenerator_E2CoCHelper.processAsyncDataExecutionResultList[num];
						AsyncTaskResult arg = taskResult;
						Stack<int> stack2 = _parent;
						stack2.Pop();
						stack2.Push(num + 1);
						next(arg);
						return;
					}
				}
				if (TagGenerator_E2.TagGenerator_E2CoCHelper.processAsyncDataExecutionResultOverride != null)
				{
					TagGenerator_E2.TagGenerator_E2CoCHelper.processAsyncDataExecutionResultOverride(taskResult);
					return;
				}
				TagGenerator_E2.processAsyncDataExecutionResultCore(taskResult);
			}

			[DebuggerHidden]
			public static object[] createDocTagsAsyncNext(TagGenerator_E2 instance, object[] _params, CancellationToken cancellationToken)
			{
				Stack<int> stack = TagGenerator_E2.getCreateDocTagsAsyncChain();
				Stack<int> _parent = stack;
				if (stack != null && TagGenerator_E2.TagGenerator_E2CoCHelper.createDocTagsAsyncList != null && _parent.Count != 0)
				{
					int num;
					if ((num = _parent.Peek()) < TagGenerator_E2.TagGenerator_E2CoCHelper.createDocTagsAsyncList.Count)
					{
						TagGenerator_E2.CreateDocTagsAsyncHandler next = TagGenerator_E2.TagGenerator_E2CoCHelper.createDocTagsAsyncList[num];
						object[] arg = _params;
						CancellationToken arg2 = cancellationToken;
						Stack<int> stack2 = _parent;
						stack2.Pop();
						stack2.Push(num + 1);
						return next(arg, arg2);
					}
				}
				if (TagGenerator_E2.TagGenerator_E2CoCHelper.createDocTagsAsyncOverride != null)
				{
					return TagGenerator_E2.TagGenerator_E2CoCHelper.createDocTagsAsyncOverride(_params, cancellationToken);
				}
				return TagGenerator_E2.createDocTagsAsyncCore(_params, cancellationToken);
			}
		}

		public delegate void CopyTagsFromChildHandler(Common p0);

		public delegate void GenerateTagsHandler(Common p0);

		public delegate TagGenerator_E2 ConstructHandler(Common p0);

		public delegate void CopyTagRelationsHandler(TagGenerator_E2 p0);

		public delegate void CreateCustTableRelationsHandler(TagGenerator_E2 p0, CustTable p1);

		public delegate void CreateDocRelationsHandler(TagGenerator_E2 p0);

		public delegate object[] CreateDocTagsAsyncHandler(object[] p0, CancellationToken p1);

		public delegate void CreateProjTableRelationsHandler(TagGenerator_E2 p0, ProjTable p1);

		public delegate void CreateRelationsHandler(TagGenerator_E2 p0);

		public delegate void CreateVendTableRelationsHandler(TagGenerator_E2 p0, VendTable p1);

		public delegate void InitCursorHandler(TagGenerator_E2 p0);

		public delegate void InitializeBaseDocTagsHandler(bool p0, bool p1);

		public delegate void InitializeCursorDocTagsHandler(Common p0);

		public delegate bool IsDocumentLinkHandler(TagGenerator_E2 p0);

		public delegate Common ParmCursorHandler(TagGenerator_E2 p0, Common p1);

		public delegate TagDefinition_E2 ParmTagDefinitionHandler(TagGenerator_E2 p0, TagDefinition_E2 p1);

		public delegate void ProcessAsyncDataExecutionResultHandler(AsyncTaskResult p0);

		public delegate void CheckInitRelatedDocTagsHandler(bool p0, bool p1);

		public delegate void CreateBaseRecordRelationHandler(TagGenerator_E2 p0, Common p1);

		public delegate void CreateDocuRefTagsAsyncHandler(object[] p0, string p1, bool p2, bool p3);

		public delegate void InitializeBaseDocTagsOverrideHandler(bool p0, bool p1, bool p2, bool p3);

		public delegate void InitializeRelatedDocTagsHandler(object[] p0, bool p1);

		public delegate TagDefinition_E2 ParmTagDefinitionOverrideHandler(TagGenerator_E2 p0, TagDefinition_E2 p1, bool p2);
	}
}
