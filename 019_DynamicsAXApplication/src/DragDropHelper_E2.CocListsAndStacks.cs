/*
 * Holds the delegate lists and index stacks that let a call to a DragDropHelper_E2 method pass
 * through a sequence of registered delegates before it reaches the class's own Inner
 * implementation. Each Next method reads an integer stack and uses its top value as a position in
 * the matching delegate list. It advances that top by one and invokes the delegate at the old
 * position, and once the position reaches the end of the list it calls the Inner method instead.
 * The delegate lists are static fields shared by every instance, while the stacks come from
 * numbered session slots for the static methods or from the instance for the instance methods. For
 * the instance methods, a parallel list of types decides which delegates apply to the instance's
 * runtime type. A stack must hold a starting value before the first Next call, because a missing
 * or empty stack sends every call straight to Inner.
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
		public partial class DragDropHelper_E2CoCHelper
		{
			/// <summary>
			/// Delegates tried in index order by EttachEndpointNext. The 4 is only an initial
			/// capacity, so registering more than four entries simply grows the list.
			/// </summary>
			public static List<DragDropHelper_E2.EttachEndpointDelegate> ettachEndpointList = new List<DragDropHelper_E2.EttachEndpointDelegate>(4);

			/// <summary>
			/// Consumed by GetMimeTypeFromExtNext, which hands its extension argument unchanged to
			/// whichever delegate it selects.
			/// </summary>
			public static List<DragDropHelper_E2.GetMimeTypeFromExtDelegate> getMimeTypeFromExtList = new List<DragDropHelper_E2.GetMimeTypeFromExtDelegate>(4);

			/// <summary>
			/// Must stay index-aligned with getfdsSelectorTypeList, because entry i of that list
			/// names the type whose instances delegate i applies to.
			/// </summary>
			public static List<DragDropHelper_E2.GetfdsSelectorDelegate> getfdsSelectorList = new List<DragDropHelper_E2.GetfdsSelectorDelegate>(4);

			/// <summary>
			/// Scanned by GetfdsSelectorNext. Entry i matches when the instance's runtime type
			/// equals it or derives from it.
			/// </summary>
			public static List<Type> getfdsSelectorTypeList = new List<Type>(4);

			/// <summary>
			/// Paired by index with getfdsMapTypeList, in the same way the selector lists are
			/// paired.
			/// </summary>
			public static List<DragDropHelper_E2.GetfdsMapDelegate> getfdsMapList = new List<DragDropHelper_E2.GetfdsMapDelegate>(4);

			/// <summary>
			/// Type filter for GetfdsMapNext, matched by exact type or by subclass.
			/// </summary>
			public static List<Type> getfdsMapTypeList = new List<Type>(4);

			/// <summary>
			/// Like every list here, this is a static field, so one list is shared by all instances
			/// and sessions in the process.
			/// </summary>
			public static List<DragDropHelper_E2.GetfieldMapDelegate> getfieldMapList = new List<DragDropHelper_E2.GetfieldMapDelegate>(4);

			public static List<Type> getfieldMapTypeList = new List<Type>(4);

			public static List<DragDropHelper_E2.ParmRecordDelegate> parmRecordList = new List<DragDropHelper_E2.ParmRecordDelegate>(4);

			public static List<Type> parmRecordTypeList = new List<Type>(4);

			public static List<DragDropHelper_E2.GetcallerFormDelegate> getcallerFormList = new List<DragDropHelper_E2.GetcallerFormDelegate>(4);

			public static List<Type> getcallerFormTypeList = new List<Type>(4);

			public static List<DragDropHelper_E2.TnCallBackDelegate> tnCallBackList = new List<DragDropHelper_E2.TnCallBackDelegate>(4);

			public static List<DragDropHelper_E2.ThumbnailCallbackDelegate> ThumbnailCallbackList = new List<DragDropHelper_E2.ThumbnailCallbackDelegate>(4);

			public static List<Type> ThumbnailCallbackTypeList = new List<Type>(4);

			public static List<DragDropHelper_E2.GetThumbnailFromImageDelegate> getThumbnailFromImageList = new List<DragDropHelper_E2.GetThumbnailFromImageDelegate>(4);

			public static List<DragDropHelper_E2.GlobalPostIsRunningSyncEngineDelegate> Global_Post_isRunningSyncEngineList = new List<DragDropHelper_E2.GlobalPostIsRunningSyncEngineDelegate>(4);

			public static List<DragDropHelper_E2.GetSPTokenDelegate> getSPTokenList = new List<DragDropHelper_E2.GetSPTokenDelegate>(4);

			public static List<DragDropHelper_E2.GetThumbnailDelegate> getThumbnailList = new List<DragDropHelper_E2.GetThumbnailDelegate>(4);

			public static List<DragDropHelper_E2.IsImageDelegate> isImageList = new List<DragDropHelper_E2.IsImageDelegate>(4);

			public static List<DragDropHelper_E2.GetDocuStreamString64Delegate> getDocuStreamString64List = new List<DragDropHelper_E2.GetDocuStreamString64Delegate>(4);

			public static List<DragDropHelper_E2.ConstructDelegate> constructList = new List<DragDropHelper_E2.ConstructDelegate>(4);

			public static List<DragDropHelper_E2.PopulateTempStoreFromDSWSDelegate> populateTempStoreFromDSWSList = new List<DragDropHelper_E2.PopulateTempStoreFromDSWSDelegate>(4);

			public static List<DragDropHelper_E2.PopulateTempStoreFromDSDelegate> populateTempStoreFromDSList = new List<DragDropHelper_E2.PopulateTempStoreFromDSDelegate>(4);

			public static List<DragDropHelper_E2.GetRecordFromFormDelegate> getRecordFromFormList = new List<DragDropHelper_E2.GetRecordFromFormDelegate>(4);

			public static List<DragDropHelper_E2.CheckForUpdatedLicenseDelegate> checkForUpdatedLicenseList = new List<DragDropHelper_E2.CheckForUpdatedLicenseDelegate>(4);

			public static List<DragDropHelper_E2.PostInitDelegate> postInitList = new List<DragDropHelper_E2.PostInitDelegate>(4);

			public static List<DragDropHelper_E2.ShouldExpandFactPaneDelegate> shouldExpandFactPaneList = new List<DragDropHelper_E2.ShouldExpandFactPaneDelegate>(4);

			public static List<DragDropHelper_E2.GetControlFromNameDelegate> getControlFromNameList = new List<DragDropHelper_E2.GetControlFromNameDelegate>(4);

			public static List<DragDropHelper_E2.GetControlFromNameParentDelegate> getControlFromNameParentList = new List<DragDropHelper_E2.GetControlFromNameParentDelegate>(4);

			public static List<DragDropHelper_E2.DocuReSearchSubscriberDelegate> docu_reSearchSubscriberList = new List<DragDropHelper_E2.DocuReSearchSubscriberDelegate>(4);

			public static List<DragDropHelper_E2.IsDocuFormMDDelegate> isDocuFormMDList = new List<DragDropHelper_E2.IsDocuFormMDDelegate>(4);

			public static List<DragDropHelper_E2.IsDocuFormDelegate> isDocuFormList = new List<DragDropHelper_E2.IsDocuFormDelegate>(4);

			public static List<DragDropHelper_E2.ExcludeTableFromLookupDelegate> excludeTableFromLookupList = new List<DragDropHelper_E2.ExcludeTableFromLookupDelegate>(4);

			/// <summary>
			/// Static form of the walk. There is no instance to hold an index, so progress through
			/// ettachEndpointList is kept on the stack returned by GetCocStack6.
			/// </summary>
			[DebuggerHidden]
			public static string EttachEndpointNext(DragDropHelper_E2 instance)
			{
				Stack<int> stack = DragDropHelper_E2.GetCocStack6();
				Stack<int> stack2 = stack;
				// A missing stack, a null list or an empty stack means no walk is in progress, and
				// control falls through to ettachEndpointInner.
				bool flag = stack != null && DragDropHelper_E2.DragDropHelper_E2CoCHelper.ettachEndpointList != null && stack2.Count != 0;
				if (flag)
				{
					int num;
					// The top value is the index of the next delegate to run. It is read with Peek
					// and not removed.
					bool flag2 = (num = stack2.Peek()) < DragDropHelper_E2.DragDropHelper_E2CoCHelper.ettachEndpointList.Count;
					if (flag2)
					{
						DragDropHelper_E2.EttachEndpointDelegate delegate_ = DragDropHelper_E2.DragDropHelper_E2CoCHelper.ettachEndpointList[num];
						Stack<int> stack3 = stack2;
						// The top is replaced with num + 1 before the delegate is invoked, so a
						// delegate that itself calls EttachEndpointNext gets the following
						// delegate. Example: with two delegates and top 0, the first call runs
						// delegate 0 and leaves 1. A nested call then runs delegate 1 and leaves
						// 2. A third call finds 2 not below Count 2 and goes to
						// ettachEndpointInner.
						stack3.Pop();
						stack3.Push(num + 1);
						// The delegate's result is returned as is. The top is not reset
						// afterwards, so later calls on the same stack keep moving forward.
						return delegate_();
					}
				}
				// Reached when the list is exhausted or no walk is active, so the class's own
				// implementation runs last in the chain.
				return DragDropHelper_E2.ettachEndpointInner();
			}

			/// <summary>
			/// Same walk as EttachEndpointNext, carried out over getMimeTypeFromExtList and the
			/// stack from GetCocStack7.
			/// </summary>
			[DebuggerHidden]
			public static string GetMimeTypeFromExtNext(DragDropHelper_E2 instance, string _Ext)
			{
				Stack<int> stack = DragDropHelper_E2.GetCocStack7();
				Stack<int> stack2 = stack;
				bool flag = stack != null && DragDropHelper_E2.DragDropHelper_E2CoCHelper.getMimeTypeFromExtList != null && stack2.Count != 0;
				if (flag)
				{
					int num;
					bool flag2 = (num = stack2.Peek()) < DragDropHelper_E2.DragDropHelper_E2CoCHelper.getMimeTypeFromExtList.Count;
					if (flag2)
					{
						DragDropHelper_E2.GetMimeTypeFromExtDelegate delegate_ = DragDropHelper_E2.DragDropHelper_E2CoCHelper.getMimeTypeFromExtList[num];
						string _Ext2 = _Ext;
						Stack<int> stack3 = stack2;
						stack3.Pop();
						stack3.Push(num + 1);
						// Each delegate receives the same _Ext value that came in, and
						// getMimeTypeFromExtInner receives it too if the chain ends.
						return delegate_(_Ext2);
					}
				}
				return DragDropHelper_E2.getMimeTypeFromExtInner(_Ext);
			}

			/// <summary>
			/// Instance form of the walk. The index stack belongs to this instance under the key
			/// "getfdsSelector", and delegates are filtered by the instance's runtime type.
			/// </summary>
			[DebuggerHidden]
			public static FormDataSourceSelector_E2 GetfdsSelectorNext(DragDropHelper_E2 instance)
			{
				Stack<int> stack = instance.GetInstanceCocStack("getfdsSelector");
				Stack<int> stack2 = stack;
				bool flag = stack != null && DragDropHelper_E2.DragDropHelper_E2CoCHelper.getfdsSelectorList != null && stack2.Count != 0;
				if (flag)
				{
					int num;
					// This first bound check skips the type scan entirely once the index has
					// passed the last delegate.
					bool flag3 = (num = stack2.Peek()) < DragDropHelper_E2.DragDropHelper_E2CoCHelper.getfdsSelectorList.Count;
					if (flag3)
					{
						// Moves num forward to the first position whose registered type matches.
						// Positions past the end of the type list are never examined.
						while (num < DragDropHelper_E2.DragDropHelper_E2CoCHelper.getfdsSelectorTypeList.Count)
						{
							// IsSubclassOf is false for a type compared with itself, so the Equals
							// test is what lets a delegate registered for exactly this type match.
							// Example: for an instance of D that derives from B, with types [A,
							// B], index 0 fails unless D derives from A, and index 1 matches
							// through IsSubclassOf.
							bool flag5 = instance.GetType().Equals(DragDropHelper_E2.DragDropHelper_E2CoCHelper.getfdsSelectorTypeList[num]) || instance.GetType().IsSubclassOf(DragDropHelper_E2.DragDropHelper_E2CoCHelper.getfdsSelectorTypeList[num]);
							if (flag5)
							{
								break;
							}
							num++;
						}
						// After a failed scan, num equals the type list's count, and this test
						// compares that value against the delegate list's count.
						bool flag6 = num >= DragDropHelper_E2.DragDropHelper_E2CoCHelper.getfdsSelectorList.Count;
						if (!flag6)
						{
							DragDropHelper_E2.GetfdsSelectorDelegate delegate_ = DragDropHelper_E2.DragDropHelper_E2CoCHelper.getfdsSelectorList[num];
							DragDropHelper_E2 instance2 = instance;
							Stack<int> stack3 = stack2;
							stack3.Pop();
							// The next call resumes one past the matched delegate, so within one
							// walk each delegate runs at most once.
							stack3.Push(num + 1);
							return delegate_(instance2);
						}
						// When no type matched, the top is set to where the scan stopped. Later
						// calls on this stack then start from there instead of rescanning the
						// skipped entries, and the Inner method runs.
						stack2.Pop();
						stack2.Push(num);
					}
				}
				// Reached on an inactive walk, an exhausted list or a scan that found no matching
				// type.
				return instance.getfdsSelectorInner();
			}

			/// <summary>
			/// Mirrors GetfdsSelectorNext step for step, using getfdsMapList and getfdsMapTypeList,
			/// with the stack stored on the instance under "getfdsMap".
			/// </summary>
			[DebuggerHidden]
			public static Map GetfdsMapNext(DragDropHelper_E2 instance)
			{
				Stack<int> stack = instance.GetInstanceCocStack("getfdsMap");
				Stack<int> stack2 = stack;
				bool flag = stack != null && DragDropHelper_E2.DragDropHelper_E2CoCHelper.getfdsMapList != null && stack2.Count != 0;
				if (flag)
				{
					int num;
					bool flag3 = (num = stack2.Peek()) < DragDropHelper_E2.DragDropHelper_E2CoCHelper.getfdsMapList.Count;
					if (flag3)
					{
						while (num < DragDropHelper_E2.DragDropHelper_E2CoCHelper.getfdsMapTypeList.Count)
						{
							// Same matching rule as the selector walk: the exact type or any
							// subclass of the registered type.
							bool flag5 = instance.GetType().Equals(DragDropHelper_E2.DragDropHelper_E2CoCHelper.getfdsMapTypeList[num]) || instance.GetType().IsSubclassOf(DragDropHelper_E2.DragDropHelper_E2CoCHelper.getfdsMapTypeList[num]);
							if (flag5)
							{
								break;
							}
							num++;
						}
						bool flag6 = num >= DragDropHelper_E2.DragDropHelper_E2CoCHelper.getfdsMapList.Count;
						if (!flag6)
						{
							DragDropHelper_E2.GetfdsMapDelegate delegate_ = DragDropHelper_E2.DragDropHelper_E2CoCHelper.getfdsMapList[num];
							DragDropHelper_E2 instance2 = instance;
							Stack<int> stack3 = stack2;
							stack3.Pop();
							stack3.Push(num + 1);
							return delegate_(instance2);
						}
						// Records where the failed scan stopped, so the remaining entries are not
						// rescanned before getfdsMapInner runs.
						stack2.Pop();
						stack2.Push(num);
					}
				}
				return instance.getfdsMapInner();
			}

		}
		#region Statics

			/// <summary>
			/// Stores e in session storage under the key built from this class's type handle and
			/// the number 6.
			/// </summary>
			[SpecialName]
			public static void SetCocStack6(Stack<int> e)
			{
			// Each getter and setter calls __InitStaticFields first, so the class's static state
			// is set up before session storage is touched.
			__InitStaticFields();
			// The key combines the type handle value, cast to long, with the slot number. Each
			// numbered stack therefore has its own entry, separate from every other slot of this
			// class.
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 6), (object)e);
			}

			/// <summary>
			/// Read side of slot 7, the stack that GetMimeTypeFromExtNext walks.
			/// </summary>
			[SpecialName]
			public static Stack<int> GetCocStack7()
			{
			__InitStaticFields();
			// The stored object is cast to Stack<int>. A null entry comes back as null, which the
			// Next methods treat as no walk in progress. An object of another type would throw
			// InvalidCastException.
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 7));
			}

			/// <summary>
			/// A stack placed here with a starting index is what GetMimeTypeFromExtNext needs
			/// before it will run any delegate.
			/// </summary>
			[SpecialName]
			public static void SetCocStack7(Stack<int> e)
			{
			__InitStaticFields();
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 7), (object)e);
			}

			/// <summary>
			/// Slots 8 through 27 repeat the same get and set pattern, each under its own number,
			/// so stacks in different slots never share a key.
			/// </summary>
			[SpecialName]
			public static Stack<int> GetCocStack8()
			{
			__InitStaticFields();
			// Same cast as slot 7, with the same outcome for null or for an object of the wrong
			// type.
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 8));
			}

			[SpecialName]
			public static void SetCocStack8(Stack<int> e)
			{
			__InitStaticFields();
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 8), (object)e);
			}

			[SpecialName]
			public static Stack<int> GetCocStack9()
			{
			__InitStaticFields();
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 9));
			}

			[SpecialName]
			public static void SetCocStack9(Stack<int> e)
			{
			__InitStaticFields();
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 9), (object)e);
			}

			[SpecialName]
			public static Stack<int> GetCocStack10()
			{
			__InitStaticFields();
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 10));
			}

			[SpecialName]
			public static void SetCocStack10(Stack<int> e)
			{
			__InitStaticFields();
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 10), (object)e);
			}

			[SpecialName]
			public static Stack<int> GetCocStack11()
			{
			__InitStaticFields();
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 11));
			}

			[SpecialName]
			public static void SetCocStack11(Stack<int> e)
			{
			__InitStaticFields();
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 11), (object)e);
			}

			[SpecialName]
			public static Stack<int> GetCocStack12()
			{
			__InitStaticFields();
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 12));
			}

			[SpecialName]
			public static void SetCocStack12(Stack<int> e)
			{
			__InitStaticFields();
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 12), (object)e);
			}

			[SpecialName]
			public static Stack<int> GetCocStack13()
			{
			__InitStaticFields();
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 13));
			}

			[SpecialName]
			public static void SetCocStack13(Stack<int> e)
			{
			__InitStaticFields();
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 13), (object)e);
			}

			[SpecialName]
			public static Stack<int> GetCocStack14()
			{
			__InitStaticFields();
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 14));
			}

			[SpecialName]
			public static void SetCocStack14(Stack<int> e)
			{
			__InitStaticFields();
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 14), (object)e);
			}

			[SpecialName]
			public static Stack<int> GetCocStack15()
			{
			__InitStaticFields();
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 15));
			}

			[SpecialName]
			public static void SetCocStack15(Stack<int> e)
			{
			__InitStaticFields();
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 15), (object)e);
			}

			[SpecialName]
			public static Stack<int> GetCocStack16()
			{
			__InitStaticFields();
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 16));
			}

			[SpecialName]
			public static void SetCocStack16(Stack<int> e)
			{
			__InitStaticFields();
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 16), (object)e);
			}

			[SpecialName]
			public static Stack<int> GetCocStack17()
			{
			__InitStaticFields();
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 17));
			}

			[SpecialName]
			public static void SetCocStack17(Stack<int> e)
			{
			__InitStaticFields();
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 17), (object)e);
			}

			[SpecialName]
			public static Stack<int> GetCocStack18()
			{
			__InitStaticFields();
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 18));
			}

			[SpecialName]
			public static void SetCocStack18(Stack<int> e)
			{
			__InitStaticFields();
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 18), (object)e);
			}

			[SpecialName]
			public static Stack<int> GetCocStack19()
			{
			__InitStaticFields();
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 19));
			}

			[SpecialName]
			public static void SetCocStack19(Stack<int> e)
			{
			__InitStaticFields();
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 19), (object)e);
			}

			[SpecialName]
			public static Stack<int> GetCocStack20()
			{
			__InitStaticFields();
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 20));
			}

			[SpecialName]
			public static void SetCocStack20(Stack<int> e)
			{
			__InitStaticFields();
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 20), (object)e);
			}

			[SpecialName]
			public static Stack<int> GetCocStack21()
			{
			__InitStaticFields();
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 21));
			}

			[SpecialName]
			public static void SetCocStack21(Stack<int> e)
			{
			__InitStaticFields();
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 21), (object)e);
			}

			[SpecialName]
			public static Stack<int> GetCocStack22()
			{
			__InitStaticFields();
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 22));
			}

			[SpecialName]
			public static void SetCocStack22(Stack<int> e)
			{
			__InitStaticFields();
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 22), (object)e);
			}

			[SpecialName]
			public static Stack<int> GetCocStack23()
			{
			__InitStaticFields();
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 23));
			}

			[SpecialName]
			public static void SetCocStack23(Stack<int> e)
			{
			__InitStaticFields();
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 23), (object)e);
			}

			[SpecialName]
			public static Stack<int> GetCocStack24()
			{
			__InitStaticFields();
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 24));
			}

			[SpecialName]
			public static void SetCocStack24(Stack<int> e)
			{
			__InitStaticFields();
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 24), (object)e);
			}

			[SpecialName]
			public static Stack<int> GetCocStack25()
			{
			__InitStaticFields();
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 25));
			}

			[SpecialName]
			public static void SetCocStack25(Stack<int> e)
			{
			__InitStaticFields();
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 25), (object)e);
			}

			[SpecialName]
			public static Stack<int> GetCocStack26()
			{
			__InitStaticFields();
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 26));
			}

			[SpecialName]
			public static void SetCocStack26(Stack<int> e)
			{
			__InitStaticFields();
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 26), (object)e);
			}

			[SpecialName]
			public static Stack<int> GetCocStack27()
			{
			__InitStaticFields();
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 27));
			}

			[SpecialName]
			public static void SetCocStack27(Stack<int> e)
			{
			__InitStaticFields();
			// Last numbered slot in this group. It uses the same key scheme with the number 27.
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropHelper_E2).TypeHandle.Value, 27), (object)e);
			}
		#endregion
		#region Private extension fields
		/// <summary>
		/// RootHidden makes a debugger show the members of the returned object in place of a node
		/// for this property.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			get
			{
				// Returns whatever ExtensionClassDebugSupport.GetExtensionsOnObject yields for
				// this class type and this object. The property is internal and has only a getter.
				return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DragDropHelper_E2), this);
			}
		}
		#endregion
	}
}
