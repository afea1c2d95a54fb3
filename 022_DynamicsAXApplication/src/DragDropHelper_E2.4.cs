/*
 * Collects records from a form's data sources into temporary selector tables and lets the user
 * pick one record in a dialog; it also holds parameter-gated calls to funcTest. Public entry
 * points such as getRecordFromForm and checkForUpdatedLicense first fill in default arguments.
 * They then dispatch through DragDropHelper_E2CoCHelper, either to a Pre chain tracked by a
 * per-method depth stack or to a replacement delegate, or fall through to the matching
 * _Interceptor. Each interceptor traces entry and exit and opens a publisher scope. It passes its
 * arguments to optional delegates before and after the body and reads back any values they
 * changed. getRecordFromForm_Interceptor writes one FormDataSourceSelector_E2 row for each
 * qualifying data source, fills a FormDataRecordSelectorStore_E2 for worksheet data sources
 * through populateTempStoreFromDS, and returns the record picked in the select-data-source dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.AX;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using Dynamics.AX.Application.Attributes;

namespace Dynamics.AX.Application {
public sealed partial class DragDropHelper_E2 : XppObjectBase {
	/// <summary>
	/// Refills tempTable with one row per record taken from fds, or hands the work to
	/// populateTempStoreFromDSWS when a field map is given. Each row carries the packed record, its
	/// table id, RecId and three identifiers. The useDefault flags are not read here; defaults are
	/// applied before dispatch reaches this method.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[OptionalParameterGeneratedMethod]
	public static void populateTempStoreFromDS_Interceptor([In] FormDataSource fds, [In] FormDataRecordSelectorStore_E2 tempTable, [In] bool _isGrid, [In] Map _fieldMap, [In][DefaultParameterValue(true)] bool useDefaultIsGrid, [In][DefaultParameterValue(true)] bool useDefaultFieldMap) {
		XppPrePostArgs value = default(XppPrePostArgs);
		bool flag = false;
		__InitStaticFields();
		try {
			// Entry is traced inside the try so the matching exit trace in finally runs even when
			// the body throws.
			XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::populateTempStoreFromDS", 294u);
			// flag records whether the scope was actually entered, and finally leaves it only in
			// that case, keeping enter and leave balanced.
			flag = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.populateTempStoreFromDS", 60, "Fenvaza");
			// XppPrePostArgs is created only when at least one of ox or oy is set; when both are
			// null no argument packing happens at all.
			if (ox != null || oy != null) {
				value = new XppPrePostArgs(null);
				if (ox != null) {
					value.addArg("fds", fds);
					value.addArg("tempTable", tempTable);
					value.addArg("_isGrid", _isGrid);
					value.addArg("_fieldMap", _fieldMap);
					ox(value);
					// Arguments are read back after ox runs, so any value it replaced in the args
					// becomes the parameter the rest of the method uses.
					fds = (FormDataSource)value.getArg("fds");
					Common common = CastHelper.ObjectToCommon(value.getArg("tempTable")) as Common;
					FormDataRecordSelectorStore_E2 formDataRecordSelectorStore_E;
					// A plain Common or null coming back cannot be mapped to the store table, so
					// an empty FormDataRecordSelectorStore_E2 with a null cursor takes its place.
					if (common != null && common.GetType() != typeof(Common)) {
						formDataRecordSelectorStore_E = (FormDataRecordSelectorStore_E2)common.GetMapTable();
					}
					else {
						formDataRecordSelectorStore_E = new FormDataRecordSelectorStore_E2();
						formDataRecordSelectorStore_E.SetNullCursor();
					}
					tempTable = formDataRecordSelectorStore_E;
					_isGrid = CastHelper.ToBoolean(value.getArg("_isGrid"));
					_fieldMap = (Map)value.getArg("_fieldMap");
				}
			}
			// Selecting over the table handle and then deleting all rows empties the store first,
			// so repeated calls do not pile up rows from earlier runs.
			tempTable.Find(tempTable.__tablehandle());
			tempTable.DeleteAll();
			SysDictTable sysDictTable = (SysDictTable)new SysDictTable(fds.table()).VerifyKernelClass();
			int num = 0;
			int num2 = 0;
			num = sysDictTable.Titlefield1();
			num2 = sysDictTable.Titlefield2();
			Common common2 = new Common();
			Common common3 = new Common();
			// A non-empty field map sends the whole fill to populateTempStoreFromDSWS, and the
			// record loop below is skipped.
			if (TrueFalseHelper.TrueFalse(_fieldMap)) {
				populateTempStoreFromDSWS(fds, tempTable, _isGrid, _fieldMap);
			}
			else {
				// For a non-grid call on the form's primary data source, getFirst(1) asks for the
				// first marked record. When nothing is marked, the current cursor record is used,
				// so a single selected row still yields one entry.
				if (!_isGrid && TrueFalseHelper.TrueFalse(fds) && TrueFalseHelper.TrueFalse(fds.formRun()) && EqualHelper.Equal(fds, fds.formRun().objectSet())) {
					common3 = fds.cursor();
					common2 = fds.getFirst(1);
					if (!TrueFalseHelper.TrueFalse(common2)) {
						common2 = common3;
					}
				} else if (_isGrid) {
					// Grid mode walks every record of the data source from the first one.
					common2 = fds.getFirst();
				} else {
					common2 = fds.getFirst(1);
				}
				// The loop ends when getNext returns an empty buffer. If the start record is
				// empty, no rows are inserted and the store stays empty.
				while (TrueFalseHelper.TrueFalse(common2)) {
					// buf2Con packs the whole buffer into a container so the source record can be
					// rebuilt from the store row later.
					tempTable.PackedRecord = Global.buf2Con(common2);
					tempTable.RefTableId = common2.TableId;
					tempTable.RecordIdentifier = common2.RecId;
					DragDropRecordID_E2 dragDropRecordID_E = DragDropRecordID_E2.construct(common2, _fieldMap);
					tempTable.Identifier = dragDropRecordID_E.getFieldIdentifier1();
					tempTable.Identifier2 = dragDropRecordID_E.getFieldIdentifier2();
					tempTable.Identifier3 = dragDropRecordID_E.getFieldIdentifier3();
					tempTable.Insert();
					common2 = fds.getNext();
				}
			}
			// oy receives the final argument values with the call marked as Post, after the store
			// has been filled.
			if (oy != null) {
				value.setArg("fds", fds);
				value.setArg("tempTable", tempTable);
				value.setArg("_isGrid", _isGrid);
				value.setArg("_fieldMap", _fieldMap);
				value.setCalledWhen(XppEventHandlerCalledWhen.Post);
				oy(value);
			}
		}
		finally {
			XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::populateTempStoreFromDS", 294u);
			if (flag) {
				   ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.populateTempStoreFromDS", 60, "Fenvaza");
			}
		}
	}

	/// <summary>
	/// Main overload. A true useDefault flag resets its parameter to the default: _fds to null,
	/// _grid to false, _fieldMap to null. For example, the one-argument overload passes true for
	/// all three, so only _formRun reaches the dispatch.
	/// </summary>
	[OptionalParameterGeneratedMethod]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[DebuggerHidden]
	public static Common getRecordFromForm([In] FormRun _formRun, [In] FormDataSource _fds, [In] bool _grid, [In] Map _fieldMap, [In][DefaultParameterValue(true)] bool useDefaultFds, [In][DefaultParameterValue(true)] bool useDefaultGrid, [In][DefaultParameterValue(true)] bool useDefaultFieldMap) {
		if (useDefaultFds) {
			_fds = null;
		}
		if (useDefaultGrid) {
			_grid = false;
		}
		if (useDefaultFieldMap) {
			_fieldMap = null;
		}
		// With no Pre entries registered, the call goes to axt when that delegate is set,
		// otherwise straight to the interceptor.
		if (DragDropHelper_E2CoCHelper.getRecordFromFormList.Count <= 0) {
			if (DragDropHelper_E2CoCHelper.axt != null) {
				return DragDropHelper_E2CoCHelper.axt(_formRun, _fds, _grid, _fieldMap, useDefaultFds, useDefaultGrid, useDefaultFieldMap);
			}
			return getRecordFromForm_Interceptor(_formRun, _fds, _grid, _fieldMap, useDefaultFds, useDefaultGrid, useDefaultFieldMap);
		}
		try {
			// The stack counts nesting depth. It is created on the outermost call, pushed before
			// the Pre chain runs and popped in finally. It is set back to null once the depth
			// returns to zero, so an exception cannot leave a stale depth behind.
			if (getRecordFromFormStack() == null) {
				setRecordFromFormStack(new Stack<int>());
			}
			getRecordFromFormStack().Push(0);
			return DragDropHelper_E2CoCHelper.getRecordFromFormPre(null, _formRun, _fds, _grid, _fieldMap, useDefaultFds, useDefaultGrid, useDefaultFieldMap);
		}
		finally {
			getRecordFromFormStack().Pop();
			if (getRecordFromFormStack().Count <= 0) {
				setRecordFromFormStack(null);
			}
		}
	}

	/// <summary>
	/// Shorter overloads only set the useDefault flags for the arguments they leave out. The
	/// default(...) values they pass are then replaced by the main overload.
	/// </summary>
	[DebuggerHidden]
	public static Common getRecordFromForm([In] FormRun _formRun) {
		FormDataSource _fds = default(FormDataSource);
		bool _grid = default(bool);
		Map _fieldMap = default(Map);
		return getRecordFromForm(_formRun, _fds, _grid, _fieldMap, true, true, true);
	}

	[DebuggerHidden]
	public static Common getRecordFromForm([In] FormRun _formRun, [In] FormDataSource _fds) {
		bool _grid = default(bool);
		Map _fieldMap = default(Map);
		return getRecordFromForm(_formRun, _fds, _grid, _fieldMap, false, true, true);
	}

	[DebuggerHidden]
	public static Common getRecordFromForm([In] FormRun _formRun, [In] FormDataSource _fds, [In] bool _grid) {
		Map _fieldMap = default(Map);
		return getRecordFromForm(_formRun, _fds, _grid, _fieldMap, false, false, true);
	}

	[DebuggerHidden]
	public static Common getRecordFromForm([In] FormRun _formRun, [In] FormDataSource _fds, [In] bool _grid, [In] Map _fieldMap) {
		return getRecordFromForm(_formRun, _fds, _grid, _fieldMap, false, false, false);
	}

	/// <summary>
	/// Shows a dialog for choosing a data source and returns the record picked there. It returns an
	/// empty Common when the dialog is cancelled.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[OptionalParameterGeneratedMethod]
	public static Common getRecordFromForm_Interceptor([In] FormRun _formRun, [In] FormDataSource _fds, [In] bool _grid, [In] Map _fieldMap, [In][DefaultParameterValue(true)] bool useDefaultFds, [In][DefaultParameterValue(true)] bool useDefaultGrid, [In][DefaultParameterValue(true)] bool useDefaultFieldMap) {
		XppPrePostArgs value = default(XppPrePostArgs);
		bool flag = false;
		__InitStaticFields();
		Common result;
		try {
			XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getRecordFromForm", 441u);
			flag = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.getRecordFromForm", 60, "Fenvaza");
			// Same pre-args pattern as populateTempStoreFromDS: oz may replace all four arguments
			// before the body reads them.
			if (oz != null || pa != null) {
				value = new XppPrePostArgs(null);
				if (oz != null) {
					value.addArg("_formRun", _formRun);
					value.addArg("_fds", _fds);
					value.addArg("_grid", _grid);
					value.addArg("_fieldMap", _fieldMap);
					oz(value);
					_formRun = (FormRun)value.getArg("_formRun");
					_fds = (FormDataSource)value.getArg("_fds");
					_grid = CastHelper.ToBoolean(value.getArg("_grid"));
					_fieldMap = (Map)value.getArg("_fieldMap");
				}
			}
			List list = null;
			ListEnumerator listEnumerator = null;
			FormDataSource formDataSource = null;
			// The map keys data source ids to FormDataSource objects. Only data sources that got a
			// selector row are added, so the dialog sees exactly the listed entries.
			Map map = new Map(Types.Integer, Types.Class);
			FormDataSourceSelector_E2 formDataSourceSelector_E = new FormDataSourceSelector_E2();
			Common result2 = new Common();
			FormObjectSet formObjectSet = _formRun.objectSet();
			// Without an explicit data source, every data source of the form is examined in turn;
			// indexes run from 1 through dataSourceCount.
			if (!TrueFalseHelper.TrueFalse(_fds)) {
				int num = _formRun.dataSourceCount();
				int i2 = 1;
				while (i2 <= num) {
					FormDataSource formDataSource2 = (FormDataSource)_formRun.dataSource((int)i2);
					FormDataRecordSelectorStore_E2 formDataRecordSelectorStore_E = new FormDataRecordSelectorStore_E2();
					SysDictTable sysDictTable = (SysDictTable)new SysDictTable(formDataSource2.table()).VerifyKernelClass();
					TableGroup tableGroup = sysDictTable.Tablegroup();
					// Only WorksheetHeader and WorksheetLine tables get their records copied. For
					// any other table group the store is just emptied, so its RecId check below
					// finds no rows.
					if (!EqualHelper.Equal((Enum)tableGroup, (Enum)TableGroup.WorksheetHeader) && !EqualHelper.Equal((Enum)tableGroup, (Enum)TableGroup.WorksheetLine)) {
						formDataRecordSelectorStore_E.Find(formDataRecordSelectorStore_E.__tablehandle());
						formDataRecordSelectorStore_E.DeleteAll();
					} else {
						populateTempStoreFromDS(formDataSource2, formDataRecordSelectorStore_E, _grid, _fieldMap);
					}
					// An aggregate over RecId is read back into the store buffer. The Lines branch
					// then treats a nonzero RecId as proof that the store holds rows.
					formDataRecordSelectorStore_E.Find(formDataRecordSelectorStore_E.__tablehandle());
					FieldList fieldList = new FieldList();
					int recIdFieldId = PredefinedFunctions.Fieldname2id(formDataRecordSelectorStore_E.__tablehandle(), "RecId");
					fieldList.Add(recIdFieldId, 121);
					formDataRecordSelectorStore_E.AggregationList(fieldList);
					formDataRecordSelectorStore_E.EndFind();
					// RecId is cleared on every pass. The check at the end of the loop then sees a
					// nonzero value only when Insert ran in this pass, since the same buffer is
					// reused for each data source.
					formDataSourceSelector_E.RecId = 0L;
					// A WorksheetLine data source joined to the form's primary object set becomes
					// a Lines row, but only when its store actually holds records.
					if (EqualHelper.Equal(formDataSource2.joinSourceDataSource(), formObjectSet) && sysDictTable.Tablegroup() == TableGroup.WorksheetLine) {
						if (TrueFalseHelper.TrueFalse(formDataRecordSelectorStore_E.RecId)) {
							formDataSourceSelector_E.Table = "Lines";
							formDataSourceSelector_E.DataSourceTableId = formDataSource2.table();
							formDataSourceSelector_E.DataSource = formDataSource2.name();
							formDataSourceSelector_E.DataSourceID = formDataSource2.id();
							formDataSourceSelector_E.Insert();
						}
					} else if (formDataSource2.id() == _formRun.form().design().dataSource() && sysDictTable.Tablegroup() == TableGroup.WorksheetHeader) {
						formDataSourceSelector_E.Table = "Header";
						formDataSourceSelector_E.DataSourceTableId = formDataSource2.table();
						formDataSourceSelector_E.DataSource = formDataSource2.name();
						formDataSourceSelector_E.DataSourceID = formDataSource2.id();
						formDataSourceSelector_E.Insert();
					} else {
						// Fallback: if this data source owns the form's document cursor, it is
						// listed as Lines when it has a join source and as Header otherwise.
						Common common = _formRun.docCursor();
						if (EqualHelper.Equal(formDataSource2, (FormObjectSet)common.dataSource())) {
							if (TrueFalseHelper.TrueFalse(formDataSource2.joinSourceDataSource())) {
								formDataSourceSelector_E.Table = "Lines";
							} else {
								formDataSourceSelector_E.Table = "Header";
							}
							formDataSourceSelector_E.DataSourceTableId = formDataSource2.table();
							formDataSourceSelector_E.DataSource = formDataSource2.name();
							formDataSourceSelector_E.DataSourceID = formDataSource2.id();
							formDataSourceSelector_E.Insert();
						}
					}
					if (TrueFalseHelper.TrueFalse(formDataSourceSelector_E.RecId)) {
						map.insert(formDataSource2.id(), formDataSource2);
					}
					i2++;
				}
			} else {
				// When the caller supplies the data source, it is the only entry: a single Main
				// row flagged as the recommendation.
				map.insert(_fds.id(), _fds);
				formDataSourceSelector_E.Table = "Main";
				formDataSourceSelector_E.DataSourceTableId = _fds.table();
				formDataSourceSelector_E.DataSource = _fds.name();
				formDataSourceSelector_E.DataSourceID = _fds.id();
				formDataSourceSelector_E.IsRecommendation = NoYes.Yes;
				formDataSourceSelector_E.Insert();
			}
			// The helper instance carries the selector rows, the map and the field map into the
			// DragDropControl_SelectDS_E2 form shown as the dialog's body.
			DragDropHelper_E2 dragDropHelper_E = construct(_formRun, formDataSourceSelector_E, map, _fieldMap);
			FormRun selectDataSourceForm = (FormRun)ReflectionCallHelper.MakeNewFormObj("DragDropControl_SelectDS_E2", new xArgs());
			Dialog dialog = new Dialog("Select DataSource", dragDropHelper_E, "", selectDataSourceForm.form());
			// The record is taken only when the dialog both ran and was closed with OK; otherwise
			// result2 keeps its empty initial buffer.
			if (dialog.run() && dialog.closedOk()) {
				result2 = dragDropHelper_E.parmRecord();
			}
			result = result2;
			if (pa != null) {
				value.setArg("_formRun", _formRun);
				value.setArg("_fds", _fds);
				value.setArg("_grid", _grid);
				value.setArg("_fieldMap", _fieldMap);
				value.setCalledWhen(XppEventHandlerCalledWhen.Post);
				// pa receives the result as the return value and may replace it. A null return
				// comes back as a new Common with a null cursor rather than as null.
				value.setReturnValue(result);
				pa(value);
				object returnValue = CastHelper.ObjectToCommon(value.getReturnValue());
				Common returnedRecord;
				if (returnValue != null) {
					returnedRecord = (Common)returnValue;
				} else {
					returnedRecord = new Common();
					returnedRecord.SetNullCursor();
				}
				result = returnedRecord;
			}
		}
		finally {
			XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getRecordFromForm", 441u);
			if (flag) {
				   ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.getRecordFromForm", 60, "Fenvaza");
			}
		}
		return result;
	}

	[DebuggerHidden]
	[Wrappable(false)]
	private static void makeCall() {
		if (DragDropHelper_E2CoCHelper.axu != null) {
			DragDropHelper_E2CoCHelper.axu();
		}
		else {
			makeCall_Interceptor();
		}
	}

	private static void makeCall_Interceptor() {
		__InitStaticFields();
		try {
			XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::makeCall", 480u);
			// Nothing happens when DragDropFunctionality is set to Disabled in the parameters
			// record.
			DragDropParameters_E2 dragDropParameters_E = DragDropParameters_E2.find();
			if (dragDropParameters_E.DragDropFunctionality != ExtensibleEnumValues.DragDropFunctionalityType_E2_Values.Disabled) {
				TagDefinition_E2 tagDefinition_E = TagDefinition_E2.findFromCursor("dragDrop", dragDropParameters_E);
				bool flag = false;
				// The dragDrop tag acts as a monthly marker. It is renewed when it is missing or
				// its createdDateTime is more than one month before the current system time. For
				// example, a tag created 40 days ago is deleted and recreated, while one created
				// 10 days ago leaves the method doing nothing.
				utcdatetime oneMonthAgo = DateTimeUtil.addMonths(DateTimeUtil.getSystemDateTime(), -1);
				if (!TrueFalseHelper.TrueFalse(tagDefinition_E) || LessThanHelper.LessThan(tagDefinition_E.createdDateTime, oneMonthAgo)) {
					if (TrueFalseHelper.TrueFalse(tagDefinition_E)) {
						PredefinedFunctions.ttsbegin();
						// The tag is fetched again with the third argument true inside its own
						// transaction before Delete, so the delete works on a buffer read in that
						// transaction.
						TagDefinition_E2 tagDefinition_E2 = TagDefinition_E2.findFromCursor(tagDefinition_E.TagName, dragDropParameters_E, true);
						tagDefinition_E2.Delete();
						PredefinedFunctions.ttscommit();
					}
					flag = true;
				}
				if (flag) {
					// funcTest runs with _requestTrial false and the admin user's email before the
					// new tag is created in a separate transaction.
					funcTest(false, SysUserInfo.getUserEmail("admin"));
					PredefinedFunctions.ttsbegin();
					tagDefinition_E = TagDefinition_E2.createTagFromRecord(dragDropParameters_E, "dragDrop");
					PredefinedFunctions.ttscommit();
				}
			}
		}
		finally {
			XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::makeCall", 480u);
		}
	}

	[DebuggerHidden]
	public static void checkForUpdatedLicense() {
		if (DragDropHelper_E2CoCHelper.checkForUpdatedLicenseList.Count <= 0) {
			if (DragDropHelper_E2CoCHelper.axv != null) {
				DragDropHelper_E2CoCHelper.axv();
			}
			else {
				checkForUpdatedLicense_Interceptor();
			}
		}
		else {
			try {
				if (getCheckForUpdatedLicenseStack() == null) {
					setCheckForUpdatedLicenseStack(new Stack<int>());
				}
				getCheckForUpdatedLicenseStack().Push(0);
				DragDropHelper_E2CoCHelper.checkForUpdatedLicensePre(null);
			}
			finally {
				getCheckForUpdatedLicenseStack().Pop();
				if (getCheckForUpdatedLicenseStack().Count <= 0) {
					setCheckForUpdatedLicenseStack(null);
				}
			}
		}
	}

	public static void checkForUpdatedLicense_Interceptor() {
		bool flag = false;
		__InitStaticFields();
		XppPrePostArgs value = default(XppPrePostArgs);
		try {
			XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkForUpdatedLicense", 485u);
			flag = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.checkForUpdatedLicense", 60, "Fenvaza");
			// pb gets an empty argument set because this method has no parameters; only the Post
			// marker differs when pc is called.
			if (pb != null || pc != null) {
				value = new XppPrePostArgs(null);
				if (pb != null) {
					pb(value);
				}
			}
			// Unlike makeCall, this call passes _requestTrial true together with the email of the
			// current user.
			funcTest(true, SysUserInfo.getUserEmail(PredefinedFunctions.curusrid()));
			if (pc != null) {
				value.setCalledWhen(XppEventHandlerCalledWhen.Post);
				pc(value);
			}
		}
		finally {
			XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkForUpdatedLicense", 485u);
			if (flag) {
				   ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.checkForUpdatedLicense", 60, "Fenvaza");
			}
		}
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	[OptionalParameterGeneratedMethod]
	[DebuggerHidden]
	[Wrappable(false)]
	private static void funcTest([In] bool _requestTrial, [In] string _adminEmail, [In][DefaultParameterValue(true)] bool useDefaultRequestTrial, [In][DefaultParameterValue(true)] bool useDefaultAdminEmail) {
		if (useDefaultRequestTrial) {
			_requestTrial = false;
		}
		if (useDefaultAdminEmail) {
			_adminEmail = SysUserInfo.find("admin").Email;
		}
		if (DragDropHelper_E2CoCHelper.axw != null) {
			DragDropHelper_E2CoCHelper.axw(_requestTrial, _adminEmail, useDefaultRequestTrial, useDefaultAdminEmail);
		}
		else {
			funcTest_Interceptor(_requestTrial, _adminEmail, useDefaultRequestTrial, useDefaultAdminEmail);
		}
	}

	[DebuggerHidden]
	[Wrappable(false)]
	private static void funcTest() {
		bool _requestTrial = default(bool);
		string _adminEmail = default(string);
		funcTest(_requestTrial, _adminEmail, true, true);
	}

	[DebuggerHidden]
	[Wrappable(false)]
	private static void funcTest([In] bool _requestTrial) {
		string _adminEmail = default(string);
		funcTest(_requestTrial, _adminEmail, false, true);
	}

	[DebuggerHidden]
	[Wrappable(false)]
	private static void funcTest([In] bool _requestTrial, [In] string _adminEmail) {
		funcTest(_requestTrial, _adminEmail, false, false);
	}

	[DebuggerHidden]
	[Wrappable(false)]
	private static string processResult([In] DragDropResult_E2 _result) {
		if (DragDropHelper_E2CoCHelper.axx != null) {
			return DragDropHelper_E2CoCHelper.axx(_result);
		}
		return processResult_Interceptor(_result);
	}
}
}
