/*
 * Decides whether drag-and-drop features and per-table setups are enabled, and remembers each
 * answer in SysGlobalObjectCache scopes that the reset methods clear. checkFeature and
 * checkTableSetup each build a two-slot key container from a group string and a lookup key. On a
 * hit they return the cached boolean; on a miss they evaluate parameter, configuration and setup
 * records and pass the outcome to their context object's updateCache. checkTableId filters table
 * ids after asking excludeTableFromLookup, which goes through a chain-of-command helper when one
 * is registered and otherwise to excludeTableFromLookupBase with its pre and post handlers. Each
 * public method wraps its body in trace enter/exit events and a publisher scope that finally
 * leaves only if entering returned true.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Dynamics.AX.Application.Attributes;
namespace Dynamics.AX.Application
{
	public sealed partial class DragDropHelper_E2 : XppObjectBase
	{
		/// <summary>
		/// Returns whether _feature is enabled, reading the "ddFeature" scope first. On a miss the
		/// checks run in a fixed order: isdisabled, then the license type, then a SysConfig record,
		/// then a tag date, then license-type rules. Every exit after the miss passes its returned
		/// value to state.updateCache. Because this file clears "ddFeature" only in resetAllCaches,
		/// a cached answer stays until that runs.
		/// </summary>
		[Wrappable(false)]
		[Hookable(false)]
		public static bool checkFeature([In] DragDropFeature_E2 _feature)
		{
			// Stays false unless EnterPublisherScope returns true, so finally leaves only a scope
			// that was actually entered.
			bool publisherScope = false;
			__InitStaticFields();
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkFeature", 3124u);
				publisherScope = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.checkFeature", 2, "Fenvaza");
				// The context object carries the inputs and intermediate records between steps,
				// and its updateCache receives each final answer.
				FeatureLicenseCacheContext state = new FeatureLicenseCacheContext();
				state._feature = _feature;
				state.sgoc = null;
				state.cacheResult = ContainerHelper.connull;
				state.sCacheGroup = "_ddFeature";
				// The key uses the enum's string name, not its ordinal.
				state.featurekey = PredefinedFunctions.Enum2Str(state._feature);
				state.enabled = false;
				state.sgoc = new SysGlobalObjectCache();
				// Slot 0 gets the packed group "_ddFeature" and slot 1 the packed feature name.
				// Each AddToContainer call writes its own index, so their order does not change
				// the key.
				object[] cacheKey = new object[2];
				PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(state.featurekey), 1, cacheKey);
				PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(state.sCacheGroup), 0, cacheKey);
				// A miss returns connull. On a hit, the first element of the stored container is
				// read back as the boolean.
				state.cacheResult = state.sgoc.find("ddFeature", cacheKey);
				if (!EqualHelper.Equal(state.cacheResult, ContainerHelper.connull))
				{
					state.enabled = CastHelper.ToBoolean(PredefinedFunctions.qpeek(state.cacheResult, 1));
					return state.enabled;
				}
				// A disabled state is cached as false, so later calls skip the record lookups.
				if (isdisabled())
				{
					state.updateCache(false);
					return false;
				}
				// getFunc(true) yields the license type. Type 0 ends the check as disabled for
				// every feature.
				state.funcResult = DragDropParameters_E2.find().getFunc(true);
				if (state.funcResult == (DragDropLicenseType_E2)0)
				{
					state.updateCache(false);
					return false;
				}
				// Selects one SysConfig record whose configType and id fields both equal fixed
				// values, joined into a single where clause.
				state.sysConfig = new SysConfig();
				((Common)state.sysConfig).Find(((Common)state.sysConfig).__tablehandle());
				binNode configTypeNode = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(state.sysConfig, SysConfig.__k_configType_ID), new valueNode(4), 18);
				PredefinedFunctions.Where(PredefinedFunctions.newBinNode(configTypeNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(state.sysConfig, SysConfig.__k_id_ID), new valueNode(2222), 18), 13), state.sysConfig);
				((Common)state.sysConfig).EndFind();
				// With no matching SysConfig record, only the feature with ordinal 0 is enabled;
				// every other feature is cached and returned as false.
				if (!TrueFalseHelper.TrueFalse(state.sysConfig))
				{
					state.updateCache(state._feature == (DragDropFeature_E2)0);
					return state._feature == (DragDropFeature_E2)0;
				}
				// Takes the first tag row whose table id, record id and company all point at the
				// SysConfig record found above, so that lookup must run first.
				state.tagDefinition = new TagDefinition_E2();
				state.tagDefinition.Find(state.tagDefinition.__tablehandle());
				state.tagDefinition.FirstOnly();
				binNode refTableNode = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(state.tagDefinition, TagDefinition_E2.__k_RefTableId_ID), new valueNode(SysConfig.__k_SysConfigId), 18);
				binNode refRecNode = PredefinedFunctions.newBinNode(refTableNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(state.tagDefinition, TagDefinition_E2.__k_RefRecId_ID), new valueNode(((Common)state.sysConfig).RecId), 18), 13);
				PredefinedFunctions.Where(PredefinedFunctions.newBinNode(refRecNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(state.tagDefinition, TagDefinition_E2.__k_RefCompanyId_ID), new valueNode(((Common)state.sysConfig).dataAreaId), 18), 13), state.tagDefinition);
				state.tagDefinition.EndFind();
				// TagName is parsed into the date compared against the cutoffs below.
				state.featureDate = PredefinedFunctions.Str2Date(state.tagDefinition.TagName, 321);
				DragDropFeature_E2 feature = state._feature;
				// Features 1 and 5 are enabled when the tag date is after their own fixed cutoff.
				// When it is not, they fall through to the license checks rather than returning
				// false.
				if (feature == (DragDropFeature_E2)1)
				{
					if (GreaterThanHelper.GreaterThan(state.featureDate, PredefinedFunctions.Mkdate(1, 7, 2023)))
					{
						state.updateCache(true);
						return true;
					}
				}
				else if (feature == (DragDropFeature_E2)5)
				{
					if (GreaterThanHelper.GreaterThan(state.featureDate, PredefinedFunctions.Mkdate(31, 10, 2023)))
					{
						state.updateCache(true);
						return true;
					}
				}
				// Past this point only license type 3 can enable anything. Any other nonzero type
				// returns false, including for features 6 and 7.
				if (state.funcResult != (DragDropLicenseType_E2)3)
				{
					state.updateCache(false);
					return false;
				}
				// With license type 3, feature 6 is enabled without further conditions.
				if (feature == (DragDropFeature_E2)6)
				{
					state.updateCache(true);
					return true;
				}
				// Feature 7 also needs DragDropColumn set in the parameters record, which is read
				// again here. Any other feature reaching the end is cached as false.
				if (feature == (DragDropFeature_E2)7 && DragDropParameters_E2.find().DragDropColumn != NoYes.No)
				{
					state.updateCache(true);
					return true;
				}
				state.updateCache(false);
				return false;
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkFeature", 3124u);
				if (publisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.checkFeature", 2, "Fenvaza");
				}
			}
		}

		/// <summary>
		/// Clears the "ddTable" scope read by checkTableSetup, so setup changes apply on the next
		/// check. Unlike resetAllCaches, it does not check the caller's role.
		/// </summary>
		[Wrappable(false)]
		[Hookable(false)]
		public static void resetTableSetup()
		{
			bool result = false;
			__InitStaticFields();
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::resetTableSetup", 3131u);
				result = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.resetTableSetup", 2, "Fenvaza");
				SysGlobalObjectCache sysGlobalObjectCache = new SysGlobalObjectCache();
				sysGlobalObjectCache.clear("ddTable");
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::resetTableSetup", 3131u);
				if (result)
				{
					ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.resetTableSetup", 2, "Fenvaza");
				}
			}
		}

		/// <summary>
		/// Clears the "ddBlocked" scope.
		/// </summary>
		[Wrappable(false)]
		[Hookable(false)]
		public static void resetBlocked()
		{
			bool result = false;
			__InitStaticFields();
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::resetBlocked", 3139u);
				result = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.resetBlocked", 2, "Fenvaza");
				SysGlobalObjectCache sysGlobalObjectCache = new SysGlobalObjectCache();
				sysGlobalObjectCache.clear("ddBlocked");
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::resetBlocked", 3139u);
				if (result)
				{
					ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.resetBlocked", 2, "Fenvaza");
				}
			}
		}

		/// <summary>
		/// Clears the "ddLicenseCache" scope.
		/// </summary>
		[Wrappable(false)]
		[Hookable(false)]
		public static void resetLicense()
		{
			bool result = false;
			__InitStaticFields();
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::resetLicense", 3147u);
				result = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.resetLicense", 2, "Fenvaza");
				SysGlobalObjectCache sysGlobalObjectCache = new SysGlobalObjectCache();
				sysGlobalObjectCache.clear("ddLicenseCache");
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::resetLicense", 3147u);
				if (result)
				{
					ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.resetLicense", 2, "Fenvaza");
				}
			}
		}

		/// <summary>
		/// Clears every scope this file names, but only for a system administrator. The three reset
		/// calls each enter and leave their own publisher scope.
		/// </summary>
		[Wrappable(false)]
		[Hookable(false)]
		public static void resetAllCaches()
		{
			bool result = false;
			__InitStaticFields();
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::resetAllCaches", 3170u);
				result = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.resetAllCaches", 2, "Fenvaza");
				SysGlobalObjectCache sysGlobalObjectCache = null;
				// The role check comes before any clear, so a refused caller leaves all scopes
				// intact.
				if (!Global.isSystemAdministrator())
				{
					throw XppExceptions.Throw((int)Global.error("Only a system administrator can reset e-ttach caches."));
				}
				resetBlocked();
				resetLicense();
				resetTableSetup();
				sysGlobalObjectCache = new SysGlobalObjectCache();
				// "ddFeature" is cleared only here in this file, which is what makes changed
				// feature rules visible to checkFeature.
				sysGlobalObjectCache.clear("ddFeature");
				sysGlobalObjectCache.clear("ettachEndpoint");
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::resetAllCaches", 3170u);
				if (result)
				{
					ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.resetAllCaches", 2, "Fenvaza");
				}
			}
		}

		/// <summary>
		/// Full form of checkTableSetup. When _prefixDefault or _companyDefault is true, the passed
		/// value is replaced by "" or false, so the short overloads can pass anything. The answer
		/// is cached in "ddTable" under prefix plus table name.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		[Wrappable(false)]
		[Hookable(false)]
		public static bool checkTableSetup([In] string _table, [In] string _prefix, [In] bool _company, [In] [DefaultParameterValue(true)] bool _prefixDefault, [In] [DefaultParameterValue(true)] bool _companyDefault)
		{
			bool publisherScope = false;
			__InitStaticFields();
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkTableSetup", 3256u);
				publisherScope = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.checkTableSetup", 2, "Fenvaza");
				TableSetupCacheContext state = new TableSetupCacheContext();
				if (_prefixDefault)
				{
					_prefix = "";
				}
				if (_companyDefault)
				{
					_company = false;
				}
				state._table = _table;
				state._prefix = _prefix;
				state._company = _company;
				state.prefixDefault = _prefixDefault;
				state.companyDefault = _companyDefault;
				state.sgoc = null;
				state.cacheResult = ContainerHelper.connull;
				state.sCacheGroup = "_ddTable";
				object[] obj = new object[2]
				{
					state._prefix,
					state._table
				};
				// The key is built before truncation, so it uses the full table text. Example:
				// prefix "t" and table "CustTable" give key "tCustTable", while an empty prefix
				// gives just "CustTable".
				state.tablekey = PredefinedFunctions.strfmt("%1%2", obj);
				state.enabled = false;
				// Only the setup lookup uses the name cut to the TableName type's length.
				state._table = EdtHelper.GetEdtStringTruncated(state._table, "TableName");
				state.sgoc = new SysGlobalObjectCache();
				object[] cacheKey = new object[2];
				PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(state.tablekey), 1, cacheKey);
				PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(state.sCacheGroup), 0, cacheKey);
				// A hit returns the stored boolean and skips the isdisabled and checkDocuLink
				// checks below.
				state.cacheResult = state.sgoc.find("ddTable", cacheKey);
				if (!EqualHelper.Equal(state.cacheResult, ContainerHelper.connull))
				{
					state.enabled = CastHelper.ToBoolean(PredefinedFunctions.qpeek(state.cacheResult, 1));
					return state.enabled;
				}
				// These early exits return false without calling state.updateCache, unlike the exits
				// further down.
				if (isdisabled())
				{
					return false;
				}
				if (checkDocuLink())
				{
					return false;
				}
				// When a setup row exists, the prefix picks the flag: "t" reads CopyTo, "f" reads
				// CopyFrom, and any other prefix, including "", reads UseTags.
				state.featureTable = DragDropTagSetupTable_E2.find(state._table);
				if (TrueFalseHelper.TrueFalse(state.featureTable))
				{
					string prefix = state._prefix;
					if (EqualHelper.Equal(prefix, "t"))
					{
						state.updateCache(CastHelper.ToBoolean((int)state.featureTable.CopyTo));
						return CastHelper.ToBoolean((int)state.featureTable.CopyTo);
					}
					if (EqualHelper.Equal(prefix, "f"))
					{
						state.updateCache(CastHelper.ToBoolean((int)state.featureTable.CopyFrom));
						return CastHelper.ToBoolean((int)state.featureTable.CopyFrom);
					}
					state.updateCache(CastHelper.ToBoolean((int)state.featureTable.UseTags));
					return CastHelper.ToBoolean((int)state.featureTable.UseTags);
				}
				// With no setup row, the table counts as enabled unless TagSetupDisable is set in
				// the parameters.
				if (DragDropParameters_E2.find().TagSetupDisable != NoYes.No)
				{
					state.updateCache(false);
					return false;
				}
				state.updateCache(true);
				return true;
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkTableSetup", 3256u);
				if (publisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.checkTableSetup", 2, "Fenvaza");
				}
			}
		}

		/// <summary>
		/// Table-only form: both default flags are true, so the prefix becomes "" and company
		/// false.
		/// </summary>
		[DebuggerHidden]
		[Wrappable(false)]
		[Hookable(false)]
		public static bool checkTableSetup([In] string _table)
		{
			string _prefix = default(string);
			bool _company = default(bool);
			return checkTableSetup(_table, _prefix, _company, true, true);
		}

		/// <summary>
		/// Prefix given: company falls back to false.
		/// </summary>
		[DebuggerHidden]
		[Wrappable(false)]
		[Hookable(false)]
		public static bool checkTableSetup([In] string _table, [In] string _prefix)
		{
			bool _company = default(bool);
			return checkTableSetup(_table, _prefix, _company, false, true);
		}

		/// <summary>
		/// All arguments given, so neither is replaced.
		/// </summary>
		[DebuggerHidden]
		[Wrappable(false)]
		[Hookable(false)]
		public static bool checkTableSetup([In] string _table, [In] string _prefix, [In] bool _company)
		{
			return checkTableSetup(_table, _prefix, _company, false, false);
		}

		/// <summary>
		/// Returns false for an excluded id, for 0, and for the DocuRef, DragDropParameters_E2 and
		/// SysConfig tables; every other id returns true. The exclusion check runs first, even for
		/// id 0.
		/// </summary>
		[Wrappable(false)]
		[Hookable(false)]
		public static bool checkTableId([In] int _tableId)
		{
			bool publisherScope = false;
			__InitStaticFields();
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkTableId", 3275u);
				publisherScope = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.checkTableId", 2, "Fenvaza");
				if (excludeTableFromLookup(_tableId))
				{
					return false;
				}
				if (_tableId == 0)
				{
					return false;
				}
				if ((!EqualHelper.Equal(_tableId, DocuRef.__k_DocuRefId)) && (!EqualHelper.Equal(_tableId, DragDropParameters_E2.__k_DragDropParameters_E2Id)) && (!EqualHelper.Equal(_tableId, SysConfig.__k_SysConfigId)))
				{
					return true;
				}
				return false;
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkTableId", 3275u);
				if (publisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.checkTableId", 2, "Fenvaza");
				}
			}
		}

		[DebuggerHidden]
		public static bool excludeTableFromLookup([In] int _tableId)
		{
			// With nothing registered in excludeTableFromLookupList, the call goes straight to
			// excludeTableFromLookupBase. Otherwise a depth marker is pushed for the call chain.
			if (DragDropHelper_E2CoCHelper.excludeTableFromLookupList.Count <= 0)
			{
				return excludeTableFromLookupBase(_tableId);
			}
			try
			{
				// The per-session stack records nesting depth. Each call pushes one marker and its
				// finally pops it, and the stack is dropped once empty.
				if (GetCocStack27() == null)
				{
					SetCocStack27(new Stack<int>());
				}
				GetCocStack27().Push(0);
				return DragDropHelper_E2CoCHelper.excludeTableFromLookup(null, _tableId);
			}
			finally
			{
				GetCocStack27().Pop();
				if (GetCocStack27().Count <= 0)
				{
					SetCocStack27(null);
				}
			}
		}

		/// <summary>
		/// Starts from false. A pre handler may replace _tableId, and a post handler receives the
		/// possibly changed id with false as the return value and may override it. Example: with no
		/// handlers registered, every id yields false.
		/// </summary>
		public static bool excludeTableFromLookupBase([In] int _tableId)
		{
			XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
			bool publisherScope = false;
			bool result = false;
			__InitStaticFields();
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::excludeTableFromLookup", 3280u);
				publisherScope = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.excludeTableFromLookup", 2, "Fenvaza");
				// The args object is created when either handler exists, so the post handler can
				// use it even when no pre handler ran.
				if ((excludeTableFromLookupPreHandler != null) || (excludeTableFromLookupPostHandler != null))
				{
					xppPrePostArgs = new XppPrePostArgs(null);
					if (excludeTableFromLookupPreHandler != null)
					{
						xppPrePostArgs.addArg("_tableId", _tableId);
						excludeTableFromLookupPreHandler(xppPrePostArgs);
						_tableId = CastHelper.ObjectToInt(xppPrePostArgs.getArg("_tableId"));
					}
				}
				result = false;
				if (excludeTableFromLookupPostHandler != null)
				{
					xppPrePostArgs.setArg("_tableId", _tableId);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(result);
					excludeTableFromLookupPostHandler(xppPrePostArgs);
					result = CastHelper.ToBoolean(xppPrePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::excludeTableFromLookup", 3280u);
				if (publisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.excludeTableFromLookup", 2, "Fenvaza");
				}
			}
			return result;
		}

		/// <summary>
		/// Creates the dictionary on first use and returns the stack under _key, adding an empty
		/// one when the key is new, so repeated calls with one key share a stack.
		/// </summary>
		private Stack<int> GetInstanceCocStack([In] string _key)
		{
			if (__SecuredFields__ == null)
			{
				__SecuredFields__ = new Dictionary<string, Stack<int>>();
			}
			if (__SecuredFields__.TryGetValue(_key, out Stack<int> value))
			{
				return value;
			}
			value = new Stack<int>();
			__SecuredFields__.Add(_key, value);
			return value;
		}

		/// <summary>
		/// Expects GetInstanceCocStack to have created the dictionary first. Removing a key that is
		/// absent leaves the dictionary unchanged.
		/// </summary>
		private void RemoveInstanceCocStack([In] string _key)
		{
			__SecuredFields__.Remove(_key);
		}

		/// <summary>
		/// Returns the stack held in session state under a key built from this type's handle and
		/// index 6.
		/// </summary>
		[SpecialName]
		public static Stack<int> GetCocStack6()
		{
			__InitStaticFields();
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 6));
		}
	}
}
