using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.Dynamics.Ax.Xpp;
using Dynamics.AX.Application.Attributes;

// Class
namespace Dynamics.AX.Application
{
	#region DragDropControlBuild_E2

	/// <summary>
	/// Build class of the drag and drop form design control.
	/// </summary>
	[FormDesignControl("Alvenix Drag and Drop Control")]
	public class DragDropControlBuild_E2 : FileUploadBuild
	{
		// Methods

		#region DragDropControlBuild_E2 handle

		/// <summary>
		/// Returns the "normalized"/effective runtime id for this type. That means for
		/// an extension, it returns the id of the extended class. Actually, it's an
		/// "Object ID" for the object in the model store database, because those ID's
		/// are stable wrt. model uninstall.
		/// WARNING: Do not change this method !
		/// </summary>
		/// <returns>
		/// The persisted id for the type DragDropControlBuild_E2.
		/// </returns>
		public override int handle()
		{
			return DragDropControlBuild_E2.__k_DragDropControlBuild_E2Id;
		}

		#endregion

		#region DragDropControlBuild_E2 finalize

		[DebuggerHidden()]
		public override void finalize()
		{
			if (DragDropControlBuild_E2CoCHelper.finalizeList.Count <= 0)
			{
				this.finalize_intr();
				return;
			}
			Stack<int> __currentIndexTracker = null;
			try
			{
				__currentIndexTracker = this.finalize_push();
				__currentIndexTracker.Push(0);
				DragDropControlBuild_E2CoCHelper.finalize_exclusiveIntr(this);
			}
			finally
			{
				// pop current index and cleanup stack if empty
				__currentIndexTracker.Pop();
				if (__currentIndexTracker.Count <= 0)
				{
					this.finalize_pop();
				}
			}
		}

		/// <see cref="DragDropControlBuild_E2.finalize" />
		public void finalize_intr()
		{
			bool xppEnterPubscope = false;

			XppPrePostArgs xppy = null;

			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.

				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControlBuild_E2.xpp", "Dynamics.AX.Application.DragDropControlBuild_E2::finalize", 13U);
				xppEnterPubscope = ManagedSessionState.EnterPublisherScope("class:DragDropControlBuild_E2.finalize", 2, "Fenvaza");

				// Preevent handler(s)
				if (__finalize_E2_PreEventHandler != null || __finalize_E2_PostEventHandler != null)
				{
					xppy = new XppPrePostArgs(this);
					if (__finalize_E2_PreEventHandler != null)
					{
						__finalize_E2_PreEventHandler(xppy);
					}
				}

				Global.info("finalize build");

				// Postevent handler(s)
				if (__finalize_E2_PostEventHandler != null)
				{
					xppy.setCalledWhen(XppEventHandlerCalledWhen.Post);
					__finalize_E2_PostEventHandler(xppy);
				}
			}
			finally
			{
				// We always need to run the epilog to balance out we 
				// called the enter code earlier regardless of exceptions.
				Microsoft.Dynamics.AX.XppExecutionTraces.

				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControlBuild_E2.xpp", "Dynamics.AX.Application.DragDropControlBuild_E2::finalize", 13U);
				if (xppEnterPubscope)
				{
					ManagedSessionState.LeavePublisherScope("class:DragDropControlBuild_E2.finalize", 2, "Fenvaza");
				}
			}
		}

		/// <summary>
		/// A method to return a stack to tracker before-next logic call order
		/// </summary>
		/// <param name="methodName">
		/// The method name is used as the tracker stack name
		/// </param>
		/// <returns>
		/// Returns a stack, which is initialized based on methodName
		/// </returns>
		private Stack<int> finalize_push(string methodName = "finalize")
		{
			if (this.__currentIndexTrackers == null)
			{
				// Stack initialization
				this.__currentIndexTrackers = new Dictionary<string, Stack<int>>();
			}
			if (this.__currentIndexTrackers.TryGetValue(methodName, out Stack<int> __currentIndexTracker))
			{
				// Find current tracker
				return __currentIndexTracker;
			}
			else
			{
				// Create and add the tracker if no one
				__currentIndexTracker = new Stack<int>();
				this.__currentIndexTrackers.Add(methodName, __currentIndexTracker);
				return __currentIndexTracker;
			}
		}

