using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.BusinessPlatform.SharedTypes;
using XppExecutionTraces = Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
	[Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(default(Microsoft.Dynamics.Ax.Xpp.CompilerElementType))]
	public class TagGenerator_E2 : XppObjectBase
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_TagGenerator_E2Id;

		public bool isDocuCopy;

		public Microsoft.Dynamics.Ax.Xpp.Common cursor;

		public TagDefinition_E2 tagDefinition;

		private const int OpEqual = 18;

		private const int OpAnd = 13;

		private const int TagRefJoinMode = 3;

		public static XppPrePostDelegate shouldPropagateTagPre;

		public static XppPrePostDelegate shouldPropagateTagPost;

		public static XppPrePostDelegate parmisDocuCopyPre;

		public static XppPrePostDelegate parmisDocuCopyPost;

		public static XppPrePostDelegate parmCursorPre;

		public static XppPrePostDelegate parmCursorPost;

		public static XppPrePostDelegate initCursorPre;

		public static XppPrePostDelegate initCursorPost;

		public static XppPrePostDelegate isDocumentLinkPre;

		public static XppPrePostDelegate isDocumentLinkPost;

		public static XppPrePostDelegate createRelationsPre;

		public static XppPrePostDelegate createRelationsPost;

		public static XppPrePostDelegate copyTagRelationsPre;

		public static XppPrePostDelegate copyTagRelationsPost;

		public static XppPrePostDelegate parmTagDefinitionPre;

		public static XppPrePostDelegate parmTagDefinitionPost;

		public static XppPrePostDelegate constructPre;

		public static XppPrePostDelegate constructPost;

		public static XppPrePostDelegate GenerateTagsPre;

		public static XppPrePostDelegate GenerateTagsPost;

		public static XppPrePostDelegate CopyTagsFromChildPre;

		public static XppPrePostDelegate CopyTagsFromChildPost;

		public static XppPrePostDelegate createDocRelationsPre;

		public static XppPrePostDelegate createDocRelationsPost;

		public static XppPrePostDelegate createCustTableRelationsPre;

		public static XppPrePostDelegate createCustTableRelationsPost;

		public static XppPrePostDelegate createVendTableRelationsPre;

		public static XppPrePostDelegate createVendTableRelationsPost;

		public static XppPrePostDelegate createProjTableRelationsPre;

		public static XppPrePostDelegate createProjTableRelationsPost;

		public static XppPrePostDelegate initializeBaseDocTagsPre;

		public static XppPrePostDelegate initializeBaseDocTagsPost;

		public static XppPrePostDelegate initializeCursorDocTagsPre;

		public static XppPrePostDelegate initializeCursorDocTagsPost;

		public static XppPrePostDelegate processAsyncDataExecutionResultPre;

		public static XppPrePostDelegate processAsyncDataExecutionResultPost;

		public static XppPrePostDelegate createDocTagsAsyncPre;

		public static XppPrePostDelegate createDocTagsAsyncPost;

		public static XppPrePostDelegate createDocTagsAsyncSinglePre;

		public static XppPrePostDelegate createDocTagsAsyncSinglePost;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Dictionary<string, Stack<int>> chainStacks;

		[DebuggerHidden]
		public TagGenerator_E2()
		{
			__InitFields();
		}

		[GeneratedCode("xppc", "7.0.0.0")]
		static TagGenerator_E2()
		{
			try
			{
				__k_TagGenerator_E2Id = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("TagGenerator_E2");
			}
			catch (System.Exception e)
			{
				throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
			}
		}

		private void __InitFields()
		{
			cursor = new Microsoft.Dynamics.Ax.Xpp.Common();
			tagDefinition = new TagDefinition_E2();
		}

		public override int handle()
		{
			return __k_TagGenerator_E2Id;
		}

		[DebuggerHidden]
		public static bool shouldPropagateTag([In] Microsoft.Dynamics.Ax.Xpp.Common _from, [In] Microsoft.Dynamics.Ax.Xpp.Common _to, [In] bool _docuCopy)
		{
			if (TagGenerator_E2CoCHelper.shouldPropagateTagList.Count > 0)
			{
				try
				{
					if (getShouldPropagateTagStack() == null)
					{
						setShouldPropagateTagStack(new Stack<int>());
					}
					getShouldPropagateTagStack().Push(0);
					return TagGenerator_E2CoCHelper.nextShouldPropagateTag(null, _from, _to, _docuCopy);
				}
				finally
				{
					getShouldPropagateTagStack().Pop();
					if (getShouldPropagateTagStack().Count <= 0)
					{
						setShouldPropagateTagStack(null);
					}
				}
			}
			if (TagGenerator_E2CoCHelper.shouldPropagateTagOverride != null)
			{
				return TagGenerator_E2CoCHelper.shouldPropagateTagOverride(_from, _to, _docuCopy);
			}
			return shouldPropagateTagImpl(_from, _to, _docuCopy);
		}

		public static bool shouldPropagateTagImpl([In] Microsoft.Dynamics.Ax.Xpp.Common _from, [In] Microsoft.Dynamics.Ax.Xpp.Common _to, [In] bool _docuCopy)
		{
			XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
			bool flag = false;
			bool result;
			try
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::shouldPropagateTag", 13u);
				flag = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.shouldPropagateTag", 62, "Fenvaza");
				if (shouldPropagateTagPre != null || shouldPropagateTagPost != null)
				{
					xppPrePostArgs = new XppPrePostArgs(null);
					if (shouldPropagateTagPre != null)
					{
						xppPrePostArgs.addArg("_from", _from);
						xppPrePostArgs.addArg("_to", _to);
						xppPrePostArgs.addArg("_docuCopy", _docuCopy);
						shouldPropagateTagPre(xppPrePostArgs);
						Microsoft.Dynamics.Ax.Xpp.Common common = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_from"));
						Microsoft.Dynamics.Ax.Xpp.Common fromCursor;
						if (common != null)
						{
							fromCursor = common;
						}
						else
						{
							fromCursor = new Microsoft.Dynamics.Ax.Xpp.Common();
							fromCursor.SetNullCursor();
						}
						_from = fromCursor;
						Microsoft.Dynamics.Ax.Xpp.Common common2 = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_to"));
						Microsoft.Dynamics.Ax.Xpp.Common toCursor;
						if (common2 != null)
						{
							toCursor = common2;
						}
						else
						{
							toCursor = new Microsoft.Dynamics.Ax.Xpp.Common();
							toCursor.SetNullCursor();
						}
						_to = toCursor;
						_docuCopy = CastHelper.ToBoolean(xppPrePostArgs.getArg("_docuCopy"));
					}
				}
				bool flag2 = !_docuCopy;
				if (shouldPropagateTagPost != null)
				{
					xppPrePostArgs.setArg("_from", _from);
					xppPrePostArgs.setArg("_to", _to);
					xppPrePostArgs.setArg("_docuCopy", _docuCopy);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(flag2);
					shouldPropagateTagPost(xppPrePostArgs);
					flag2 = CastHelper.ToBoolean(xppPrePostArgs.getReturnValue());
				}
				result = flag2;
			}
			finally
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::shouldPropagateTag", 13u);
				if (flag)
				{
					ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.shouldPropagateTag", 62, "Fenvaza");
				}
			}
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		[DebuggerHidden]
		public virtual bool parmisDocuCopy([In] bool _isDocuCopy, [In][DefaultParameterValue(true)] bool __useDefault)
		{
			if (__useDefault)
			{
				_isDocuCopy = isDocuCopy;
			}
			if (TagGenerator_E2CoCHelper.parmisDocuCopyList.Count > 0)
			{
				Stack<int> stack = default(Stack<int>);
				try
				{
					stack = getChainStack("parmisDocuCopy");
					stack.Push(0);
					return TagGenerator_E2CoCHelper.nextParmisDocuCopy(this, _isDocuCopy, __useDefault);
				}
				finally
				{
					stack.Pop();
					if (stack.Count <= 0)
					{
						removeChainStack("parmisDocuCopy");
					}
				}
			}
			if (TagGenerator_E2CoCHelper.parmisDocuCopyOverride != null)
			{
				return TagGenerator_E2CoCHelper.parmisDocuCopyOverride(this, _isDocuCopy, __useDefault);
			}
			return parmisDocuCopyImpl(_isDocuCopy, __useDefault);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		public bool parmisDocuCopyImpl([In] bool _isDocuCopy, [In][DefaultParameterValue(true)] bool __useDefault)
		{
			XppPrePostArgs propertyXppPrePostArgs = default(XppPrePostArgs);
			bool propertyTransactionScopeNeedsCleanup = false;
			bool result;
			try
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::parmisDocuCopy", 19u);
				propertyTransactionScopeNeedsCleanup = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.parmisDocuCopy", 62, "Fenvaza");
				if (parmisDocuCopyPre != null || parmisDocuCopyPost != null)
				{
					propertyXppPrePostArgs = new XppPrePostArgs(this);
					if (parmisDocuCopyPre != null)
					{
						propertyXppPrePostArgs.addArg("_isDocuCopy", _isDocuCopy);
						parmisDocuCopyPre(propertyXppPrePostArgs);
						_isDocuCopy = CastHelper.ToBoolean(propertyXppPrePostArgs.getArg("_isDocuCopy"));
					}
				}
				isDocuCopy = _isDocuCopy;
				bool result2 = isDocuCopy;
				if (parmisDocuCopyPost != null)
				{
					propertyXppPrePostArgs.setArg("_isDocuCopy", _isDocuCopy);
					propertyXppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					propertyXppPrePostArgs.setReturnValue(result2);
					parmisDocuCopyPost(propertyXppPrePostArgs);
					result2 = CastHelper.ToBoolean(propertyXppPrePostArgs.getReturnValue());
				}
				result = result2;
			}
			finally
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::parmisDocuCopy", 19u);
				if (propertyTransactionScopeNeedsCleanup)
				{
					ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.parmisDocuCopy", 62, "Fenvaza");
				}
			}
			return result;
		}

		[DebuggerHidden]
		public virtual Microsoft.Dynamics.Ax.Xpp.Common parmCursor([In] Microsoft.Dynamics.Ax.Xpp.Common _cursor)
		{
			if (TagGenerator_E2CoCHelper.parmCursorList.Count > 0)
			{
				Stack<int> stack = default(Stack<int>);
				try
				{
					stack = getChainStack("parmCursor");
					stack.Push(0);
					return TagGenerator_E2CoCHelper.nextParmCursor(this, _cursor);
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
			if (TagGenerator_E2CoCHelper.parmCursorOverride != null)
			{
				return TagGenerator_E2CoCHelper.parmCursorOverride(this, _cursor);
			}
			return parmCursorImpl(_cursor);
		}

		public Microsoft.Dynamics.Ax.Xpp.Common parmCursorImpl([In] Microsoft.Dynamics.Ax.Xpp.Common _cursor)
		{
			XppPrePostArgs propertyXppPrePostArgs = default(XppPrePostArgs);
			bool propertyTransactionScopeNeedsCleanup = false;
			Microsoft.Dynamics.Ax.Xpp.Common result;
			try
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::parmCursor", 25u);
				propertyTransactionScopeNeedsCleanup = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.parmCursor", 62, "Fenvaza");
				if (parmCursorPre != null || parmCursorPost != null)
				{
					propertyXppPrePostArgs = new XppPrePostArgs(this);
					if (parmCursorPre != null)
					{
						propertyXppPrePostArgs.addArg("_cursor", _cursor);
						parmCursorPre(propertyXppPrePostArgs);
						Microsoft.Dynamics.Ax.Xpp.Common common = CastHelper.ObjectToCommon(propertyXppPrePostArgs.getArg("_cursor"));
						Microsoft.Dynamics.Ax.Xpp.Common argCursor;
						if (common != null)
						{
							argCursor = common;
						}
						else
						{
							argCursor = new Microsoft.Dynamics.Ax.Xpp.Common();
							argCursor.SetNullCursor();
						}
						_cursor = argCursor;
					}
				}
				cursor = _cursor;
				Microsoft.Dynamics.Ax.Xpp.Common common2 = cursor;
				if (parmCursorPost != null)
				{
					propertyXppPrePostArgs.setArg("_cursor", _cursor);
					propertyXppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					propertyXppPrePostArgs.setReturnValue(common2);
					parmCursorPost(propertyXppPrePostArgs);
					Microsoft.Dynamics.Ax.Xpp.Common common3 = CastHelper.ObjectToCommon(propertyXppPrePostArgs.getReturnValue());
					Microsoft.Dynamics.Ax.Xpp.Common returnCursor;
					if (common3 != null)
					{
						returnCursor = common3;
					}
					else
					{
						returnCursor = new Microsoft.Dynamics.Ax.Xpp.Common();
						returnCursor.SetNullCursor();
					}
					common2 = returnCursor;
				}
				result = common2;
			}
			finally
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::parmCursor", 25u);
				if (propertyTransactionScopeNeedsCleanup)
				{
					ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.parmCursor", 62, "Fenvaza");
				}
			}
			return result;
		}

		[DebuggerHidden]
		public virtual void initCursor()
		{
			if (TagGenerator_E2CoCHelper.initCursorList.Count > 0)
			{
				Stack<int> stack = default(Stack<int>);
				try
				{
					stack = getChainStack("initCursor");
					stack.Push(0);
					TagGenerator_E2CoCHelper.nextInitCursor(this);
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
			else if (TagGenerator_E2CoCHelper.initCursorOverride != null)
			{
				TagGenerator_E2CoCHelper.initCursorOverride(this);
			}
			else
			{
				initCursorImpl();
			}
		}

		public void initCursorImpl()
		{
			XppPrePostArgs propertyXppPrePostArgs = default(XppPrePostArgs);
			bool propertyTransactionScopeNeedsCleanup = false;
			try
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::initCursor", 42u);
				propertyTransactionScopeNeedsCleanup = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.initCursor", 62, "Fenvaza");
				if (initCursorPre != null || initCursorPost != null)
				{
					propertyXppPrePostArgs = new XppPrePostArgs(this);
					if (initCursorPre != null)
					{
						initCursorPre(propertyXppPrePostArgs);
					}
				}
				int tableId = cursor.TableId;
				if (EqualHelper.Equal(tableId, DocuRef.__k_DocuRefId))
				{
					Microsoft.Dynamics.Ax.Xpp.Common common = cursor;
					DocuRef docuRef = null;
					if (common.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
					{
						docuRef = common.GetMapTable() as DocuRef;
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
				if (initCursorPost != null)
				{
					propertyXppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					initCursorPost(propertyXppPrePostArgs);
				}
			}
			finally
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::initCursor", 42u);
				if (propertyTransactionScopeNeedsCleanup)
				{
					ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.initCursor", 62, "Fenvaza");
				}
			}
		}

		[DebuggerHidden]
		public virtual bool isDocumentLink()
		{
			if (TagGenerator_E2CoCHelper.isDocumentLinkList.Count > 0)
			{
				Stack<int> stack = default(Stack<int>);
				try
				{
					stack = getChainStack("isDocumentLink");
					stack.Push(0);
					return TagGenerator_E2CoCHelper.nextIsDocumentLink(this);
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
			if (TagGenerator_E2CoCHelper.isDocumentLinkOverride != null)
			{
				return TagGenerator_E2CoCHelper.isDocumentLinkOverride(this);
			}
			return isDocumentLinkImpl();
		}

		public bool isDocumentLinkImpl()
		{
			XppPrePostArgs propertyXppPrePostArgs = default(XppPrePostArgs);
			bool propertyTransactionScopeNeedsCleanup = false;
			bool result;
			try
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::isDocumentLink", 48u);
				propertyTransactionScopeNeedsCleanup = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.isDocumentLink", 62, "Fenvaza");
				if (isDocumentLinkPre != null || isDocumentLinkPost != null)
				{
					propertyXppPrePostArgs = new XppPrePostArgs(this);
					if (isDocumentLinkPre != null)
					{
						isDocumentLinkPre(propertyXppPrePostArgs);
					}
				}
				bool flag = cursor.TableId == DocuRef.__k_DocuRefId;
				if (isDocumentLinkPost != null)
				{
					propertyXppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					propertyXppPrePostArgs.setReturnValue(flag);
					isDocumentLinkPost(propertyXppPrePostArgs);
					flag = CastHelper.ToBoolean(propertyXppPrePostArgs.getReturnValue());
				}
				result = flag;
			}
			finally
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::isDocumentLink", 48u);
				if (propertyTransactionScopeNeedsCleanup)
				{
					ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.isDocumentLink", 62, "Fenvaza");
				}
			}
			return result;
		}

		[DebuggerHidden]
		public virtual void createRelations()
		{
			if (TagGenerator_E2CoCHelper.createRelationsList.Count > 0)
			{
				Stack<int> stack = default(Stack<int>);
				try
				{
					stack = getChainStack("createRelations");
					stack.Push(0);
					TagGenerator_E2CoCHelper.nextCreateRelations(this);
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
			else if (TagGenerator_E2CoCHelper.createRelationsOverride != null)
			{
				TagGenerator_E2CoCHelper.createRelationsOverride(this);
			}
			else
			{
				createRelationsImpl();
			}
		}

		public void createRelationsImpl()
		{
			bool propertyTransactionScopeNeedsCleanup = false;
			XppPrePostArgs propertyXppPrePostArgs = default(XppPrePostArgs);
			try
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createRelations", 53u);
				propertyTransactionScopeNeedsCleanup = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.createRelations", 62, "Fenvaza");
				if (createRelationsPre != null || createRelationsPost != null)
				{
					propertyXppPrePostArgs = new XppPrePostArgs(this);
					if (createRelationsPre != null)
					{
						createRelationsPre(propertyXppPrePostArgs);
					}
				}
				createBaseRecordRelation(tagDefinition.getCursor());
				if (createRelationsPost != null)
				{
					propertyXppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					createRelationsPost(propertyXppPrePostArgs);
				}
			}
			finally
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createRelations", 53u);
				if (propertyTransactionScopeNeedsCleanup)
				{
					ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.createRelations", 62, "Fenvaza");
				}
			}
		}

		[DebuggerHidden]
		public virtual void copyTagRelations()
		{
			if (TagGenerator_E2CoCHelper.copyTagRelationsList.Count > 0)
			{
				Stack<int> stack = default(Stack<int>);
				try
				{
					stack = getChainStack("copyTagRelations");
					stack.Push(0);
					TagGenerator_E2CoCHelper.nextCopyTagRelations(this);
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
			else if (TagGenerator_E2CoCHelper.copyTagRelationsOverride != null)
			{
				TagGenerator_E2CoCHelper.copyTagRelationsOverride(this);
			}
			else
			{
				copyTagRelationsImpl();
			}
		}

		public void copyTagRelationsImpl()
		{
			bool propertyTransactionScopeNeedsCleanup = false;
			XppPrePostArgs propertyXppPrePostArgs = default(XppPrePostArgs);
			try
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::copyTagRelations", 57u);
				propertyTransactionScopeNeedsCleanup = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.copyTagRelations", 62, "Fenvaza");
				if (copyTagRelationsPre != null || copyTagRelationsPost != null)
				{
					propertyXppPrePostArgs = new XppPrePostArgs(this);
					if (copyTagRelationsPre != null)
					{
						copyTagRelationsPre(propertyXppPrePostArgs);
					}
				}
				if (copyTagRelationsPost != null)
				{
					propertyXppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					copyTagRelationsPost(propertyXppPrePostArgs);
				}
			}
			finally
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::copyTagRelations", 57u);
				if (propertyTransactionScopeNeedsCleanup)
				{
					ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.copyTagRelations", 62, "Fenvaza");
				}
			}
		}

		[DebuggerHidden]
		private void createBaseRecordRelation([In] Microsoft.Dynamics.Ax.Xpp.Common _cursor)
		{
			if (TagGenerator_E2CoCHelper.createBaseRecordRelationOverride != null)
			{
				TagGenerator_E2CoCHelper.createBaseRecordRelationOverride(this, _cursor);
			}
			else
			{
				createBaseRecordRelationImpl(_cursor);
			}
		}

		private void createBaseRecordRelationImpl([In] Microsoft.Dynamics.Ax.Xpp.Common _cursor)
		{
			try
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createBaseRecordRelation", 65u);
				string fieldIdentifier = TagDefinition_E2.getFieldIdentifier1(_cursor);
				TagDefinition_E2 recordTagDefinition = TagDefinition_E2.createTagFromRecord(_cursor, fieldIdentifier);
				TagRef_E2.LinkTagRefToRecord(recordTagDefinition.RecId, cursor);
			}
			finally
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createBaseRecordRelation", 65u);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		[DebuggerHidden]
		public virtual TagDefinition_E2 parmTagDefinition([In] TagDefinition_E2 _tagDefinition, [In][DefaultParameterValue(true)] bool __useDefault)
		{
			if (__useDefault)
			{
				_tagDefinition = tagDefinition;
			}
			if (TagGenerator_E2CoCHelper.parmTagDefinitionList.Count > 0)
			{
				Stack<int> stack = default(Stack<int>);
				try
				{
					stack = getChainStack("parmTagDefinition");
					stack.Push(0);
					return TagGenerator_E2CoCHelper.nextParmTagDefinition(this, _tagDefinition, __useDefault);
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
			if (TagGenerator_E2CoCHelper.parmTagDefinitionOverride != null)
			{
				return TagGenerator_E2CoCHelper.parmTagDefinitionOverride(this, _tagDefinition, __useDefault);
			}
			return parmTagDefinitionImpl(_tagDefinition, __useDefault);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		public TagDefinition_E2 parmTagDefinitionImpl([In] TagDefinition_E2 _tagDefinition, [In][DefaultParameterValue(true)] bool __useDefault)
		{
			XppPrePostArgs propertyXppPrePostArgs = default(XppPrePostArgs);
			bool propertyTransactionScopeNeedsCleanup = false;
			TagDefinition_E2 result;
			try
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::parmTagDefinition", 71u);
				propertyTransactionScopeNeedsCleanup = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.parmTagDefinition", 62, "Fenvaza");
				if (parmTagDefinitionPre != null || parmTagDefinitionPost != null)
				{
					propertyXppPrePostArgs = new XppPrePostArgs(this);
					if (parmTagDefinitionPre != null)
					{
						propertyXppPrePostArgs.addArg("_tagDefinition", _tagDefinition);
						parmTagDefinitionPre(propertyXppPrePostArgs);
						Microsoft.Dynamics.Ax.Xpp.Common common = CastHelper.ObjectToCommon(propertyXppPrePostArgs.getArg("_tagDefinition"));
						TagDefinition_E2 argTagDefinition;
						if (common != null && common.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
						{
							argTagDefinition = (TagDefinition_E2)common.GetMapTable();
						}
						else
						{
							argTagDefinition = new TagDefinition_E2();
							argTagDefinition.SetNullCursor();
						}
						_tagDefinition = argTagDefinition;
					}
				}
				tagDefinition = _tagDefinition;
				TagDefinition_E2 returnTagDefinition = tagDefinition;
				if (parmTagDefinitionPost != null)
				{
					propertyXppPrePostArgs.setArg("_tagDefinition", _tagDefinition);
					propertyXppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					propertyXppPrePostArgs.setReturnValue(returnTagDefinition);
					parmTagDefinitionPost(propertyXppPrePostArgs);
					Microsoft.Dynamics.Ax.Xpp.Common common2 = CastHelper.ObjectToCommon(propertyXppPrePostArgs.getReturnValue());
					if (common2 != null && common2.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
					{
						returnTagDefinition = (TagDefinition_E2)common2.GetMapTable();
					}
					else
					{
						returnTagDefinition = new TagDefinition_E2();
						returnTagDefinition.SetNullCursor();
					}
				}
				result = returnTagDefinition;
			}
			finally
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::parmTagDefinition", 71u);
				if (propertyTransactionScopeNeedsCleanup)
				{
					ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.parmTagDefinition", 62, "Fenvaza");
				}
			}
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		[DebuggerHidden]
		public static TagGenerator_E2 construct([In] Microsoft.Dynamics.Ax.Xpp.Common _cursor, [In] bool _isDocuCopy, [In][DefaultParameterValue(true)] bool __useDefault)
		{
			if (__useDefault)
			{
				_isDocuCopy = false;
			}
			if (TagGenerator_E2CoCHelper.constructList.Count > 0)
			{
				try
				{
					if (getConstructStack() == null)
					{
						setConstructStack(new Stack<int>());
					}
					getConstructStack().Push(0);
					return TagGenerator_E2CoCHelper.nextConstruct(null, _cursor, _isDocuCopy, __useDefault);
				}
				finally
				{
					getConstructStack().Pop();
					if (getConstructStack().Count <= 0)
					{
						setConstructStack(null);
					}
				}
			}
			if (TagGenerator_E2CoCHelper.constructOverride != null)
			{
				return TagGenerator_E2CoCHelper.constructOverride(_cursor, _isDocuCopy, __useDefault);
			}
			return constructImpl(_cursor, _isDocuCopy, __useDefault);
		}

		[DebuggerHidden]
		public static TagGenerator_E2 construct([In] Microsoft.Dynamics.Ax.Xpp.Common _cursor)
		{
			bool _isDocuCopy = default(bool);
			return construct(_cursor, _isDocuCopy, true);
		}

		[DebuggerHidden]
		public static TagGenerator_E2 construct([In] Microsoft.Dynamics.Ax.Xpp.Common _cursor, [In] bool _isDocuCopy)
		{
			return construct(_cursor, _isDocuCopy, false);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		public static TagGenerator_E2 constructImpl([In] Microsoft.Dynamics.Ax.Xpp.Common _cursor, [In] bool _isDocuCopy, [In][DefaultParameterValue(true)] bool __useDefault)
		{
			XppPrePostArgs propertyXppPrePostArgs = default(XppPrePostArgs);
			bool propertyTransactionScopeNeedsCleanup = false;
			TagGenerator_E2 result;
			try
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::construct", 85u);
				propertyTransactionScopeNeedsCleanup = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.construct", 62, "Fenvaza");
				if (constructPre != null || constructPost != null)
				{
					propertyXppPrePostArgs = new XppPrePostArgs(null);
					if (constructPre != null)
					{
						propertyXppPrePostArgs.addArg("_cursor", _cursor);
						propertyXppPrePostArgs.addArg("_isDocuCopy", _isDocuCopy);
						constructPre(propertyXppPrePostArgs);
						Microsoft.Dynamics.Ax.Xpp.Common common = CastHelper.ObjectToCommon(propertyXppPrePostArgs.getArg("_cursor"));
						Microsoft.Dynamics.Ax.Xpp.Common argCursor;
						if (common != null)
						{
							argCursor = common;
						}
						else
						{
							argCursor = new Microsoft.Dynamics.Ax.Xpp.Common();
							argCursor.SetNullCursor();
						}
						_cursor = argCursor;
						_isDocuCopy = CastHelper.ToBoolean(propertyXppPrePostArgs.getArg("_isDocuCopy"));
					}
				}
				TagGenerator_E2 tagGenerator = new TagGenerator_E2();
				tagGenerator.parmCursor(_cursor);
				tagGenerator.initCursor();
				tagGenerator.parmisDocuCopy(_isDocuCopy, false);
				TagGenerator_E2 returnValue = tagGenerator;
				if (constructPost != null)
				{
					propertyXppPrePostArgs.setArg("_cursor", _cursor);
					propertyXppPrePostArgs.setArg("_isDocuCopy", _isDocuCopy);
					propertyXppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					propertyXppPrePostArgs.setReturnValue(returnValue);
					constructPost(propertyXppPrePostArgs);
					returnValue = (TagGenerator_E2)propertyXppPrePostArgs.getReturnValue();
				}
				result = returnValue;
			}
			finally
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::construct", 85u);
				if (propertyTransactionScopeNeedsCleanup)
				{
					ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.construct", 62, "Fenvaza");
				}
			}
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		[DebuggerHidden]
		public static void GenerateTags([In] Microsoft.Dynamics.Ax.Xpp.Common _cursor, [In] bool _isDocuCopy, [In][DefaultParameterValue(true)] bool __useDefault)
		{
			if (__useDefault)
			{
				_isDocuCopy = false;
			}
			if (TagGenerator_E2CoCHelper.GenerateTagsList.Count > 0)
			{
				try
				{
					if (getGenerateTagsStack() == null)
					{
						setGenerateTagsStack(new Stack<int>());
					}
					getGenerateTagsStack().Push(0);
					TagGenerator_E2CoCHelper.nextGenerateTags(null, _cursor, _isDocuCopy, __useDefault);
				}
				finally
				{
					getGenerateTagsStack().Pop();
					if (getGenerateTagsStack().Count <= 0)
					{
						setGenerateTagsStack(null);
					}
				}
			}
			else if (TagGenerator_E2CoCHelper.GenerateTagsOverride != null)
			{
				TagGenerator_E2CoCHelper.GenerateTagsOverride(_cursor, _isDocuCopy, __useDefault);
			}
			else
			{
				GenerateTagsImpl(_cursor, _isDocuCopy, __useDefault);
			}
		}

		[DebuggerHidden]
		public static void GenerateTags([In] Microsoft.Dynamics.Ax.Xpp.Common _cursor)
		{
			bool _isDocuCopy = default(bool);
			GenerateTags(_cursor, _isDocuCopy, true);
		}

		[DebuggerHidden]
		public static void GenerateTags([In] Microsoft.Dynamics.Ax.Xpp.Common _cursor, [In] bool _isDocuCopy)
		{
			GenerateTags(_cursor, _isDocuCopy, false);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		public static void GenerateTagsImpl([In] Microsoft.Dynamics.Ax.Xpp.Common _cursor, [In] bool _isDocuCopy, [In][DefaultParameterValue(true)] bool __useDefault)
		{
			XppPrePostArgs propertyXppPrePostArgs = default(XppPrePostArgs);
			bool propertyTransactionScopeNeedsCleanup = false;
			try
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::GenerateTags", 127u);
				propertyTransactionScopeNeedsCleanup = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.GenerateTags", 62, "Fenvaza");
				if (GenerateTagsPre != null || GenerateTagsPost != null)
				{
					propertyXppPrePostArgs = new XppPrePostArgs(null);
					if (GenerateTagsPre != null)
					{
						propertyXppPrePostArgs.addArg("_cursor", _cursor);
						propertyXppPrePostArgs.addArg("_isDocuCopy", _isDocuCopy);
						GenerateTagsPre(propertyXppPrePostArgs);
						Microsoft.Dynamics.Ax.Xpp.Common common = CastHelper.ObjectToCommon(propertyXppPrePostArgs.getArg("_cursor"));
						Microsoft.Dynamics.Ax.Xpp.Common argCursor;
						if (common != null)
						{
							argCursor = common;
						}
						else
						{
							argCursor = new Microsoft.Dynamics.Ax.Xpp.Common();
							argCursor.SetNullCursor();
						}
						_cursor = argCursor;
						_isDocuCopy = CastHelper.ToBoolean(propertyXppPrePostArgs.getArg("_isDocuCopy"));
					}
				}
				SysDictTable dictTable = (SysDictTable)new SysDictTable(_cursor.TableId).VerifyKernelClass();
				if (!(SysDictTable.hasMethod(dictTable, "skipTagGeneration") && TrueFalseHelper.TrueFalse(dictTable.Callobject("skipTagGeneration", _cursor, new object[0]))))
				{
					if (_cursor.TableId == DocuRef.__k_DocuRefId && !_isDocuCopy)
					{
						DocuRef docuRef = null;
						if (_cursor.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
						{
							docuRef = _cursor.GetMapTable() as DocuRef;
						}
						if (docuRef == null)
						{
							docuRef = new DocuRef();
							docuRef.SetNullCursor();
						}
						if ((Microsoft.Dynamics.Ax.Xpp.NoYes)((Microsoft.Dynamics.Ax.Xpp.Common)docuRef).getFieldValue("isCopy_E2") != Microsoft.Dynamics.Ax.Xpp.NoYes.No)
						{
							_isDocuCopy = true;
						}
						if (!_isDocuCopy)
						{
							DocuHistory docuHistory = new DocuHistory();
							((Microsoft.Dynamics.Ax.Xpp.Common)docuHistory).Find(docuHistory.__tablehandle());
							((Microsoft.Dynamics.Ax.Xpp.Common)docuHistory).FirstOnly();
							PredefinedFunctions.Where(
								PredefinedFunctions.newBinNode(
									PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuHistory, DocuHistory.__k_DocuRefRecId_ID), new valueNode(docuRef.RecId), OpEqual),
									PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuHistory, DocuHistory.__k_Action_ID), new valueNode(9), OpEqual),
									OpAnd),
								docuHistory);
							((Microsoft.Dynamics.Ax.Xpp.Common)docuHistory).EndFind();
							if (TrueFalseHelper.TrueFalse(docuHistory))
							{
								_isDocuCopy = true;
							}
						}
					}
					TagGenerator_E2 tagGenerator = construct(_cursor, _isDocuCopy);
					tagGenerator.createRelations();
					if (_cursor.TableId == DocuRef.__k_DocuRefId)
					{
						DocuRef_E2_Extension.updateTableLabel_E2(_cursor, _isDocuCopy);
					}
				}
				if (GenerateTagsPost != null)
				{
					propertyXppPrePostArgs.setArg("_cursor", _cursor);
					propertyXppPrePostArgs.setArg("_isDocuCopy", _isDocuCopy);
					propertyXppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					GenerateTagsPost(propertyXppPrePostArgs);
				}
			}
			finally
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::GenerateTags", 127u);
				if (propertyTransactionScopeNeedsCleanup)
				{
					ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.GenerateTags", 62, "Fenvaza");
				}
			}
		}

		[DebuggerHidden]
		public static void CopyTagsFromChild([In] Microsoft.Dynamics.Ax.Xpp.Common _cursor)
		{
			if (TagGenerator_E2CoCHelper.CopyTagsFromChildList.Count > 0)
			{
				try
				{
					if (getCopyTagsFromChildStack() == null)
					{
						setCopyTagsFromChildStack(new Stack<int>());
					}
					getCopyTagsFromChildStack().Push(0);
					TagGenerator_E2CoCHelper.nextCopyTagsFromChild(null, _cursor);
				}
				finally
				{
					getCopyTagsFromChildStack().Pop();
					if (getCopyTagsFromChildStack().Count <= 0)
					{
						setCopyTagsFromChildStack(null);
					}
				}
			}
			else if (TagGenerator_E2CoCHelper.CopyTagsFromChildOverride != null)
			{
				TagGenerator_E2CoCHelper.CopyTagsFromChildOverride(_cursor);
			}
			else
			{
				CopyTagsFromChildImpl(_cursor);
			}
		}

		public static void CopyTagsFromChildImpl([In] Microsoft.Dynamics.Ax.Xpp.Common _cursor)
		{
			XppPrePostArgs propertyXppPrePostArgs = default(XppPrePostArgs);
			bool propertyTransactionScopeNeedsCleanup = false;
			try
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::CopyTagsFromChild", 145u);
				propertyTransactionScopeNeedsCleanup = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.CopyTagsFromChild", 62, "Fenvaza");
				if (CopyTagsFromChildPre != null || CopyTagsFromChildPost != null)
				{
					propertyXppPrePostArgs = new XppPrePostArgs(null);
					if (CopyTagsFromChildPre != null)
					{
						propertyXppPrePostArgs.addArg("_cursor", _cursor);
						CopyTagsFromChildPre(propertyXppPrePostArgs);
						Microsoft.Dynamics.Ax.Xpp.Common common = CastHelper.ObjectToCommon(propertyXppPrePostArgs.getArg("_cursor"));
						Microsoft.Dynamics.Ax.Xpp.Common argCursor;
						if (common != null)
						{
							argCursor = common;
						}
						else
						{
							argCursor = new Microsoft.Dynamics.Ax.Xpp.Common();
							argCursor.SetNullCursor();
						}
						_cursor = argCursor;
					}
				}
				SysDictTable dictTable = (SysDictTable)new SysDictTable(_cursor.TableId).VerifyKernelClass();
				if (!(SysDictTable.hasMethod(dictTable, "skipTagGeneration") && TrueFalseHelper.TrueFalse(dictTable.Callobject("skipTagGeneration", _cursor, new object[0]))))
				{
					TagGenerator_E2 tagGenerator = construct(_cursor);
					tagGenerator.copyTagRelations();
				}
				if (CopyTagsFromChildPost != null)
				{
					propertyXppPrePostArgs.setArg("_cursor", _cursor);
					propertyXppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					CopyTagsFromChildPost(propertyXppPrePostArgs);
				}
			}
			finally
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::CopyTagsFromChild", 145u);
				if (propertyTransactionScopeNeedsCleanup)
				{
					ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.CopyTagsFromChild", 62, "Fenvaza");
				}
			}
		}

		[DebuggerHidden]
		public virtual void createDocRelations()
		{
			if (TagGenerator_E2CoCHelper.createDocRelationsList.Count > 0)
			{
				Stack<int> stack = default(Stack<int>);
				try
				{
					stack = getChainStack("createDocRelations");
					stack.Push(0);
					TagGenerator_E2CoCHelper.nextCreateDocRelations(this);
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
			else if (TagGenerator_E2CoCHelper.createDocRelationsOverride != null)
			{
				TagGenerator_E2CoCHelper.createDocRelationsOverride(this);
			}
			else
			{
				createDocRelationsImpl();
			}
		}

		public void createDocRelationsImpl()
		{
			bool propertyTransactionScopeNeedsCleanup = false;
			XppPrePostArgs propertyXppPrePostArgs = default(XppPrePostArgs);
			try
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createDocRelations", 150u);
				propertyTransactionScopeNeedsCleanup = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.createDocRelations", 62, "Fenvaza");
				if (createDocRelationsPre != null || createDocRelationsPost != null)
				{
					propertyXppPrePostArgs = new XppPrePostArgs(this);
					if (createDocRelationsPre != null)
					{
						createDocRelationsPre(propertyXppPrePostArgs);
					}
				}
				if (createDocRelationsPost != null)
				{
					propertyXppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					createDocRelationsPost(propertyXppPrePostArgs);
				}
			}
			finally
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createDocRelations", 150u);
				if (propertyTransactionScopeNeedsCleanup)
				{
					ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.createDocRelations", 62, "Fenvaza");
				}
			}
		}

		[DebuggerHidden]
		public virtual void createCustTableRelations([In] CustTable _custTable)
		{
			if (TagGenerator_E2CoCHelper.createCustTableRelationsList.Count > 0)
			{
				Stack<int> stack = default(Stack<int>);
				try
				{
					stack = getChainStack("createCustTableRelations");
					stack.Push(0);
					TagGenerator_E2CoCHelper.nextCreateCustTableRelations(this, _custTable);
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
			else if (TagGenerator_E2CoCHelper.createCustTableRelationsOverride != null)
			{
				TagGenerator_E2CoCHelper.createCustTableRelationsOverride(this, _custTable);
			}
			else
			{
				createCustTableRelationsImpl(_custTable);
			}
		}

		public void createCustTableRelationsImpl([In] CustTable _custTable)
		{
			XppPrePostArgs propertyXppPrePostArgs = default(XppPrePostArgs);
			bool propertyTransactionScopeNeedsCleanup = false;
			try
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createCustTableRelations", 157u);
				propertyTransactionScopeNeedsCleanup = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.createCustTableRelations", 62, "Fenvaza");
				if (createCustTableRelationsPre != null || createCustTableRelationsPost != null)
				{
					propertyXppPrePostArgs = new XppPrePostArgs(this);
					if (createCustTableRelationsPre != null)
					{
						propertyXppPrePostArgs.addArg("_custTable", _custTable);
						createCustTableRelationsPre(propertyXppPrePostArgs);
						Microsoft.Dynamics.Ax.Xpp.Common common = CastHelper.ObjectToCommon(propertyXppPrePostArgs.getArg("_custTable"));
						CustTable custTable;
						if (common != null && common.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
						{
							custTable = (CustTable)common.GetMapTable();
						}
						else
						{
							custTable = new CustTable();
							custTable.SetNullCursor();
						}
						_custTable = custTable;
					}
				}
				TagDefinition_E2 recordTagDefinition = TagDefinition_E2.createTagFromRecord(_custTable);
				TagRef_E2.LinkTagRefToRecord(recordTagDefinition.RecId, cursor);
				if (createCustTableRelationsPost != null)
				{
					propertyXppPrePostArgs.setArg("_custTable", _custTable);
					propertyXppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					createCustTableRelationsPost(propertyXppPrePostArgs);
				}
			}
			finally
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createCustTableRelations", 157u);
				if (propertyTransactionScopeNeedsCleanup)
				{
					ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.createCustTableRelations", 62, "Fenvaza");
				}
			}
		}

		[DebuggerHidden]
		public virtual void createVendTableRelations([In] VendTable _vendTable)
		{
			if (TagGenerator_E2CoCHelper.createVendTableRelationsList.Count > 0)
			{
				Stack<int> stack = default(Stack<int>);
				try
				{
					stack = getChainStack("createVendTableRelations");
					stack.Push(0);
					TagGenerator_E2CoCHelper.nextCreateVendTableRelations(this, _vendTable);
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
			else if (TagGenerator_E2CoCHelper.createVendTableRelationsOverride != null)
			{
				TagGenerator_E2CoCHelper.createVendTableRelationsOverride(this, _vendTable);
			}
			else
			{
				createVendTableRelationsImpl(_vendTable);
			}
		}

		public void createVendTableRelationsImpl([In] VendTable _vendTable)
		{
			XppPrePostArgs propertyXppPrePostArgs = default(XppPrePostArgs);
			bool propertyTransactionScopeNeedsCleanup = false;
			try
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createVendTableRelations", 164u);
				propertyTransactionScopeNeedsCleanup = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.createVendTableRelations", 62, "Fenvaza");
				if (createVendTableRelationsPre != null || createVendTableRelationsPost != null)
				{
					propertyXppPrePostArgs = new XppPrePostArgs(this);
					if (createVendTableRelationsPre != null)
					{
						propertyXppPrePostArgs.addArg("_vendTable", _vendTable);
						createVendTableRelationsPre(propertyXppPrePostArgs);
						Microsoft.Dynamics.Ax.Xpp.Common common = CastHelper.ObjectToCommon(propertyXppPrePostArgs.getArg("_vendTable"));
						VendTable vendTable;
						if (common != null && common.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
						{
							vendTable = (VendTable)common.GetMapTable();
						}
						else
						{
							vendTable = new VendTable();
							vendTable.SetNullCursor();
						}
						_vendTable = vendTable;
					}
				}
				TagDefinition_E2 recordTagDefinition = TagDefinition_E2.createTagFromRecord(_vendTable);
				TagRef_E2.LinkTagRefToRecord(recordTagDefinition.RecId, cursor);
				if (createVendTableRelationsPost != null)
				{
					propertyXppPrePostArgs.setArg("_vendTable", _vendTable);
					propertyXppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					createVendTableRelationsPost(propertyXppPrePostArgs);
				}
			}
			finally
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createVendTableRelations", 164u);
				if (propertyTransactionScopeNeedsCleanup)
				{
					ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.createVendTableRelations", 62, "Fenvaza");
				}
			}
		}

		[DebuggerHidden]
		public virtual void createProjTableRelations([In] ProjTable _projTable)
		{
			if (TagGenerator_E2CoCHelper.createProjTableRelationsList.Count > 0)
			{
				Stack<int> stack = default(Stack<int>);
				try
				{
					stack = getChainStack("createProjTableRelations");
					stack.Push(0);
					TagGenerator_E2CoCHelper.nextCreateProjTableRelations(this, _projTable);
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
			else if (TagGenerator_E2CoCHelper.createProjTableRelationsOverride != null)
			{
				TagGenerator_E2CoCHelper.createProjTableRelationsOverride(this, _projTable);
			}
			else
			{
				createProjTableRelationsImpl(_projTable);
			}
		}

		public void createProjTableRelationsImpl([In] ProjTable _projTable)
		{
			XppPrePostArgs propertyXppPrePostArgs = default(XppPrePostArgs);
			bool propertyTransactionScopeNeedsCleanup = false;
			try
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createProjTableRelations", 171u);
				propertyTransactionScopeNeedsCleanup = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.createProjTableRelations", 62, "Fenvaza");
				if (createProjTableRelationsPre != null || createProjTableRelationsPost != null)
				{
					propertyXppPrePostArgs = new XppPrePostArgs(this);
					if (createProjTableRelationsPre != null)
					{
						propertyXppPrePostArgs.addArg("_projTable", _projTable);
						createProjTableRelationsPre(propertyXppPrePostArgs);
						Microsoft.Dynamics.Ax.Xpp.Common common = CastHelper.ObjectToCommon(propertyXppPrePostArgs.getArg("_projTable"));
						ProjTable projTable;
						if (common != null && common.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
						{
							projTable = (ProjTable)common.GetMapTable();
						}
						else
						{
							projTable = new ProjTable();
							projTable.SetNullCursor();
						}
						_projTable = projTable;
					}
				}
				TagDefinition_E2 recordTagDefinition = TagDefinition_E2.createTagFromRecord(_projTable);
				TagRef_E2.LinkTagRefToRecord(recordTagDefinition.RecId, cursor);
				if (createProjTableRelationsPost != null)
				{
					propertyXppPrePostArgs.setArg("_projTable", _projTable);
					propertyXppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					createProjTableRelationsPost(propertyXppPrePostArgs);
				}
			}
			finally
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createProjTableRelations", 171u);
				if (propertyTransactionScopeNeedsCleanup)
				{
					ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.createProjTableRelations", 62, "Fenvaza");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		[DebuggerHidden]
		public static void initializeBaseDocTags([In] bool _fromScratch, [In] bool _docRef, [In][DefaultParameterValue(true)] bool __useDefault, [In][DefaultParameterValue(true)] bool __useDefaultDocRef)
		{
			if (__useDefault)
			{
				_fromScratch = false;
			}
			if (__useDefaultDocRef)
			{
				_docRef = false;
			}
			if (TagGenerator_E2CoCHelper.initializeBaseDocTagsList.Count > 0)
			{
				try
				{
					if (getInitializeBaseDocTagsStack() == null)
					{
						setInitializeBaseDocTagsStack(new Stack<int>());
					}
					getInitializeBaseDocTagsStack().Push(0);
					TagGenerator_E2CoCHelper.nextInitializeBaseDocTags(null, _fromScratch, _docRef, __useDefault, __useDefaultDocRef);
				}
				finally
				{
					getInitializeBaseDocTagsStack().Pop();
					if (getInitializeBaseDocTagsStack().Count <= 0)
					{
						setInitializeBaseDocTagsStack(null);
					}
				}
			}
			else if (TagGenerator_E2CoCHelper.initializeBaseDocTagsOverride != null)
			{
				TagGenerator_E2CoCHelper.initializeBaseDocTagsOverride(_fromScratch, _docRef, __useDefault, __useDefaultDocRef);
			}
			else
			{
				initializeBaseDocTagsImpl(_fromScratch, _docRef, __useDefault, __useDefaultDocRef);
			}
		}

		[DebuggerHidden]
		public static void initializeBaseDocTags()
		{
			bool _fromScratch = default(bool);
			bool _docRef = default(bool);
			initializeBaseDocTags(_fromScratch, _docRef, true, true);
		}

		[DebuggerHidden]
		public static void initializeBaseDocTags([In] bool _fromScratch)
		{
			bool _docRef = default(bool);
			initializeBaseDocTags(_fromScratch, _docRef, false, true);
		}

		[DebuggerHidden]
		public static void initializeBaseDocTags([In] bool _fromScratch, [In] bool _docRef)
		{
			initializeBaseDocTags(_fromScratch, _docRef, false, false);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		public static void initializeBaseDocTagsImpl([In] bool _fromScratch, [In] bool _docRef, [In][DefaultParameterValue(true)] bool __useDefault, [In][DefaultParameterValue(true)] bool __useDefaultDocRef)
		{
			bool propertyTransactionScopeNeedsCleanup = false;
			XppPrePostArgs propertyXppPrePostArgs = default(XppPrePostArgs);
			try
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::initializeBaseDocTags", 208u);
				propertyTransactionScopeNeedsCleanup = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.initializeBaseDocTags", 62, "Fenvaza");
				if (initializeBaseDocTagsPre != null || initializeBaseDocTagsPost != null)
				{
					propertyXppPrePostArgs = new XppPrePostArgs(null);
					if (initializeBaseDocTagsPre != null)
					{
						propertyXppPrePostArgs.addArg("_fromScratch", _fromScratch);
						propertyXppPrePostArgs.addArg("_docRef", _docRef);
						initializeBaseDocTagsPre(propertyXppPrePostArgs);
						_fromScratch = CastHelper.ToBoolean(propertyXppPrePostArgs.getArg("_fromScratch"));
						_docRef = CastHelper.ToBoolean(propertyXppPrePostArgs.getArg("_docRef"));
					}
				}
				checkInitRelatedDocTags(_fromScratch);
				if (initializeBaseDocTagsPost != null)
				{
					propertyXppPrePostArgs.setArg("_fromScratch", _fromScratch);
					propertyXppPrePostArgs.setArg("_docRef", _docRef);
					propertyXppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					initializeBaseDocTagsPost(propertyXppPrePostArgs);
				}
			}
			finally
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::initializeBaseDocTags", 208u);
				if (propertyTransactionScopeNeedsCleanup)
				{
					ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.initializeBaseDocTags", 62, "Fenvaza");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		[DebuggerHidden]
		private static void checkInitRelatedDocTags([In] bool _cleanup, [In][DefaultParameterValue(true)] bool __useDefault)
		{
			if (__useDefault)
			{
				_cleanup = false;
			}
			if (TagGenerator_E2CoCHelper.checkInitRelatedDocTagsOverride != null)
			{
				TagGenerator_E2CoCHelper.checkInitRelatedDocTagsOverride(_cleanup, __useDefault);
			}
			else
			{
				checkInitRelatedDocTagsImpl(_cleanup, __useDefault);
			}
		}

		[DebuggerHidden]
		private static void checkInitRelatedDocTags()
		{
			bool _cleanup = default(bool);
			checkInitRelatedDocTags(_cleanup, true);
		}

		[DebuggerHidden]
		private static void checkInitRelatedDocTags([In] bool _cleanup)
		{
			checkInitRelatedDocTags(_cleanup, false);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		private static void checkInitRelatedDocTagsImpl([In] bool _cleanup, [In][DefaultParameterValue(true)] bool __useDefault)
		{
			try
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::checkInitRelatedDocTags", 228u);
				DocuRef docuRef = new DocuRef();
				TagRef_E2 tagRef = new TagRef_E2();
				((Microsoft.Dynamics.Ax.Xpp.Common)docuRef).Find(docuRef.__tablehandle());
				PredefinedFunctions.Where(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_ValueRecId_ID), docuRef);
				tagRef.Join(TagRefJoinMode, docuRef, tagRef.__tablehandle());
				PredefinedFunctions.Where(
					PredefinedFunctions.newBinNode(
						PredefinedFunctions.newBinNode(
							PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefTableId_ID), new valueNode(DocuRef.__k_DocuRefId), OpEqual),
							PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefRecId_ID), PredefinedFunctions.newFieldExpr(docuRef, PredefinedFunctions.Fieldname2id(docuRef.__tablehandle(), "RecId")), OpEqual),
							OpAnd),
						PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefCompanyId_ID), PredefinedFunctions.newFieldExpr(docuRef, PredefinedFunctions.Fieldname2id(docuRef.__tablehandle(), "dataareaId")), OpEqual),
						OpAnd),
					tagRef);
				((Microsoft.Dynamics.Ax.Xpp.Common)docuRef).EndFind();
				if (TrueFalseHelper.TrueFalse(docuRef))
				{
					object[] parameters = new object[1];
					PredefinedFunctions.AddToContainer(_cleanup, 0, parameters);
					createDocuRefTagsAsync(parameters, TagConstants_E2.TagDocPopulationKey);
				}
			}
			finally
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::checkInitRelatedDocTags", 228u);
			}
		}

		[DebuggerHidden]
		public static void initializeCursorDocTags([In] Microsoft.Dynamics.Ax.Xpp.Common _cursor)
		{
			if (TagGenerator_E2CoCHelper.initializeCursorDocTagsList.Count > 0)
			{
				try
				{
					if (getInitializeCursorDocTagsStack() == null)
					{
						setInitializeCursorDocTagsStack(new Stack<int>());
					}
					getInitializeCursorDocTagsStack().Push(0);
					TagGenerator_E2CoCHelper.nextInitializeCursorDocTags(null, _cursor);
				}
				finally
				{
					getInitializeCursorDocTagsStack().Pop();
					if (getInitializeCursorDocTagsStack().Count <= 0)
					{
						setInitializeCursorDocTagsStack(null);
					}
				}
			}
			else if (TagGenerator_E2CoCHelper.initializeCursorDocTagsOverride != null)
			{
				TagGenerator_E2CoCHelper.initializeCursorDocTagsOverride(_cursor);
			}
			else
			{
				initializeCursorDocTagsImpl(_cursor);
			}
		}

		public static void initializeCursorDocTagsImpl([In] Microsoft.Dynamics.Ax.Xpp.Common _cursor)
		{
			XppPrePostArgs propertyXppPrePostArgs = default(XppPrePostArgs);
			bool propertyTransactionScopeNeedsCleanup = false;
			try
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::initializeCursorDocTags", 266u);
				propertyTransactionScopeNeedsCleanup = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.initializeCursorDocTags", 62, "Fenvaza");
				if (initializeCursorDocTagsPre != null || initializeCursorDocTagsPost != null)
				{
					propertyXppPrePostArgs = new XppPrePostArgs(null);
					if (initializeCursorDocTagsPre != null)
					{
						propertyXppPrePostArgs.addArg("_cursor", _cursor);
						initializeCursorDocTagsPre(propertyXppPrePostArgs);
						Microsoft.Dynamics.Ax.Xpp.Common common = CastHelper.ObjectToCommon(propertyXppPrePostArgs.getArg("_cursor"));
						Microsoft.Dynamics.Ax.Xpp.Common argCursor;
						if (common != null)
						{
							argCursor = common;
						}
						else
						{
							argCursor = new Microsoft.Dynamics.Ax.Xpp.Common();
							argCursor.SetNullCursor();
						}
						_cursor = argCursor;
					}
				}
				if (DragDropParameters_E2.find().TagDynamicGeneration_E2 != Microsoft.Dynamics.Ax.Xpp.NoYes.No)
				{
					DocuRef docuRef = new DocuRef();
					TagRef_E2 tagRef = new TagRef_E2();
					int refTableId = DocuRef.GetRootTableID(_cursor.TableId);
					int leafTableId = DocuRef.GetLeafTableID(refTableId, _cursor.RecId);
					if (refTableId != leafTableId && TrueFalseHelper.TrueFalse(leafTableId))
					{
						refTableId = leafTableId;
					}
					((Microsoft.Dynamics.Ax.Xpp.Common)docuRef).Find(docuRef.__tablehandle());
					PredefinedFunctions.Where(
						PredefinedFunctions.newBinNode(
							PredefinedFunctions.newBinNode(
								PredefinedFunctions.newBinNode(
									PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_ValueRecId_ID),
									PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefTableId_ID), new valueNode(refTableId), OpEqual),
									OpAnd),
								PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefRecId_ID), new valueNode(_cursor.RecId), OpEqual),
								OpAnd),
							PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefCompanyId_ID), new valueNode(_cursor.dataAreaId), OpEqual),
							OpAnd),
						docuRef);
					tagRef.Join(TagRefJoinMode, docuRef, tagRef.__tablehandle());
					PredefinedFunctions.Where(
						PredefinedFunctions.newBinNode(
							PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefTableId_ID), new valueNode(DocuRef.__k_DocuRefId), OpEqual),
							PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefRecId_ID), PredefinedFunctions.newFieldExpr(docuRef, PredefinedFunctions.Fieldname2id(docuRef.__tablehandle(), "RecId")), OpEqual),
							OpAnd),
						tagRef);
					((Microsoft.Dynamics.Ax.Xpp.Common)docuRef).EndFind();
					if (TrueFalseHelper.TrueFalse(docuRef))
					{
						bool thisTableOnly = false;
						long recId = _cursor.RecId;
						int tableId = _cursor.TableId;
						string dataAreaId = _cursor.dataAreaId;
						object[] parameters = new object[4];
						PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(dataAreaId), 3, parameters);
						PredefinedFunctions.AddToContainer(tableId, 2, parameters);
						PredefinedFunctions.AddToContainer(recId, 1, parameters);
						PredefinedFunctions.AddToContainer(thisTableOnly, 0, parameters);
						createDocuRefTagsAsync(parameters, Global.guid2StrWithoutBraces(docuRef.DocumentId));
					}
				}
				if (initializeCursorDocTagsPost != null)
				{
					propertyXppPrePostArgs.setArg("_cursor", _cursor);
					propertyXppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					initializeCursorDocTagsPost(propertyXppPrePostArgs);
				}
			}
			finally
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::initializeCursorDocTags", 266u);
				if (propertyTransactionScopeNeedsCleanup)
				{
					ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.initializeCursorDocTags", 62, "Fenvaza");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		[DebuggerHidden]
		private static void initializeRelatedDocTags([In] object[] @params, [In][DefaultParameterValue(true)] bool __useDefault)
		{
			if (__useDefault)
			{
				@params = ContainerHelper.connull;
			}
			if (TagGenerator_E2CoCHelper.initializeRelatedDocTagsOverride != null)
			{
				TagGenerator_E2CoCHelper.initializeRelatedDocTagsOverride(@params, __useDefault);
			}
			else
			{
				initializeRelatedDocTagsImpl(@params, __useDefault);
			}
		}

		[DebuggerHidden]
		private static void initializeRelatedDocTags()
		{
			object[] @params = ContainerHelper.connull;
			initializeRelatedDocTags(@params, true);
		}

		[DebuggerHidden]
		private static void initializeRelatedDocTags([In] object[] @params)
		{
			initializeRelatedDocTags(@params, false);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		private static void initializeRelatedDocTagsImpl([In] object[] @params, [In][DefaultParameterValue(true)] bool __useDefault)
		{
			try
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::initializeRelatedDocTags", 365u);
				DocuRef docuRef = new DocuRef();
				TagRef_E2 tagRef = new TagRef_E2();
				bool thisTableOnly = false;
				bool flag = false;
				Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache sysGlobalObjectCache = new Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache();
				bool success = false;
				if (TrueFalseHelper.TrueFalse(@params))
				{
					thisTableOnly = CastHelper.ToBoolean(PredefinedFunctions.qpeek(@params, 1));
					if (PredefinedFunctions.qlen(@params) == 4)
					{
						thisTableOnly = CastHelper.ToBoolean(PredefinedFunctions.qpeek(@params, 1));
						long deepRootRecId = CastHelper.ObjectToInt64(PredefinedFunctions.qpeek(@params, 2));
						int deepRootTableId = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(@params, 3));
						string dataAreaId = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(PredefinedFunctions.qpeek(@params, 4)), "DataAreaId");
						int rootTableID = DocuRef.GetRootTableID(deepRootTableId);
						((Microsoft.Dynamics.Ax.Xpp.Common)docuRef).Search(docuRef.__tablehandle());
						PredefinedFunctions.Where(
							PredefinedFunctions.newBinNode(
								PredefinedFunctions.newBinNode(
									PredefinedFunctions.newBinNode(
										PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_ValueRecId_ID),
										PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefTableId_ID), new valueNode(rootTableID), OpEqual),
										OpAnd),
									PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefRecId_ID), new valueNode(deepRootRecId), OpEqual),
									OpAnd),
								PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefCompanyId_ID), new valueNode(dataAreaId), OpEqual),
								OpAnd),
							docuRef);
						tagRef.Join(TagRefJoinMode, docuRef, tagRef.__tablehandle());
						PredefinedFunctions.Where(
							PredefinedFunctions.newBinNode(
								PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefTableId_ID), new valueNode(DocuRef.__k_DocuRefId), OpEqual),
								PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefRecId_ID), PredefinedFunctions.newFieldExpr(docuRef, PredefinedFunctions.Fieldname2id(docuRef.__tablehandle(), "RecId")), OpEqual),
								OpAnd),
							tagRef);
						while (((Microsoft.Dynamics.Ax.Xpp.Common)docuRef).NextRec())
						{
							GenerateTags(docuRef);
						}
						return;
					}
				}
				object[] cacheKey = new object[1];
				PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(TagConstants_E2.TagDocPopulationKey), 0, cacheKey);
				object[] cachedValue = sysGlobalObjectCache.find(TagConstants_E2.TagDocPopulationGlobalCacheScope, cacheKey);
				success = CastHelper.ToBoolean(PredefinedFunctions.qpeek(cachedValue, 1));
				if (!success)
				{
					object[] insertKey = new object[1];
					PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(TagConstants_E2.TagDocPopulationKey), 0, insertKey);
					object[] insertValue = new object[1];
					PredefinedFunctions.AddToContainer(true, 0, insertValue);
					sysGlobalObjectCache.insert(TagConstants_E2.TagDocPopulationGlobalCacheScope, insertKey, insertValue);
					TagDefinition_E2 tagDefinitionBuffer = new TagDefinition_E2();
					if (thisTableOnly)
					{
						tagDefinitionBuffer.Find(tagDefinitionBuffer.__tablehandle());
						PredefinedFunctions.Where(PredefinedFunctions.newFieldExpr(tagDefinitionBuffer, TagDefinition_E2.__k_BaseDocTag_ID), tagDefinitionBuffer);
						tagRef.Join(TagRefJoinMode, tagDefinitionBuffer, tagRef.__tablehandle());
						PredefinedFunctions.Where(
							PredefinedFunctions.newBinNode(
								PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_TagRefId_ID), PredefinedFunctions.newFieldExpr(tagDefinitionBuffer, PredefinedFunctions.Fieldname2id(tagDefinitionBuffer.__tablehandle(), "RecId")), OpEqual),
								PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_isManual_ID),
								OpAnd),
							tagRef);
						tagDefinitionBuffer.DeleteAll();
						tagRef.Find(tagRef.__tablehandle());
						PredefinedFunctions.Where(PredefinedFunctions.newNotNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_isManual_ID)), tagRef);
						tagRef.DeleteAll();
					}
					((Microsoft.Dynamics.Ax.Xpp.Common)docuRef).Search(docuRef.__tablehandle());
					PredefinedFunctions.Where(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_ValueRecId_ID), docuRef);
					tagRef.Join(TagRefJoinMode, docuRef, tagRef.__tablehandle());
					PredefinedFunctions.Where(
						PredefinedFunctions.newBinNode(
							PredefinedFunctions.newBinNode(
								PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefTableId_ID), new valueNode(DocuRef.__k_DocuRefId), OpEqual),
								PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefRecId_ID), PredefinedFunctions.newFieldExpr(docuRef, PredefinedFunctions.Fieldname2id(docuRef.__tablehandle(), "RecId")), OpEqual),
								OpAnd),
							PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefCompanyId_ID), PredefinedFunctions.newFieldExpr(docuRef, PredefinedFunctions.Fieldname2id(docuRef.__tablehandle(), "dataareaId")), OpEqual),
							OpAnd),
						tagRef);
					while (((Microsoft.Dynamics.Ax.Xpp.Common)docuRef).NextRec())
					{
						GenerateTags(docuRef);
					}
					flag = true;
				}
				if (flag)
				{
					sysGlobalObjectCache.clear(TagConstants_E2.TagDocPopulationGlobalCacheScope);
				}
			}
			finally
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::initializeRelatedDocTags", 365u);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		[DebuggerHidden]
		private static void createDocuRefTagsAsync(
			[In] object[] @params,
			[In] string _cacheKey,
			[In][DefaultParameterValue(true)]
			bool __useDefault,
			[In][DefaultParameterValue(true)]
			bool __useDefaultCacheKey)
		{
			if (__useDefault)
			{
				@params = ContainerHelper.connull;
			}
			if (__useDefaultCacheKey)
			{
				_cacheKey = TagConstants_E2.TagDocPopulationKey;
			}
			if (TagGenerator_E2CoCHelper.createDocuRefTagsAsyncOverride != null)
			{
				TagGenerator_E2CoCHelper.createDocuRefTagsAsyncOverride(@params, _cacheKey, __useDefault, __useDefaultCacheKey);
			}
			else
			{
				createDocuRefTagsAsyncImpl(@params, _cacheKey, __useDefault, __useDefaultCacheKey);
			}
		}

		[DebuggerHidden]
		private static void createDocuRefTagsAsync()
		{
			object[] @params = ContainerHelper.connull;
			string _cacheKey = TagConstants_E2.TagDocPopulationKey;
			createDocuRefTagsAsync(@params, _cacheKey, true, true);
		}

		[DebuggerHidden]
		private static void createDocuRefTagsAsync([In] object[] @params)
		{
			string _cacheKey = TagConstants_E2.TagDocPopulationKey;
			createDocuRefTagsAsync(@params, _cacheKey, false, true);
		}

		[DebuggerHidden]
		private static void createDocuRefTagsAsync(
			[In] object[] @params,
			[In]
			string _cacheKey)
		{
			createDocuRefTagsAsync(@params, _cacheKey, false, false);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		private static void createDocuRefTagsAsyncImpl(
			[In] object[] @params,
			[In] string _cacheKey,
			[In][DefaultParameterValue(true)]
			bool __useDefault,
			[In][DefaultParameterValue(true)]
			bool __useDefaultCacheKey)
		{
			try
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createDocuRefTagsAsync", 404u);
				CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();
				Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache sysGlobalObjectCache = new Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache();
				bool flag = false;
				object[] cacheKey = new object[1];
				PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(_cacheKey), 0, cacheKey);
				object[] cachedValue = sysGlobalObjectCache.find(TagConstants_E2.TagDocPopulationGlobalCacheScope, cacheKey);
				flag = CastHelper.ToBoolean(PredefinedFunctions.qpeek(cachedValue, 1));
				if (!flag)
				{
					if (EqualHelper.Equal(_cacheKey, TagConstants_E2.TagDocPopulationKey))
					{
						Global.info("Document Reference Tags initializing");
						Global.runAsync(__k_TagGenerator_E2Id, "createDocTagsAsync", @params, cancellationTokenSource.Token, __k_TagGenerator_E2Id, "processAsyncDataExecutionResult");
					}
					else
					{
						Global.runAsync(__k_TagGenerator_E2Id, "createDocTagsAsyncSingle", @params, cancellationTokenSource.Token, __k_TagGenerator_E2Id, "processAsyncDataExecutionResult");
					}
				}
			}
			finally
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createDocuRefTagsAsync", 404u);
			}
		}

		[DebuggerHidden]
		public static void processAsyncDataExecutionResult([In] AsyncTaskResult taskResult)
		{
			if (TagGenerator_E2CoCHelper.processAsyncDataExecutionResultList.Count > 0)
			{
				try
				{
					if (getProcessAsyncDataExecutionResultStack() == null)
					{
						setProcessAsyncDataExecutionResultStack(new Stack<int>());
					}
					getProcessAsyncDataExecutionResultStack().Push(0);
					TagGenerator_E2CoCHelper.nextProcessAsyncDataExecutionResult(null, taskResult);
				}
				finally
				{
					getProcessAsyncDataExecutionResultStack().Pop();
					if (getProcessAsyncDataExecutionResultStack().Count <= 0)
					{
						setProcessAsyncDataExecutionResultStack(null);
					}
				}
			}
			else if (TagGenerator_E2CoCHelper.processAsyncDataExecutionResultOverride != null)
			{
				TagGenerator_E2CoCHelper.processAsyncDataExecutionResultOverride(taskResult);
			}
			else
			{
				processAsyncDataExecutionResultImpl(taskResult);
			}
		}

		public static void processAsyncDataExecutionResultImpl([In] AsyncTaskResult taskResult)
		{
			bool propertyTransactionScopeNeedsCleanup = false;
			XppPrePostArgs propertyXppPrePostArgs = default(XppPrePostArgs);
			try
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::processAsyncDataExecutionResult", 431u);
				propertyTransactionScopeNeedsCleanup = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.processAsyncDataExecutionResult", 62, "Fenvaza");
				if (processAsyncDataExecutionResultPre != null || processAsyncDataExecutionResultPost != null)
				{
					propertyXppPrePostArgs = new XppPrePostArgs(null);
					if (processAsyncDataExecutionResultPre != null)
					{
						propertyXppPrePostArgs.addArg("taskResult", taskResult);
						processAsyncDataExecutionResultPre(propertyXppPrePostArgs);
						taskResult = (AsyncTaskResult)propertyXppPrePostArgs.getArg("taskResult");
					}
				}
				object[] result = ContainerHelper.connull;
				System.Exception exception = null;
				if (!EqualHelper.Equal(taskResult, (XppObjectBase)null))
				{
					result = taskResult.getResult();
					exception = taskResult.getException();
					if (CLRInterop.isNull(exception))
					{
						if (TrueFalseHelper.TrueFalse(PredefinedFunctions.Strlen(Global.strLRTrim(Global.con2Str(result)))))
						{
							Global.info(Global.con2Str(result));
						}
					}
					else
					{
						Global.error(exception.Message);
					}
				}
				if (processAsyncDataExecutionResultPost != null)
				{
					propertyXppPrePostArgs.setArg("taskResult", taskResult);
					propertyXppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					processAsyncDataExecutionResultPost(propertyXppPrePostArgs);
				}
			}
			finally
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::processAsyncDataExecutionResult", 431u);
				if (propertyTransactionScopeNeedsCleanup)
				{
					ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.processAsyncDataExecutionResult", 62, "Fenvaza");
				}
			}
		}

		[DebuggerHidden]
		[InternalUseOnly]
		public static object[] createDocTagsAsync([In] object[] @params, [In] CancellationToken cancellationToken)
		{
			if (TagGenerator_E2CoCHelper.createDocTagsAsyncList.Count > 0)
			{
				try
				{
					if (getCreateDocTagsAsyncStack() == null)
					{
						setCreateDocTagsAsyncStack(new Stack<int>());
					}
					getCreateDocTagsAsyncStack().Push(0);
					return TagGenerator_E2CoCHelper.nextCreateDocTagsAsync(null, @params, cancellationToken);
				}
				finally
				{
					getCreateDocTagsAsyncStack().Pop();
					if (getCreateDocTagsAsyncStack().Count <= 0)
					{
						setCreateDocTagsAsyncStack(null);
					}
				}
			}
			if (TagGenerator_E2CoCHelper.createDocTagsAsyncOverride != null)
			{
				return TagGenerator_E2CoCHelper.createDocTagsAsyncOverride(@params, cancellationToken);
			}
			return createDocTagsAsyncImpl(@params, cancellationToken);
		}

		public static object[] createDocTagsAsyncImpl([In] object[] @params, [In] CancellationToken cancellationToken)
		{
			XppPrePostArgs propertyXppPrePostArgs = default(XppPrePostArgs);
			int perTryBlockLevelCount = default(int);
			bool propertyTransactionScopeNeedsCleanup = false;
			object[] result;
			try
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createDocTagsAsync", 459u);
				propertyTransactionScopeNeedsCleanup = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.createDocTagsAsync", 62, "Fenvaza");
				if (createDocTagsAsyncPre != null || createDocTagsAsyncPost != null)
				{
					propertyXppPrePostArgs = new XppPrePostArgs(null);
					if (createDocTagsAsyncPre != null)
					{
						propertyXppPrePostArgs.addArg("params", @params);
						propertyXppPrePostArgs.addArg("cancellationToken", cancellationToken);
						createDocTagsAsyncPre(propertyXppPrePostArgs);
						@params = CastHelper.ObjectToContainer(propertyXppPrePostArgs.getArg("params"));
						object arg = propertyXppPrePostArgs.getArg("cancellationToken");
						CancellationToken cancellationToken2 = ((arg == null) ? ((CancellationToken)arg) : ((CancellationToken)Convert.ChangeType(arg, typeof(CancellationToken))));
						cancellationToken = cancellationToken2;
					}
				}
				System.Exception ex = null;
				string text = PredefinedFunctions.GetNullString();
				IntPtr target;
				int retryCount = PredefinedFunctions.SwapOutRetryCount();
				int tryStart = PredefinedFunctions.TryStart(out target);
				try
				{
					perTryBlockLevelCount = PredefinedFunctions.TryBlockLevelCount();
					try
					{
						PredefinedFunctions.EnterTryBlock();
						initializeRelatedDocTags(@params);
					}
					catch (System.Exception caught)
					{
						ex = caught;
						PredefinedFunctions.SetTryBlockLevelCount(perTryBlockLevelCount);
						CLRInterop.setCLRException(ex);
						PredefinedFunctions.ttsabort();
						if (tryStart != 0)
						{
							throw;
						}
						throw XppExceptions.Throw((int)Global.error("Error Initializing Tags"));
					}
				}
				finally
				{
					PredefinedFunctions.delprefix(target);
					PredefinedFunctions.SetTryBlockLevelCount(perTryBlockLevelCount);
					PredefinedFunctions.ReplaceRetryCount(retryCount);
				}
				Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache sysGlobalObjectCache = new Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache();
				bool flag = false;
				object[] cacheKey = new object[1];
				PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(TagConstants_E2.TagDocPopulationKey), 0, cacheKey);
				object[] cachedValue = sysGlobalObjectCache.find(TagConstants_E2.TagDocPopulationGlobalCacheScope, cacheKey);
				flag = CastHelper.ToBoolean(PredefinedFunctions.qpeek(cachedValue, 1));
				if (!flag)
				{
					text = "Document Tag References Created";
				}
				object[] array = new object[1];
				PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(text), 0, array);
				if (createDocTagsAsyncPost != null)
				{
					propertyXppPrePostArgs.setArg("params", @params);
					propertyXppPrePostArgs.setArg("cancellationToken", cancellationToken);
					propertyXppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					propertyXppPrePostArgs.setReturnValue(array);
					createDocTagsAsyncPost(propertyXppPrePostArgs);
					array = CastHelper.ObjectToContainer(propertyXppPrePostArgs.getReturnValue());
				}
				result = array;
			}
			finally
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createDocTagsAsync", 459u);
				if (propertyTransactionScopeNeedsCleanup)
				{
					ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.createDocTagsAsync", 62, "Fenvaza");
				}
			}
			return result;
		}

		[DebuggerHidden]
		[InternalUseOnly]
		public static object[] createDocTagsAsyncSingle([In] object[] @params, [In] CancellationToken cancellationToken)
		{
			if (TagGenerator_E2CoCHelper.createDocTagsAsyncSingleList.Count > 0)
			{
				try
				{
					if (getCreateDocTagsAsyncSingleStack() == null)
					{
						setCreateDocTagsAsyncSingleStack(new Stack<int>());
					}
					getCreateDocTagsAsyncSingleStack().Push(0);
					return TagGenerator_E2CoCHelper.nextCreateDocTagsAsyncSingle(null, @params, cancellationToken);
				}
				finally
				{
					getCreateDocTagsAsyncSingleStack().Pop();
					if (getCreateDocTagsAsyncSingleStack().Count <= 0)
					{
						setCreateDocTagsAsyncSingleStack(null);
					}
				}
			}
			if (TagGenerator_E2CoCHelper.createDocTagsAsyncSingleOverride != null)
			{
				return TagGenerator_E2CoCHelper.createDocTagsAsyncSingleOverride(@params, cancellationToken);
			}
			return createDocTagsAsyncSingleImpl(@params, cancellationToken);
		}

		public static object[] createDocTagsAsyncSingleImpl([In] object[] @params, [In] CancellationToken cancellationToken)
		{
			XppPrePostArgs propertyXppPrePostArgs = default(XppPrePostArgs);
			int perTryBlockLevelCount = default(int);
			bool propertyTransactionScopeNeedsCleanup = false;
			object[] result2;
			try
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createDocTagsAsyncSingle", 478u);
				propertyTransactionScopeNeedsCleanup = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.createDocTagsAsyncSingle", 62, "Fenvaza");
				if (createDocTagsAsyncSinglePre != null || createDocTagsAsyncSinglePost != null)
				{
					propertyXppPrePostArgs = new XppPrePostArgs(null);
					if (createDocTagsAsyncSinglePre != null)
					{
						propertyXppPrePostArgs.addArg("params", @params);
						propertyXppPrePostArgs.addArg("cancellationToken", cancellationToken);
						createDocTagsAsyncSinglePre(propertyXppPrePostArgs);
						@params = CastHelper.ObjectToContainer(propertyXppPrePostArgs.getArg("params"));
						object arg = propertyXppPrePostArgs.getArg("cancellationToken");
						CancellationToken cancellationToken2 = ((arg == null) ? ((CancellationToken)arg) : ((CancellationToken)Convert.ChangeType(arg, typeof(CancellationToken))));
						cancellationToken = cancellationToken2;
					}
				}
				System.Exception ex = null;
				string text = PredefinedFunctions.GetNullString();
				IntPtr target;
				int retryCount = PredefinedFunctions.SwapOutRetryCount();
				int tryStart = PredefinedFunctions.TryStart(out target);
				try
				{
					perTryBlockLevelCount = PredefinedFunctions.TryBlockLevelCount();
					try
					{
						PredefinedFunctions.EnterTryBlock();
						initializeRelatedDocTags(@params);
					}
					catch (System.Exception caught)
					{
						ex = caught;
						PredefinedFunctions.SetTryBlockLevelCount(perTryBlockLevelCount);
						CLRInterop.setCLRException(ex);
						PredefinedFunctions.ttsabort();
						if (tryStart != 0)
						{
							throw;
						}
						throw XppExceptions.Throw((int)Global.error("Error Initializing Tags"));
					}
				}
				finally
				{
					PredefinedFunctions.delprefix(target);
					PredefinedFunctions.SetTryBlockLevelCount(perTryBlockLevelCount);
					PredefinedFunctions.ReplaceRetryCount(retryCount);
				}
				object[] array = new object[1];
				PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(text), 0, array);
				if (createDocTagsAsyncSinglePost != null)
				{
					propertyXppPrePostArgs.setArg("params", @params);
					propertyXppPrePostArgs.setArg("cancellationToken", cancellationToken);
					propertyXppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					propertyXppPrePostArgs.setReturnValue(array);
					createDocTagsAsyncSinglePost(propertyXppPrePostArgs);
					array = CastHelper.ObjectToContainer(propertyXppPrePostArgs.getReturnValue());
				}
				result2 = array;
			}
			finally
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createDocTagsAsyncSingle", 478u);
				if (propertyTransactionScopeNeedsCleanup)
				{
					ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.createDocTagsAsyncSingle", 62, "Fenvaza");
				}
			}
			return result2;
		}

		private Stack<int> getChainStack(string methodName)
		{
			if (chainStacks == null)
			{
				chainStacks = new Dictionary<string, Stack<int>>();
			}
			Stack<int> value;
			if (chainStacks.TryGetValue(methodName, out value))
			{
				return value;
			}
			value = new Stack<int>();
			chainStacks.Add(methodName, value);
			return value;
		}

		private void removeChainStack(string methodName)
		{
			chainStacks.Remove(methodName);
		}

		public static Stack<int> getShouldPropagateTagStack()
		{
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_E2).TypeHandle.Value, 1));
		}

		public static void setShouldPropagateTagStack(Stack<int> value)
		{
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_E2).TypeHandle.Value, 1), value);
		}

		public static Stack<int> getConstructStack()
		{
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_E2).TypeHandle.Value, 2));
		}

		public static void setConstructStack(Stack<int> value)
		{
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_E2).TypeHandle.Value, 2), value);
		}

		public static Stack<int> getGenerateTagsStack()
		{
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_E2).TypeHandle.Value, 3));
		}

		public static void setGenerateTagsStack(Stack<int> value)
		{
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_E2).TypeHandle.Value, 3), value);
		}

		public static Stack<int> getCopyTagsFromChildStack()
		{
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_E2).TypeHandle.Value, 4));
		}

		public static void setCopyTagsFromChildStack(Stack<int> value)
		{
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_E2).TypeHandle.Value, 4), value);
		}

		public static Stack<int> getInitializeBaseDocTagsStack()
		{
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_E2).TypeHandle.Value, 5));
		}

		public static void setInitializeBaseDocTagsStack(Stack<int> value)
		{
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_E2).TypeHandle.Value, 5), value);
		}

		public static Stack<int> getInitializeCursorDocTagsStack()
		{
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_E2).TypeHandle.Value, 6));
		}

		public static void setInitializeCursorDocTagsStack(Stack<int> value)
		{
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_E2).TypeHandle.Value, 6), value);
		}

		public static Stack<int> getProcessAsyncDataExecutionResultStack()
		{
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_E2).TypeHandle.Value, 7));
		}

		public static void setProcessAsyncDataExecutionResultStack(Stack<int> value)
		{
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_E2).TypeHandle.Value, 7), value);
		}

		public static Stack<int> getCreateDocTagsAsyncStack()
		{
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_E2).TypeHandle.Value, 8));
		}

		public static void setCreateDocTagsAsyncStack(Stack<int> value)
		{
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_E2).TypeHandle.Value, 8), value);
		}

		public static Stack<int> getCreateDocTagsAsyncSingleStack()
		{
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_E2).TypeHandle.Value, 9));
		}

		public static void setCreateDocTagsAsyncSingleStack(Stack<int> value)
		{
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_E2).TypeHandle.Value, 9), value);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TagGenerator_E2), this);

		public class TagGenerator_E2CoCHelper
		{
			public static ShouldPropagateTagDelegate shouldPropagateTagOverride;

			public static ParmisDocuCopyOverrideDelegate parmisDocuCopyOverride;

			public static ParmCursorDelegate parmCursorOverride;

			public static InitCursorDelegate initCursorOverride;

			public static IsDocumentLinkDelegate isDocumentLinkOverride;

			public static CreateRelationsDelegate createRelationsOverride;

			public static CopyTagRelationsDelegate copyTagRelationsOverride;

			public static CreateBaseRecordRelationDelegate createBaseRecordRelationOverride;

			public static ParmTagDefinitionOverrideDelegate parmTagDefinitionOverride;

			public static ConstructOverrideDelegate constructOverride;

			public static GenerateTagsOverrideDelegate GenerateTagsOverride;

			public static CopyTagsFromChildDelegate CopyTagsFromChildOverride;

			public static CreateDocRelationsDelegate createDocRelationsOverride;

			public static CreateCustTableRelationsDelegate createCustTableRelationsOverride;

			public static CreateVendTableRelationsDelegate createVendTableRelationsOverride;

			public static CreateProjTableRelationsDelegate createProjTableRelationsOverride;

			public static InitializeBaseDocTagsOverrideDelegate initializeBaseDocTagsOverride;

			public static CheckInitRelatedDocTagsDelegate checkInitRelatedDocTagsOverride;

			public static InitializeCursorDocTagsDelegate initializeCursorDocTagsOverride;

			public static InitializeRelatedDocTagsDelegate initializeRelatedDocTagsOverride;

			public static CreateDocuRefTagsAsyncDelegate createDocuRefTagsAsyncOverride;

			public static ProcessAsyncDataExecutionResultDelegate processAsyncDataExecutionResultOverride;

			public static CreateDocTagsAsyncDelegate createDocTagsAsyncOverride;

			public static CreateDocTagsAsyncSingleDelegate createDocTagsAsyncSingleOverride;

			public static List<ShouldPropagateTagDelegate> shouldPropagateTagList = new List<ShouldPropagateTagDelegate>(4);

			public static List<ParmisDocuCopyNextDelegate> parmisDocuCopyList = new List<ParmisDocuCopyNextDelegate>(4);

			public static List<Type> parmisDocuCopyTypeList = new List<Type>(4);

			public static List<ParmCursorDelegate> parmCursorList = new List<ParmCursorDelegate>(4);

			public static List<Type> parmCursorTypeList = new List<Type>(4);

			public static List<InitCursorDelegate> initCursorList = new List<InitCursorDelegate>(4);

			public static List<Type> initCursorTypeList = new List<Type>(4);

			public static List<IsDocumentLinkDelegate> isDocumentLinkList = new List<IsDocumentLinkDelegate>(4);

			public static List<Type> isDocumentLinkTypeList = new List<Type>(4);

			public static List<CreateRelationsDelegate> createRelationsList = new List<CreateRelationsDelegate>(4);

			public static List<Type> createRelationsTypeList = new List<Type>(4);

			public static List<CopyTagRelationsDelegate> copyTagRelationsList = new List<CopyTagRelationsDelegate>(4);

			public static List<Type> copyTagRelationsTypeList = new List<Type>(4);

			public static List<ParmTagDefinitionNextDelegate> parmTagDefinitionList = new List<ParmTagDefinitionNextDelegate>(4);

			public static List<Type> parmTagDefinitionTypeList = new List<Type>(4);

			public static List<ConstructNextDelegate> constructList = new List<ConstructNextDelegate>(4);

			public static List<GenerateTagsNextDelegate> GenerateTagsList = new List<GenerateTagsNextDelegate>(4);

			public static List<CopyTagsFromChildDelegate> CopyTagsFromChildList = new List<CopyTagsFromChildDelegate>(4);

			public static List<CreateDocRelationsDelegate> createDocRelationsList = new List<CreateDocRelationsDelegate>(4);

			public static List<Type> createDocRelationsTypeList = new List<Type>(4);

			public static List<CreateCustTableRelationsDelegate> createCustTableRelationsList = new List<CreateCustTableRelationsDelegate>(4);

			public static List<Type> createCustTableRelationsTypeList = new List<Type>(4);

			public static List<CreateVendTableRelationsDelegate> createVendTableRelationsList = new List<CreateVendTableRelationsDelegate>(4);

			public static List<Type> createVendTableRelationsTypeList = new List<Type>(4);

			public static List<CreateProjTableRelationsDelegate> createProjTableRelationsList = new List<CreateProjTableRelationsDelegate>(4);

			public static List<Type> createProjTableRelationsTypeList = new List<Type>(4);

			public static List<InitializeBaseDocTagsNextDelegate> initializeBaseDocTagsList = new List<InitializeBaseDocTagsNextDelegate>(4);

			public static List<InitializeCursorDocTagsDelegate> initializeCursorDocTagsList = new List<InitializeCursorDocTagsDelegate>(4);

			public static List<ProcessAsyncDataExecutionResultDelegate> processAsyncDataExecutionResultList = new List<ProcessAsyncDataExecutionResultDelegate>(4);

			public static List<CreateDocTagsAsyncDelegate> createDocTagsAsyncList = new List<CreateDocTagsAsyncDelegate>(4);

			public static List<CreateDocTagsAsyncSingleDelegate> createDocTagsAsyncSingleList = new List<CreateDocTagsAsyncSingleDelegate>(4);

			[DebuggerHidden]
			public static bool nextShouldPropagateTag(TagGenerator_E2 instance, Microsoft.Dynamics.Ax.Xpp.Common _from, Microsoft.Dynamics.Ax.Xpp.Common _to, bool _docuCopy)
			{
				Stack<int> stack = getShouldPropagateTagStack();
				if (stack != null && shouldPropagateTagList != null && stack.Count != 0)
				{
					int index = stack.Peek();
					if (index < shouldPropagateTagList.Count)
					{
						ShouldPropagateTagDelegate next = shouldPropagateTagList[index];
						stack.Pop();
						stack.Push(index + 1);
						return next(_from, _to, _docuCopy);
					}
				}
				if (shouldPropagateTagOverride != null)
				{
					return shouldPropagateTagOverride(_from, _to, _docuCopy);
				}
				return shouldPropagateTagImpl(_from, _to, _docuCopy);
			}

			[DebuggerHidden]
			public static bool nextParmisDocuCopy(TagGenerator_E2 instance, bool _isDocuCopy, bool __useDefault)
			{
				Stack<int> stack = instance.getChainStack("parmisDocuCopy");
				if (stack != null && parmisDocuCopyList != null && stack.Count != 0)
				{
					int index = stack.Peek();
					if (index < parmisDocuCopyList.Count)
					{
						while (index < parmisDocuCopyTypeList.Count && !instance.GetType().Equals(parmisDocuCopyTypeList[index]) && !instance.GetType().IsSubclassOf(parmisDocuCopyTypeList[index]))
						{
							index++;
						}
						if (index < parmisDocuCopyList.Count)
						{
							ParmisDocuCopyNextDelegate next = parmisDocuCopyList[index];
							stack.Pop();
							stack.Push(index + 1);
							return next(instance, _isDocuCopy);
						}
						stack.Pop();
						stack.Push(index);
					}
				}
				if (parmisDocuCopyOverride != null)
				{
					return parmisDocuCopyOverride(instance, _isDocuCopy, __useDefault);
				}
				return instance.parmisDocuCopyImpl(_isDocuCopy, __useDefault);
			}

			[DebuggerHidden]
			public static Microsoft.Dynamics.Ax.Xpp.Common nextParmCursor(TagGenerator_E2 instance, Microsoft.Dynamics.Ax.Xpp.Common _cursor)
			{
				Stack<int> stack = instance.getChainStack("parmCursor");
				if (stack != null && parmCursorList != null && stack.Count != 0)
				{
					int index = stack.Peek();
					if (index < parmCursorList.Count)
					{
						while (index < parmCursorTypeList.Count && !instance.GetType().Equals(parmCursorTypeList[index]) && !instance.GetType().IsSubclassOf(parmCursorTypeList[index]))
						{
							index++;
						}
						if (index < parmCursorList.Count)
						{
							ParmCursorDelegate next = parmCursorList[index];
							stack.Pop();
							stack.Push(index + 1);
							return next(instance, _cursor);
						}
						stack.Pop();
						stack.Push(index);
					}
				}
				if (parmCursorOverride != null)
				{
					return parmCursorOverride(instance, _cursor);
				}
				return instance.parmCursorImpl(_cursor);
			}

			[DebuggerHidden]
			public static void nextInitCursor(TagGenerator_E2 instance)
			{
				Stack<int> stack = instance.getChainStack("initCursor");
				if (stack != null && initCursorList != null && stack.Count != 0)
				{
					int index = stack.Peek();
					if (index < initCursorList.Count)
					{
						while (index < initCursorTypeList.Count && !instance.GetType().Equals(initCursorTypeList[index]) && !instance.GetType().IsSubclassOf(initCursorTypeList[index]))
						{
							index++;
						}
						if (index < initCursorList.Count)
						{
							InitCursorDelegate next = initCursorList[index];
							stack.Pop();
							stack.Push(index + 1);
							next(instance);
							return;
						}
						stack.Pop();
						stack.Push(index);
					}
				}
				if (initCursorOverride != null)
				{
					initCursorOverride(instance);
				}
				else
				{
					instance.initCursorImpl();
				}
			}

			[DebuggerHidden]
			public static bool nextIsDocumentLink(TagGenerator_E2 instance)
			{
				Stack<int> stack = instance.getChainStack("isDocumentLink");
				if (stack != null && isDocumentLinkList != null && stack.Count != 0)
				{
					int index = stack.Peek();
					if (index < isDocumentLinkList.Count)
					{
						while (index < isDocumentLinkTypeList.Count && !instance.GetType().Equals(isDocumentLinkTypeList[index]) && !instance.GetType().IsSubclassOf(isDocumentLinkTypeList[index]))
						{
							index++;
						}
						if (index < isDocumentLinkList.Count)
						{
							IsDocumentLinkDelegate next = isDocumentLinkList[index];
							stack.Pop();
							stack.Push(index + 1);
							return next(instance);
						}
						stack.Pop();
						stack.Push(index);
					}
				}
				if (isDocumentLinkOverride != null)
				{
					return isDocumentLinkOverride(instance);
				}
				return instance.isDocumentLinkImpl();
			}

			[DebuggerHidden]
			public static void nextCreateRelations(TagGenerator_E2 instance)
			{
				Stack<int> stack = instance.getChainStack("createRelations");
				if (stack != null && createRelationsList != null && stack.Count != 0)
				{
					int index = stack.Peek();
					if (index < createRelationsList.Count)
					{
						while (index < createRelationsTypeList.Count && !instance.GetType().Equals(createRelationsTypeList[index]) && !instance.GetType().IsSubclassOf(createRelationsTypeList[index]))
						{
							index++;
						}
						if (index < createRelationsList.Count)
						{
							CreateRelationsDelegate next = createRelationsList[index];
							stack.Pop();
							stack.Push(index + 1);
							next(instance);
							return;
						}
						stack.Pop();
						stack.Push(index);
					}
				}
				if (createRelationsOverride != null)
				{
					createRelationsOverride(instance);
				}
				else
				{
					instance.createRelationsImpl();
				}
			}

			[DebuggerHidden]
			public static void nextCopyTagRelations(TagGenerator_E2 instance)
			{
				Stack<int> stack = instance.getChainStack("copyTagRelations");
				if (stack != null && copyTagRelationsList != null && stack.Count != 0)
				{
					int index = stack.Peek();
					if (index < copyTagRelationsList.Count)
					{
						while (index < copyTagRelationsTypeList.Count && !instance.GetType().Equals(copyTagRelationsTypeList[index]) && !instance.GetType().IsSubclassOf(copyTagRelationsTypeList[index]))
						{
							index++;
						}
						if (index < copyTagRelationsList.Count)
						{
							CopyTagRelationsDelegate next = copyTagRelationsList[index];
							stack.Pop();
							stack.Push(index + 1);
							next(instance);
							return;
						}
						stack.Pop();
						stack.Push(index);
					}
				}
				if (copyTagRelationsOverride != null)
				{
					copyTagRelationsOverride(instance);
				}
				else
				{
					instance.copyTagRelationsImpl();
				}
			}

			[DebuggerHidden]
			public static TagDefinition_E2 nextParmTagDefinition(TagGenerator_E2 instance, TagDefinition_E2 _tagDefinition, bool __useDefault)
			{
				Stack<int> stack = instance.getChainStack("parmTagDefinition");
				if (stack != null && parmTagDefinitionList != null && stack.Count != 0)
				{
					int index = stack.Peek();
					if (index < parmTagDefinitionList.Count)
					{
						while (index < parmTagDefinitionTypeList.Count && !instance.GetType().Equals(parmTagDefinitionTypeList[index]) && !instance.GetType().IsSubclassOf(parmTagDefinitionTypeList[index]))
						{
							index++;
						}
						if (index < parmTagDefinitionList.Count)
						{
							ParmTagDefinitionNextDelegate next = parmTagDefinitionList[index];
							stack.Pop();
							stack.Push(index + 1);
							return next(instance, _tagDefinition);
						}
						stack.Pop();
						stack.Push(index);
					}
				}
				if (parmTagDefinitionOverride != null)
				{
					return parmTagDefinitionOverride(instance, _tagDefinition, __useDefault);
				}
				return instance.parmTagDefinitionImpl(_tagDefinition, __useDefault);
			}

			[DebuggerHidden]
			public static TagGenerator_E2 nextConstruct(TagGenerator_E2 instance, Microsoft.Dynamics.Ax.Xpp.Common _cursor, bool _isDocuCopy, bool __useDefault)
			{
				Stack<int> stack = getConstructStack();
				if (stack != null && constructList != null && stack.Count != 0)
				{
					int index = stack.Peek();
					if (index < constructList.Count)
					{
						ConstructNextDelegate next = constructList[index];
						stack.Pop();
						stack.Push(index + 1);
						return next(_cursor, _isDocuCopy);
					}
				}
				if (constructOverride != null)
				{
					return constructOverride(_cursor, _isDocuCopy, __useDefault);
				}
				return constructImpl(_cursor, _isDocuCopy, __useDefault);
			}

			[DebuggerHidden]
			public static void nextGenerateTags(TagGenerator_E2 instance, Microsoft.Dynamics.Ax.Xpp.Common _cursor, bool _isDocuCopy, bool __useDefault)
			{
				Stack<int> stack = getGenerateTagsStack();
				if (stack != null && GenerateTagsList != null && stack.Count != 0)
				{
					int index = stack.Peek();
					if (index < GenerateTagsList.Count)
					{
						GenerateTagsNextDelegate next = GenerateTagsList[index];
						stack.Pop();
						stack.Push(index + 1);
						next(_cursor, _isDocuCopy);
						return;
					}
				}
				if (GenerateTagsOverride != null)
				{
					GenerateTagsOverride(_cursor, _isDocuCopy, __useDefault);
				}
				else
				{
					GenerateTagsImpl(_cursor, _isDocuCopy, __useDefault);
				}
			}

			[DebuggerHidden]
			public static void nextCopyTagsFromChild(TagGenerator_E2 instance, Microsoft.Dynamics.Ax.Xpp.Common _cursor)
			{
				Stack<int> stack = getCopyTagsFromChildStack();
				if (stack != null && CopyTagsFromChildList != null && stack.Count != 0)
				{
					int index = stack.Peek();
					if (index < CopyTagsFromChildList.Count)
					{
						CopyTagsFromChildDelegate next = CopyTagsFromChildList[index];
						stack.Pop();
						stack.Push(index + 1);
						next(_cursor);
						return;
					}
				}
				if (CopyTagsFromChildOverride != null)
				{
					CopyTagsFromChildOverride(_cursor);
				}
				else
				{
					CopyTagsFromChildImpl(_cursor);
				}
			}

			[DebuggerHidden]
			public static void nextCreateDocRelations(TagGenerator_E2 instance)
			{
				Stack<int> stack = instance.getChainStack("createDocRelations");
				if (stack != null && createDocRelationsList != null && stack.Count != 0)
				{
					int index = stack.Peek();
					if (index < createDocRelationsList.Count)
					{
						while (index < createDocRelationsTypeList.Count && !instance.GetType().Equals(createDocRelationsTypeList[index]) && !instance.GetType().IsSubclassOf(createDocRelationsTypeList[index]))
						{
							index++;
						}
						if (index < createDocRelationsList.Count)
						{
							CreateDocRelationsDelegate next = createDocRelationsList[index];
							stack.Pop();
							stack.Push(index + 1);
							next(instance);
							return;
						}
						stack.Pop();
						stack.Push(index);
					}
				}
				if (createDocRelationsOverride != null)
				{
					createDocRelationsOverride(instance);
				}
				else
				{
					instance.createDocRelationsImpl();
				}
			}

			[DebuggerHidden]
			public static void nextCreateCustTableRelations(TagGenerator_E2 instance, CustTable _custTable)
			{
				Stack<int> stack = instance.getChainStack("createCustTableRelations");
				if (stack != null && createCustTableRelationsList != null && stack.Count != 0)
				{
					int index = stack.Peek();
					if (index < createCustTableRelationsList.Count)
					{
						while (index < createCustTableRelationsTypeList.Count && !instance.GetType().Equals(createCustTableRelationsTypeList[index]) && !instance.GetType().IsSubclassOf(createCustTableRelationsTypeList[index]))
						{
							index++;
						}
						if (index < createCustTableRelationsList.Count)
						{
							CreateCustTableRelationsDelegate next = createCustTableRelationsList[index];
							stack.Pop();
							stack.Push(index + 1);
							next(instance, _custTable);
							return;
						}
						stack.Pop();
						stack.Push(index);
					}
				}
				if (createCustTableRelationsOverride != null)
				{
					createCustTableRelationsOverride(instance, _custTable);
				}
				else
				{
					instance.createCustTableRelationsImpl(_custTable);
				}
			}

			[DebuggerHidden]
			public static void nextCreateVendTableRelations(TagGenerator_E2 instance, VendTable _vendTable)
			{
				Stack<int> stack = instance.getChainStack("createVendTableRelations");
				if (stack != null && createVendTableRelationsList != null && stack.Count != 0)
				{
					int index = stack.Peek();
					if (index < createVendTableRelationsList.Count)
					{
						while (index < createVendTableRelationsTypeList.Count && !instance.GetType().Equals(createVendTableRelationsTypeList[index]) && !instance.GetType().IsSubclassOf(createVendTableRelationsTypeList[index]))
						{
							index++;
						}
						if (index < createVendTableRelationsList.Count)
						{
							CreateVendTableRelationsDelegate next = createVendTableRelationsList[index];
							stack.Pop();
							stack.Push(index + 1);
							next(instance, _vendTable);
							return;
						}
						stack.Pop();
						stack.Push(index);
					}
				}
				if (createVendTableRelationsOverride != null)
				{
					createVendTableRelationsOverride(instance, _vendTable);
				}
				else
				{
					instance.createVendTableRelationsImpl(_vendTable);
				}
			}

			[DebuggerHidden]
			public static void nextCreateProjTableRelations(TagGenerator_E2 instance, ProjTable _projTable)
			{
				Stack<int> stack = instance.getChainStack("createProjTableRelations");
				if (stack != null && createProjTableRelationsList != null && stack.Count != 0)
				{
					int index = stack.Peek();
					if (index < createProjTableRelationsList.Count)
					{
						while (index < createProjTableRelationsTypeList.Count && !instance.GetType().Equals(createProjTableRelationsTypeList[index]) && !instance.GetType().IsSubclassOf(createProjTableRelationsTypeList[index]))
						{
							index++;
						}
						if (index < createProjTableRelationsList.Count)
						{
							CreateProjTableRelationsDelegate next = createProjTableRelationsList[index];
							stack.Pop();
							stack.Push(index + 1);
							next(instance, _projTable);
							return;
						}
						stack.Pop();
						stack.Push(index);
					}
				}
				if (createProjTableRelationsOverride != null)
				{
					createProjTableRelationsOverride(instance, _projTable);
				}
				else
				{
					instance.createProjTableRelationsImpl(_projTable);
				}
			}

			[DebuggerHidden]
			public static void nextInitializeBaseDocTags(TagGenerator_E2 instance, bool _fromScratch, bool _docRef, bool __useDefault, bool __useDefaultDocRef)
			{
				Stack<int> stack = getInitializeBaseDocTagsStack();
				if (stack != null && initializeBaseDocTagsList != null && stack.Count != 0)
				{
					int index = stack.Peek();
					if (index < initializeBaseDocTagsList.Count)
					{
						InitializeBaseDocTagsNextDelegate next = initializeBaseDocTagsList[index];
						stack.Pop();
						stack.Push(index + 1);
						next(_fromScratch, _docRef);
						return;
					}
				}
				if (initializeBaseDocTagsOverride != null)
				{
					initializeBaseDocTagsOverride(_fromScratch, _docRef, __useDefault, __useDefaultDocRef);
				}
				else
				{
					initializeBaseDocTagsImpl(_fromScratch, _docRef, __useDefault, __useDefaultDocRef);
				}
			}

			[DebuggerHidden]
			public static void nextInitializeCursorDocTags(TagGenerator_E2 instance, Microsoft.Dynamics.Ax.Xpp.Common _cursor)
			{
				Stack<int> stack = getInitializeCursorDocTagsStack();
				if (stack != null && initializeCursorDocTagsList != null && stack.Count != 0)
				{
					int index = stack.Peek();
					if (index < initializeCursorDocTagsList.Count)
					{
						InitializeCursorDocTagsDelegate next = initializeCursorDocTagsList[index];
						stack.Pop();
						stack.Push(index + 1);
						next(_cursor);
						return;
					}
				}
				if (initializeCursorDocTagsOverride != null)
				{
					initializeCursorDocTagsOverride(_cursor);
				}
				else
				{
					initializeCursorDocTagsImpl(_cursor);
				}
			}

			[DebuggerHidden]
			public static void nextProcessAsyncDataExecutionResult(TagGenerator_E2 instance, AsyncTaskResult taskResult)
			{
				Stack<int> stack = getProcessAsyncDataExecutionResultStack();
				if (stack != null && processAsyncDataExecutionResultList != null && stack.Count != 0)
				{
					int index = stack.Peek();
					if (index < processAsyncDataExecutionResultList.Count)
					{
						ProcessAsyncDataExecutionResultDelegate next = processAsyncDataExecutionResultList[index];
						stack.Pop();
						stack.Push(index + 1);
						next(taskResult);
						return;
					}
				}
				if (processAsyncDataExecutionResultOverride != null)
				{
					processAsyncDataExecutionResultOverride(taskResult);
				}
				else
				{
					processAsyncDataExecutionResultImpl(taskResult);
				}
			}

			[DebuggerHidden]
			public static object[] nextCreateDocTagsAsync(TagGenerator_E2 instance, object[] @params, CancellationToken cancellationToken)
			{
				Stack<int> stack = getCreateDocTagsAsyncStack();
				if (stack != null && createDocTagsAsyncList != null && stack.Count != 0)
				{
					int index = stack.Peek();
					if (index < createDocTagsAsyncList.Count)
					{
						CreateDocTagsAsyncDelegate next = createDocTagsAsyncList[index];
						stack.Pop();
						stack.Push(index + 1);
						return next(@params, cancellationToken);
					}
				}
				if (createDocTagsAsyncOverride != null)
				{
					return createDocTagsAsyncOverride(@params, cancellationToken);
				}
				return createDocTagsAsyncImpl(@params, cancellationToken);
			}

			[DebuggerHidden]
			public static object[] nextCreateDocTagsAsyncSingle(TagGenerator_E2 instance, object[] @params, CancellationToken cancellationToken)
			{
				Stack<int> stack = getCreateDocTagsAsyncSingleStack();
				if (stack != null && createDocTagsAsyncSingleList != null && stack.Count != 0)
				{
					int index = stack.Peek();
					if (index < createDocTagsAsyncSingleList.Count)
					{
						CreateDocTagsAsyncSingleDelegate next = createDocTagsAsyncSingleList[index];
						stack.Pop();
						stack.Push(index + 1);
						return next(@params, cancellationToken);
					}
				}
				if (createDocTagsAsyncSingleOverride != null)
				{
					return createDocTagsAsyncSingleOverride(@params, cancellationToken);
				}
				return createDocTagsAsyncSingleImpl(@params, cancellationToken);
			}
		}

		public delegate void CopyTagsFromChildDelegate(Microsoft.Dynamics.Ax.Xpp.Common _cursor);

		public delegate void GenerateTagsNextDelegate(Microsoft.Dynamics.Ax.Xpp.Common _cursor, bool _isDocuCopy);

		public delegate TagGenerator_E2 ConstructNextDelegate(Microsoft.Dynamics.Ax.Xpp.Common _cursor, bool _isDocuCopy);

		public delegate void CopyTagRelationsDelegate(TagGenerator_E2 instance);

		public delegate void CreateCustTableRelationsDelegate(TagGenerator_E2 instance, CustTable _custTable);

		public delegate void CreateDocRelationsDelegate(TagGenerator_E2 instance);

		public delegate object[] CreateDocTagsAsyncDelegate(object[] @params, CancellationToken cancellationToken);

		public delegate object[] CreateDocTagsAsyncSingleDelegate(object[] @params, CancellationToken cancellationToken);

		public delegate void CreateProjTableRelationsDelegate(TagGenerator_E2 instance, ProjTable _projTable);

		public delegate void CreateRelationsDelegate(TagGenerator_E2 instance);

		public delegate void CreateVendTableRelationsDelegate(TagGenerator_E2 instance, VendTable _vendTable);

		public delegate void InitCursorDelegate(TagGenerator_E2 instance);

		public delegate void InitializeBaseDocTagsNextDelegate(bool _fromScratch, bool _docRef);

		public delegate void InitializeCursorDocTagsDelegate(Microsoft.Dynamics.Ax.Xpp.Common _cursor);

		public delegate bool IsDocumentLinkDelegate(TagGenerator_E2 instance);

		public delegate Microsoft.Dynamics.Ax.Xpp.Common ParmCursorDelegate(TagGenerator_E2 instance, Microsoft.Dynamics.Ax.Xpp.Common _cursor);

		public delegate TagDefinition_E2 ParmTagDefinitionNextDelegate(TagGenerator_E2 instance, TagDefinition_E2 _tagDefinition);

		public delegate bool ParmisDocuCopyNextDelegate(TagGenerator_E2 instance, bool _isDocuCopy);

		public delegate void ProcessAsyncDataExecutionResultDelegate(AsyncTaskResult taskResult);

		public delegate bool ShouldPropagateTagDelegate(Microsoft.Dynamics.Ax.Xpp.Common _from, Microsoft.Dynamics.Ax.Xpp.Common _to, bool _docuCopy);

		public delegate void GenerateTagsOverrideDelegate(Microsoft.Dynamics.Ax.Xpp.Common _cursor, bool _isDocuCopy, bool __useDefault);

		public delegate void CheckInitRelatedDocTagsDelegate(bool _cleanup, bool __useDefault);

		public delegate TagGenerator_E2 ConstructOverrideDelegate(Microsoft.Dynamics.Ax.Xpp.Common _cursor, bool _isDocuCopy, bool __useDefault);

		public delegate void CreateBaseRecordRelationDelegate(TagGenerator_E2 instance, Microsoft.Dynamics.Ax.Xpp.Common _cursor);

		public delegate void CreateDocuRefTagsAsyncDelegate(object[] @params, string _cacheKey, bool __useDefault, bool __useDefaultCacheKey);

		public delegate void InitializeBaseDocTagsOverrideDelegate(bool _fromScratch, bool _docRef, bool __useDefault, bool __useDefaultDocRef);

		public delegate void InitializeRelatedDocTagsDelegate(object[] @params, bool __useDefault);

		public delegate TagDefinition_E2 ParmTagDefinitionOverrideDelegate(TagGenerator_E2 instance, TagDefinition_E2 _tagDefinition, bool __useDefault);

		public delegate bool ParmisDocuCopyOverrideDelegate(TagGenerator_E2 instance, bool _isDocuCopy, bool __useDefault);
	}
}
