using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
	[CompilerType(CompilerElementType.Class)]
	public partial class DragDropRecordID_E2 : XppObjectBase
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_DragDropRecordID_E2Id;

		public DictTable dictTable;

		public Common cursor;

		public Map fieldMap;

		public int fieldId1;

		public int fieldId2;

		public int fieldId3;

		public int tableId1;

		public int tableId2;

		public int tableid3;

		public static XppPrePostDelegate getFieldIdentifier1PreHandler;

		public static XppPrePostDelegate getFieldIdentifier1PostHandler;

		public static XppPrePostDelegate getFieldLabel1PreHandler;

		public static XppPrePostDelegate getFieldLabel1PostHandler;

		public static XppPrePostDelegate getIdentifierFromMethodPreHandler;

		public static XppPrePostDelegate getIdentifierFromMethodPostHandler;

		public static XppPrePostDelegate getFieldIdentifier2PreHandler;

		public static XppPrePostDelegate getFieldIdentifier2PostHandler;

		public static XppPrePostDelegate getFieldLabel2PreHandler;

		public static XppPrePostDelegate getFieldLabel2PostHandler;

		public static XppPrePostDelegate getFieldIdentifier3PreHandler;

		public static XppPrePostDelegate getFieldIdentifier3PostHandler;

		public static XppPrePostDelegate getFieldLabel3PreHandler;

		public static XppPrePostDelegate getFieldLabel3PostHandler;

		public static XppPrePostDelegate getConcatenatedIdentifiersPreHandler;

		public static XppPrePostDelegate getConcatenatedIdentifiersPostHandler;

		public static XppPrePostDelegate getIdentifiersPreHandler;

		public static XppPrePostDelegate getIdentifiersPostHandler;

		public static XppPrePostDelegate parmCursorPreHandler;

		public static XppPrePostDelegate parmCursorPostHandler;

		public static XppPrePostDelegate constructPreHandler;

		public static XppPrePostDelegate constructPostHandler;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Dictionary<string, Stack<int>> callStacks;

		[DebuggerHidden]
		public DragDropRecordID_E2()
		{
			__InitFields();
		}

		[GeneratedCode("xppc", "7.0.0.0")]
		static DragDropRecordID_E2()
		{
			try
			{
				ReflectionCallHelper.InitializeXppType("DragDropRecordID_E2");
				__k_DragDropRecordID_E2Id = PredefinedFunctions.ClassName2Id("DragDropRecordID_E2");
			}
			catch (Exception exception)
			{
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
			}
		}

		private void __InitFields()
		{
			cursor = new Common();
		}

		public override int handle()
		{
			return __k_DragDropRecordID_E2Id;
		}

		[DebuggerHidden]
		public virtual string getFieldIdentifier1()
		{
			if (DragDropRecordID_E2.DragDropRecordID_E2CoCHelper.getFieldIdentifier1List.Count <= 0)
			{
				return getFieldIdentifier1Core();
			}
			Stack<int> callStack = default;
			try
			{
				callStack = getCallStack("getFieldIdentifier1");
				callStack.Push(0);
				return DragDropRecordID_E2.DragDropRecordID_E2CoCHelper.nextGetFieldIdentifier1(this);
			}
			finally
			{
				callStack.Pop();
				if (callStack.Count <= 0)
				{
					removeCallStack("getFieldIdentifier1");
				}
			}
		}

		public string getFieldIdentifier1Core()
		{
			XppPrePostArgs args = default;
			bool _enteredPublisherScope = false;
			string result;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getFieldIdentifier1", 27u);
				_enteredPublisherScope = ManagedSessionState.EnterPublisherScope("class:DragDropRecordID_E2.getFieldIdentifier1", 2, "Fenvaza");
				if (getFieldIdentifier1PreHandler != null || getFieldIdentifier1PostHandler != null)
				{
					args = new XppPrePostArgs(this);
					if (getFieldIdentifier1PreHandler != null)
					{
						getFieldIdentifier1PreHandler(args);
					}
				}
				string text = getIdentifierFromMethod("getFieldIdentifier1");
				if (!string.IsNullOrEmpty(text))
				{
					result = text;
				}
				else if (TrueFalseHelper.TrueFalse(fieldId1))
				{
					result = PredefinedFunctions.strfmt("%1", cursor.LoadField(fieldId1));
				}
				else
				{
					if (TrueFalseHelper.TrueFalse(dictTable.Titlefield1()))
					{
						text = PredefinedFunctions.strfmt("%1", cursor.LoadField(dictTable.Titlefield1()));
					}
					result = ((!string.IsNullOrEmpty(text)) ? text : "");
				}
				if (getFieldIdentifier1PostHandler != null)
				{
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					args.setReturnValue(result);
					getFieldIdentifier1PostHandler(args);
					result = CastHelper.ObjectToString(args.getReturnValue());
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getFieldIdentifier1", 27u);
				if (_enteredPublisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:DragDropRecordID_E2.getFieldIdentifier1", 2, "Fenvaza");
				}
			}
			return result;
		}

		[DebuggerHidden]
		public virtual string getFieldLabel1()
		{
			if (DragDropRecordID_E2.DragDropRecordID_E2CoCHelper.getFieldLabel1List.Count <= 0)
			{
				return getFieldLabel1Core();
			}
			Stack<int> callStack = default;
			try
			{
				callStack = getCallStack("getFieldLabel1");
				callStack.Push(0);
				return DragDropRecordID_E2.DragDropRecordID_E2CoCHelper.nextGetFieldLabel1(this);
			}
			finally
			{
				callStack.Pop();
				if (callStack.Count <= 0)
				{
					removeCallStack("getFieldLabel1");
				}
			}
		}

		public string getFieldLabel1Core()
		{
			XppPrePostArgs args = default;
			bool _enteredPublisherScope = false;
			string result;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getFieldLabel1", 47u);
				_enteredPublisherScope = ManagedSessionState.EnterPublisherScope("class:DragDropRecordID_E2.getFieldLabel1", 2, "Fenvaza");
				if (getFieldLabel1PreHandler != null || getFieldLabel1PostHandler != null)
				{
					args = new XppPrePostArgs(this);
					if (getFieldLabel1PreHandler != null)
					{
						getFieldLabel1PreHandler(args);
					}
				}
				string text = getIdentifierFromMethod("getFieldLabel1");
				if (!string.IsNullOrEmpty(text))
				{
					result = text;
				}
				else if (TrueFalseHelper.TrueFalse(fieldId1))
				{
					result = PredefinedFunctions.strfmt("%1", PredefinedFunctions.Fieldid2pname(tableId1, fieldId1, 0));
				}
				else
				{
					if (TrueFalseHelper.TrueFalse(dictTable.Titlefield1()))
					{
						text = PredefinedFunctions.strfmt("%1", PredefinedFunctions.Fieldid2pname(dictTable.Id(), dictTable.Titlefield1(), 0));
					}
					result = ((!string.IsNullOrEmpty(text)) ? text : "");
				}
				if (getFieldLabel1PostHandler != null)
				{
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					args.setReturnValue(result);
					getFieldLabel1PostHandler(args);
					result = CastHelper.ObjectToString(args.getReturnValue());
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getFieldLabel1", 47u);
				if (_enteredPublisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:DragDropRecordID_E2.getFieldLabel1", 2, "Fenvaza");
				}
			}
			return result;
		}

		[DebuggerHidden]
		public virtual string getIdentifierFromMethod([In] string _methodName)
		{
			if (DragDropRecordID_E2.DragDropRecordID_E2CoCHelper.getIdentifierFromMethodList.Count <= 0)
			{
				return getIdentifierFromMethodCore(_methodName);
			}
			Stack<int> callStack = default;
			try
			{
				callStack = getCallStack("getIdentifierFromMethod");
				callStack.Push(0);
				return DragDropRecordID_E2.DragDropRecordID_E2CoCHelper.nextGetIdentifierFromMethod(this, _methodName);
			}
			finally
			{
				callStack.Pop();
				if (callStack.Count <= 0)
				{
					removeCallStack("getIdentifierFromMethod");
				}
			}
		}

		public string getIdentifierFromMethodCore([In] string _methodName)
		{
			XppPrePostArgs args = default;
			bool _enteredPublisherScope = false;
			string result;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getIdentifierFromMethod", 63u);
				_enteredPublisherScope = ManagedSessionState.EnterPublisherScope("class:DragDropRecordID_E2.getIdentifierFromMethod", 2, "Fenvaza");
				if (getIdentifierFromMethodPreHandler != null || getIdentifierFromMethodPostHandler != null)
				{
					args = new XppPrePostArgs(this);
					if (getIdentifierFromMethodPreHandler != null)
					{
						args.addArg("_methodName", (object)_methodName);
						getIdentifierFromMethodPreHandler(args);
						_methodName = CastHelper.ObjectToString(args.getArg("_methodName"));
					}
				}
				string text = PredefinedFunctions.GetNullString();
				if (dictTable.Id() == TagDefinition_E2.__k_TagDefinition_E2Id)
				{
					result = text;
				}
				else
				{
					if (SysDictTable.hasMethod(dictTable, _methodName))
					{
						DictTable table = this.dictTable;
						object[] noArgs = new object[0];
						text = CastHelper.ObjectToString(table.Callobject(_methodName, cursor, noArgs));
					}
					result = text;
				}
				if (getIdentifierFromMethodPostHandler != null)
				{
					args.setArg("_methodName", (object)_methodName);
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					args.setReturnValue(result);
					getIdentifierFromMethodPostHandler(args);
					result = CastHelper.ObjectToString(args.getReturnValue());
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getIdentifierFromMethod", 63u);
				if (_enteredPublisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:DragDropRecordID_E2.getIdentifierFromMethod", 2, "Fenvaza");
				}
			}
			return result;
		}

		[DebuggerHidden]
		public virtual string getFieldIdentifier2()
		{
			if (DragDropRecordID_E2.DragDropRecordID_E2CoCHelper.getFieldIdentifier2List.Count <= 0)
			{
				return getFieldIdentifier2Core();
			}
			Stack<int> callStack = default;
			try
			{
				callStack = getCallStack("getFieldIdentifier2");
				callStack.Push(0);
				return DragDropRecordID_E2.DragDropRecordID_E2CoCHelper.nextGetFieldIdentifier2(this);
			}
			finally
			{
				callStack.Pop();
				if (callStack.Count <= 0)
				{
					removeCallStack("getFieldIdentifier2");
				}
			}
		}

		public string getFieldIdentifier2Core()
		{
			XppPrePostArgs args = default;
			bool _enteredPublisherScope = false;
			string result;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getFieldIdentifier2", 80u);
				_enteredPublisherScope = ManagedSessionState.EnterPublisherScope("class:DragDropRecordID_E2.getFieldIdentifier2", 2, "Fenvaza");
				if (getFieldIdentifier2PreHandler != null || getFieldIdentifier2PostHandler != null)
				{
					args = new XppPrePostArgs(this);
					if (getFieldIdentifier2PreHandler != null)
					{
						getFieldIdentifier2PreHandler(args);
					}
				}
				string text = getIdentifierFromMethod("getFieldIdentifier2");
				if (!string.IsNullOrEmpty(text))
				{
					result = text;
				}
				else if (TrueFalseHelper.TrueFalse(fieldId2))
				{
					result = PredefinedFunctions.strfmt("%1", cursor.LoadField(fieldId2));
				}
				else
				{
					result = ((!TrueFalseHelper.TrueFalse(dictTable.Titlefield2())) ? "" : PredefinedFunctions.strfmt("%1", cursor.LoadField(dictTable.Titlefield2())));
				}
				if (getFieldIdentifier2PostHandler != null)
				{
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					args.setReturnValue(result);
					getFieldIdentifier2PostHandler(args);
					result = CastHelper.ObjectToString(args.getReturnValue());
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getFieldIdentifier2", 80u);
				if (_enteredPublisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:DragDropRecordID_E2.getFieldIdentifier2", 2, "Fenvaza");
				}
			}
			return result;
		}

		[DebuggerHidden]
		public virtual string getFieldLabel2()
		{
			if (DragDropRecordID_E2.DragDropRecordID_E2CoCHelper.getFieldLabel2List.Count <= 0)
			{
				return getFieldLabel2Core();
			}
			Stack<int> callStack = default;
			try
			{
				callStack = getCallStack("getFieldLabel2");
				callStack.Push(0);
				return DragDropRecordID_E2.DragDropRecordID_E2CoCHelper.nextGetFieldLabel2(this);
			}
			finally
			{
				callStack.Pop();
				if (callStack.Count <= 0)
				{
					removeCallStack("getFieldLabel2");
				}
			}
		}

		public string getFieldLabel2Core()
		{
			XppPrePostArgs args = default;
			bool _enteredPublisherScope = false;
			string result;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getFieldLabel2", 97u);
				_enteredPublisherScope = ManagedSessionState.EnterPublisherScope("class:DragDropRecordID_E2.getFieldLabel2", 2, "Fenvaza");
				if (getFieldLabel2PreHandler != null || getFieldLabel2PostHandler != null)
				{
					args = new XppPrePostArgs(this);
					if (getFieldLabel2PreHandler != null)
					{
						getFieldLabel2PreHandler(args);
					}
				}
				string text = getIdentifierFromMethod("getFieldLabel2");
				if (!string.IsNullOrEmpty(text))
				{
					result = text;
				}
				else if (TrueFalseHelper.TrueFalse(fieldId2))
				{
					result = PredefinedFunctions.strfmt("%1", PredefinedFunctions.Fieldid2pname(tableId2, fieldId2, 0));
				}
				else
				{
					result = ((!TrueFalseHelper.TrueFalse(dictTable.Titlefield2())) ? "" : PredefinedFunctions.strfmt("%1", PredefinedFunctions.Fieldid2pname(dictTable.Id(), dictTable.Titlefield2(), 0)));
				}
				if (getFieldLabel2PostHandler != null)
				{
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					args.setReturnValue(result);
					getFieldLabel2PostHandler(args);
					result = CastHelper.ObjectToString(args.getReturnValue());
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getFieldLabel2", 97u);
				if (_enteredPublisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:DragDropRecordID_E2.getFieldLabel2", 2, "Fenvaza");
				}
			}
			return result;
		}

		[DebuggerHidden]
		public virtual string getFieldIdentifier3()
		{
			if (DragDropRecordID_E2.DragDropRecordID_E2CoCHelper.getFieldIdentifier3List.Count <= 0)
			{
				return getFieldIdentifier3Core();
			}
			Stack<int> callStack = default;
			try
			{
				callStack = getCallStack("getFieldIdentifier3");
				callStack.Push(0);
				return DragDropRecordID_E2.DragDropRecordID_E2CoCHelper.nextGetFieldIdentifier3(this);
			}
			finally
			{
				callStack.Pop();
				if (callStack.Count <= 0)
				{
					removeCallStack("getFieldIdentifier3");
				}
			}
		}

		public string getFieldIdentifier3Core()
		{
			XppPrePostArgs args = default;
			bool _enteredPublisherScope = false;
			string result;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getFieldIdentifier3", 115u);
				_enteredPublisherScope = ManagedSessionState.EnterPublisherScope("class:DragDropRecordID_E2.getFieldIdentifier3", 2, "Fenvaza");
				if (getFieldIdentifier3PreHandler != null || getFieldIdentifier3PostHandler != null)
				{
					args = new XppPrePostArgs(this);
					if (getFieldIdentifier3PreHandler != null)
					{
						getFieldIdentifier3PreHandler(args);
					}
				}
				string text = getIdentifierFromMethod("getFieldIdentifier3");
				if (!string.IsNullOrEmpty(text))
				{
					result = text;
				}
				else if (TrueFalseHelper.TrueFalse(fieldId3))
				{
					result = PredefinedFunctions.strfmt("%1", cursor.LoadField(fieldId3));
				}
				else
				{
					int nameFieldId = PredefinedFunctions.Fieldname2id(cursor.TableId, "Name");
					if (TrueFalseHelper.TrueFalse(nameFieldId))
					{
						result = PredefinedFunctions.strfmt("%1", cursor.LoadField(nameFieldId));
					}
					else
					{
						result = "";
					}
				}
				if (getFieldIdentifier3PostHandler != null)
				{
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					args.setReturnValue(result);
					getFieldIdentifier3PostHandler(args);
					result = CastHelper.ObjectToString(args.getReturnValue());
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getFieldIdentifier3", 115u);
				if (_enteredPublisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:DragDropRecordID_E2.getFieldIdentifier3", 2, "Fenvaza");
				}
			}
			return result;
		}

		[DebuggerHidden]
		public virtual string getFieldLabel3()
		{
			if (DragDropRecordID_E2.DragDropRecordID_E2CoCHelper.getFieldLabel3List.Count <= 0)
			{
				return getFieldLabel3Core();
			}
			Stack<int> callStack = default;
			try
			{
				callStack = getCallStack("getFieldLabel3");
				callStack.Push(0);
				return DragDropRecordID_E2.DragDropRecordID_E2CoCHelper.nextGetFieldLabel3(this);
			}
			finally
			{
				callStack.Pop();
				if (callStack.Count <= 0)
				{
					removeCallStack("getFieldLabel3");
				}
			}
		}

		public string getFieldLabel3Core()
		{
			XppPrePostArgs args = default;
			bool _enteredPublisherScope = false;
			string result;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getFieldLabel3", 133u);
				_enteredPublisherScope = ManagedSessionState.EnterPublisherScope("class:DragDropRecordID_E2.getFieldLabel3", 2, "Fenvaza");
				if (getFieldLabel3PreHandler != null || getFieldLabel3PostHandler != null)
				{
					args = new XppPrePostArgs(this);
					if (getFieldLabel3PreHandler != null)
					{
						getFieldLabel3PreHandler(args);
					}
				}
				string text = getIdentifierFromMethod("getFieldLabel3");
				if (!string.IsNullOrEmpty(text))
				{
					result = text;
				}
				else if (TrueFalseHelper.TrueFalse(fieldId3))
				{
					result = PredefinedFunctions.strfmt("%1", PredefinedFunctions.Fieldid2pname(tableid3, fieldId3, 0));
				}
				else
				{
					int nameFieldId = PredefinedFunctions.Fieldname2id(cursor.TableId, "Name");
					if (TrueFalseHelper.TrueFalse(nameFieldId))
					{
						result = PredefinedFunctions.strfmt("%1", PredefinedFunctions.Fieldid2pname(dictTable.Id(), nameFieldId, 0));
					}
					else
					{
						result = "";
					}
				}
				if (getFieldLabel3PostHandler != null)
				{
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					args.setReturnValue(result);
					getFieldLabel3PostHandler(args);
					result = CastHelper.ObjectToString(args.getReturnValue());
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getFieldLabel3", 133u);
				if (_enteredPublisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:DragDropRecordID_E2.getFieldLabel3", 2, "Fenvaza");
				}
			}
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		[DebuggerHidden]
		public virtual string getConcatenatedIdentifiers([In] int numOfIds, [In] [DefaultParameterValue(true)] bool useDefaults)
		{
			if (useDefaults)
			{
				numOfIds = 3;
			}
			if (DragDropRecordID_E2.DragDropRecordID_E2CoCHelper.getConcatenatedIdentifiersList.Count <= 0)
			{
				return getConcatenatedIdentifiersCore(numOfIds, useDefaults);
			}
			Stack<int> callStack = default;
			try
			{
				callStack = getCallStack("getConcatenatedIdentifiers");
				callStack.Push(0);
				return DragDropRecordID_E2.DragDropRecordID_E2CoCHelper.nextGetConcatenatedIdentifiers(this, numOfIds, useDefaults);
			}
			finally
			{
				callStack.Pop();
				if (callStack.Count <= 0)
				{
					removeCallStack("getConcatenatedIdentifiers");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		public string getConcatenatedIdentifiersCore([In] int numOfIds, [In] [DefaultParameterValue(true)] bool useDefaults)
		{
			XppPrePostArgs args = default;
			bool _enteredPublisherScope = false;
			string result;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getConcatenatedIdentifiers", 151u);
				_enteredPublisherScope = ManagedSessionState.EnterPublisherScope("class:DragDropRecordID_E2.getConcatenatedIdentifiers", 2, "Fenvaza");
				if (getConcatenatedIdentifiersPreHandler != null || getConcatenatedIdentifiersPostHandler != null)
				{
					args = new XppPrePostArgs(this);
					if (getConcatenatedIdentifiersPreHandler != null)
					{
						args.addArg("numOfIds", (object)numOfIds);
						getConcatenatedIdentifiersPreHandler(args);
						numOfIds = CastHelper.ObjectToInt(args.getArg("numOfIds"));
					}
				}
				if (EqualHelper.Equal(getFieldLabel2(), getFieldLabel1()))
				{
					numOfIds = 1;
				}
				if (numOfIds == 3 && (EqualHelper.Equal(getFieldLabel3(), getFieldLabel2()) || EqualHelper.Equal(getFieldLabel3(), getFieldLabel1())))
				{
					numOfIds--;
				}
				if (numOfIds == 3 ? !TrueFalseHelper.TrueFalse(getFieldIdentifier3()) : false)
				{
					numOfIds = 2;
				}
				if (numOfIds == 1)
				{
					result = PredefinedFunctions.strfmt("%1: %2", getFieldLabel1(), getFieldIdentifier1());
				}
				else if (numOfIds == 2)
				{
					result = PredefinedFunctions.strfmt("%1: %2  |  %3: %4", getFieldLabel1(), getFieldIdentifier1(), getFieldLabel2(), getFieldIdentifier2());
				}
				else
				{
					result = PredefinedFunctions.strfmt("%1: %2  |  %3: %4  |  %5: %6", getFieldLabel1(), getFieldIdentifier1(), getFieldLabel2(), getFieldIdentifier2(), getFieldLabel3(), getFieldIdentifier3());
				}
				if (getConcatenatedIdentifiersPostHandler != null)
				{
					args.setArg("numOfIds", (object)numOfIds);
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					args.setReturnValue(result);
					getConcatenatedIdentifiersPostHandler(args);
					result = CastHelper.ObjectToString(args.getReturnValue());
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getConcatenatedIdentifiers", 151u);
				if (_enteredPublisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:DragDropRecordID_E2.getConcatenatedIdentifiers", 2, "Fenvaza");
				}
			}
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		[DebuggerHidden]
		public virtual string getIdentifiers([In] int numOfIds, [In] [DefaultParameterValue(true)] bool useDefaults)
		{
			if (useDefaults)
			{
				numOfIds = 3;
			}
			if (DragDropRecordID_E2.DragDropRecordID_E2CoCHelper.getIdentifiersList.Count <= 0)
			{
				return getIdentifiersCore(numOfIds, useDefaults);
			}
			Stack<int> callStack = default;
			try
			{
				callStack = getCallStack("getIdentifiers");
				callStack.Push(0);
				return DragDropRecordID_E2.DragDropRecordID_E2CoCHelper.nextGetIdentifiers(this, numOfIds, useDefaults);
			}
			finally
			{
				callStack.Pop();
				if (callStack.Count <= 0)
				{
					removeCallStack("getIdentifiers");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		public string getIdentifiersCore([In] int numOfIds, [In] [DefaultParameterValue(true)] bool useDefaults)
		{
			XppPrePostArgs args = default;
			bool _enteredPublisherScope = false;
			string result;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getIdentifiers", 169u);
				_enteredPublisherScope = ManagedSessionState.EnterPublisherScope("class:DragDropRecordID_E2.getIdentifiers", 2, "Fenvaza");
				if (getIdentifiersPreHandler != null || getIdentifiersPostHandler != null)
				{
					args = new XppPrePostArgs(this);
					if (getIdentifiersPreHandler != null)
					{
						args.addArg("numOfIds", (object)numOfIds);
						getIdentifiersPreHandler(args);
						numOfIds = CastHelper.ObjectToInt(args.getArg("numOfIds"));
					}
				}
				if (EqualHelper.Equal(getFieldLabel2(), getFieldLabel1()))
				{
					numOfIds = 1;
				}
				if (numOfIds == 3 && (EqualHelper.Equal(getFieldLabel3(), getFieldLabel2()) || EqualHelper.Equal(getFieldLabel3(), getFieldLabel1())))
				{
					numOfIds--;
				}
				if (numOfIds == 3 ? !TrueFalseHelper.TrueFalse(getFieldIdentifier3()) : false)
				{
					numOfIds = 2;
				}
				if (numOfIds == 1)
				{
					result = PredefinedFunctions.strfmt("%2", getFieldLabel1(), getFieldIdentifier1());
				}
				else if (numOfIds == 2)
				{
					result = PredefinedFunctions.strfmt("%2 | %4", getFieldLabel1(), getFieldIdentifier1(), getFieldLabel2(), getFieldIdentifier2());
				}
				else
				{
					result = PredefinedFunctions.strfmt("%2 | %4 | %6", getFieldLabel1(), getFieldIdentifier1(), getFieldLabel2(), getFieldIdentifier2(), getFieldLabel3(), getFieldIdentifier3());
				}
				if (getIdentifiersPostHandler != null)
				{
					args.setArg("numOfIds", (object)numOfIds);
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					args.setReturnValue(result);
					getIdentifiersPostHandler(args);
					result = CastHelper.ObjectToString(args.getReturnValue());
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getIdentifiers", 169u);
				if (_enteredPublisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:DragDropRecordID_E2.getIdentifiers", 2, "Fenvaza");
				}
			}
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		[DebuggerHidden]
		public virtual Common parmCursor([In] Common _cursor, [In] [DefaultParameterValue(true)] bool useDefaults)
		{
			if (useDefaults)
			{
				_cursor = cursor;
			}
			if (DragDropRecordID_E2.DragDropRecordID_E2CoCHelper.parmCursorList.Count <= 0)
			{
				return parmCursorCore(_cursor, useDefaults);
			}
			Stack<int> callStack = default;
			try
			{
				callStack = getCallStack("parmCursor");
				callStack.Push(0);
				return DragDropRecordID_E2.DragDropRecordID_E2CoCHelper.nextParmCursor(this, _cursor, useDefaults);
			}
			finally
			{
				callStack.Pop();
				if (callStack.Count <= 0)
				{
					removeCallStack("parmCursor");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		public Common parmCursorCore([In] Common _cursor, [In] [DefaultParameterValue(true)] bool useDefaults)
		{
			XppPrePostArgs args = default;
			bool _enteredPublisherScope = false;
			Common result;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::parmCursor", 175u);
				_enteredPublisherScope = ManagedSessionState.EnterPublisherScope("class:DragDropRecordID_E2.parmCursor", 2, "Fenvaza");
				if (parmCursorPreHandler != null || parmCursorPostHandler != null)
				{
					args = new XppPrePostArgs(this);
					if (parmCursorPreHandler != null)
					{
						args.addArg("_cursor", (object)_cursor);
						parmCursorPreHandler(args);
						object obj = CastHelper.ObjectToCommon(args.getArg("_cursor"));
						Common common;
						if (obj != null)
						{
							common = (Common)obj;
						}
						else
						{
							common = new Common();
							common.SetNullCursor();
						}
						_cursor = common;
					}
				}
				cursor = _cursor;
				result = cursor;
				if (parmCursorPostHandler != null)
				{
					args.setArg("_cursor", (object)_cursor);
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					args.setReturnValue(result);
					parmCursorPostHandler(args);
					object obj2 = CastHelper.ObjectToCommon(args.getReturnValue());
					Common common2;
					if (obj2 != null)
					{
						common2 = (Common)obj2;
					}
					else
					{
						common2 = new Common();
						common2.SetNullCursor();
					}
					result = common2;
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::parmCursor", 175u);
				if (_enteredPublisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:DragDropRecordID_E2.parmCursor", 2, "Fenvaza");
				}
			}
			return result;
		}

		private void initDictTable()
		{
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::initDictTable", 181u);
				dictTable = (DictTable)new DictTable(cursor.TableId).VerifyKernelClass();
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::initDictTable", 181u);
			}
		}

		private void initFieldMap([In] Map _fieldMap)
		{
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::initFieldMap", 220u);
				fieldMap = _fieldMap;
				if (TrueFalseHelper.TrueFalse(fieldMap) ? TrueFalseHelper.TrueFalse(fieldMap.elements()) : false)
				{
					MapEnumerator mapEnumerator = fieldMap.getEnumerator();
					int num = 0;
					while (true)
					{
						if (!(mapEnumerator.Movenext() ? num <= 3 : false))
						{
							break;
						}
						num++;
						switch (num)
						{
							case 1:
							{
								object[] array = CastHelper.ObjectToContainer(mapEnumerator.currentValue());
								tableId1 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(array, 1));
								fieldId1 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(array, 2));
								break;
							}
							case 2:
							{
								object[] array2 = CastHelper.ObjectToContainer(mapEnumerator.currentValue());
								tableId2 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(array2, 1));
								fieldId2 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(array2, 2));
								break;
							}
							case 3:
							{
								object[] array3 = CastHelper.ObjectToContainer(mapEnumerator.currentValue());
								tableid3 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(array3, 1));
								fieldId3 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(array3, 2));
								break;
							}
						}
					}
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::initFieldMap", 220u);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		[DebuggerHidden]
		public static DragDropRecordID_E2 construct([In] Common _cursor, [In] Map _fieldMap, [In] [DefaultParameterValue(true)] bool useDefaults)
		{
			if (useDefaults)
			{
				_fieldMap = null;
			}
			if (DragDropRecordID_E2.DragDropRecordID_E2CoCHelper.constructList.Count <= 0)
			{
				return constructCore(_cursor, _fieldMap, useDefaults);
			}
			try
			{
				if (getConstructCallStack() == null)
				{
					setConstructCallStack(new Stack<int>());
				}
				getConstructCallStack().Push(0);
				return DragDropRecordID_E2.DragDropRecordID_E2CoCHelper.nextConstruct(null, _cursor, _fieldMap, useDefaults);
			}
			finally
			{
				getConstructCallStack().Pop();
				if (getConstructCallStack().Count <= 0)
				{
					setConstructCallStack(null);
				}
			}
		}

		[DebuggerHidden]
		public static DragDropRecordID_E2 construct([In] Common _cursor)
		{
			Map _fieldMap = default(Map);
			return construct(_cursor, _fieldMap, true);
		}

		[DebuggerHidden]
		public static DragDropRecordID_E2 construct([In] Common _cursor, [In] Map _fieldMap)
		{
			return construct(_cursor, _fieldMap, false);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		public static DragDropRecordID_E2 constructCore([In] Common _cursor, [In] Map _fieldMap, [In] [DefaultParameterValue(true)] bool useDefaults)
		{
			XppPrePostArgs args = default(XppPrePostArgs);
			bool _enteredPublisherScope = false;
			DragDropRecordID_E2 result;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::construct", 233u);
				_enteredPublisherScope = ManagedSessionState.EnterPublisherScope("class:DragDropRecordID_E2.construct", 2, "Fenvaza");
				if (constructPreHandler != null || constructPostHandler != null)
				{
					args = new XppPrePostArgs(null);
					if (constructPreHandler != null)
					{
						args.addArg("_cursor", (object)_cursor);
						args.addArg("_fieldMap", (object)_fieldMap);
						constructPreHandler(args);
						object obj = CastHelper.ObjectToCommon(args.getArg("_cursor"));
						Common common;
						if (obj != null)
						{
							common = (Common)obj;
						}
						else
						{
							common = new Common();
							common.SetNullCursor();
						}
						_cursor = common;
						_fieldMap = (Map)args.getArg("_fieldMap");
					}
				}
				DragDropRecordID_E2 recordId = new DragDropRecordID_E2();
				recordId.parmCursor(_cursor);
				recordId.initDictTable();
				recordId.initFieldMap(_fieldMap);
				result = recordId;
				if (constructPostHandler != null)
				{
					args.setArg("_cursor", (object)_cursor);
					args.setArg("_fieldMap", (object)_fieldMap);
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					args.setReturnValue(result);
					constructPostHandler(args);
					result = (DragDropRecordID_E2)args.getReturnValue();
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::construct", 233u);
				if (_enteredPublisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:DragDropRecordID_E2.construct", 2, "Fenvaza");
				}
			}
			return result;
		}

		private Stack<int> getCallStack(string methodName)
		{
			if (callStacks == null)
			{
				callStacks = new Dictionary<string, Stack<int>>();
			}
			Stack<int> callStack;
			if (callStacks.TryGetValue(methodName, out callStack))
			{
				return callStack;
			}
			callStack = new Stack<int>();
			callStacks.Add(methodName, callStack);
			return callStack;
		}

		private void removeCallStack(string methodName)
		{
			callStacks.Remove(methodName);
		}

		[SpecialName]
		public static Stack<int> getConstructCallStack()
		{
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordID_E2).TypeHandle.Value, 1));
		}

		[SpecialName]
		public static void setConstructCallStack(Stack<int> callStack)
		{
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordID_E2).TypeHandle.Value, 1), callStack);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			get
			{
				return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DragDropRecordID_E2), this);
			}
		}

		public class DragDropRecordID_E2CoCHelper
		{
			public static List<GetFieldIdentifier1Delegate> getFieldIdentifier1List = new List<GetFieldIdentifier1Delegate>(4);

			public static List<Type> getFieldIdentifier1TypeList = new List<Type>(4);

			public static List<GetFieldLabel1Delegate> getFieldLabel1List = new List<GetFieldLabel1Delegate>(4);

			public static List<Type> getFieldLabel1TypeList = new List<Type>(4);

			public static List<GetIdentifierFromMethodDelegate> getIdentifierFromMethodList = new List<GetIdentifierFromMethodDelegate>(4);

			public static List<Type> getIdentifierFromMethodTypeList = new List<Type>(4);

			public static List<GetFieldIdentifier2Delegate> getFieldIdentifier2List = new List<GetFieldIdentifier2Delegate>(4);

			public static List<Type> getFieldIdentifier2TypeList = new List<Type>(4);

			public static List<GetFieldLabel2Delegate> getFieldLabel2List = new List<GetFieldLabel2Delegate>(4);

			public static List<Type> getFieldLabel2TypeList = new List<Type>(4);

			public static List<GetFieldIdentifier3Delegate> getFieldIdentifier3List = new List<GetFieldIdentifier3Delegate>(4);

			public static List<Type> getFieldIdentifier3TypeList = new List<Type>(4);

			public static List<GetFieldLabel3Delegate> getFieldLabel3List = new List<GetFieldLabel3Delegate>(4);

			public static List<Type> getFieldLabel3TypeList = new List<Type>(4);

			public static List<GetConcatenatedIdentifiersDelegate> getConcatenatedIdentifiersList = new List<GetConcatenatedIdentifiersDelegate>(4);

			public static List<Type> getConcatenatedIdentifiersTypeList = new List<Type>(4);

			public static List<GetIdentifiersDelegate> getIdentifiersList = new List<GetIdentifiersDelegate>(4);

			public static List<Type> getIdentifiersTypeList = new List<Type>(4);

			public static List<ParmCursorDelegate> parmCursorList = new List<ParmCursorDelegate>(4);

			public static List<Type> parmCursorTypeList = new List<Type>(4);

			public static List<ConstructDelegate> constructList = new List<ConstructDelegate>(4);

			[DebuggerHidden]
			public static string nextGetFieldIdentifier1(DragDropRecordID_E2 instance)
			{
				Stack<int> callStack = instance.getCallStack("getFieldIdentifier1");
				if (callStack != null && getFieldIdentifier1List != null && callStack.Count != 0)
				{
					int index = callStack.Peek();
					if (index < getFieldIdentifier1List.Count)
					{
						while (index < getFieldIdentifier1TypeList.Count && !(instance.GetType().Equals(getFieldIdentifier1TypeList[index]) || instance.GetType().IsSubclassOf(getFieldIdentifier1TypeList[index])))
						{
							index++;
						}
						callStack.Pop();
						if (index < getFieldIdentifier1List.Count)
						{
							callStack.Push(index + 1);
							return getFieldIdentifier1List[index](instance);
						}
						callStack.Push(index);
					}
				}
				return instance.getFieldIdentifier1Core();
			}

			[DebuggerHidden]
			public static string nextGetFieldLabel1(DragDropRecordID_E2 instance)
			{
				Stack<int> callStack = instance.getCallStack("getFieldLabel1");
				if (callStack != null && getFieldLabel1List != null && callStack.Count != 0)
				{
					int index = callStack.Peek();
					if (index < getFieldLabel1List.Count)
					{
						while (index < getFieldLabel1TypeList.Count && !(instance.GetType().Equals(getFieldLabel1TypeList[index]) || instance.GetType().IsSubclassOf(getFieldLabel1TypeList[index])))
						{
							index++;
						}
						callStack.Pop();
						if (index < getFieldLabel1List.Count)
						{
							callStack.Push(index + 1);
							return getFieldLabel1List[index](instance);
						}
						callStack.Push(index);
					}
				}
				return instance.getFieldLabel1Core();
			}

			[DebuggerHidden]
			public static string nextGetIdentifierFromMethod(DragDropRecordID_E2 instance, string _methodName)
			{
				Stack<int> callStack = instance.getCallStack("getIdentifierFromMethod");
				if (callStack != null && getIdentifierFromMethodList != null && callStack.Count != 0)
				{
					int index = callStack.Peek();
					if (index < getIdentifierFromMethodList.Count)
					{
						while (index < getIdentifierFromMethodTypeList.Count && !(instance.GetType().Equals(getIdentifierFromMethodTypeList[index]) || instance.GetType().IsSubclassOf(getIdentifierFromMethodTypeList[index])))
						{
							index++;
						}
						callStack.Pop();
						if (index < getIdentifierFromMethodList.Count)
						{
							callStack.Push(index + 1);
							return getIdentifierFromMethodList[index](instance, _methodName);
						}
						callStack.Push(index);
					}
				}
				return instance.getIdentifierFromMethodCore(_methodName);
			}

			[DebuggerHidden]
			public static string nextGetFieldIdentifier2(DragDropRecordID_E2 instance)
			{
				Stack<int> callStack = instance.getCallStack("getFieldIdentifier2");
				if (callStack != null && getFieldIdentifier2List != null && callStack.Count != 0)
				{
					int index = callStack.Peek();
					if (index < getFieldIdentifier2List.Count)
					{
						while (index < getFieldIdentifier2TypeList.Count && !(instance.GetType().Equals(getFieldIdentifier2TypeList[index]) || instance.GetType().IsSubclassOf(getFieldIdentifier2TypeList[index])))
						{
							index++;
						}
						callStack.Pop();
						if (index < getFieldIdentifier2List.Count)
						{
							callStack.Push(index + 1);
							return getFieldIdentifier2List[index](instance);
						}
						callStack.Push(index);
					}
				}
				return instance.getFieldIdentifier2Core();
			}

			[DebuggerHidden]
			public static string nextGetFieldLabel2(DragDropRecordID_E2 instance)
			{
				Stack<int> callStack = instance.getCallStack("getFieldLabel2");
				if (callStack != null && getFieldLabel2List != null && callStack.Count != 0)
				{
					int index = callStack.Peek();
					if (index < getFieldLabel2List.Count)
					{
						while (index < getFieldLabel2TypeList.Count && !(instance.GetType().Equals(getFieldLabel2TypeList[index]) || instance.GetType().IsSubclassOf(getFieldLabel2TypeList[index])))
						{
							index++;
						}
						callStack.Pop();
						if (index < getFieldLabel2List.Count)
						{
							callStack.Push(index + 1);
							return getFieldLabel2List[index](instance);
						}
						callStack.Push(index);
					}
				}
				return instance.getFieldLabel2Core();
			}

			[DebuggerHidden]
			public static string nextGetFieldIdentifier3(DragDropRecordID_E2 instance)
			{
				Stack<int> callStack = instance.getCallStack("getFieldIdentifier3");
				if (callStack != null && getFieldIdentifier3List != null && callStack.Count != 0)
				{
					int index = callStack.Peek();
					if (index < getFieldIdentifier3List.Count)
					{
						while (index < getFieldIdentifier3TypeList.Count && !(instance.GetType().Equals(getFieldIdentifier3TypeList[index]) || instance.GetType().IsSubclassOf(getFieldIdentifier3TypeList[index])))
						{
							index++;
						}
						callStack.Pop();
						if (index < getFieldIdentifier3List.Count)
						{
							callStack.Push(index + 1);
							return getFieldIdentifier3List[index](instance);
						}
						callStack.Push(index);
					}
				}
				return instance.getFieldIdentifier3Core();
			}

			[DebuggerHidden]
			public static string nextGetFieldLabel3(DragDropRecordID_E2 instance)
			{
				Stack<int> callStack = instance.getCallStack("getFieldLabel3");
				if (callStack != null && getFieldLabel3List != null && callStack.Count != 0)
				{
					int index = callStack.Peek();
					if (index < getFieldLabel3List.Count)
					{
						while (index < getFieldLabel3TypeList.Count && !(instance.GetType().Equals(getFieldLabel3TypeList[index]) || instance.GetType().IsSubclassOf(getFieldLabel3TypeList[index])))
						{
							index++;
						}
						callStack.Pop();
						if (index < getFieldLabel3List.Count)
						{
							callStack.Push(index + 1);
							return getFieldLabel3List[index](instance);
						}
						callStack.Push(index);
					}
				}
				return instance.getFieldLabel3Core();
			}

			[DebuggerHidden]
			public static string nextGetConcatenatedIdentifiers(DragDropRecordID_E2 instance, int numOfIds, bool useDefaults)
			{
				Stack<int> callStack = instance.getCallStack("getConcatenatedIdentifiers");
				if (callStack != null && getConcatenatedIdentifiersList != null && callStack.Count != 0)
				{
					int index = callStack.Peek();
					if (index < getConcatenatedIdentifiersList.Count)
					{
						while (index < getConcatenatedIdentifiersTypeList.Count && !(instance.GetType().Equals(getConcatenatedIdentifiersTypeList[index]) || instance.GetType().IsSubclassOf(getConcatenatedIdentifiersTypeList[index])))
						{
							index++;
						}
						callStack.Pop();
						if (index < getConcatenatedIdentifiersList.Count)
						{
							callStack.Push(index + 1);
							return getConcatenatedIdentifiersList[index](instance, numOfIds);
						}
						callStack.Push(index);
					}
				}
				return instance.getConcatenatedIdentifiersCore(numOfIds, useDefaults);
			}

			[DebuggerHidden]
			public static string nextGetIdentifiers(DragDropRecordID_E2 instance, int numOfIds, bool useDefaults)
			{
				Stack<int> callStack = instance.getCallStack("getIdentifiers");
				if (callStack != null && getIdentifiersList != null && callStack.Count != 0)
				{
					int index = callStack.Peek();
					if (index < getIdentifiersList.Count)
					{
						while (index < getIdentifiersTypeList.Count && !(instance.GetType().Equals(getIdentifiersTypeList[index]) || instance.GetType().IsSubclassOf(getIdentifiersTypeList[index])))
						{
							index++;
						}
						callStack.Pop();
						if (index < getIdentifiersList.Count)
						{
							callStack.Push(index + 1);
							return getIdentifiersList[index](instance, numOfIds);
						}
						callStack.Push(index);
					}
				}
				return instance.getIdentifiersCore(numOfIds, useDefaults);
			}

			[DebuggerHidden]
			public static Common nextParmCursor(DragDropRecordID_E2 instance, Common _cursor, bool useDefaults)
			{
				Stack<int> callStack = instance.getCallStack("parmCursor");
				if (callStack != null && parmCursorList != null && callStack.Count != 0)
				{
					int index = callStack.Peek();
					if (index < parmCursorList.Count)
					{
						while (index < parmCursorTypeList.Count && !(instance.GetType().Equals(parmCursorTypeList[index]) || instance.GetType().IsSubclassOf(parmCursorTypeList[index])))
						{
							index++;
						}
						callStack.Pop();
						if (index < parmCursorList.Count)
						{
							callStack.Push(index + 1);
							return parmCursorList[index](instance, _cursor);
						}
						callStack.Push(index);
					}
				}
				return instance.parmCursorCore(_cursor, useDefaults);
			}

			[DebuggerHidden]
			public static DragDropRecordID_E2 nextConstruct(DragDropRecordID_E2 instance, Common _cursor, Map _fieldMap, bool useDefaults)
			{
				Stack<int> callStack = DragDropRecordID_E2.getConstructCallStack();
				if (callStack != null && constructList != null && callStack.Count != 0)
				{
					int index = callStack.Peek();
					if (index < constructList.Count)
					{
						ConstructDelegate next = constructList[index];
						callStack.Pop();
						callStack.Push(index + 1);
						return next(_cursor, _fieldMap);
					}
				}
				return DragDropRecordID_E2.constructCore(_cursor, _fieldMap, useDefaults);
			}
		}

		public delegate DragDropRecordID_E2 ConstructDelegate(Common _cursor, Map _fieldMap);

		public delegate string GetConcatenatedIdentifiersDelegate(DragDropRecordID_E2 instance, int numOfIds);

		public delegate string GetFieldIdentifier1Delegate(DragDropRecordID_E2 instance);

		public delegate string GetFieldIdentifier2Delegate(DragDropRecordID_E2 instance);

		public delegate string GetFieldIdentifier3Delegate(DragDropRecordID_E2 instance);

		public delegate string GetFieldLabel1Delegate(DragDropRecordID_E2 instance);

		public delegate string GetFieldLabel2Delegate(DragDropRecordID_E2 instance);

		public delegate string GetFieldLabel3Delegate(DragDropRecordID_E2 instance);

		public delegate string GetIdentifierFromMethodDelegate(DragDropRecordID_E2 instance, string _methodName);

		public delegate string GetIdentifiersDelegate(DragDropRecordID_E2 instance, int numOfIds);

		public delegate Common ParmCursorDelegate(DragDropRecordID_E2 instance, Common _cursor);
	}
}