		/// <summary>
		/// A method to clean the current tracker when it's done
		/// </summary>
		/// <param name="methodName">
		/// The method name is used to remove the relevant tracker stack
		/// </param>
		private void finalize_pop(string methodName = "finalize")
		{
			this.__currentIndexTrackers.Remove(methodName);
		}

		#endregion

		#region DragDropControlBuild_E2 new

		[DebuggerHidden()]
		public DragDropControlBuild_E2()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <c>DragDropControlBuild_E2</c> class.
		/// </summary>
		public DragDropControlBuild_E2(FormContainer _owner) : 
				base(_owner)
		{
		}

		#endregion
		#region DragDropControlBuild_E2 __Extensions

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			get { return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DragDropControlBuild_E2), this); }
		}

		#endregion

		public class DragDropControlBuild_E2CoCHelper
		{
			public static List<DragDropControlBuild_E2.finalizeDelegate> finalizeList = new List<DragDropControlBuild_E2.finalizeDelegate>(4);

			public static List<Type> finalizeTypeList = new List<Type>(4);

			[DebuggerHidden()]
			public static void finalize_exclusiveIntr(DragDropControlBuild_E2 instance)
			{
				var __currentIndexTracker = instance.finalize_push();
				var tmpStackToProcess = __currentIndexTracker;
				if (tmpStackToProcess != null && finalizeList != null && tmpStackToProcess.Count != 0)
				{

					// get current index
					int __currentIndex = tmpStackToProcess.Peek();
					if (__currentIndex < finalizeList.Count)
					{

						// forward index to current instance's type index
						while (__currentIndex < finalizeTypeList.Count && !(instance.GetType().Equals(finalizeTypeList[__currentIndex]) || instance.GetType().IsSubclassOf(finalizeTypeList[__currentIndex])))
						{
							__currentIndex++;
						}

						if (__currentIndex < finalizeList.Count)
						{
							// update stack to the index after, then call
							// next @event call (wrapped in delegate)
							var nextCall = finalizeList[__currentIndex];
							tmpStackToProcess.Pop();
							tmpStackToProcess.Push(__currentIndex + 1);
							nextCall.Invoke(instance);
							return;
						}

						// this loop is done, keep the iterator for list of delegate
						// and fall back to normal call
						tmpStackToProcess.Pop();
						tmpStackToProcess.Push(__currentIndex);
					}
				}

				// when CoC inline method is not called, a normal call that points to XDS class method
				instance.finalize_intr();
			}
		}

		public delegate void finalizeDelegate(DragDropControlBuild_E2 p0);

		#region Declaration

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_DragDropControlBuild_E2Id;

		#region Event handler delegates
		public static XppPrePostDelegate __finalize_E2_PreEventHandler;
		public static XppPrePostDelegate __finalize_E2_PostEventHandler;
		#endregion

		#region Private CoC-related fields
		/// <summary>
		/// Add a inline-delegate tracker stack field to prevent unexpected re-enter issue in recursive logic call
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Dictionary<string, Stack<int>> __currentIndexTrackers;
		#endregion
		#endregion

		#region Initialization of runtime type info
		[GeneratedCode("xppc", "7.0.0.0")]
		static DragDropControlBuild_E2()
		{
			// Type initialization for type 'DragDropControlBuild_E2'.
			try
			{
				ReflectionCallHelper.InitializeXppType("DragDropControlBuild_E2");
				DragDropControlBuild_E2.__k_DragDropControlBuild_E2Id = PredefinedFunctions.ClassName2Id("DragDropControlBuild_E2");
			}
			catch (Exception ex)
			{
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
			}
		}
		#endregion
	}

	#endregion
}
