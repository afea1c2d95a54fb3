/*
 * Runs each extensible DragDropHelper_E2 method through a chain of registered delegates before the
 * class's own body, and declares the state holders used when filling a temp store, caching a date
 * and running a check routine. Every forwarder reads a stack of positions, takes its top as the
 * index of the next delegate, replaces the top with the following index and calls that delegate.
 * If the stack is null or empty, the delegate list is null, or the index has passed the end of the
 * list, it calls the class's own implementation instead. Forwarders fed by GetInstanceCocStack
 * keep a position per instance and method name, and skip delegates whose registered type is
 * neither the instance's type nor a base of it. Forwarders fed by the numbered GetCocStack methods
 * do not take the instance and apply no type check. Because the new position is pushed before the
 * delegate runs, a re-entry of the same forwarder during that call sees the next link.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Drawing;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.Metadata.MetaModel;
using AxShared = Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Dynamics.AX.Application
{
	public sealed partial class DragDropHelper_E2 : XppObjectBase
	{
		public partial class DragDropHelper_E2CoCHelper
		{
			/// <summary>
			/// Walks the getfieldMap chain with a type filter. For example, with three delegates
			/// registered for types [X, Y, DragDropHelper_E2] and a stack top of 1, entry 1 is
			/// skipped, entry 2 matches, 3 is pushed and delegate 2 runs; if that delegate reaches
			/// this method again, it peeks 3, which is not below Count, and falls through to
			/// getfieldMapInner.
			/// </summary>
			[ DebuggerHidden ]
			public static Map getfieldMap( DragDropHelper_E2 instance)
			{
				// Each instance keeps one stack per method name, so separate helper instances walk
				// their chains independently.
				Stack<int> positions = instance.GetInstanceCocStack("getfieldMap");
				if(positions != null && getfieldMapList != null && positions.Count != 0)
				{
					// Peek rather than Pop, because the top is only replaced once the next
					// matching delegate is known.
					int index = positions.Peek();
					if(index < getfieldMapList.Count)
					{
						// Advances past delegates registered for unrelated types, so only
						// extensions of this type or of a base type run.
						while(index < getfieldMapTypeList.Count
							&& !(instance.GetType().Equals(getfieldMapTypeList[index]) || instance.GetType().IsSubclassOf(getfieldMapTypeList[index])))
						{
							index++;
						}
						// The old top is removed before the new one is pushed, which keeps the
						// stack depth unchanged across the step.
						positions.Pop();
						if(index < getfieldMapList.Count)
						{
							GetfieldMapDelegate next = getfieldMapList[index];
							// Pushed before the call so that a nested call into this forwarder
							// continues with the following delegate instead of repeating this one.
							positions.Push(index + 1);
							return next(instance);
						}
						// No delegate matched, so the advanced index is stored. A later call in
						// the same chain then starts past every skipped entry and goes straight to
						// the inner body.
						positions.Push(index);
					}
				}
				// Reached when there is no stack, no list, or no remaining delegate; the
				// instance's own body produces the map.
				return instance.getfieldMapInner();
			}
			/// <summary>
			/// Same type-filtered walk as getfieldMap. _uncommon and _asLookupData pass unchanged
			/// to each delegate and to parmRecordInner.
			/// </summary>
			[ DebuggerHidden ]
			public static Common parmRecord( DragDropHelper_E2 instance, Common _uncommon, bool _asLookupData)
			{
				Stack<int> positions = instance.GetInstanceCocStack("parmRecord");
				if(positions != null && parmRecordList != null && positions.Count != 0)
				{
					int index = positions.Peek();
					if(index < parmRecordList.Count)
					{
						while(index < parmRecordTypeList.Count
							&& !(instance.GetType().Equals(parmRecordTypeList[index]) || instance.GetType().IsSubclassOf(parmRecordTypeList[index])))
						{
							index++;
						}
						positions.Pop();
						if(index < parmRecordList.Count)
						{
							ParmRecordDelegate next = parmRecordList[index];
							positions.Push(index + 1);
							return next(instance, _uncommon, _asLookupData);
						}
						positions.Push(index);
					}
				}
				return instance.parmRecordInner(_uncommon, _asLookupData);
			}
			/// <summary>
			/// Same type-filtered walk, ending in getcallerFormInner when no matching delegate
			/// remains.
			/// </summary>
			[ DebuggerHidden ]
			public static FormRun getcallerForm( DragDropHelper_E2 instance)
			{
				Stack<int> positions = instance.GetInstanceCocStack("getcallerForm");
				if(positions != null && getcallerFormList != null && positions.Count != 0)
				{
					int index = positions.Peek();
					if(index < getcallerFormList.Count)
					{
						while(index < getcallerFormTypeList.Count
							&& !(instance.GetType().Equals(getcallerFormTypeList[index]) || instance.GetType().IsSubclassOf(getcallerFormTypeList[index])))
						{
							index++;
						}
						positions.Pop();
						if(index < getcallerFormList.Count)
						{
							GetcallerFormDelegate next = getcallerFormList[index];
							positions.Push(index + 1);
							return next(instance);
						}
						positions.Push(index);
					}
				}
				return instance.getcallerFormInner();
			}
			/// <summary>
			/// Walks a chain without a type filter, using the stack from GetCocStack8. The delegate
			/// takes no arguments, and the fallback is the static tnCallBackInner.
			/// </summary>
			[ DebuggerHidden ]
			public static bool tnCallBack( DragDropHelper_E2 instance)
			{
				Stack<int> positions = DragDropHelper_E2.GetCocStack8();
				if(positions != null && tnCallBackList != null && positions.Count != 0)
				{
					int index = positions.Peek();
					if(index < tnCallBackList.Count)
					{
						TnCallBackDelegate next = tnCallBackList[index];
						// Without the type check, the top is swapped for index + 1 as soon as the
						// index is known to be inside the list.
						positions.Pop();
						positions.Push(index + 1);
						return next();
					}
				}
				return DragDropHelper_E2.tnCallBackInner();
			}
			/// <summary>
			/// Type-filtered walk of the ThumbnailCallback chain, falling back to
			/// ThumbnailCallbackInner.
			/// </summary>
			[ DebuggerHidden ]
			public static bool ThumbnailCallback( DragDropHelper_E2 instance)
			{
				Stack<int> positions = instance.GetInstanceCocStack("ThumbnailCallback");
				if(positions != null && ThumbnailCallbackList != null && positions.Count != 0)
				{
					int index = positions.Peek();
					if(index < ThumbnailCallbackList.Count)
					{
						while(index < ThumbnailCallbackTypeList.Count
							&& !(instance.GetType().Equals(ThumbnailCallbackTypeList[index]) || instance.GetType().IsSubclassOf(ThumbnailCallbackTypeList[index])))
						{
							index++;
						}
						positions.Pop();
						if(index < ThumbnailCallbackList.Count)
						{
							ThumbnailCallbackDelegate next = ThumbnailCallbackList[index];
							positions.Push(index + 1);
							return next(instance);
						}
						positions.Push(index);
					}
				}
				return instance.ThumbnailCallbackInner();
			}
			/// <summary>
			/// Walks a chain without a type check, using the stack from GetCocStack9. Only _image
			/// reaches the delegate, and the fallback is getThumbnailFromImageBase.
			/// </summary>
			[ DebuggerHidden ]
			public static System.Drawing.Image getThumbnailFromImage( DragDropHelper_E2 instance, System.Drawing.Image _image)
			{
				Stack<int> positions = DragDropHelper_E2.GetCocStack9();
				if(positions != null && getThumbnailFromImageList != null && positions.Count != 0)
				{
					int index = positions.Peek();
					if(index < getThumbnailFromImageList.Count)
					{
						GetThumbnailFromImageDelegate next = getThumbnailFromImageList[index];
						positions.Pop();
						positions.Push(index + 1);
						return next(_image);
					}
				}
				return DragDropHelper_E2.getThumbnailFromImageBase(_image);
			}
			/// <summary>
			/// Void forwarder. Returning right after the delegate means the static
			/// Global_Post_isRunningSyncEngine handler runs here only when no delegate is taken at
			/// this position.
			/// </summary>
			[ DebuggerHidden ]
			public static void Global_Post_isRunningSyncEngine( DragDropHelper_E2 instance, XppPrePostArgs _args)
			{
				Stack<int> positions = DragDropHelper_E2.GetCocStack10();
				if(positions != null && Global_Post_isRunningSyncEngineList != null && positions.Count != 0)
				{
					int index = positions.Peek();
					if(index < Global_Post_isRunningSyncEngineList.Count)
					{
						GlobalPostIsRunningSyncEngineDelegate next = Global_Post_isRunningSyncEngineList[index];
						positions.Pop();
						positions.Push(index + 1);
						next(_args);
						return;
					}
				}
				DragDropHelper_E2.Global_Post_isRunningSyncEngine(_args);
			}
			/// <summary>
			/// Delegates receive the URL and _forceRefresh. _forceRefreshIsSet reaches only the
			/// final static getSPToken, which can tell an explicit false from an omitted argument.
			/// </summary>
			[ DebuggerHidden ]
			public static bool getSPToken( DragDropHelper_E2 instance, string _containerSharePointUrl, bool _forceRefresh, bool _forceRefreshIsSet)
			{
				Stack<int> positions = DragDropHelper_E2.GetCocStack11();
				if(positions != null && getSPTokenList != null && positions.Count != 0)
				{
					int index = positions.Peek();
					if(index < getSPTokenList.Count)
					{
						GetSPTokenDelegate next = getSPTokenList[index];
						positions.Pop();
						positions.Push(index + 1);
						return next(_containerSharePointUrl, _forceRefresh);
					}
				}
				return DragDropHelper_E2.getSPToken(_containerSharePointUrl, _forceRefresh, _forceRefreshIsSet);
			}
			/// <summary>
			/// Chain over GetCocStack12. Only _docuRef is forwarded, and the static getThumbnail
			/// supplies the result when the chain is exhausted.
			/// </summary>
			[ DebuggerHidden ]
			public static object[] getThumbnail( DragDropHelper_E2 instance, DocuRef _docuRef)
			{
				Stack<int> positions = DragDropHelper_E2.GetCocStack12();
				if(positions != null && getThumbnailList != null && positions.Count != 0)
				{
					int index = positions.Peek();
					if(index < getThumbnailList.Count)
					{
						GetThumbnailDelegate next = getThumbnailList[index];
						positions.Pop();
						positions.Push(index + 1);
						return next(_docuRef);
					}
				}
				return DragDropHelper_E2.getThumbnail(_docuRef);
			}
			/// <summary>
			/// Chain over GetCocStack13. Only the file name is forwarded, ending in the static
			/// isImage.
			/// </summary>
			[ DebuggerHidden ]
			public static bool isImage( DragDropHelper_E2 instance, string _originalImageFileName)
			{
				Stack<int> positions = DragDropHelper_E2.GetCocStack13();
				if(positions != null && isImageList != null && positions.Count != 0)
				{
					int index = positions.Peek();
					if(index < isImageList.Count)
					{
						IsImageDelegate next = isImageList[index];
						positions.Pop();
						positions.Push(index + 1);
						return next(_originalImageFileName);
					}
				}
				return DragDropHelper_E2.isImage(_originalImageFileName);
			}
			/// <summary>
			/// Chain over GetCocStack14, ending in the static getDocuStreamString64 for the same
			/// _docuRef.
			/// </summary>
			[ DebuggerHidden ]
			public static string getDocuStreamString64( DragDropHelper_E2 instance, DocuRef _docuRef)
			{
				Stack<int> positions = DragDropHelper_E2.GetCocStack14();
				if(positions != null && getDocuStreamString64List != null && positions.Count != 0)
				{
					int index = positions.Peek();
					if(index < getDocuStreamString64List.Count)
					{
						GetDocuStreamString64Delegate next = getDocuStreamString64List[index];
						positions.Pop();
						positions.Push(index + 1);
						return next(_docuRef);
					}
				}
				return DragDropHelper_E2.getDocuStreamString64(_docuRef);
			}
			/// <summary>
			/// Chain over GetCocStack15 for the static construct. The caller form, data-source
			/// selector and both maps pass through unchanged.
			/// </summary>
			[ DebuggerHidden ]
			public static DragDropHelper_E2 construct( DragDropHelper_E2 instance, FormRun _caller, FormDataSourceSelector_E2 _tempStoreDS, Map _tables, Map _fields, bool _fieldsIsSet)
			{
				Stack<int> positions = DragDropHelper_E2.GetCocStack15();
				if(positions != null && constructList != null && positions.Count != 0)
				{
					int index = positions.Peek();
					if(index < constructList.Count)
					{
						ConstructDelegate next = constructList[index];
						positions.Pop();
						positions.Push(index + 1);
						// _fieldsIsSet goes neither along the chain nor to construct, which takes
						// the fields map as given.
						return next(_caller, _tempStoreDS, _tables, _fields);
					}
				}
				return DragDropHelper_E2.construct(_caller, _tempStoreDS, _tables, _fields);
			}
			/// <summary>
			/// Delegates get the four data arguments. The two IsSet flags go only to
			/// populateTempStoreFromDSWSStaticImpl, so the defaults for _isGrid and _fieldMap are
			/// resolved there.
			/// </summary>
			[ DebuggerHidden ]
			public static void populateTempStoreFromDSWS( DragDropHelper_E2 instance, FormDataSource _formDataSource, FormDataRecordSelectorStore_E2 _tempTable, bool _isGrid, Map _fieldMap, bool _isGridIsSet, bool _fieldMapIsSet)
			{
				Stack<int> positions = DragDropHelper_E2.GetCocStack16();
				if(positions != null && populateTempStoreFromDSWSList != null && positions.Count != 0)
				{
					int index = positions.Peek();
					if(index < populateTempStoreFromDSWSList.Count)
					{
						PopulateTempStoreFromDSWSDelegate next = populateTempStoreFromDSWSList[index];
						positions.Pop();
						positions.Push(index + 1);
						next(_formDataSource, _tempTable, _isGrid, _fieldMap);
						return;
					}
				}
				DragDropHelper_E2.populateTempStoreFromDSWSStaticImpl(_formDataSource, _tempTable, _isGrid, _fieldMap, _isGridIsSet, _fieldMapIsSet);
			}
			/// <summary>
			/// Same shape as populateTempStoreFromDSWS, but over GetCocStack17 and ending in
			/// populateTempStoreFromDSStaticImpl.
			/// </summary>
			[ DebuggerHidden ]
			public static void populateTempStoreFromDS( DragDropHelper_E2 instance, FormDataSource _formDataSource, FormDataRecordSelectorStore_E2 _tempTable, bool _isGrid, Map _fieldMap, bool _isGridIsSet, bool _fieldMapIsSet)
			{
				Stack<int> positions = DragDropHelper_E2.GetCocStack17();
				if(positions != null && populateTempStoreFromDSList != null && positions.Count != 0)
				{
					int index = positions.Peek();
					if(index < populateTempStoreFromDSList.Count)
					{
						PopulateTempStoreFromDSDelegate next = populateTempStoreFromDSList[index];
						positions.Pop();
						positions.Push(index + 1);
						next(_formDataSource, _tempTable, _isGrid, _fieldMap);
						return;
					}
				}
				DragDropHelper_E2.populateTempStoreFromDSStaticImpl(_formDataSource, _tempTable, _isGrid, _fieldMap, _isGridIsSet, _fieldMapIsSet);
			}
			/// <summary>
			/// Delegates see form, default source, grid flag and field map. The three IsSet flags
			/// are kept for getRecordFromFormStaticImpl alone.
			/// </summary>
			[ DebuggerHidden ]
			public static Common getRecordFromForm( DragDropHelper_E2 instance, FormRun _form, FormDataSource _defaultSource, bool _isGrid, Map _fieldMap, bool _defaultSourceIsSet, bool _isGridIsSet, bool _fieldMapIsSet)
			{
				Stack<int> positions = DragDropHelper_E2.GetCocStack18();
				if(positions != null && getRecordFromFormList != null && positions.Count != 0)
				{
					int index = positions.Peek();
					if(index < getRecordFromFormList.Count)
					{
						GetRecordFromFormDelegate next = getRecordFromFormList[index];
						positions.Pop();
						positions.Push(index + 1);
						return next(_form, _defaultSource, _isGrid, _fieldMap);
					}
				}
				return DragDropHelper_E2.getRecordFromFormStaticImpl(_form, _defaultSource, _isGrid, _fieldMap, _defaultSourceIsSet, _isGridIsSet, _fieldMapIsSet);
			}
			/// <summary>
			/// Chain over GetCocStack19. When it is exhausted, control ends in
			/// manageLicenseNotificationDate, not in a method named after this one.
			/// </summary>
			[ DebuggerHidden ]
			public static void checkForUpdatedLicense( DragDropHelper_E2 instance)
			{
				Stack<int> positions = DragDropHelper_E2.GetCocStack19();
				if(positions != null && checkForUpdatedLicenseList != null && positions.Count != 0)
				{
					int index = positions.Peek();
					if(index < checkForUpdatedLicenseList.Count)
					{
						CheckForUpdatedLicenseDelegate next = checkForUpdatedLicenseList[index];
						positions.Pop();
						positions.Push(index + 1);
						next();
						return;
					}
				}
				DragDropHelper_E2.manageLicenseNotificationDate();
			}
			/// <summary>
			/// Chain over GetCocStack20 for a pre/post handler. _args is forwarded, and
			/// postInitCore runs when no delegate remains.
			/// </summary>
			[ DebuggerHidden ]
			public static void postInit( DragDropHelper_E2 instance, XppPrePostArgs _args)
			{
				Stack<int> positions = DragDropHelper_E2.GetCocStack20();
				if(positions != null && postInitList != null && positions.Count != 0)
				{
					int index = positions.Peek();
					if(index < postInitList.Count)
					{
						PostInitDelegate next = postInitList[index];
						positions.Pop();
						positions.Push(index + 1);
						next(_args);
						return;
					}
				}
				DragDropHelper_E2.postInitCore(_args);
			}
			/// <summary>
			/// Parameterless chain over GetCocStack21, falling back to shouldExpandFactPaneBase.
			/// </summary>
			[ DebuggerHidden ]
			public static bool shouldExpandFactPane( DragDropHelper_E2 instance)
			{
				Stack<int> positions = DragDropHelper_E2.GetCocStack21();
				if(positions != null && shouldExpandFactPaneList != null && positions.Count != 0)
				{
					int index = positions.Peek();
					if(index < shouldExpandFactPaneList.Count)
					{
						ShouldExpandFactPaneDelegate next = shouldExpandFactPaneList[index];
						positions.Pop();
						positions.Push(index + 1);
						return next();
					}
				}
				return DragDropHelper_E2.shouldExpandFactPaneBase();
			}
			/// <summary>
			/// Chain over GetCocStack22. Form and control name pass unchanged, ending in
			/// getControlFromNameCore.
			/// </summary>
			[ DebuggerHidden ]
			public static FormBuildControl getControlFromName( DragDropHelper_E2 instance, Form _form, string _name)
			{
				Stack<int> positions = DragDropHelper_E2.GetCocStack22();
				if(positions != null && getControlFromNameList != null && positions.Count != 0)
				{
					int index = positions.Peek();
					if(index < getControlFromNameList.Count)
					{
						GetControlFromNameDelegate next = getControlFromNameList[index];
						positions.Pop();
						positions.Push(index + 1);
						return next(_form, _name);
					}
				}
				return DragDropHelper_E2.getControlFromNameCore(_form, _name);
			}
			/// <summary>
			/// Same as getControlFromName, but starting from a parent build control and ending in
			/// getControlFromNameParentCore.
			/// </summary>
			[ DebuggerHidden ]
			public static FormBuildControl getControlFromNameParent( DragDropHelper_E2 instance, FormBuildControl _controlParent, string _name)
			{
				Stack<int> positions = DragDropHelper_E2.GetCocStack23();
				if(positions != null && getControlFromNameParentList != null && positions.Count != 0)
				{
					int index = positions.Peek();
					if(index < getControlFromNameParentList.Count)
					{
						GetControlFromNameParentDelegate next = getControlFromNameParentList[index];
						positions.Pop();
						positions.Push(index + 1);
						return next(_controlParent, _name);
					}
				}
				return DragDropHelper_E2.getControlFromNameParentCore(_controlParent, _name);
			}
			/// <summary>
			/// Void chain over GetCocStack24, ending in docu_reSearchSubscriberCore with the same
			/// caller form.
			/// </summary>
			[ DebuggerHidden ]
			public static void docu_reSearchSubscriber( DragDropHelper_E2 instance, FormRun _callerForm)
			{
				Stack<int> positions = DragDropHelper_E2.GetCocStack24();
				if(positions != null && docu_reSearchSubscriberList != null && positions.Count != 0)
				{
					int index = positions.Peek();
					if(index < docu_reSearchSubscriberList.Count)
					{
						DocuReSearchSubscriberDelegate next = docu_reSearchSubscriberList[index];
						positions.Pop();
						positions.Push(index + 1);
						next(_callerForm);
						return;
					}
				}
				DragDropHelper_E2.docu_reSearchSubscriberCore(_callerForm);
			}
			/// <summary>
			/// Chain over GetCocStack25 that takes form metadata (AxForm) and falls back to
			/// isDocuFormMDCore.
			/// </summary>
			[ DebuggerHidden ]
			public static bool isDocuFormMD( DragDropHelper_E2 instance, AxForm _form)
			{
				Stack<int> positions = DragDropHelper_E2.GetCocStack25();
				if(positions != null && isDocuFormMDList != null && positions.Count != 0)
				{
					int index = positions.Peek();
					if(index < isDocuFormMDList.Count)
					{
						IsDocuFormMDDelegate next = isDocuFormMDList[index];
						positions.Pop();
						positions.Push(index + 1);
						return next(_form);
					}
				}
				return DragDropHelper_E2.isDocuFormMDCore(_form);
			}
			/// <summary>
			/// Chain over GetCocStack26 that takes a Form and falls back to isDocuFormCore.
			/// </summary>
			[ DebuggerHidden ]
			public static bool isDocuForm( DragDropHelper_E2 instance, Form _form)
			{
				Stack<int> positions = DragDropHelper_E2.GetCocStack26();
				if(positions != null && isDocuFormList != null && positions.Count != 0)
				{
					int index = positions.Peek();
					if(index < isDocuFormList.Count)
					{
						IsDocuFormDelegate next = isDocuFormList[index];
						positions.Pop();
						positions.Push(index + 1);
						return next(_form);
					}
				}
				return DragDropHelper_E2.isDocuFormCore(_form);
			}
			/// <summary>
			/// Chain over GetCocStack27 keyed by a table id, falling back to
			/// excludeTableFromLookupBase.
			/// </summary>
			[ DebuggerHidden ]
			public static bool excludeTableFromLookup( DragDropHelper_E2 instance, int _tableId)
			{
				Stack<int> positions = DragDropHelper_E2.GetCocStack27();
				if(positions != null && excludeTableFromLookupList != null && positions.Count != 0)
				{
					int index = positions.Peek();
					if(index < excludeTableFromLookupList.Count)
					{
						ExcludeTableFromLookupDelegate next = excludeTableFromLookupList[index];
						positions.Pop();
						positions.Push(index + 1);
						return next(_tableId);
					}
				}
				return DragDropHelper_E2.excludeTableFromLookupBase(_tableId);
			}
		}



		/// <summary>
		/// Carries the locals of a temp-store fill so that insertCursorRecord can write one row
		/// from whatever cursor and related buffers are current.
		/// </summary>
		[ CompilerGenerated ]
		private sealed class PopulateTempStoreClosure
		{
			public FormDataSource fds;
			public FormDataRecordSelectorStore_E2 tempTable;
			public bool _isGrid;
			public Map _fieldMap;
			public QueryRun queryRun;
			public MapEnumerator enumerator;
			public object[] tableIds;
			public object[] fieldids;
			public Common cursor;
			/// <summary>
			/// Buffers whose fields feed Identifier, Identifier2 and Identifier3. Only table2 and
			/// table3 may be empty.
			/// </summary>
			public Common table1;
			public Common table2;
			public Common table3;
			public int tableId1;
			public int tableId2;
			public int tableID3;
			/// <summary>
			/// Field ids read from table1, table2 and table3 in the same order.
			/// </summary>
			public int fieldId1;
			public int fieldId2;
			public int fieldId3;
			public bool useDefaultIsGrid;
			public bool useDefaultFieldMap;

			public PopulateTempStoreClosure()
			{
			}

			/// <summary>
			/// Writes one temp-store row for the current cursor. The cursor, tempTable and table1
			/// must be set before the call, because they are used without a check.
			/// </summary>
			public void insertCursorRecord()
			{
				// The whole record is packed into a container, so the row can later be rebuilt
				// together with its table id and RecId.
				tempTable.PackedRecord = Global.buf2Con(cursor);
				tempTable.RefTableId = cursor.TableId;
				tempTable.RecordIdentifier = cursor.RecId;
				// Two record ids are built: one that applies _fieldMap and one that does not. Each
				// serves a different fallback below.
				DragDropRecordID_E2 mappedRecordId = DragDropRecordID_E2.construct(cursor, _fieldMap);
				DragDropRecordID_E2 recordId = DragDropRecordID_E2.construct(cursor);
				// strfmt with "%1" turns the field value of any type into its string form.
				tempTable.Identifier = PredefinedFunctions.strfmt("%1", new object[] { table1.LoadField(fieldId1) });
				// When table2 is empty, the second identifier comes from the unmapped record id.
				if (TrueFalseHelper.TrueFalse(table2))
				{
					tempTable.Identifier2 = PredefinedFunctions.strfmt("%1", new object[] { table2.LoadField(fieldId2) });
				}
				else
				{
					tempTable.Identifier2 = recordId.getFieldIdentifier2();
				}
				if (TrueFalseHelper.TrueFalse(table3))
				{
					tempTable.Identifier3 = PredefinedFunctions.strfmt("%1", new object[] { table3.LoadField(fieldId3) });
				}
				else
				{
					// The third identifier falls back to the mapped record id, unlike the second.
					tempTable.Identifier3 = mappedRecordId.getFieldIdentifier3();
				}
				// Insert runs only after all identifier columns are filled, so each row is written
				// complete in a single insert.
				tempTable.Insert();
			}
		}

		/// <summary>
		/// Holds the state of a cached-date lookup. Its setCachedDate stores one date in the global
		/// object cache under the "dateCall" scope.
		/// </summary>
		[ CompilerGenerated ]
		private sealed class DateCacheClosure
		{
			public bool _set;
			public AxShared.Date _date;
			public SysGlobalObjectCache sgoc;
			public object[] cacheResult;
			public string sCacheGroup;
			public string featurekey;
			public bool enabled;
			public object[] resultCon;
			public AxShared.Date value;
			public bool stateFlag1;
			public bool stateFlag2;

			public DateCacheClosure()
			{
			}

			public void setCachedDate(AxShared.Date _value)
			{
				// Key container: position 0 holds the packed cache group and position 1 the packed
				// feature key. Because the positions are explicit, filling 1 before 0 does not
				// change the key.
				object[] key = new object[2];
				PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(featurekey), 1, key);
				PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(sCacheGroup), 0, key);
				// Stores the lookup result in the field, so the closure also holds the value that
				// existed before the update.
				cacheResult = sgoc.find("dateCall", key);
				if (TrueFalseHelper.TrueFalse(cacheResult))
				{
					object[] removeKey = new object[2];
					PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(featurekey), 1, removeKey);
					PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(sCacheGroup), 0, removeKey);
					// Any existing entry under the same key is removed first, so the insert below
					// replaces it rather than sitting beside it.
					sgoc.remove("dateCall", removeKey);
				}
				object[] valueCon = new object[1];
				PredefinedFunctions.AddToContainer(_value, 0, valueCon);
				object[] insertKey = new object[2];
				PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(featurekey), 1, insertKey);
				PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(sCacheGroup), 0, insertKey);
				// The date is stored as a one-element container under a freshly built key with the
				// same contents.
				sgoc.insert("dateCall", insertKey, valueCon);
			}
		}

		[ CompilerGenerated ]
		private sealed partial class LicenseCheckClosure
		{
			/// <summary>
			/// LicenseCheckClosure declares only fields and an empty constructor; any code that
			/// reads or fills them lives outside this class body.
			/// </summary>
			public DragDropResult_E2 _result;
			public bool _isCheck;
			public string dateDay;
			public string dateMth;
			public string dateYr;
			public string tenantLen;
			public string cr1;
			public string cr2;
			public string cr3;
			public string cr4;
			public string date1;
			public string date2;
			public string date3;
			public string date4;
			public string cs1;
			public string cs2;
			public string cs3;
			public string cs4;
			public string expiryDateStr;
			public int Tpos;
			public string expirySubStr;
			public AxShared.Date expiryDate;
			public int dayofdate;
			public int mthofdate;
			public int yearofdate;
			public int lengthoftenant;
			public int code1;
			public int code2;
			public int code3;
			public int code4;
			public string tenantId;
			public List tenantSplit;
			public ListEnumerator le;
			public string subtenant;
			public string tc1;
			public string tc2;
			public string tc3;
			public string tc4;
			public string section1;
			public string section2;
			public string section3;
			public string section4;
			public bool isCheckDefaulted;

			public LicenseCheckClosure()
			{
			}
		}
	}
}
