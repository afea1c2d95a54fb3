using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

using Dynamics.AX.Application.Attributes;

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Dynamics.AX.Application
{
	[ExtensionOf("DragDropControl_E2")]
	public sealed class DragDropControl_E2_ettach_Extension : XppObjectBase
	{
		private const string XppSourcePath = "xppSource://Source/Ixronex\\AxClass_DragDropControl_E2_ettach_Extension.xpp";
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_DragDropControl_E2_ettach_ExtensionId;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static ConditionalWeakTable<DragDropControl_E2, DragDropControl_E2_ettach_Extension> __HostToExtensionMap__;
		
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate editDocuTypePre;
		
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate editDocuTypePost;
		
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate createDocuRefFromCommonPre;
		
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate createDocuRefFromCommonPost;
		
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate overrideDocuTypePre;
		
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate overrideDocuTypePost;
		
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate updateDocuRestrictionPre;
		
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate updateDocuRestrictionPost;
		
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate initDocuRefPre;
		
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate initDocuRefPost;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> chainStacks;
		
		[DebuggerHidden]
		public DragDropControl_E2_ettach_Extension()
		{
		}
		
		[System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
		static DragDropControl_E2_ettach_Extension()
		{
			try
			{
				DragDropControl_E2_ettach_Extension.__HostToExtensionMap__ = new ConditionalWeakTable<DragDropControl_E2, DragDropControl_E2_ettach_Extension>();
				
				ReflectionCallHelper.InitializeXppType("DragDropControl_E2_ettach_Extension");
				
				DragDropControl_E2_ettach_Extension.__k_DragDropControl_E2_ettach_ExtensionId = PredefinedFunctions.ClassName2Id("DragDropControl_E2_ettach_Extension");
			}
			catch (Exception e)
			{
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
			}
		}
		
		public override int handle()
		{
			return __k_DragDropControl_E2_ettach_ExtensionId;
		}
		
		[DebuggerStepThrough]
		protected override bool __shouldCallNew(Type e)
		{
			return typeof(DragDropControl_E2_ettach_Extension) == e;
		}
		
		[DebuggerHidden]
		public static DragDropControl_E2_ettach_Extension __GetExtensionFromHost__(DragDropControl_E2 e)
		{
			return DragDropControl_E2_ettach_Extension.__HostToExtensionMap__.GetOrCreateValue(e);
		}
		
		public delegate string EditDocuTypeHandler(DragDropControl_E2 p0, bool p1, string p2);
		
		public delegate DocuRestriction UpdateDocuRestrictionHandler(DragDropControl_E2 p0, DocuRestriction p1);
		
		public class DragDropControl_E2_ettach_ExtensionCoCHelper
		{
			public static List<DragDropControl_E2_ettach_Extension.EditDocuTypeHandler> editDocuTypeList = new List<DragDropControl_E2_ettach_Extension.EditDocuTypeHandler>(4);
			
			public static List<Type> editDocuTypeTypeList = new List<Type>(4);
			
			public static List<DragDropControl_E2_ettach_Extension.UpdateDocuRestrictionHandler> updateDocuRestrictionList = new System.Collections.Generic.List<DragDropControl_E2_ettach_Extension.UpdateDocuRestrictionHandler>(4);
			
			public static List<Type> updateDocuRestrictionTypeList = new System.Collections.Generic.List<System.Type>(4);
			
			[DebuggerHidden]
			public static string nextEditDocuType(DragDropControl_E2 instance, bool arg0, string arg1)
			{
				System.Collections.Generic.Stack<int> stack = DragDropControl_E2_ettach_Extension.__GetExtensionFromHost__(instance).getChainStack("editDocuType");
				if (stack != null && editDocuTypeList != null && stack.Count != 0)
				{
					int index = stack.Peek();
					if (index < editDocuTypeList.Count)
					{
						while (index < editDocuTypeTypeList.Count
							&& !(instance.GetType().Equals(editDocuTypeTypeList[index]) || instance.GetType().IsSubclassOf(editDocuTypeTypeList[index])))
						{
							index++;
						}
						if (index < editDocuTypeList.Count)
						{
							DragDropControl_E2_ettach_Extension.EditDocuTypeHandler handler = editDocuTypeList[index];
							stack.Pop();
							stack.Push(index + 1);
							return handler(instance, arg0, arg1);
						}
						stack.Pop();
						stack.Push(index);
					}
				}
				return DragDropControl_E2_ettach_Extension.editDocuTypeImpl(instance, arg0, arg1);
			}
			
			[DebuggerHidden]
			public static DocuRestriction nextUpdateDocuRestriction(DragDropControl_E2 instance, DocuRestriction arg0)
			{
				System.Collections.Generic.Stack<int> stack = DragDropControl_E2_ettach_Extension.__GetExtensionFromHost__(instance).getChainStack("updateDocuRestriction");
				if (stack != null && updateDocuRestrictionList != null && stack.Count != 0)
				{
					int index = stack.Peek();
					if (index < updateDocuRestrictionList.Count)
					{
						while (index < updateDocuRestrictionTypeList.Count
							&& !(instance.GetType().Equals(updateDocuRestrictionTypeList[index]) || instance.GetType().IsSubclassOf(updateDocuRestrictionTypeList[index])))
						{
							index++;
						}
						if (index < updateDocuRestrictionList.Count)
						{
							DragDropControl_E2_ettach_Extension.UpdateDocuRestrictionHandler handler = updateDocuRestrictionList[index];
							stack.Pop();
							stack.Push(index + 1);
							return handler(instance, arg0);
						}
						stack.Pop();
						stack.Push(index);
					}
				}
				return DragDropControl_E2_ettach_Extension.updateDocuRestrictionImpl(instance, arg0);
			}
		}
		
		[DebuggerHidden]
		public static string editDocuType(DragDropControl_E2 _this, bool _set, string _docuType)
		{
			if (DragDropControl_E2_ettach_Extension.DragDropControl_E2_ettach_ExtensionCoCHelper.editDocuTypeList.Count <= 0)
			{
				return DragDropControl_E2_ettach_Extension.editDocuTypeImpl(_this, _set, _docuType);
			}
			
			System.Collections.Generic.Stack<int> stack = DragDropControl_E2_ettach_Extension.__GetExtensionFromHost__(_this).getChainStack("editDocuType");
			try
			{
				stack.Push(0);
				
				return DragDropControl_E2_ettach_Extension.DragDropControl_E2_ettach_ExtensionCoCHelper.nextEditDocuType(_this, _set, _docuType);
			}
			finally
			{
				stack.Pop();
				if (stack.Count <= 0)
				{
					DragDropControl_E2_ettach_Extension.__GetExtensionFromHost__(_this).removeChainStack("editDocuType");
				}
			}
		}
		
		public static string editDocuTypeImpl(DragDropControl_E2 _this, bool _set, string _docuType)
		{
			XppPrePostArgs xppPrePostArgs = null;
			bool flag = false;
			string result;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(XppSourcePath, "Dynamics.AX.Application.DragDropControl_E2_ettach_Extension::editDocuType", 11U);
				flag = ManagedSessionState.EnterPublisherScope("class:DragDropControl_E2_ettach_Extension.editDocuType", 2, "Fenvaza");
				if (editDocuTypePre != null || editDocuTypePost != null)
				{
					xppPrePostArgs = new XppPrePostArgs(_this);
					if (editDocuTypePre != null)
					{
						xppPrePostArgs.addArg("_set", _set);
						xppPrePostArgs.addArg("_docuType", EdtHelper.GetEdtStringTruncated(_docuType, "DocuTypeId"));
						DragDropControl_E2_ettach_Extension.editDocuTypePre(xppPrePostArgs);
						_set = CastHelper.ToBoolean(xppPrePostArgs.getArg("_set"));
						_docuType = CastHelper.ObjectToString(xppPrePostArgs.getArg("_docuType"));
					}
				}
				_docuType = EdtHelper.GetEdtStringTruncated(_docuType, "DocuTypeId");
				if (_set)
				{
					_this.docuType = EdtHelper.GetEdtStringTruncated(_docuType, "DocuTypeId");
				}
				string text = _this.docuType;
				if (editDocuTypePost != null)
				{
					xppPrePostArgs.setArg("_set", _set);
					xppPrePostArgs.setArg("_docuType", _docuType);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(text);
					DragDropControl_E2_ettach_Extension.editDocuTypePost(xppPrePostArgs);
					text = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
				}
				result = text;
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(XppSourcePath, "Dynamics.AX.Application.DragDropControl_E2_ettach_Extension::editDocuType", 11U);
				if (flag)
				{
					ManagedSessionState.LeavePublisherScope("class:DragDropControl_E2_ettach_Extension.editDocuType", 2, "Fenvaza");
				}
			}
			return result;
		}
		
		public static DocuRef createDocuRefFromCommon(DragDropControl_E2 _this, Common record, string _fileName)
		{
			XppPrePostArgs xppPrePostArgs = null;
			bool flag = false;
			DocuRef result;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(XppSourcePath, "Dynamics.AX.Application.DragDropControl_E2_ettach_Extension::createDocuRefFromCommon", 25U);
				flag = ManagedSessionState.EnterPublisherScope("class:DragDropControl_E2_ettach_Extension.createDocuRefFromCommon", 2, "Fenvaza");
				if (createDocuRefFromCommonPre != null || createDocuRefFromCommonPost != null)
				{
					xppPrePostArgs = new XppPrePostArgs(_this);
					if (createDocuRefFromCommonPre != null)
					{
						xppPrePostArgs.addArg("record", record);
						xppPrePostArgs.addArg("_fileName", _fileName);
						DragDropControl_E2_ettach_Extension.createDocuRefFromCommonPre(xppPrePostArgs);
						record = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("record")) as Common;
						if (record == null)
						{
							record = new Common();
							record.SetNullCursor();
						}
						_fileName = CastHelper.ObjectToString(xppPrePostArgs.getArg("_fileName"));
					}
				}
				FormRun formRun = (FormRun)_this.formRun();
				if (EqualHelper.Equal((formRun).name(), "DragDropFormPart_E2"))
				{
					_this.docuType = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(XppObjectBase.MakeReflectionCallOnObjectType(formRun, "getDocuType", new object[]
					{
					})), "DocuTypeId");
				}
				DocuRef docuRef = DragDropControl_E2.DragDropControl_E2CoCHelper.createDocuRefFromCommon(_this, record, _fileName, false);
				DocuRef result2 = docuRef;
				if (createDocuRefFromCommonPost != null)
				{
					xppPrePostArgs.setArg("record", record);
					xppPrePostArgs.setArg("_fileName", _fileName);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(result2);
					DragDropControl_E2_ettach_Extension.createDocuRefFromCommonPost(xppPrePostArgs);
					Common returned = CastHelper.ObjectToCommon(xppPrePostArgs.getReturnValue()) as Common;
					if (returned != null && returned.GetType() != typeof(Common))
					{
						result2 = (DocuRef)returned.GetMapTable();
					}
					else
					{
						result2 = new DocuRef();
						result2.SetNullCursor();
					}
				}
				result = result2;
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(XppSourcePath, "Dynamics.AX.Application.DragDropControl_E2_ettach_Extension::createDocuRefFromCommon", 25U);
				if (flag)
				{
					ManagedSessionState.LeavePublisherScope("class:DragDropControl_E2_ettach_Extension.createDocuRefFromCommon", 2, "Fenvaza");
				}
			}
			return result;
		}
		
		public static string overrideDocuType(DragDropControl_E2 _this, string _docuTypeId)
		{
			XppPrePostArgs xppPrePostArgs = null;
			bool flag = false;
			string result;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(XppSourcePath, "Dynamics.AX.Application.DragDropControl_E2_ettach_Extension::overrideDocuType", 43U);
				flag = ManagedSessionState.EnterPublisherScope("class:DragDropControl_E2_ettach_Extension.overrideDocuType", 2, "Fenvaza");
				if (overrideDocuTypePre != null || overrideDocuTypePost != null)
				{
					xppPrePostArgs = new XppPrePostArgs(_this);
					if (overrideDocuTypePre != null)
					{
						xppPrePostArgs.addArg("_docuTypeId", EdtHelper.GetEdtStringTruncated(_docuTypeId, "DocuTypeId"));
						DragDropControl_E2_ettach_Extension.overrideDocuTypePre(xppPrePostArgs);
						_docuTypeId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_docuTypeId"));
					}
				}
				string docuTypeId = EdtHelper.GetEdtStringTruncated(DragDropControl_E2.DragDropControl_E2CoCHelper.overrideDocuType(_this, _docuTypeId), "DocuTypeId");
				FormRun formRun = (FormRun)_this.formRun();
				_docuTypeId = EdtHelper.GetEdtStringTruncated(_docuTypeId, "DocuTypeId");
				if (EqualHelper.Equal((formRun).name(), "DragDropFormPart_E2"))
				{
					_this.docuType = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(XppObjectBase.MakeReflectionCallOnObjectType(formRun, "getDocuType", new object[]
					{
					})), "DocuTypeId");
					if (!String.IsNullOrEmpty(_this.docuType))
					{
						docuTypeId = EdtHelper.GetEdtStringTruncated(_this.docuType, "DocuTypeId");
					}
				}
				string result2 = docuTypeId;
				if (overrideDocuTypePost != null)
				{
					xppPrePostArgs.setArg("_docuTypeId", _docuTypeId);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(result2);
					DragDropControl_E2_ettach_Extension.overrideDocuTypePost(xppPrePostArgs);
					result2 = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
				}
				result = result2;
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(XppSourcePath, "Dynamics.AX.Application.DragDropControl_E2_ettach_Extension::overrideDocuType", 43U);
				if (flag)
				{
					ManagedSessionState.LeavePublisherScope("class:DragDropControl_E2_ettach_Extension.overrideDocuType", 2, "Fenvaza");
				}
			}
			return result;
		}
		
		[DebuggerHidden]
		public static DocuRestriction updateDocuRestriction(DragDropControl_E2 _this, DocuRestriction _restriction)
		{
			if (DragDropControl_E2_ettach_Extension.DragDropControl_E2_ettach_ExtensionCoCHelper.updateDocuRestrictionList.Count <= 0)
			{
				return DragDropControl_E2_ettach_Extension.updateDocuRestrictionImpl(_this, _restriction);
			}
			
			System.Collections.Generic.Stack<int> stack = DragDropControl_E2_ettach_Extension.__GetExtensionFromHost__(_this).getChainStack("updateDocuRestriction");
			try
			{
				stack.Push(0);
				
				return DragDropControl_E2_ettach_Extension.DragDropControl_E2_ettach_ExtensionCoCHelper.nextUpdateDocuRestriction(_this, _restriction);
			}
			finally
			{
				stack.Pop();
				if (stack.Count <= 0)
				{
					DragDropControl_E2_ettach_Extension.__GetExtensionFromHost__(_this).removeChainStack("updateDocuRestriction");
				}
			}
		}
		
		public static DocuRestriction updateDocuRestrictionImpl(DragDropControl_E2 _this, DocuRestriction _restriction)
		{
			XppPrePostArgs xppPrePostArgs = null;
			bool flag = false;
			DocuRestriction result;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(XppSourcePath, "Dynamics.AX.Application.DragDropControl_E2_ettach_Extension::updateDocuRestriction", 61U);
				flag = ManagedSessionState.EnterPublisherScope("class:DragDropControl_E2_ettach_Extension.updateDocuRestriction", 2, "Fenvaza");
				if (updateDocuRestrictionPre != null || updateDocuRestrictionPost != null)
				{
					xppPrePostArgs = new XppPrePostArgs(_this);
					if (updateDocuRestrictionPre != null)
					{
						xppPrePostArgs.addArg("_restriction", _restriction);
						DragDropControl_E2_ettach_Extension.updateDocuRestrictionPre(xppPrePostArgs);
						_restriction = (DocuRestriction)CastHelper.ObjectToInt(xppPrePostArgs.getArg("_restriction"));
					}
				}
				FormRun formRun = (FormRun)_this.formRun();
				DocuRestriction result2 = _restriction;
				if (EqualHelper.Equal((formRun).name(), "DragDropFormPart_E2"))
				{
					if (TrueFalseHelper.TrueFalse(XppObjectBase.MakeReflectionCallOnObjectType(formRun, "isRestrictionSet", new object[]
					{
					})))
					{
						result2 = (DocuRestriction)CastHelper.ObjectToInt(XppObjectBase.MakeReflectionCallOnObjectType(formRun, "getDocuRestriction", new object[]
						{
						}));
					}
				}
				if (updateDocuRestrictionPost != null)
				{
					xppPrePostArgs.setArg("_restriction", _restriction);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(result2);
					DragDropControl_E2_ettach_Extension.updateDocuRestrictionPost(xppPrePostArgs);
					result2 = (DocuRestriction)CastHelper.ObjectToInt(xppPrePostArgs.getReturnValue());
				}
				result = result2;
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(XppSourcePath, "Dynamics.AX.Application.DragDropControl_E2_ettach_Extension::updateDocuRestriction", 61U);
				if (flag)
				{
					ManagedSessionState.LeavePublisherScope("class:DragDropControl_E2_ettach_Extension.updateDocuRestriction", 2, "Fenvaza");
				}
			}
			return result;
		}
		
		public static DocuRef initDocuRef(DragDropControl_E2 _this, DocuRef _docuref)
		{
			XppPrePostArgs xppPrePostArgs = null;
			bool flag = false;
			DocuRef result;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(XppSourcePath, "Dynamics.AX.Application.DragDropControl_E2_ettach_Extension::initDocuRef", 68U);
				flag = ManagedSessionState.EnterPublisherScope("class:DragDropControl_E2_ettach_Extension.initDocuRef", 2, "Fenvaza");
				if (initDocuRefPre != null || initDocuRefPost != null)
				{
					xppPrePostArgs = new XppPrePostArgs(_this);
					if (initDocuRefPre != null)
					{
						xppPrePostArgs.addArg("_docuref", _docuref);
						DragDropControl_E2_ettach_Extension.initDocuRefPre(xppPrePostArgs);
						Common passed = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_docuref")) as Common;
						if (passed != null && passed.GetType() != typeof(Common))
						{
							_docuref = (DocuRef)passed.GetMapTable();
						}
						else
						{
							_docuref = new DocuRef();
							_docuref.SetNullCursor();
						}
					}
				}
				_docuref.Restriction = DragDropControl_E2_ettach_Extension.updateDocuRestriction(_this, _docuref.Restriction);
				DocuRef result2 = DragDropControl_E2.DragDropControl_E2CoCHelper.initDocuRef(_this, _docuref);
				if (initDocuRefPost != null)
				{
					xppPrePostArgs.setArg("_docuref", _docuref);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(result2);
					DragDropControl_E2_ettach_Extension.initDocuRefPost(xppPrePostArgs);
					Common returned = CastHelper.ObjectToCommon(xppPrePostArgs.getReturnValue()) as Common;
					if (returned != null && returned.GetType() != typeof(Common))
					{
						result2 = (DocuRef)returned.GetMapTable();
					}
					else
					{
						result2 = new DocuRef();
						result2.SetNullCursor();
					}
				}
				result = result2;
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(XppSourcePath, "Dynamics.AX.Application.DragDropControl_E2_ettach_Extension::initDocuRef", 68U);
				if (flag)
				{
					ManagedSessionState.LeavePublisherScope("class:DragDropControl_E2_ettach_Extension.initDocuRef", 2, "Fenvaza");
				}
			}
			return result;
		}
		
		private System.Collections.Generic.Stack<int> getChainStack(string methodName)
		{
			if (this.chainStacks == null)
			{
				this.chainStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
			}
			System.Collections.Generic.Stack<int> result;
			if (this.chainStacks.TryGetValue(methodName, out result))
			{
				return result;
			}
			result = new System.Collections.Generic.Stack<int>();
			this.chainStacks.Add(methodName, result);
			return result;
		}
		
		private void removeChainStack(string methodName)
		{
			this.chainStacks.Remove(methodName);
		}
	}
}
