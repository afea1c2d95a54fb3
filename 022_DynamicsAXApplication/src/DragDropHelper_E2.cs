/*
 * Routes a drag-and-drop helper's MIME lookup, accessor and callback methods through optional
 * delegates and helper methods before the plain body runs. Entry methods such as getfdsSelector
 * first check a list on DragDropHelper_E2CoCHelper. When that list is empty, they call a delegate
 * on the same helper if one is set, and otherwise call the body method directly. When the list has
 * entries, they push a marker onto a stack tied to the method, call a helper method, and pop the
 * stack and release it in finally. Body methods such as py and pz wrap their work in a trace
 * enter/exit pair and a publisher scope, and they give optional pre and post handler delegates an
 * XppPrePostArgs that can rewrite arguments and the return value. The instance state is the
 * selector, two maps, the record and the caller form, while the static-fields flag lives in
 * session storage.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft. Dynamics. Ax. Xpp;

namespace Dynamics. AX. Application
{
	using XppExecutionTraces = Microsoft.Dynamics.AX.XppExecutionTraces;

	public sealed partial class DragDropHelper_E2 : XppObjectBase
	{
		/// <summary>
		/// Session-scoped flag: the getter and setter both build the key from this type's runtime
		/// handle and slot 1, so each session keeps its own value rather than one process-wide
		/// static.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected static bool __k_staticFieldsInitialized
		{
			get
			{
				return CastHelper.ToBoolean(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 1)));
			}
			set
			{
				XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 1), value);
			}
		}

		private void __InitFields()
		{
			__InitStaticFields();
			fdsSelector = new FormDataSourceSelector_E2();
			@record = new Common();
		}
		
		public override int handle()
		{
			return __k_DragDropHelper_E2Id;
		}
	
		/// <summary>
		/// Static entry point. With no entries in getMimeTypeFromExtList, the axh delegate takes
		/// the call if it is set, and otherwise py does the work. With entries, the call goes to
		/// ayx with null, since there is no instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerHidden]
		public static string getMimeTypeFromExt([global::System.Runtime.InteropServices.In] string _ext)
		{
			if (DragDropHelper_E2CoCHelper.getMimeTypeFromExtList.Count <= 0)
			{
				if (DragDropHelper_E2CoCHelper.axh != null)
				{
					return DragDropHelper_E2CoCHelper.axh(_ext);
				}
				return py(_ext);
			}
			try
			{
				// The stack is created on first use so that nested calls share it; only the
				// outermost call, whose pop leaves it empty, clears it through rs(null).
				if (rr() == null)
				{
					rs(new System.Collections.Generic.Stack<int>());
				}
				rr().Push(0);
				return DragDropHelper_E2CoCHelper.ayx(null, _ext);
			}
			finally
			{
				// The pop runs even when ayx throws, which keeps the depth count balanced for
				// later calls.
				rr().Pop();
				if (rr().Count <= 0)
				{
					rs(null);
				}
			}
		}
	
		/// <summary>
		/// Body of getMimeTypeFromExt: it normalizes the extension, asks System.Web.MimeMapping for
		/// a type, and falls back to a short table.
		/// </summary>
		public static string py([global::System.Runtime.InteropServices.In] string _ext)
		{
			XppPrePostArgs prePostArgs = default(XppPrePostArgs);
			bool scopeEntered = false;
			// Static fields are set up here because a static body can be reached without any
			// instance having run __InitFields.
			__InitStaticFields();
			string result;
			try
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getMimeTypeFromExt", 76u);
				scopeEntered = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.getMimeTypeFromExt", 60, "Fenvaza");
				// The args object is built if either handler exists, because the post handler
				// reuses it; only the pre handler may rewrite _ext before the lookup.
				if (nz != null || oa != null)
				{
					prePostArgs = new XppPrePostArgs(null);
					if (nz != null)
					{
						prePostArgs.addArg("_ext", _ext);
						nz(prePostArgs);
						_ext = CastHelper.ObjectToString(prePostArgs.getArg("_ext"));
					}
				}
				// A missing dot is added so callers can pass either form: pdf becomes .pdf, and an
				// empty string becomes just a dot.
				if (!Global.strStartsWith(_ext, "."))
				{
					_ext = PlusHelper.Plus(".", _ext);
				}
				string fileName;
				object[] formatArgs = new object[1];
				// GetMimeMapping takes a file name, so a placeholder name is built from the
				// extension: .pdf gives test.pdf, which maps to application/pdf.
				string format = "test%1";
				formatArgs[0] = _ext;
				fileName = PredefinedFunctions.strfmt(format, formatArgs);
				string mimeType = System.Web.MimeMapping.GetMimeMapping(fileName);
				// A non-empty mapping is returned as is; the table below is consulted only when
				// the mapping comes back empty.
				if (TrueFalseHelper.TrueFalse(mimeType))
				{
					result = mimeType.ToString();
				}
				else
				{
					// An extension outside the three listed falls through and is returned itself
					// with its dot, so .xyz yields .xyz rather than a MIME type.
					string ext = _ext;
					if (EqualHelper.Equal(ext, "pdf") || EqualHelper.Equal(ext, ".pdf"))
					{
						result = "application/pdf";
					}
					else if (EqualHelper.Equal(ext, "jpg") || EqualHelper.Equal(ext, ".jpg"))
					{
						result = "image/jpeg";
					}
					else if (EqualHelper.Equal(ext, "png") || EqualHelper.Equal(ext, ".png"))
					{
						result = "image/png";
					}
					else
					{
						result = _ext;
					}
				}
				// The post handler sees the normalized _ext and the chosen type, and whatever it
				// leaves as the return value replaces result.
				if (oa != null)
				{
					prePostArgs.setArg("_ext", _ext);
					prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					prePostArgs.setReturnValue(result);
					oa(prePostArgs);
					result = CastHelper.ObjectToString(prePostArgs.getReturnValue());
				}
			}
			finally
			{
				// The trace exit is written on every exit path, but the scope is left only when
				// EnterPublisherScope returned true, so enter and leave stay paired.
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getMimeTypeFromExt", 76u);
				if (scopeEntered)
				{
					ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.getMimeTypeFromExt", 60, "Fenvaza");
				}
			}
			return result;
		}
	
		/// <summary>
		/// Same routing as getMimeTypeFromExt but per instance: the stack comes from rp keyed by
		/// the method name, and rq is called with that name once the outermost call has popped.
		/// </summary>
		[global::System.Diagnostics.DebuggerHidden]
		public FormDataSourceSelector_E2 getfdsSelector()
		{
			if (DragDropHelper_E2CoCHelper.getfdsSelectorList.Count <= 0)
			{
				if (DragDropHelper_E2CoCHelper.axi != null)
				{
					return DragDropHelper_E2CoCHelper.axi(this);
				}
				return pz();
			}
			Stack<int> callStack = default(Stack<int>);
			try
			{
				callStack = rp("getfdsSelector");
				callStack.Push(0);
				return DragDropHelper_E2CoCHelper.ayy(this);
			}
			finally
			{
				callStack.Pop();
				if (callStack.Count <= 0)
				{
					rq("getfdsSelector");
				}
			}
		}
	
		/// <summary>
		/// Returns the fdsSelector field; the pre handler runs before the field is read, and the
		/// post handler may substitute another record.
		/// </summary>
		public FormDataSourceSelector_E2 pz()
		{
			XppPrePostArgs prePostArgs = default(XppPrePostArgs);
			bool scopeEntered = false;
			FormDataSourceSelector_E2 result;
			try
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getfdsSelector", 81u);
				scopeEntered = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.getfdsSelector", 60, "Fenvaza");
				if (ob != null || oc != null)
				{
					prePostArgs = new XppPrePostArgs(this);
					if (ob != null)
					{
						ob(prePostArgs);
					}
				}
				result = fdsSelector;
				if (oc != null)
				{
					prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					prePostArgs.setReturnValue(result);
					oc(prePostArgs);
					// A replacement is kept only when its runtime type is something other than
					// plain Common, and then its GetMapTable result is cast to the selector type.
					// A null or plain Common yields a new selector with a null cursor instead of
					// the field.
					object returned = CastHelper.ObjectToCommon(prePostArgs.getReturnValue());
					bool mapped = false;
					if (returned != null && returned.GetType() != typeof(Common))
					{
						Common common = returned as Common;
						if (common != null)
						{
							result = (FormDataSourceSelector_E2)common.GetMapTable();
							mapped = true;
						}
					}
					if (!mapped)
					{
						result = new FormDataSourceSelector_E2();
						result.SetNullCursor();
					}
				}
			}
			finally
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getfdsSelector", 81u);
				if (scopeEntered)
				{
					ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.getfdsSelector", 60, "Fenvaza");
				}
			}
			return result;
		}
	
		/// <summary>
		/// Routes to qa or to the helper's ayz in the same way as getfdsSelector, keyed as
		/// getfdsMap.
		/// </summary>
		[global::System.Diagnostics.DebuggerHidden]
		public Map getfdsMap()
		{
			if (DragDropHelper_E2CoCHelper.getfdsMapList.Count <= 0)
			{
				if (DragDropHelper_E2CoCHelper.axj != null)
				{
					return DragDropHelper_E2CoCHelper.axj(this);
				}
				return qa();
			}
			Stack<int> callStack = default(Stack<int>);
			try
			{
				callStack = rp("getfdsMap");
				callStack.Push(0);
				return DragDropHelper_E2CoCHelper.ayz(this);
			}
			finally
			{
				callStack.Pop();
				if (callStack.Count <= 0)
				{
					rq("getfdsMap");
				}
			}
		}
	
		/// <summary>
		/// Returns fdsMap. Unlike pz, the post handler's return is cast straight to Map with no
		/// null-cursor substitute, so a null return from the handler makes the result null.
		/// </summary>
		public Map qa()
		{
			XppPrePostArgs prePostArgs = default(XppPrePostArgs);
			bool scopeEntered = false;
			Map result;
			try
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getfdsMap", 86u);
				scopeEntered = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.getfdsMap", 60, "Fenvaza");
				if (od != null || oe != null)
				{
					prePostArgs = new XppPrePostArgs(this);
					if (od != null)
					{
						od(prePostArgs);
					}
				}
				result = fdsMap;
				if (oe != null)
				{
					prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					prePostArgs.setReturnValue(result);
					oe(prePostArgs);
					result = (Map)prePostArgs.getReturnValue();
				}
			}
			finally
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getfdsMap", 86u);
				if (scopeEntered)
				{
					ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.getfdsMap", 60, "Fenvaza");
				}
			}
			return result;
		}
	
		/// <summary>
		/// Routing wrapper for qb, keyed as getfieldMap for the rp/rq stack.
		/// </summary>
		[global::System.Diagnostics.DebuggerHidden]
		public Map getfieldMap()
		{
			if (DragDropHelper_E2CoCHelper.getfieldMapList.Count <= 0)
			{
				if (DragDropHelper_E2CoCHelper.axk != null)
				{
					return DragDropHelper_E2CoCHelper.axk(this);
				}
				return qb();
			}
			Stack<int> callStack = default(Stack<int>);
			try
			{
				callStack = rp("getfieldMap");
				callStack.Push(0);
				return DragDropHelper_E2CoCHelper.aza(this);
			}
			finally
			{
				callStack.Pop();
				if (callStack.Count <= 0)
				{
					rq("getfieldMap");
				}
			}
		}
	
		/// <summary>
		/// Same shape as qa but reads fieldMap and uses its own pre/post handler pair.
		/// </summary>
		public Map qb()
		{
			XppPrePostArgs prePostArgs = default(XppPrePostArgs);
			bool scopeEntered = false;
			Map result;
			try
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getfieldMap", 91u);
				scopeEntered = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.getfieldMap", 60, "Fenvaza");
				if (of != null || og != null)
				{
					prePostArgs = new XppPrePostArgs(this);
					if (of != null)
					{
						of(prePostArgs);
					}
				}
				result = fieldMap;
				if (og != null)
				{
					prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					prePostArgs.setReturnValue(result);
					og(prePostArgs);
					result = (Map)prePostArgs.getReturnValue();
				}
			}
			finally
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getfieldMap", 91u);
				if (scopeEntered)
				{
					ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.getfieldMap", 60, "Fenvaza");
				}
			}
			return result;
		}
	
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
		[global::System.Diagnostics.DebuggerHidden]
		public Common parmRecord([global::System.Runtime.InteropServices.In] Common _record, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool useDefault)
		{
			if (useDefault)
			{
				_record = @record;
			}
			// The default is applied before routing, so the delegate, the helper and qc all
			// receive the resolved record.
			if (DragDropHelper_E2CoCHelper.parmRecordList.Count <= 0)
			{
				if (DragDropHelper_E2CoCHelper.axl != null)
				{
					return DragDropHelper_E2CoCHelper.axl(this, _record, useDefault);
				}
				return qc(_record, useDefault);
			}
			Stack<int> callStack = default(Stack<int>);
			try
			{
				callStack = rp("parmRecord");
				callStack.Push(0);
				return DragDropHelper_E2CoCHelper.azb(this, _record, useDefault);
			}
			finally
			{
				callStack.Pop();
				if (callStack.Count <= 0)
				{
					rq("parmRecord");
				}
			}
		}
	
		[global::System.Diagnostics.DebuggerHidden]
		public Common parmRecord()
		{
			Common defaultRecord = default(Common);
			return parmRecord(defaultRecord, true);
		}
		
		/// <summary>
		/// Setter form: useDefault is false, so _record is stored and also returned.
		/// </summary>
		[global::System.Diagnostics.DebuggerHidden]
		public Common parmRecord([global::System.Runtime.InteropServices.In] Common _record)
		{
			return parmRecord(_record, false);
		}
	
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
		public Common qc([global::System.Runtime.InteropServices.In] Common _record, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool useDefault)
		{
			XppPrePostArgs prePostArgs = default(XppPrePostArgs);
			bool scopeEntered = false;
			Common result;
			try
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::parmRecord", 98u);
				scopeEntered = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.parmRecord", 60, "Fenvaza");
				if (oh != null || oi != null)
				{
					prePostArgs = new XppPrePostArgs(this);
					if (oh != null)
					{
						// A pre handler may swap the argument. A null replacement becomes a new
						// empty Common with a null cursor, so this branch never stores null.
						prePostArgs.addArg("_record", _record);
						oh(prePostArgs);
						object argRecord = CastHelper.ObjectToCommon(prePostArgs.getArg("_record"));
						if (argRecord != null)
						{
							_record = (Common) argRecord;
						}
						else
						{
							_record = new Common();
							_record.SetNullCursor();
						}
					}
				}
				// The assignment uses the argument after any pre-handler change; the post handler
				// below can alter only the returned value, not @record.
				@record = _record;
				result = @record;
				if (oi != null)
				{
					prePostArgs.setArg("_record", _record);
					prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					prePostArgs.setReturnValue(result);
					oi(prePostArgs);
					object returned = CastHelper.ObjectToCommon(prePostArgs.getReturnValue());
					// A null from the post handler becomes an empty Common with a null cursor
					// rather than null.
					if (returned != null)
					{
						result = (Common) returned;
					}
					else
					{
						result = new Common();
						result.SetNullCursor();
					}
				}
			}
			finally
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::parmRecord", 98u);
				if (scopeEntered)
				{
					ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.parmRecord", 60, "Fenvaza");
				}
			}
			return result;
		}
	
		/// <summary>
		/// Routing wrapper for qd, keyed as getcallerForm.
		/// </summary>
		[global::System.Diagnostics.DebuggerHidden]
		public FormRun getcallerForm()
		{
			if (DragDropHelper_E2CoCHelper.getcallerFormList.Count <= 0)
			{
				if (DragDropHelper_E2CoCHelper.axm != null)
				{
					return DragDropHelper_E2CoCHelper.axm(this);
				}
				return qd();
			}
			Stack<int> callStack = default(Stack<int>);
			try
			{
				callStack = rp("getcallerForm");
				callStack.Push(0);
				return DragDropHelper_E2CoCHelper.azc(this);
			}
			finally
			{
				callStack.Pop();
				if (callStack.Count <= 0)
				{
					rq("getcallerForm");
				}
			}
		}
	
		/// <summary>
		/// Returns callerForm. A post handler's return is cast directly to FormRun, so a null there
		/// gives a null result.
		/// </summary>
		public FormRun qd()
		{
			XppPrePostArgs prePostArgs = default(XppPrePostArgs);
			bool scopeEntered = false;
			FormRun result;
			try
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getcallerForm", 103u);
				scopeEntered = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.getcallerForm", 60, "Fenvaza");
				if (oj != null || ok != null)
				{
					prePostArgs = new XppPrePostArgs(this);
					if (oj != null)
					{
						oj(prePostArgs);
					}
				}
				result = callerForm;
				if (ok != null)
				{
					prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					prePostArgs.setReturnValue(result);
					ok(prePostArgs);
					result = (FormRun)prePostArgs.getReturnValue();
				}
			}
			finally
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getcallerForm", 103u);
				if (scopeEntered)
				{
					ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.getcallerForm", 60, "Fenvaza");
				}
			}
			return result;
		}
	
		/// <summary>
		/// Static routing in the same way as getMimeTypeFromExt, using the stack behind rt/ru and
		/// passing null to azd.
		/// </summary>
		[global::System.Diagnostics.DebuggerHidden]
		public static bool tnCallBack()
		{
			if (DragDropHelper_E2CoCHelper.tnCallBackList.Count <= 0)
			{
				if (DragDropHelper_E2CoCHelper.axn != null)
				{
					return DragDropHelper_E2CoCHelper.axn();
				}
				return qe();
			}
			try
			{
				if (rt() == null)
				{
					ru(new System.Collections.Generic.Stack<int>());
				}
				rt().Push(0);
				return DragDropHelper_E2CoCHelper.azd(null);
			}
			finally
			{
				rt().Pop();
				if (rt().Count <= 0)
				{
					ru(null);
				}
			}
		}
	
		/// <summary>
		/// The body's own result is the constant false; only the om post handler can change what
		/// the caller sees.
		/// </summary>
		public static bool qe()
		{
			XppPrePostArgs prePostArgs = default(XppPrePostArgs);
			bool scopeEntered = false;
			__InitStaticFields();
			bool result;
			try
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::tnCallBack", 105u);
				scopeEntered = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.tnCallBack", 60, "Fenvaza");
				if (ol != null || om != null)
				{
					prePostArgs = new XppPrePostArgs(null);
					if (ol != null)
					{
						ol(prePostArgs);
					}
				}
				result = false;
				if (om != null)
				{
					prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					prePostArgs.setReturnValue(result);
					om(prePostArgs);
					// The handler's return object goes through CastHelper.ToBoolean, so the post
					// handler decides the final value.
					result = CastHelper.ToBoolean(prePostArgs.getReturnValue());
				}
			}
			finally
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::tnCallBack", 105u);
				if (scopeEntered)
				{
					ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.tnCallBack", 60, "Fenvaza");
				}
			}
			return result;
		}
	
		/// <summary>
		/// Instance routing wrapper for qf, keyed as ThumbnailCallback.
		/// </summary>
		[global::System.Diagnostics.DebuggerHidden]
		public bool ThumbnailCallback()
		{
			if (DragDropHelper_E2CoCHelper.ThumbnailCallbackList.Count <= 0)
			{
				if (DragDropHelper_E2CoCHelper.axo != null)
				{
					return DragDropHelper_E2CoCHelper.axo(this);
				}
				return qf();
			}
			Stack<int> callStack = default(Stack<int>);
			try
			{
				callStack = rp("ThumbnailCallback");
				callStack.Push(0);
				return DragDropHelper_E2CoCHelper.aze(this);
			}
			finally
			{
				callStack.Pop();
				if (callStack.Count <= 0)
				{
					rq("ThumbnailCallback");
				}
			}
		}
	
		/// <summary>
		/// Like qe but on the instance: the result is false unless the post handler returns another
		/// value.
		/// </summary>
		public bool qf()
		{
			XppPrePostArgs prePostArgs = default(XppPrePostArgs);
			bool scopeEntered = false;
			bool result;
			try
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::ThumbnailCallback", 110u);
				scopeEntered = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.ThumbnailCallback", 60, "Fenvaza");
				if (oo != null || op != null)
				{
					prePostArgs = new XppPrePostArgs(this);
					if (oo != null)
					{
						oo(prePostArgs);
					}
				}
				result = false;
				if (op != null)
				{
					prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					prePostArgs.setReturnValue(result);
					op(prePostArgs);
					result = CastHelper.ToBoolean(prePostArgs.getReturnValue());
				}
			}
			finally
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::ThumbnailCallback", 110u);
				if (scopeEntered)
				{
					ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.ThumbnailCallback", 60, "Fenvaza");
				}
			}
			return result;
		}
	
		/// <summary>
		/// Static routing wrapper. With no list entries, axp or qg receives _docuRef directly;
		/// otherwise the call goes to azf inside a push and pop on the stack behind rv/rw.
		/// </summary>
		[global::System.Diagnostics.DebuggerHidden]
		public static string getDocuStreamString64([global::System.Runtime.InteropServices.In] DocuRef _docuRef)
		{
			if (DragDropHelper_E2CoCHelper.getDocuStreamString64List.Count <= 0)
			{
				if (DragDropHelper_E2CoCHelper.axp != null)
				{
					return DragDropHelper_E2CoCHelper.axp(_docuRef);
				}
				return qg(_docuRef);
			}
			try
			{
				if (rv() == null)
				{
					rw(new System.Collections.Generic.Stack<int>());
				}
				rv().Push(0);
				return DragDropHelper_E2CoCHelper.azf(null, _docuRef);
			}
			finally
			{
				// The pop in finally keeps the count balanced even when azf throws, and rw(null)
				// drops the stack once the outermost call returns.
				rv().Pop();
				if (rv().Count <= 0)
				{
					rw(null);
				}
			}
		}
	}
}
