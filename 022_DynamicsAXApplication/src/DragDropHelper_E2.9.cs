/*
 * Runs each wrapped method of DragDropHelper_E2 through an ordered chain of registered delegates,
 * then a single override delegate, and only then the class's own method. Each POST_ method reads a
 * Stack<int> whose top holds the index of the next chain entry. It advances that index before it
 * invokes the entry, so a call made back into the same POST_ method from inside that entry reaches
 * the next entry. Static methods get their stack from a per-method static accessor, while instance
 * methods use instance.getCoCStack with the method's name and also skip entries registered for an
 * unrelated type. The class also stores the isDocuForm stack in per-session static storage and has
 * a holder whose insertRecord writes one packed record with its identifiers to a temp store.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
	public sealed partial class DragDropHelper_E2 : XppObjectBase
	{
		/// <summary>
		/// Puts the given stack into session-scoped static storage. The key is built from this
		/// type's runtime handle plus a fixed index, so each session keeps its own chain position
		/// instead of sharing one across the process. Static fields are initialised before the
		/// write.
		/// </summary>
		[SpecialName]
		public static void setIsDocuFormStack(Stack<int> _stack)
		{
			__InitStaticFields();
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 19), _stack);
		}

		/// <summary>
		/// Shown only in the debugger. RootHidden makes the debugger list the returned object's
		/// members inline in place of a separate node.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DragDropHelper_E2), this);

		/// <summary>
		/// Holds the chain state for every wrapped method. Each method has a single Override
		/// delegate, tried after the chain, and an ordered List of chain delegates. Instance
		/// methods also have a TypeList whose entry at the same index names the class that entry
		/// was registered for. The fields are public and static, so registration order is call
		/// order, and every instance in the process sees the same lists.
		/// </summary>
		public class DragDropHelper_E2CoCHelper
		{
			/// <summary>
			/// A non-null override wins over the class's own method, but only after every chain
			/// entry has run or been skipped.
			/// </summary>
			public static DragDropHelper_E2.getMimeTypeFromExtDelegate getMimeTypeFromExtOverride;
			public static DragDropHelper_E2.getfdsSelectorDelegate getfdsSelectorOverride;
			public static DragDropHelper_E2.getfdsMapDelegate getfdsMapOverride;
			public static DragDropHelper_E2.getfieldMapDelegate getfieldMapOverride;
			public static DragDropHelper_E2.parmRecordOverrideDelegate parmRecordOverride;
			public static DragDropHelper_E2.getcallerFormDelegate getcallerFormOverride;
			public static DragDropHelper_E2.tnCallBackDelegate tnCallBackOverride;
			public static DragDropHelper_E2.ThumbnailCallbackDelegate ThumbnailCallbackOverride;
			public static DragDropHelper_E2.getDocuStreamString64Delegate getDocuStreamString64Override;
			public static DragDropHelper_E2.constructOverrideDelegate constructOverride;
			public static DragDropHelper_E2.populateTempStoreFromDSWSOverrideDelegate populateTempStoreFromDSWSOverride;
			public static DragDropHelper_E2.populateTempStoreFromDSOverrideDelegate populateTempStoreFromDSOverride;
			public static DragDropHelper_E2.getRecordFromFormOverrideDelegate getRecordFromFormOverride;
			public static DragDropHelper_E2.extensionMethod1Delegate extensionMethod1Override;
			public static DragDropHelper_E2.checkForUpdatedLicenseDelegate checkForUpdatedLicenseOverride;
			public static DragDropHelper_E2.extensionMethod2Delegate extensionMethod2Override;
			public static DragDropHelper_E2.extensionMethod3Delegate extensionMethod3Override;
			public static DragDropHelper_E2.extensionMethod4Delegate extensionMethod4Override;
			public static DragDropHelper_E2.extensionMethod5Delegate extensionMethod5Override;
			public static DragDropHelper_E2.postInitDelegate postInitOverride;
			public static DragDropHelper_E2.shouldExpandFactPaneDelegate shouldExpandFactPaneOverride;
			public static DragDropHelper_E2.extensionMethod6Delegate extensionMethod6Override;
			public static DragDropHelper_E2.extensionMethod7Delegate extensionMethod7Override;
			public static DragDropHelper_E2.extensionMethod8Delegate extensionMethod8Override;
			public static DragDropHelper_E2.extensionMethod9Delegate extensionMethod9Override;
			public static DragDropHelper_E2.extensionMethod10Delegate extensionMethod10Override;
			public static DragDropHelper_E2.extensionMethod11Delegate extensionMethod11Override;
			public static DragDropHelper_E2.extensionMethod12Delegate extensionMethod12Override;
			public static DragDropHelper_E2.getControlFromNameDelegate getControlFromNameOverride;
			public static DragDropHelper_E2.getControlFromNameParentDelegate getControlFromNameParentOverride;
			public static DragDropHelper_E2.extensionMethod13Delegate extensionMethod13Override;
			public static DragDropHelper_E2.docu_reSearchSubscriberDelegate docu_reSearchSubscriberOverride;
			public static DragDropHelper_E2.extensionMethod14Delegate extensionMethod14Override;
			public static DragDropHelper_E2.extensionMethod15Delegate extensionMethod15Override;
			public static DragDropHelper_E2.extensionMethod16Delegate extensionMethod16Override;
			public static DragDropHelper_E2.isDocuFormDelegate isDocuFormOverride;
			public static DragDropHelper_E2.extensionMethod17Delegate extensionMethod17Override;
			public static DragDropHelper_E2.extensionMethod18Delegate extensionMethod18Override;
			public static DragDropHelper_E2.extensionMethod19Delegate extensionMethod19Override;
			public static DragDropHelper_E2.extensionMethod20Delegate extensionMethod20Override;
			public static DragDropHelper_E2.extensionMethod21Delegate extensionMethod21Override;
			public static DragDropHelper_E2.extensionMethod22Delegate extensionMethod22Override;

			/// <summary>
			/// The initial capacity of 4 is only a sizing hint. The lists grow as more entries are
			/// added.
			/// </summary>
			public static List<DragDropHelper_E2.getMimeTypeFromExtDelegate> getMimeTypeFromExtList = new List<DragDropHelper_E2.getMimeTypeFromExtDelegate>(4);
			public static List<DragDropHelper_E2.getfdsSelectorDelegate> getfdsSelectorList = new List<DragDropHelper_E2.getfdsSelectorDelegate>(4);
			/// <summary>
			/// Index-aligned with getfdsSelectorList: entry i of this list is the type that
			/// delegate i applies to. The other TypeLists pair with their method lists the same
			/// way.
			/// </summary>
			public static List<Type> getfdsSelectorTypeList = new List<Type>(4);
			public static List<DragDropHelper_E2.getfdsMapDelegate> getfdsMapList = new List<DragDropHelper_E2.getfdsMapDelegate>(4);
			public static List<Type> getfdsMapTypeList = new List<Type>(4);
			public static List<DragDropHelper_E2.getfieldMapDelegate> getfieldMapList = new List<DragDropHelper_E2.getfieldMapDelegate>(4);
			public static List<Type> getfieldMapTypeList = new List<Type>(4);
			public static List<DragDropHelper_E2.parmRecordDelegate> parmRecordList = new List<DragDropHelper_E2.parmRecordDelegate>(4);
			public static List<Type> parmRecordTypeList = new List<Type>(4);
			public static List<DragDropHelper_E2.getcallerFormDelegate> getcallerFormList = new List<DragDropHelper_E2.getcallerFormDelegate>(4);
			public static List<Type> getcallerFormTypeList = new List<Type>(4);
			public static List<DragDropHelper_E2.tnCallBackDelegate> tnCallBackList = new List<DragDropHelper_E2.tnCallBackDelegate>(4);
			public static List<DragDropHelper_E2.ThumbnailCallbackDelegate> ThumbnailCallbackList = new List<DragDropHelper_E2.ThumbnailCallbackDelegate>(4);
			public static List<Type> ThumbnailCallbackTypeList = new List<Type>(4);
			public static List<DragDropHelper_E2.getDocuStreamString64Delegate> getDocuStreamString64List = new List<DragDropHelper_E2.getDocuStreamString64Delegate>(4);
			public static List<DragDropHelper_E2.constructDelegate> constructList = new List<DragDropHelper_E2.constructDelegate>(4);
			public static List<DragDropHelper_E2.populateTempStoreFromDSWSDelegate> populateTempStoreFromDSWSList = new List<DragDropHelper_E2.populateTempStoreFromDSWSDelegate>(4);
			public static List<DragDropHelper_E2.populateTempStoreFromDSDelegate> populateTempStoreFromDSList = new List<DragDropHelper_E2.populateTempStoreFromDSDelegate>(4);
			public static List<DragDropHelper_E2.getRecordFromFormDelegate> getRecordFromFormList = new List<DragDropHelper_E2.getRecordFromFormDelegate>(4);
			public static List<DragDropHelper_E2.checkForUpdatedLicenseDelegate> checkForUpdatedLicenseList = new List<DragDropHelper_E2.checkForUpdatedLicenseDelegate>(4);
			public static List<DragDropHelper_E2.postInitDelegate> postInitList = new List<DragDropHelper_E2.postInitDelegate>(4);
			public static List<DragDropHelper_E2.shouldExpandFactPaneDelegate> shouldExpandFactPaneList = new List<DragDropHelper_E2.shouldExpandFactPaneDelegate>(4);
			public static List<DragDropHelper_E2.getControlFromNameDelegate> getControlFromNameList = new List<DragDropHelper_E2.getControlFromNameDelegate>(4);
			public static List<DragDropHelper_E2.getControlFromNameParentDelegate> getControlFromNameParentList = new List<DragDropHelper_E2.getControlFromNameParentDelegate>(4);
			public static List<DragDropHelper_E2.docu_reSearchSubscriberDelegate> docu_reSearchSubscriberList = new List<DragDropHelper_E2.docu_reSearchSubscriberDelegate>(4);
			public static List<DragDropHelper_E2.isDocuFormDelegate> isDocuFormList = new List<DragDropHelper_E2.isDocuFormDelegate>(4);

			/// <summary>
			/// Static-method walk, with no type filtering. Example with three entries and the stack
			/// top at 0: list[0] runs and the top becomes 1. If list[0] calls back in, list[1] runs
			/// and the top becomes 2, then list[2] runs and the top becomes 3. A further call finds
			/// 3 not less than 3 and goes to the override, or to getMimeTypeFromExt if no override
			/// is set.
			/// </summary>
			[DebuggerHidden]
			public static string POST_getMimeTypeFromExt(DragDropHelper_E2 instance, string _ext)
			{
				Stack<int> s = DragDropHelper_E2.getMimeTypeFromExtStack();
				// A null or empty stack skips the chain entirely, so the call goes straight to the
				// override or the base method.
				if (s != null && getMimeTypeFromExtList != null && s.Count != 0)
				{
					int num;
					if ((num = s.Peek()) < getMimeTypeFromExtList.Count)
					{
						DragDropHelper_E2.getMimeTypeFromExtDelegate invoke = getMimeTypeFromExtList[num];
						// The index is replaced before invoke runs. If it were advanced
						// afterwards, a re-entrant call from the delegate would read the same
						// index and run the same delegate again without end.
						s.Pop();
						s.Push(num + 1);
						return invoke(_ext);
					}
				}
				// Reached once the chain is exhausted or was never entered. The override receives
				// the same argument as the base method.
				if (getMimeTypeFromExtOverride != null)
					return getMimeTypeFromExtOverride(_ext);
				return DragDropHelper_E2.getMimeTypeFromExt(_ext);
			}

			/// <summary>
			/// Instance-method walk with type filtering. Starting at the stack's index, it skips
			/// every entry whose registered type is neither the instance's runtime type nor a base
			/// class of it. Example: types [A, B] and an instance of class B that does not derive
			/// from A, with the top at 0. Entry 0 is skipped, entry 1 runs, and the top becomes 2.
			/// </summary>
			[DebuggerHidden]
			public static FormDataSourceSelector_E2 POST_getfdsSelector(DragDropHelper_E2 instance)
			{
				// The stack is looked up by the method's name on this instance, so each wrapped
				// method keeps its own position.
				Stack<int> s = instance.getCoCStack("getfdsSelector");
				if (s != null && getfdsSelectorList != null && s.Count != 0)
				{
					int num;
					if ((num = s.Peek()) < getfdsSelectorList.Count)
					{
						// The type test only covers indices below the TypeList count. Indices at
						// or past it are not compared against any type.
						while (num < getfdsSelectorTypeList.Count && !(instance.GetType().Equals(getfdsSelectorTypeList[num]) || instance.GetType().IsSubclassOf(getfdsSelectorTypeList[num])))
							++num;
						if (num < getfdsSelectorList.Count)
						{
							DragDropHelper_E2.getfdsSelectorDelegate invoke = getfdsSelectorList[num];
							s.Pop();
							s.Push(num + 1);
							return invoke(instance);
						}
						// No entry matched. Storing the scanned-up-to index means later calls
						// start past the entries already rejected, and control then falls to the
						// override or the base method.
						s.Pop();
						s.Push(num);
					}
				}
				if (getfdsSelectorOverride != null)
					return getfdsSelectorOverride(instance);
				return instance.getfdsSelector();
			}

			/// <summary>
			/// Same type-filtered walk as getfdsSelector, using the "getfdsMap" stack and its own
			/// list and type list.
			/// </summary>
			[DebuggerHidden]
			public static Map POST_getfdsMap(DragDropHelper_E2 instance)
			{
				Stack<int> s = instance.getCoCStack("getfdsMap");
				if (s != null && getfdsMapList != null && s.Count != 0)
				{
					int num;
					if ((num = s.Peek()) < getfdsMapList.Count)
					{
						while (num < getfdsMapTypeList.Count && !(instance.GetType().Equals(getfdsMapTypeList[num]) || instance.GetType().IsSubclassOf(getfdsMapTypeList[num])))
							++num;
						if (num < getfdsMapList.Count)
						{
							DragDropHelper_E2.getfdsMapDelegate invoke = getfdsMapList[num];
							s.Pop();
							s.Push(num + 1);
							return invoke(instance);
						}
						s.Pop();
						s.Push(num);
					}
				}
				if (getfdsMapOverride != null)
					return getfdsMapOverride(instance);
				return instance.getfdsMap();
			}

			/// <summary>
			/// Same type-filtered walk, keyed by "getfieldMap". It ends in the instance's own
			/// getfieldMap.
			/// </summary>
			[DebuggerHidden]
			public static Map POST_getfieldMap(DragDropHelper_E2 instance)
			{
				Stack<int> s = instance.getCoCStack("getfieldMap");
				if (s != null && getfieldMapList != null && s.Count != 0)
				{
					int num;
					if ((num = s.Peek()) < getfieldMapList.Count)
					{
						while (num < getfieldMapTypeList.Count && !(instance.GetType().Equals(getfieldMapTypeList[num]) || instance.GetType().IsSubclassOf(getfieldMapTypeList[num])))
							++num;
						if (num < getfieldMapList.Count)
						{
							DragDropHelper_E2.getfieldMapDelegate invoke = getfieldMapList[num];
							s.Pop();
							s.Push(num + 1);
							return invoke(instance);
						}
						s.Pop();
						s.Push(num);
					}
				}
				if (getfieldMapOverride != null)
					return getfieldMapOverride(instance);
				return instance.getfieldMap();
			}

			[DebuggerHidden]
			public static Common POST_parmRecord(DragDropHelper_E2 instance, Common _record, bool clientSideCaching)
			{
				// Same walk as getfdsSelector, keyed by "parmRecord".
				Stack<int> s = instance.getCoCStack("parmRecord");
				if (s != null && parmRecordList != null && s.Count != 0)
				{
					int num;
					if ((num = s.Peek()) < parmRecordList.Count)
					{
						while (num < parmRecordTypeList.Count && !(instance.GetType().Equals(parmRecordTypeList[num]) || instance.GetType().IsSubclassOf(parmRecordTypeList[num])))
							++num;
						if (num < parmRecordList.Count)
						{
							DragDropHelper_E2.parmRecordDelegate invoke = parmRecordList[num];
							s.Pop();
							s.Push(num + 1);
							// The record argument and the clientSideCaching flag are passed
							// unchanged to whichever handler runs.
							return invoke(instance, _record, clientSideCaching);
						}
						s.Pop();
						s.Push(num);
					}
				}
				if (parmRecordOverride != null)
					return parmRecordOverride(instance, _record, clientSideCaching);
				return instance.parmRecord(_record, clientSideCaching);
			}

			/// <summary>
			/// Same type-filtered walk, keyed by "getcallerForm".
			/// </summary>
			[DebuggerHidden]
			public static FormRun POST_getcallerForm(DragDropHelper_E2 instance)
			{
				Stack<int> s = instance.getCoCStack("getcallerForm");
				if (s != null && getcallerFormList != null && s.Count != 0)
				{
					int num;
					if ((num = s.Peek()) < getcallerFormList.Count)
					{
						while (num < getcallerFormTypeList.Count && !(instance.GetType().Equals(getcallerFormTypeList[num]) || instance.GetType().IsSubclassOf(getcallerFormTypeList[num])))
							++num;
						if (num < getcallerFormList.Count)
						{
							DragDropHelper_E2.getcallerFormDelegate invoke = getcallerFormList[num];
							s.Pop();
							s.Push(num + 1);
							return invoke(instance);
						}
						s.Pop();
						s.Push(num);
					}
				}
				if (getcallerFormOverride != null)
					return getcallerFormOverride(instance);
				return instance.getcallerForm();
			}

			/// <summary>
			/// Static walk for tnCallBack. The chain delegates, the override and the base method
			/// all take no arguments, so the instance plays no part in the result.
			/// </summary>
			[DebuggerHidden]
			public static bool POST_tnCallBack(DragDropHelper_E2 instance)
			{
				Stack<int> s = DragDropHelper_E2.tnCallBackStack();
				if (s != null && tnCallBackList != null && s.Count != 0)
				{
					int num;
					if ((num = s.Peek()) < tnCallBackList.Count)
					{
						DragDropHelper_E2.tnCallBackDelegate invoke = tnCallBackList[num];
						s.Pop();
						s.Push(num + 1);
						return invoke();
					}
				}
				if (tnCallBackOverride != null)
					return tnCallBackOverride();
				return DragDropHelper_E2.tnCallBack();
			}

			/// <summary>
			/// Type-filtered walk keyed by "ThumbnailCallback". Matching entries receive the
			/// instance itself.
			/// </summary>
			[DebuggerHidden]
			public static bool POST_ThumbnailCallback(DragDropHelper_E2 instance)
			{
				Stack<int> s = instance.getCoCStack("ThumbnailCallback");
				if (s != null && ThumbnailCallbackList != null && s.Count != 0)
				{
					int num;
					if ((num = s.Peek()) < ThumbnailCallbackList.Count)
					{
						while (num < ThumbnailCallbackTypeList.Count && !(instance.GetType().Equals(ThumbnailCallbackTypeList[num]) || instance.GetType().IsSubclassOf(ThumbnailCallbackTypeList[num])))
							++num;
						if (num < ThumbnailCallbackList.Count)
						{
							DragDropHelper_E2.ThumbnailCallbackDelegate invoke = ThumbnailCallbackList[num];
							s.Pop();
							s.Push(num + 1);
							return invoke(instance);
						}
						s.Pop();
						s.Push(num);
					}
				}
				if (ThumbnailCallbackOverride != null)
					return ThumbnailCallbackOverride(instance);
				return instance.ThumbnailCallback();
			}

			/// <summary>
			/// Static walk. The DocuRef is the only value passed on, to the chosen entry, the
			/// override or the base method.
			/// </summary>
			[DebuggerHidden]
			public static string POST_getDocuStreamString64(DragDropHelper_E2 instance, DocuRef _docuRef)
			{
				Stack<int> s = DragDropHelper_E2.getDocuStreamString64Stack();
				if (s != null && getDocuStreamString64List != null && s.Count != 0)
				{
					int num;
					if ((num = s.Peek()) < getDocuStreamString64List.Count)
					{
						DragDropHelper_E2.getDocuStreamString64Delegate invoke = getDocuStreamString64List[num];
						s.Pop();
						s.Push(num + 1);
						return invoke(_docuRef);
					}
				}
				if (getDocuStreamString64Override != null)
					return getDocuStreamString64Override(_docuRef);
				return DragDropHelper_E2.getDocuStreamString64(_docuRef);
			}

			/// <summary>
			/// Static walk for construct. Chain entries are called with the first four arguments
			/// only, while the override and the base method also receive _isGrid.
			/// </summary>
			[DebuggerHidden]
			public static DragDropHelper_E2 POST_construct(DragDropHelper_E2 instance, FormRun _callingControl, FormDataSourceSelector_E2 _fdSelector, Map _fdsMap, Map _fieldMap, bool _isGrid)
			{
				Stack<int> s = DragDropHelper_E2.constructStack();
				if (s != null && constructList != null && s.Count != 0)
				{
					int num;
					if ((num = s.Peek()) < constructList.Count)
					{
						DragDropHelper_E2.constructDelegate invoke = constructList[num];
						s.Pop();
						s.Push(num + 1);
						return invoke(_callingControl, _fdSelector, _fdsMap, _fieldMap);
					}
				}
				if (constructOverride != null)
					return constructOverride(_callingControl, _fdSelector, _fdsMap, _fieldMap, _isGrid);
				return DragDropHelper_E2.construct(_callingControl, _fdSelector, _fdsMap, _fieldMap, _isGrid);
			}

			/// <summary>
			/// Static walk with no return value. A chain entry gets fds, tempTable, _isGrid and
			/// _fieldMap, while the override and the base method also get both option flags.
			/// </summary>
			[DebuggerHidden]
			public static void POST_populateTempStoreFromDSWS(DragDropHelper_E2 instance, FormDataSource fds, FormDataRecordSelectorStore_E2 tempTable, bool _isGrid, Map _fieldMap, bool _option1, bool _option2)
			{
				Stack<int> s = DragDropHelper_E2.populateTempStoreFromDSWSStack();
				if (s != null && populateTempStoreFromDSWSList != null && s.Count != 0)
				{
					int num;
					if ((num = s.Peek()) < populateTempStoreFromDSWSList.Count)
					{
						DragDropHelper_E2.populateTempStoreFromDSWSDelegate invoke = populateTempStoreFromDSWSList[num];
						s.Pop();
						s.Push(num + 1);
						invoke(fds, tempTable, _isGrid, _fieldMap);
						// Returning here means neither the override nor the base method runs for
						// this call. Any further work comes only from the entry calling back in.
						return;
					}
				}
				if (populateTempStoreFromDSWSOverride != null)
				{
					populateTempStoreFromDSWSOverride(fds, tempTable, _isGrid, _fieldMap, _option1, _option2);
					return;
				}
				DragDropHelper_E2.populateTempStoreFromDSWS(fds, tempTable, _isGrid, _fieldMap, _option1, _option2);
			}

			/// <summary>
			/// Same shape as the DSWS variant, with its own stack and list. Chain entries get four
			/// arguments, and the override and the base method get all six.
			/// </summary>
			[DebuggerHidden]
			public static void POST_populateTempStoreFromDS(DragDropHelper_E2 instance, FormDataSource fds, FormDataRecordSelectorStore_E2 tempTable, bool _isGrid, Map _fieldMap, bool _option1, bool _option2)
			{
				Stack<int> s = DragDropHelper_E2.populateTempStoreFromDSStack();
				if (s != null && populateTempStoreFromDSList != null && s.Count != 0)
				{
					int num;
					if ((num = s.Peek()) < populateTempStoreFromDSList.Count)
					{
						DragDropHelper_E2.populateTempStoreFromDSDelegate invoke = populateTempStoreFromDSList[num];
						s.Pop();
						s.Push(num + 1);
						invoke(fds, tempTable, _isGrid, _fieldMap);
						return;
					}
				}
				if (populateTempStoreFromDSOverride != null)
				{
					populateTempStoreFromDSOverride(fds, tempTable, _isGrid, _fieldMap, _option1, _option2);
					return;
				}
				DragDropHelper_E2.populateTempStoreFromDS(fds, tempTable, _isGrid, _fieldMap, _option1, _option2);
			}

			/// <summary>
			/// Static walk that returns a record. Chain entries receive the four leading arguments,
			/// and the override and the base method receive all seven, including the three option
			/// flags.
			/// </summary>
			[DebuggerHidden]
			public static Common POST_getRecordFromForm(DragDropHelper_E2 instance, FormRun _callingControl, FormDataSource _fds, bool _isGrid, Map _fieldMap, bool _option1, bool _option2, bool _option3)
			{
				Stack<int> s = DragDropHelper_E2.getRecordFromFormStack();
				if (s != null && getRecordFromFormList != null && s.Count != 0)
				{
					int num;
					if ((num = s.Peek()) < getRecordFromFormList.Count)
					{
						DragDropHelper_E2.getRecordFromFormDelegate invoke = getRecordFromFormList[num];
						s.Pop();
						s.Push(num + 1);
						return invoke(_callingControl, _fds, _isGrid, _fieldMap);
					}
				}
				if (getRecordFromFormOverride != null)
					return getRecordFromFormOverride(_callingControl, _fds, _isGrid, _fieldMap, _option1, _option2, _option3);
				return DragDropHelper_E2.getRecordFromForm(_callingControl, _fds, _isGrid, _fieldMap, _option1, _option2, _option3);
			}

			/// <summary>
			/// Static walk with no arguments and no result. A run entry, the override or the base
			/// method ends the call.
			/// </summary>
			[DebuggerHidden]
			public static void POST_checkForUpdatedLicense(DragDropHelper_E2 instance)
			{
				Stack<int> s = DragDropHelper_E2.checkForUpdatedLicenseStack();
				if (s != null && checkForUpdatedLicenseList != null && s.Count != 0)
				{
					int num;
					if ((num = s.Peek()) < checkForUpdatedLicenseList.Count)
					{
						DragDropHelper_E2.checkForUpdatedLicenseDelegate invoke = checkForUpdatedLicenseList[num];
						s.Pop();
						s.Push(num + 1);
						invoke();
						return;
					}
				}
				if (checkForUpdatedLicenseOverride != null)
				{
					checkForUpdatedLicenseOverride();
					return;
				}
				DragDropHelper_E2.checkForUpdatedLicense();
			}

			/// <summary>
			/// Static walk. The XppPrePostArgs object is passed on unchanged, so any handler sees
			/// and can alter the same args instance.
			/// </summary>
			[DebuggerHidden]
			public static void POST_postInit(DragDropHelper_E2 instance, XppPrePostArgs _args)
			{
				Stack<int> s = DragDropHelper_E2.postInitStack();
				if (s != null && postInitList != null && s.Count != 0)
				{
					int num;
					if ((num = s.Peek()) < postInitList.Count)
					{
						DragDropHelper_E2.postInitDelegate invoke = postInitList[num];
						s.Pop();
						s.Push(num + 1);
						invoke(_args);
						return;
					}
				}
				if (postInitOverride != null)
				{
					postInitOverride(_args);
					return;
				}
				DragDropHelper_E2.postInit(_args);
			}

			/// <summary>
			/// Static walk with no arguments. The bool returned comes from whichever handler runs
			/// first in chain, override, base order.
			/// </summary>
			[DebuggerHidden]
			public static bool POST_shouldExpandFactPane(DragDropHelper_E2 instance)
			{
				Stack<int> s = DragDropHelper_E2.shouldExpandFactPaneStack();
				if (s != null && shouldExpandFactPaneList != null && s.Count != 0)
				{
					int num;
					if ((num = s.Peek()) < shouldExpandFactPaneList.Count)
					{
						DragDropHelper_E2.shouldExpandFactPaneDelegate invoke = shouldExpandFactPaneList[num];
						s.Pop();
						s.Push(num + 1);
						return invoke();
					}
				}
				if (shouldExpandFactPaneOverride != null)
					return shouldExpandFactPaneOverride();
				return DragDropHelper_E2.shouldExpandFactPane();
			}

			/// <summary>
			/// Static walk for looking up a build control by name on a form. Both the form and the
			/// name are forwarded unchanged.
			/// </summary>
			[DebuggerHidden]
			public static FormBuildControl POST_getControlFromName(DragDropHelper_E2 instance, Form _frm, string _name)
			{
				Stack<int> s = DragDropHelper_E2.getControlFromNameStack();
				if (s != null && getControlFromNameList != null && s.Count != 0)
				{
					int num;
					if ((num = s.Peek()) < getControlFromNameList.Count)
					{
						DragDropHelper_E2.getControlFromNameDelegate invoke = getControlFromNameList[num];
						s.Pop();
						s.Push(num + 1);
						return invoke(_frm, _name);
					}
				}
				if (getControlFromNameOverride != null)
					return getControlFromNameOverride(_frm, _name);
				return DragDropHelper_E2.getControlFromName(_frm, _name);
			}

			/// <summary>
			/// Static walk over the parent-control variant of the name lookup. It forwards the
			/// starting control and the name.
			/// </summary>
			[DebuggerHidden]
			public static FormBuildControl POST_getControlFromNameParent(DragDropHelper_E2 instance, FormBuildControl _ctrl, string _name)
			{
				Stack<int> s = DragDropHelper_E2.getControlFromNameParentStack();
				if (s != null && getControlFromNameParentList != null && s.Count != 0)
				{
					int num;
					if ((num = s.Peek()) < getControlFromNameParentList.Count)
					{
						DragDropHelper_E2.getControlFromNameParentDelegate invoke = getControlFromNameParentList[num];
						s.Pop();
						s.Push(num + 1);
						return invoke(_ctrl, _name);
					}
				}
				if (getControlFromNameParentOverride != null)
					return getControlFromNameParentOverride(_ctrl, _name);
				return DragDropHelper_E2.getControlFromNameParent(_ctrl, _name);
			}

			/// <summary>
			/// Static walk with no result. The FormRun is handed to the chosen handler.
			/// </summary>
			[DebuggerHidden]
			public static void POST_docu_reSearchSubscriber(DragDropHelper_E2 instance, FormRun _frm)
			{
				Stack<int> s = DragDropHelper_E2.docu_reSearchSubscriberStack();
				if (s != null && docu_reSearchSubscriberList != null && s.Count != 0)
				{
					int num;
					if ((num = s.Peek()) < docu_reSearchSubscriberList.Count)
					{
						DragDropHelper_E2.docu_reSearchSubscriberDelegate invoke = docu_reSearchSubscriberList[num];
						s.Pop();
						s.Push(num + 1);
						invoke(_frm);
						return;
					}
				}
				if (docu_reSearchSubscriberOverride != null)
				{
					docu_reSearchSubscriberOverride(_frm);
					return;
				}
				DragDropHelper_E2.docu_reSearchSubscriber(_frm);
			}

			/// <summary>
			/// Static walk whose stack comes from the isDocuForm accessor.
			/// </summary>
			[DebuggerHidden]
			public static bool POST_isDocuForm(DragDropHelper_E2 instance, Form _frm)
			{
				Stack<int> s = DragDropHelper_E2.isDocuFormStack();
				if (s != null && isDocuFormList != null && s.Count != 0)
				{
					int num;
					if ((num = s.Peek()) < isDocuFormList.Count)
					{
						DragDropHelper_E2.isDocuFormDelegate invoke = isDocuFormList[num];
						s.Pop();
						s.Push(num + 1);
						return invoke(_frm);
					}
				}
				if (isDocuFormOverride != null)
					return isDocuFormOverride(_frm);
				return DragDropHelper_E2.isDocuForm(_frm);
			}
		}

		/// <summary>
		/// Carries the values insertRecord needs as fields. Whoever creates the object must set
		/// tempTable, cursor, _fieldMap, table1 and fieldId1 before calling insertRecord. The
		/// second and third table and field pairs are optional.
		/// </summary>
		private sealed class PopulateTempStoreFromDSClosure
		{
			public FormDataSource fds;

			public FormDataRecordSelectorStore_E2 tempTable;

			public bool _isGrid;

			public Map _fieldMap;

			public QueryRun qr;

			public MapEnumerator enumerator;

			public object[] tableIds;

			public object[] fieldids;

			public Common cursor;

			public Common table1;

			public Common table2;

			public Common table3;

			public int tableId1;

			public int tableId2;

			public int tableID3;

			public int fieldId1;

			public int fieldId2;

			public int fieldId3;

			public bool capturedFlag1;

			public bool capturedFlag2;

			/// <summary>
			/// Writes one row to the temp store for the current cursor record. The whole cursor
			/// buffer is packed into PackedRecord together with its table id and RecId. The values
			/// of fieldId1, and of fieldId2 and fieldId3 when those tables are set, are rendered as
			/// strings into Identifier, Identifier2 and Identifier3. The row is then inserted.
			/// </summary>
			public void insertRecord()
			{
				// buf2Con turns the record buffer into a container value, so the full record
				// travels inside the temp row.
				tempTable.PackedRecord = Global.buf2Con(cursor);
				tempTable.RefTableId = cursor.TableId;
				tempTable.RecordIdentifier = cursor.RecId;
				DragDropRecordID_E2 recordId = DragDropRecordID_E2.construct(cursor, _fieldMap);
				FormDataRecordSelectorStore_E2 store = tempTable;
				// strfmt with "%1" turns the field value, whatever its type, into its string form
				// for the identifier column.
				object[] array = new object[1] { table1.LoadField(fieldId1) };
				store.Identifier = PredefinedFunctions.strfmt("%1", array);
				// Identifier2 is filled only when table2 tests true. Otherwise that column keeps
				// whatever value tempTable already held.
				if (TrueFalseHelper.TrueFalse(table2))
				{
					FormDataRecordSelectorStore_E2 store2 = tempTable;
					array = new object[1] { table2.LoadField(fieldId2) };
					store2.Identifier2 = PredefinedFunctions.strfmt("%1", array);
				}
				// Same rule for the third identifier: it is written only when table3 tests true.
				if (TrueFalseHelper.TrueFalse(table3))
				{
					FormDataRecordSelectorStore_E2 store3 = tempTable;
					array = new object[1] { table3.LoadField(fieldId3) };
					store3.Identifier3 = PredefinedFunctions.strfmt("%1", array);
				}
				// Inserts with the current buffer contents. Calling insertRecord again for another
				// cursor reuses the same tempTable buffer and overwrites the fields set above.
				tempTable.Insert();
			}
		}
	}
}
