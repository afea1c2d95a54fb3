/*
 * Adds form-extension controls to a form design, finds build controls by name or by class id, and
 * decides whether drag-and-drop is blocked. ApplyFormExtension loads the extension metadata,
 * checks its configuration key, and then hands the work to the form-parts and additional-controls
 * steps. Both steps share formControlMap, which maps names to build controls; a control's parent
 * and previous sibling must already be in that map before the control can be placed. The name and
 * class-id searches walk the design depth-first through container controls. Public methods with
 * chain-of-command support send calls through DragDropHelper_E2CoCHelper when any wrapper is
 * registered, and otherwise run their Core method, which raises the optional pre and post handlers
 * around the work.
 */
namespace Dynamics.AX.Application
{
public sealed partial class DragDropHelper_E2 : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
{
/// <summary>
/// Places one extension control at the top level of the design when it names no parent, or under
/// its parent when that parent is already in formControlMap. The new control is then recorded in
/// the map so later controls can use it as a parent or sibling. When a parent is named but is not
/// yet mapped, neither branch runs, createdControl stays null, and the method throws a warning that
/// names the extension and the control.
/// </summary>
private static void ApplyFormExtensionAdditionalControl(
	[System.Runtime.InteropServices.In()] 
	Microsoft.Dynamics.AX.Metadata.MetaModel.AxFormExtensionControl control, 
	[System.Runtime.InteropServices.In()] 
	Form form, 
	[System.Runtime.InteropServices.In()] 
	FormBuildDesign design, 
	[System.Runtime.InteropServices.In()] 
	Microsoft.Dynamics.AX.Metadata.MetaModel.AxFormExtension @extension, 
	[System.Runtime.InteropServices.In()] 
	Microsoft.Dynamics.Ax.Xpp.Map formControlMap)
{
	__InitStaticFields();
	try
	{
		Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::ApplyFormExtensionAdditionalControl", 1780u);
		FormBuildControl createdControl = null;
		FormBuildControl parentExtensionControl = null;
		FormBuildControl previousSiblingExtensionIfExists = null;
		string parentName = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
		Microsoft.Dynamics.AX.Metadata.MetaModel.AxFormControl baseFormControl = null;
		parentName = control.Parent;
		createdControl = null;
		baseFormControl = control.FormControl;
		previousSiblingExtensionIfExists = null;
		// The previous sibling is looked up only when one is named and already mapped; in every
		// other case null goes to the build helper.
		if (!Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(control.PreviousSibling, null) ? formControlMap.exists(control.PreviousSibling) : 
		false)
		{
			previousSiblingExtensionIfExists = (FormBuildControl)formControlMap.lookup(control.PreviousSibling);
		}
		// A null parent name sends the control straight onto the form design instead of into a
		// container.
		if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(parentName, null))
		{
			// The two calls differ only in the sixth argument, which is true only when
			// PositionType equals the enum's default value and false for every other position
			// type.
			if (control.PositionType == default(Microsoft.Dynamics.AX.Metadata.Core.MetaModel.ExtensionItemPositionType))
			{
				createdControl = BuildControlHelper.AddControlExtensionToDesignWithMap(design, baseFormControl, form, previousSiblingExtensionIfExists, formControlMap, 
				true, true);
			}
			else
			{
				createdControl = BuildControlHelper.AddControlExtensionToDesignWithMap(design, baseFormControl, form, previousSiblingExtensionIfExists, formControlMap, 
				false, true);
			}
		}
		else if (formControlMap.exists(parentName))
		{
			// The parent was checked with exists just above, so this lookup always finds an entry.
			parentExtensionControl = (FormBuildControl)formControlMap.lookup(parentName);
			if (control.PositionType == default(Microsoft.Dynamics.AX.Metadata.Core.MetaModel.ExtensionItemPositionType))
			{
				createdControl = BuildControlHelper.AddControlExtensionToControlWithMap(parentExtensionControl, baseFormControl, form, previousSiblingExtensionIfExists, 
				formControlMap, true, true);
			}
			else
			{
				createdControl = BuildControlHelper.AddControlExtensionToControlWithMap(parentExtensionControl, baseFormControl, form, previousSiblingExtensionIfExists, 
				formControlMap, false, true);
			}
		}
		// Besides a missing parent, this also catches the case where a build helper returns null.
		if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(createdControl, null))
		{
			throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int)Global.warning(Microsoft.Dynamics.Ax.Xpp.PlusHelper.Plus(Microsoft.Dynamics.Ax.Xpp.PlusHelper.Plus(Microsoft.Dynamics.Ax.Xpp.PlusHelper.Plus(Microsoft.Dynamics.Ax.Xpp.PlusHelper.Plus(@"Error while applying extension '", @extension.Name), @"'. Unable to apply extension control '"), control.Name), @"'")));
		}
		// The key is the base control's name rather than the extension control's Name, so later
		// Parent and PreviousSibling references must use that name to find this control.
		formControlMap.insert(baseFormControl.Name, createdControl);
	}
	finally
	{
		Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::ApplyFormExtensionAdditionalControl", 1780u);
	}
}
/// <summary>
/// When getControlFromNameList holds any wrapper, the call goes through the CoC helper with a null
/// instance, because the method is static. The stack counts nested calls. The finally block pops it
/// even if a wrapper throws, and clears it to null once the outermost call has unwound. With no
/// wrappers, the call goes straight to getControlFromNameCore.
/// </summary>
[System.Diagnostics.DebuggerHidden()]
public static FormBuildControl getControlFromName(
	[System.Runtime.InteropServices.In()] 
	Form _form, 
	[System.Runtime.InteropServices.In()] 
	string _name)
{
	if ( DragDropHelper_E2CoCHelper.getControlFromNameList.Count > 0)
	{
		try
		{
			if (GetCocStack22() == null)
			{
				SetCocStack22(new System.Collections.Generic.Stack<int>());
			}
			GetCocStack22().Push(0);
			return DragDropHelper_E2.DragDropHelper_E2CoCHelper.getControlFromName(null, _form, _name);
		}
		finally
		{
			GetCocStack22().Pop();
			if (GetCocStack22().Count <= 0)
			{
				SetCocStack22(null);
			}
		}
	}
	return getControlFromNameCore(_form, _name);
}
/// <summary>
/// Returns the first control whose name equals _name. It checks the design's top-level controls in
/// order and descends into each container before moving to the next sibling. For a design holding
/// TabA (a container with Btn inside) followed by Btn2, a search for "Btn" fails on TabA, recurses
/// into it, finds Btn, and stops without looking at Btn2. When nothing matches, the result is null.
/// </summary>
public static FormBuildControl getControlFromNameCore(
	[System.Runtime.InteropServices.In()] 
	Form _form, 
	[System.Runtime.InteropServices.In()] 
	string _name)
{
	Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
	System.Boolean isSessionEnteredScope = default;
	__InitStaticFields();
	FormBuildControl retval = null;
	try
	{
		Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::getControlFromName", 1812u);
		// The publisher scope is left in the finally block only if this call reported that it
		// entered the scope.
		isSessionEnteredScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(
			 @"class:DragDropHelper_E2.getControlFromName", 2, @"Fenvaza");
		// The args object is created whenever either handler exists, so the post-handler block
		// below always has one to fill.
		if (getControlFromNamePreHandler != null ||
			getControlFromNamePostHandler != null)
		{
			prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
			if (getControlFromNamePreHandler != null)
			{
				prePostArgs.addArg("_form", _form);
				prePostArgs.addArg("_name", _name);
				getControlFromNamePreHandler(prePostArgs);
				// The pre handler may replace both arguments, and the search uses the values read
				// back here.
				_form = (Form)prePostArgs.getArg("_form");
				_name = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString((prePostArgs.getArg("_name")));
			}
		}
		// A name or form that X++ treats as false skips the search entirely, leaving retval null;
		// the post handler still runs.
		if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(_name) && 
		Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(_form))
		{
			FormBuildDesign design = _form.design();
			// Design controls are indexed from 1 up to and including controlCount.
			for (int i = 1;
			 i <= design.controlCount(); i++)
			{
				FormBuildControl c = design.controlNum(i);
				if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(c.name(), _name))
				{
					retval = c;
					break;
				}
				// Containers are searched before later siblings, so a nested match wins over a
				// later top-level control with the same name.
				if (c.isContainer())
				{
					// The recursion calls the public getControlFromNameParent, so wrappers and
					// handlers for that method fire again at every nesting level.
					FormBuildControl retControl = getControlFromNameParent(c, _name);
					if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(retControl))
					{
						retval = retControl;
						break;
					}
				}
			}
		}
		if (getControlFromNamePostHandler != null)
		{
			prePostArgs.setArg("_form", _form);
			prePostArgs.setArg("_name", _name);
			prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
			// The post handler sees the found control or null and may replace it; whatever it
			// returns must cast to FormBuildControl.
			prePostArgs.setReturnValue(retval);
			getControlFromNamePostHandler(prePostArgs);
			retval = (FormBuildControl)prePostArgs.getReturnValue();
		}
	}
	finally
	{
		Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::getControlFromName", 1812u);
		if (isSessionEnteredScope)
		{
			Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(
			 @"class:DragDropHelper_E2.getControlFromName", 2, @"Fenvaza");
		}
	}
	return retval;
}
/// <summary>
/// Uses the same dispatch as getControlFromName, but through getControlFromNameParentList and stack
/// 23, and falls back to getControlFromNameParentCore.
/// </summary>
[System.Diagnostics.DebuggerHidden()]
public static FormBuildControl getControlFromNameParent(
	[System.Runtime.InteropServices.In()] 
	FormBuildControl _control, 
	[System.Runtime.InteropServices.In()] 
	string _name)
{
	if ( DragDropHelper_E2CoCHelper.getControlFromNameParentList.Count > 0)
	{
		try
		{
			if (GetCocStack23() == null)
			{
				SetCocStack23(new System.Collections.Generic.Stack<int>());
			}
			GetCocStack23().Push(0);
			return DragDropHelper_E2.DragDropHelper_E2CoCHelper.getControlFromNameParent(null, _control, _name);
		}
		finally
		{
			GetCocStack23().Pop();
			if (GetCocStack23().Count <= 0)
			{
				SetCocStack23(null);
			}
		}
	}
	return getControlFromNameParentCore(_control, _name);
}
/// <summary>
/// Searches only the children of _control, from index 1 to controlCount, and returns the first name
/// match, descending depth-first into containers. It has no null check on the name, so an empty
/// name is compared like any other value.
/// </summary>
public static FormBuildControl getControlFromNameParentCore(
	[System.Runtime.InteropServices.In()] 
	FormBuildControl _control, 
	[System.Runtime.InteropServices.In()] 
	string _name)
{
	Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
	System.Boolean isSessionEnteredScope = default;
	__InitStaticFields();
	FormBuildControl retval = null;
	try
	{
		Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::getControlFromNameParent", 1833u);
		isSessionEnteredScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(
			 @"class:DragDropHelper_E2.getControlFromNameParent", 2, @"Fenvaza");
		if (getControlFromNameParentPreHandler != null ||
			getControlFromNameParentPostHandler != null)
		{
			prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
			if (getControlFromNameParentPreHandler != null)
			{
				prePostArgs.addArg("_control", _control);
				prePostArgs.addArg("_name", _name);
				getControlFromNameParentPreHandler(prePostArgs);
				_control = (FormBuildControl)prePostArgs.getArg("_control");
				_name = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString((prePostArgs.getArg("_name")));
			}
		}
		for (int i = 1;
		 i <= _control.controlCount(); i++)
		{
			FormBuildControl c = _control.controlNum(i);
			if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(c.name(), _name))
			{
				retval = c;
				break;
			}
			if (c.isContainer())
			{
				// Each level re-enters through the public method, so chain-of-command dispatch and
				// the handlers apply at every depth.
				FormBuildControl retControl = getControlFromNameParent(c, _name);
				if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(retControl))
				{
					retval = retControl;
					break;
				}
			}
		}
		if (getControlFromNameParentPostHandler != null)
		{
			prePostArgs.setArg("_control", _control);
			prePostArgs.setArg("_name", _name);
			prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
			prePostArgs.setReturnValue(retval);
			getControlFromNameParentPostHandler(prePostArgs);
			// The post handler's return value replaces the search result, so a handler can
			// override which control the parent search reports.
			retval = (FormBuildControl)prePostArgs.getReturnValue();
		}
	}
	finally
	{
		Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::getControlFromNameParent", 1833u);
		if (isSessionEnteredScope)
		{
			Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(
			 @"class:DragDropHelper_E2.getControlFromNameParent", 2, @"Fenvaza");
		}
	}
	return retval;
}
/// <summary>
/// Returns true when DragDropParameters_E2.find().getFunc() equals DragDropLicenseType_E2.Blocked.
/// The result is kept in SysGlobalObjectCache so the parameter record is not read on every call.
/// The Wrappable(false) and Hookable(false) attributes leave this method without chain-of-command
/// dispatch or pre and post handlers.
/// </summary>
[Dynamics.AX.Application.Attributes.Wrappable(false)]
[Dynamics.AX.Application.Attributes.Hookable(false)]
public static bool isdisabled()
{
	System.Boolean isSessionEnteredScope = default;
	__InitStaticFields();
	try
	{
		Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::isdisabled", 1884u);
		isSessionEnteredScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(
			 @"class:DragDropHelper_E2.isdisabled", 2, @"Fenvaza");
		bool _ddBlocked = false;
		Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache gblCache = null;
		object[] value_01040 = Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull;
		string name_1040 = @"_ddBlocked";
		gblCache = new Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache();
		Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache _gblCache_01040 = gblCache;
		string _cacheBucket_1040 = @"ddBlocked";
		string _name_1040 = name_1040;
		string _cacheKeyFld_ = @"isBlocked";
		// The cache key is a two-element container holding "_ddBlocked" and "isBlocked", and it
		// sits in the "ddBlocked" bucket. The write-back below builds the same key, so a stored
		// entry is found on the next call.
		object[] _cacheKeyVal_ = new System.Object[2];
		Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer((Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(_cacheKeyFld_)), 1, _cacheKeyVal_);
		Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer((Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(_name_1040)), 0, _cacheKeyVal_);
		// On a miss, find returns connull, and the code falls through to recompute the value.
		value_01040 = _gblCache_01040.find(_cacheBucket_1040, _cacheKeyVal_);
		if (!Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(value_01040, Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull))
		{
			// A cached value is used only while DisableCache is No. When caching is disabled, the
			// value is recomputed and written back on every call, and that write overwrites the
			// entry.
			if (DragDropParameters_E2.find().DisableCache == Microsoft.Dynamics.Ax.Xpp.NoYes.No)
			{
				{
					object[] c_01040 = value_01040;
					object[] val_01040 = c_01040;
					// Reads back the single boolean that the write-back below stores in a
					// one-element container.
					_ddBlocked = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean((Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(val_01040, 1)));
				}
				return _ddBlocked;
			}
		}
		// The parameter record is read again on every miss and on every call made while caching is
		// disabled.
		_ddBlocked = DragDropParameters_E2.find().getFunc() == DragDropLicenseType_E2.Blocked;
		bool __ddBlocked_01040 = _ddBlocked;
		object[] valContainer_1040 = new object[1];
		Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(__ddBlocked_01040, 0, valContainer_1040);
		value_01040 = valContainer_1040;
		Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache _gblCache_1040 = gblCache;
		string _cacheBucket_11040 = @"ddBlocked";
		string _name_12103 = name_1040;
		string _cacheKeyFld_112 = @"isBlocked";
		object[] _cacheKeyVal_8 = new System.Object[2];
		Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer((Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(_cacheKeyFld_112)), 1, _cacheKeyVal_8);
		Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer((Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(_name_12103)), 0, _cacheKeyVal_8);
		// Storing the value here means a later call, with DisableCache set to No, returns it
		// without reading the parameters.
		_gblCache_1040.insert(_cacheBucket_11040, _cacheKeyVal_8, value_01040);
		return _ddBlocked;
	}
	finally
	{
		Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::isdisabled", 1884u);
		if (isSessionEnteredScope)
		{
			Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(
			 @"class:DragDropHelper_E2.isdisabled", 2, @"Fenvaza");
		}
	}
}
/// <summary>
/// Subscribes to the docu_reSearch delegate on Info. Dispatch works as in getControlFromName,
/// through docu_reSearchSubscriberList and stack 24.
/// </summary>
[System.Diagnostics.DebuggerHidden()]
[Dynamics.AX.Application.Attributes.SubscribesTo("Info", "docu_reSearch")]
public static void docu_reSearchSubscriber(
	[System.Runtime.InteropServices.In()] 
	FormRun formRun)
{
	if ( DragDropHelper_E2CoCHelper.docu_reSearchSubscriberList.Count > 0)
	{
		try
		{
			if (GetCocStack24() == null)
			{
				SetCocStack24(new System.Collections.Generic.Stack<int>());
			}
			GetCocStack24().Push(0);
			DragDropHelper_E2.DragDropHelper_E2CoCHelper.docu_reSearchSubscriber(null, formRun);
		}
		finally
		{
			GetCocStack24().Pop();
			if (GetCocStack24().Count <= 0)
			{
				SetCocStack24(null);
			}
		}
		// Returning here keeps the Core method from running a second time after the wrapper chain
		// has handled the call.
		return ;
	}
	docu_reSearchSubscriberCore(formRun);
}
/// <summary>
/// Calls FormRun_E2_Extension.DocuSelect_E2 on the form run only when isdisabled reports that
/// drag-and-drop is not blocked. The pre handler may swap in a different formRun, and the post
/// handler gets no return value to change.
/// </summary>
public static void docu_reSearchSubscriberCore(
	[System.Runtime.InteropServices.In()] 
	FormRun formRun)
{
	Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
	System.Boolean isSessionEnteredScope = default;
	__InitStaticFields();
	try
	{
		Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::docu_reSearchSubscriber", 1901u);
		isSessionEnteredScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(
			 @"class:DragDropHelper_E2.docu_reSearchSubscriber", 2, @"Fenvaza");
		if (docu_reSearchSubscriberPreHandler != null ||
			docu_reSearchSubscriberPostHandler != null)
		{
			prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
			if (docu_reSearchSubscriberPreHandler != null)
			{
				prePostArgs.addArg("formRun", formRun);
				docu_reSearchSubscriberPreHandler(prePostArgs);
				formRun = (FormRun)prePostArgs.getArg("formRun");
			}
		}
		if (!isdisabled())
		{
			FormRun _formRun = formRun;
			// The null check applies only on the enabled path; when drag-and-drop is blocked, a
			// null formRun passes through without an exception.
			if (formRun == null)
			{
				throw new System.NullReferenceException();
			}
			FormRun_E2_Extension.DocuSelect_E2(_formRun);
		}
		if (docu_reSearchSubscriberPostHandler != null)
		{
			prePostArgs.setArg("formRun", formRun);
			prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
			docu_reSearchSubscriberPostHandler(prePostArgs);
		}
	}
	finally
	{
		Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::docu_reSearchSubscriber", 1901u);
		if (isSessionEnteredScope)
		{
			Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(
			 @"class:DragDropHelper_E2.docu_reSearchSubscriber", 2, @"Fenvaza");
		}
	}
}
/// <summary>
/// Returns the first control in the design whose class id equals ClassId, searching depth-first
/// through getControlFromParent. When useDefaultClassId is true, the ClassId passed in is replaced
/// by the class id of DragDropControlBuild_E2. The one-argument overload passes 0 with true, so the
/// replaced id is searched for. The two-argument overload passes false, so a caller who passes 0
/// gets null immediately. A form that X++ treats as false also returns null.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
[Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethod()]
private static FormBuildControl getControlFromClassNum(
	[System.Runtime.InteropServices.In()] 
	Form _form, 
	[System.Runtime.InteropServices.In()] 
	int ClassId, 
	[            System.Runtime.InteropServices.In()]
	[            System.Runtime.InteropServices.DefaultParameterValue(true)] 
	bool useDefaultClassId)
{
	__InitStaticFields();
	try
	{
		Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::getControlFromClassNum", 1929u);
		if (useDefaultClassId)
		{
			ClassId = DragDropControlBuild_E2.__k_DragDropControlBuild_E2Id;
		}
		if (ClassId == 0 || 
		!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(_form))
		{
			return null;
		}
		FormBuildDesign design = _form.design();
		for (int i = 1;
		 i <= design.controlCount(); i++)
		{
			FormBuildControl c = design.controlNum(i);
			// The class id of each build control is compared with ClassId, and returning at once
			// ends the whole search at the first match.
			if (Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.classidget(c, FormBuildControl.__k_FormBuildControlId) == ClassId)
			{
				return c;
			}
			if (c.isContainer())
			{
				FormBuildControl retControl = getControlFromParent(c, ClassId);
				if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(retControl))
				{
					return retControl;
				}
			}
		}
		return null;
	}
	finally
	{
		Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::getControlFromClassNum", 1929u);
	}
}
/// <summary>
/// Searches for the DragDropControlBuild_E2 class id; the zero ClassId is only a placeholder that
/// the flag causes to be replaced.
/// </summary>
[System.Diagnostics.DebuggerHidden()]
private static FormBuildControl getControlFromClassNum(
	[System.Runtime.InteropServices.In()] 
	Form _form)
{
	int ClassId = default;
	return getControlFromClassNum(_form, ClassId, true);
}
/// <summary>
/// Uses the caller's ClassId as given, with no default applied.
/// </summary>
[System.Diagnostics.DebuggerHidden()]
private static FormBuildControl getControlFromClassNum(
	[System.Runtime.InteropServices.In()] 
	Form _form, 
	[System.Runtime.InteropServices.In()] 
	int ClassId)
{
	return getControlFromClassNum(_form, ClassId, false);
}
/// <summary>
/// Recursive helper for the class-id search. It walks the children of _control from index 1 to
/// controlCount, checks each child before descending into it if it is a container, and returns null
/// when no match is found at this level or below. It has no chain-of-command dispatch and no
/// handlers.
/// </summary>
private static FormBuildControl getControlFromParent(
	[System.Runtime.InteropServices.In()] 
	FormBuildControl _control, 
	[System.Runtime.InteropServices.In()] 
	int classId)
{
	__InitStaticFields();
	try
	{
		Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::getControlFromParent", 1950u);
		for (int i = 1;
		 i <= _control.controlCount(); i++)
		{
			FormBuildControl c = _control.controlNum(i);
			if (Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.classidget(c, FormBuildControl.__k_FormBuildControlId) == classId)
			{
				return c;
			}
			if (c.isContainer())
			{
				FormBuildControl retControl = getControlFromParent(c, classId);
				if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(retControl))
				{
					return retControl;
				}
			}
		}
		return null;
	}
	finally
	{
		Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::getControlFromParent", 1950u);
	}
}
/// <summary>
/// Loads the form extension metadata named by extensionName and throws a warning if no extension is
/// found. It then applies the form parts first and the additional controls second, and both steps
/// share formControlMap. Nothing is built when the extension's configuration key maps to a known id
/// that is disabled.
/// </summary>
private static void ApplyFormExtension(
	[System.Runtime.InteropServices.In()] 
	Form form, 
	[System.Runtime.InteropServices.In()] 
	string extensionName, 
	[System.Runtime.InteropServices.In()] 
	Microsoft.Dynamics.Ax.Xpp.Map formControlMap)
{
	__InitStaticFields();
	try
	{
		Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::ApplyFormExtension", 1979u);
		Microsoft.Dynamics.AX.Metadata.MetaModel.AxFormExtension formExtension = null;
		formExtension = Microsoft.Dynamics.Ax.Xpp.MetadataSupport.GetFormExtension(extensionName);
		if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(formExtension, null))
		{
			throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int)Global.warning(Microsoft.Dynamics.Ax.Xpp.PlusHelper.Plus(Microsoft.Dynamics.Ax.Xpp.PlusHelper.Plus(@"The extension with the name '", extensionName), @"' was null")));
		}
		bool shouldBuildControl = true;
		if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(formExtension.ConfigurationKey))
		{
			// A key name whose id comes back as 0 is treated like having no key, so
			// shouldBuildControl stays true and the build goes ahead.
			int configurationKeyId = Global.configurationKeyName2Id(formExtension.ConfigurationKey);
			if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(configurationKeyId))
			{
				shouldBuildControl = DictConfigurationKey.enabledById(configurationKeyId);
			}
		}
		if (shouldBuildControl)
		{
			// Form parts are applied before additional controls, so anything they add to
			// formControlMap is already there when the controls look up their parents and
			// siblings.
			ApplyFormExtensionAddFormParts(form, formExtension, formControlMap);
			ApplyFormExtensionAdditionalControls(form, formExtension, formControlMap);
		}
	}
	finally
	{
		Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::ApplyFormExtension", 1979u);
	}
}
/// <summary>
/// Uses the same dispatch as getControlFromName, through isDocuFormMDList and stack 25, and falls
/// back to isDocuFormMDCore.
/// </summary>
[System.Diagnostics.DebuggerHidden()]
public static bool isDocuFormMD(
	[System.Runtime.InteropServices.In()] 
	Microsoft.Dynamics.AX.Metadata.MetaModel.AxForm _form)
{
	if ( DragDropHelper_E2CoCHelper.isDocuFormMDList.Count > 0)
	{
		try
		{
			if (GetCocStack25() == null)
			{
				SetCocStack25(new System.Collections.Generic.Stack<int>());
			}
			GetCocStack25().Push(0);
			return DragDropHelper_E2.DragDropHelper_E2CoCHelper.isDocuFormMD(null, _form);
		}
		finally
		{
			GetCocStack25().Pop();
			if (GetCocStack25().Count <= 0)
			{
				SetCocStack25(null);
			}
		}
	}
	return isDocuFormMDCore(_form);
}
/// <summary>
/// Works on form metadata rather than a built form. It returns true when some data source with no
/// JoinSource uses table DocuRef or DocuValue and DragDropFormSetup_E2 has no Enable record for the
/// form's name, which findByFormName shows by returning RecId 0. A form whose root data source is
/// DocuRef gives true without such a setup record and false with one.
/// </summary>
public static bool isDocuFormMDCore(
	[System.Runtime.InteropServices.In()] 
	Microsoft.Dynamics.AX.Metadata.MetaModel.AxForm _form)
{
	Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
	System.Boolean isSessionEnteredScope = default;
	__InitStaticFields();
	bool retval = false;
	try
	{
		Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::isDocuFormMD", 2003u);
		isSessionEnteredScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(
			 @"class:DragDropHelper_E2.isDocuFormMD", 2, @"Fenvaza");
		if (isDocuFormMDPreHandler != null ||
			isDocuFormMDPostHandler != null)
		{
			prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
			if (isDocuFormMDPreHandler != null)
			{
				prePostArgs.addArg("_form", _form);
				isDocuFormMDPreHandler(prePostArgs);
				_form = (Microsoft.Dynamics.AX.Metadata.MetaModel.AxForm)prePostArgs.getArg("_form");
			}
		}
		{
			Microsoft.Dynamics.AX.Metadata.MetaModel.AxFormDataSourceRoot ds = null;
			Microsoft.Dynamics.AX.Metadata.Core.Collections.IKeyedObjectCollection dsCollection = null;
			dsCollection = _form.DataSources;
			// The metadata collection is indexed from 0 up to Count minus 1, unlike the
			// build-control loops, which run from 1 to controlCount.
			for (int i = 0;
			 (i < dsCollection.Count); i++)
			{
				ds = (Microsoft.Dynamics.AX.Metadata.MetaModel.AxFormDataSourceRoot)dsCollection.getObject(i);
				// A data source with a JoinSource is skipped, so only root data sources that are
				// not joined decide the result.
				if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(ds) && 
				!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse((((Microsoft.Dynamics.AX.Metadata.MetaModel.AxFormDataSourceConcrete)(ds)).JoinSource)))
				{
					string dsTable = ((Microsoft.Dynamics.AX.Metadata.MetaModel.AxFormDataSource)ds).Table;
					if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(dsTable, @"DocuRef") || 
					Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(dsTable, @"DocuValue"))
					{
						// The setup lookup depends only on the form name, so once it finds a
						// record, later DocuRef or DocuValue data sources cannot turn the result
						// to true.
						if ( DragDropFormSetup_E2.findByFormName(_form.Name, DragDropDisableEnable_E2.Enable).RecId == 0L)
						{
							retval = true;
							break;
						}
					}
				}
			}
		}
		if (isDocuFormMDPostHandler != null)
		{
			prePostArgs.setArg("_form", _form);
			prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
			prePostArgs.setReturnValue(retval);
			isDocuFormMDPostHandler(prePostArgs);
			// The post handler's return value is converted to a boolean and replaces the computed
			// result.
			retval = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean((prePostArgs.getReturnValue()));
		}
	}
	finally
	{
		Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::isDocuFormMD", 2003u);
		if (isSessionEnteredScope)
		{
			Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(
			 @"class:DragDropHelper_E2.isDocuFormMD", 2, @"Fenvaza");
		}
	}
	return retval;
}
/// <summary>
/// Uses the same dispatch as getControlFromName, through isDocuFormList and stack 26, and falls
/// back to isDocuFormCore with the built form.
/// </summary>
[System.Diagnostics.DebuggerHidden()]
public static bool isDocuForm(
	[System.Runtime.InteropServices.In()] 
	Form _form)
{
	if ( DragDropHelper_E2CoCHelper.isDocuFormList.Count > 0)
	{
		try
		{
			if (GetCocStack26() == null)
			{
				SetCocStack26(new System.Collections.Generic.Stack<int>());
			}
			GetCocStack26().Push(0);
			return DragDropHelper_E2.DragDropHelper_E2CoCHelper.isDocuForm(null, _form);
		}
		finally
		{
			GetCocStack26().Pop();
			if (GetCocStack26().Count <= 0)
			{
				SetCocStack26(null);
			}
		}
	}
	return isDocuFormCore(_form);
}
}
}
