namespace Dynamics.AX.Application
{
	using System;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// Extension class for type: TagGenerator_E2
	/// </summary>
	[Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
	[Dynamics.AX.Application.Attributes.ExtensionOf("TagGenerator_E2")]
	public sealed class TagGenerator_Project_E2_Extension : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
	{
		# region Members
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly global::System.Int32 __k_TagGenerator_Project_E2_ExtensionId;
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static System.Runtime.CompilerServices.ConditionalWeakTable<TagGenerator_E2, TagGenerator_Project_E2_Extension> __HostToExtensionMap__;
		
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate createRelationsPreEventHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate createRelationsPostEventHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate copyTagRelationsPreEventHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate copyTagRelationsPostEventHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate createProjectTableRelationsPreEventHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate createProjectTableRelationsPostEventHandler;
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> __reentrantInvokeCountForFunctionDictionary;
		
		#endregion
		
		# region Constructors
		
		[System.Diagnostics.DebuggerHidden]
		public TagGenerator_Project_E2_Extension()
		{
		}
		
		#endregion

		#region Static constructor

		[System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
		static TagGenerator_Project_E2_Extension()
		{
			try
			{
				__HostToExtensionMap__ = new System.Runtime.CompilerServices.ConditionalWeakTable<TagGenerator_E2, TagGenerator_Project_E2_Extension>();
				__k_TagGenerator_Project_E2_ExtensionId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("TagGenerator_Project_E2_Extension");
			}
			catch (System.Exception exception)
			{
				throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
			}
		}

		#endregion

		# region Dispatch method
		
		public override int handle()
		{
			return  __k_TagGenerator_Project_E2_ExtensionId;
		}

		#endregion

		#region GetExtensionFromHost method
		
		[System.Diagnostics.DebuggerHidden]
		public static TagGenerator_Project_E2_Extension __GetExtensionFromHost__(TagGenerator_E2 _this1)
		{
			return __HostToExtensionMap__.GetOrCreateValue(_this1);
		}
		
		#endregion

		public static void createRelations([In] TagGenerator_E2 _this1)
		{
			var xppAxMethodLoggingWithPrePostCallback = default( Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs );
			var createdPublisherScope = false;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Project_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Project_E2_Extension::createRelations", 17);
				createdPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TagGenerator_Project_E2_Extension.createRelations", 60, "Fenvaza");
				if (( createRelationsPreEventHandler != null ) || ( createRelationsPostEventHandler != null ))
				{
					xppAxMethodLoggingWithPrePostCallback = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(_this1);
					if (( createRelationsPreEventHandler != null ))
					{
						createRelationsPreEventHandler(xppAxMethodLoggingWithPrePostCallback);
					}
				}
TagGenerator_E2.TagGenerator_E2CoCHelper.callCreateRelations(_this1);
				Int32 _tempArg0 = _this1.tagDefinition.RefTableId;
				if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(_tempArg0,ProjTable.__k_ProjTableId))
				{
                    TagGenerator_E2 _tempArg1_1 = _this1;
					if (_tempArg1_1 == null)
					{
						throw new System.NullReferenceException();
					}
					Microsoft.Dynamics.Ax.Xpp.Common _tempArg2 = _this1.tagDefinition.getCursor();
					ProjTable _tempArgFinal_3;
					if (!((object)_tempArg2.GetType() == (object)typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
					{
					_tempArgFinal_3 = (ProjTable)_tempArg2.GetMapTable();
					}
					else
					{
					  _tempArgFinal_3 = new ProjTable();
					  ((Microsoft.Dynamics.Ax.Xpp.Common)_tempArgFinal_3).SetNullCursor();
					}
					createProjectTableRelations( _tempArg1_1, _tempArgFinal_3);
				}

                if (createRelationsPostEventHandler != null)
				{
					xppAxMethodLoggingWithPrePostCallback . setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					createRelationsPostEventHandler(xppAxMethodLoggingWithPrePostCallback);
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Project_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Project_E2_Extension::createRelations", 17);
				if (createdPublisherScope)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TagGenerator_Project_E2_Extension.createRelations" ,60, "Fenvaza");
				}
			}			
		}

		//copyTagRelations
		public static void copyTagRelations([In] TagGenerator_E2 _this1)
		{
			var createdPublisherScope = false;
			var xppAxMethodLoggingWithPrePostCallback = default( Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs );
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Project_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Project_E2_Extension::copyTagRelations", 34);
				createdPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TagGenerator_Project_E2_Extension.copyTagRelations", 60, "Fenvaza");
				if (( copyTagRelationsPreEventHandler != null ) || ( copyTagRelationsPostEventHandler != null ))
				{
					xppAxMethodLoggingWithPrePostCallback = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(_this1);
					if (( copyTagRelationsPreEventHandler != null ))
					{
						copyTagRelationsPreEventHandler(xppAxMethodLoggingWithPrePostCallback);
					}
				}
TagGenerator_E2.TagGenerator_E2CoCHelper.callCopyTagRelations(_this1);
				if (copyTagRelationsPostEventHandler != null)
				{
					xppAxMethodLoggingWithPrePostCallback . setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					copyTagRelationsPostEventHandler(xppAxMethodLoggingWithPrePostCallback);
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Project_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Project_E2_Extension::copyTagRelations", 34);
				if (createdPublisherScope)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TagGenerator_Project_E2_Extension.copyTagRelations" ,60, "Fenvaza");
				}
			}			
			
		}

		//createProjectTableRelations
		[System.Diagnostics.DebuggerHidden]
		public static void createProjectTableRelations([In] TagGenerator_E2 _this1, [In] ProjTable _projTable)
		{
			if (TagGenerator_Project_E2_ExtensionCoCHelper.createProjectTableRelationsList.Count <= 0)
            {
				if (TagGenerator_Project_E2_ExtensionCoCHelper.createProjectTableRelationsBaseCall != null)
                {
                    // Call the delegate registered as the base call
                    TagGenerator_Project_E2_ExtensionCoCHelper.createProjectTableRelationsBaseCall( _this1 , _projTable );
                    return;
                }
				else
                {
                    // Call the original implementation
					createProjectTableRelations_Original( _this1 , _projTable );
					return;
                }
            }
			var _reentrantInvokeCount = default(System.Collections.Generic.Stack<int>);
			try
            {
                // Same-type recursion detection counter
				_reentrantInvokeCount = __GetExtensionFromHost__(_this1 ).__GetReentrantInvokeCount__("createProjectTableRelations");
				_reentrantInvokeCount.Push(0);
				// Call the static wrapper method which will match the correct delegate from createProjectTableRelationsList and invoke
                TagGenerator_Project_E2_ExtensionCoCHelper.createProjectTableRelationsCallDispatcher( _this1, _projTable );
            }
			finally 
            {
                // Decrease recursion detection counter for same-type roots             
				_reentrantInvokeCount.Pop();
				if (_reentrantInvokeCount . Count <= 0)
				{
					__GetExtensionFromHost__(_this1 ).__ClearReentrantInvokeCount__("createProjectTableRelations");
				}
            }
		}

		public static void createProjectTableRelations_Original([In] TagGenerator_E2 _this1, [In] ProjTable _projTable)
		{
			var xppAxMethodLoggingWithPrePostCallback = default( Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs );
			var createdPublisherScope = false;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Project_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Project_E2_Extension::createProjectTableRelations", 48);
				createdPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TagGenerator_Project_E2_Extension.createProjectTableRelations", 60, "Fenvaza");
				if (( createProjectTableRelationsPreEventHandler != null ) || ( createProjectTableRelationsPostEventHandler != null ))
				{
					xppAxMethodLoggingWithPrePostCallback = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(_this1);
					if (( createProjectTableRelationsPreEventHandler != null ))
					{
						xppAxMethodLoggingWithPrePostCallback.addArg("_projTable", _projTable);
						createProjectTableRelationsPreEventHandler(xppAxMethodLoggingWithPrePostCallback);
						var _tempArgAsCommon2 = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(xppAxMethodLoggingWithPrePostCallback.getArg("_projTable"));
						ProjTable _tempArgFinal_2;
						if (!((_tempArgAsCommon2 != null) &&((object)_tempArgAsCommon2.GetType() == (object)typeof(Microsoft.Dynamics.Ax.Xpp.Common))))
						{
							Microsoft.Dynamics.Ax.Xpp.Common proxy_projTable = _tempArgAsCommon2 as Microsoft.Dynamics.Ax.Xpp.Common;
							if (!((Microsoft.Dynamics.Ax.Xpp.Common) proxy_projTable == null))
							{
								_tempArgFinal_2 = (ProjTable)((Microsoft.Dynamics.Ax.Xpp.Common) proxy_projTable).GetMapTable();
							}
							else
							{
							  _tempArgFinal_2 = new ProjTable();
							  ((Microsoft.Dynamics.Ax.Xpp.Common)_tempArgFinal_2).SetNullCursor();
							}
						}
						else
						{
						  _tempArgFinal_2 = new ProjTable();
						  ((Microsoft.Dynamics.Ax.Xpp.Common)_tempArgFinal_2).SetNullCursor();
						}
						_projTable = _tempArgFinal_2;
					}
				}
				_this1.createProjTableRelations(_projTable);
				if (!String.IsNullOrEmpty(_projTable.ParentId))
				{
					ProjTable _parentProjTable = ProjTable.find(_projTable.ParentId);
					TagGenerator_E2 _staticContext = _this1;
					if (_staticContext == null)
					{
						throw new System.NullReferenceException();
					}
					createProjectTableRelations( _staticContext, _parentProjTable);
				}
				if (createProjectTableRelationsPostEventHandler != null)
				{
					xppAxMethodLoggingWithPrePostCallback . setArg("_projTable", (object)_projTable);
					xppAxMethodLoggingWithPrePostCallback . setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					createProjectTableRelationsPostEventHandler(xppAxMethodLoggingWithPrePostCallback);
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Project_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Project_E2_Extension::createProjectTableRelations", 48);
				if (createdPublisherScope)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TagGenerator_Project_E2_Extension.createProjectTableRelations" ,60, "Fenvaza");
				}
			}			
		}	
        
        System.Collections.Generic.Stack<int> __GetReentrantInvokeCount__(string funcName)
        {
            if (__reentrantInvokeCountForFunctionDictionary == null)
            {
                __reentrantInvokeCountForFunctionDictionary = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> _reentrantInvokeCount;
            if (__reentrantInvokeCountForFunctionDictionary.TryGetValue(funcName, out _reentrantInvokeCount) == true)
            {
                return _reentrantInvokeCount;
            }
            _reentrantInvokeCount = new System.Collections.Generic.Stack<int>();
            __reentrantInvokeCountForFunctionDictionary.Add(funcName, _reentrantInvokeCount);
            return _reentrantInvokeCount;
        }

        void __ClearReentrantInvokeCount__(string funcName)
        {
            __reentrantInvokeCountForFunctionDictionary.Remove(funcName);
        }
        
        /// <summary>
        /// Delegate cache for wrapper: createProjectTableRelations
        /// </summary>
        public class TagGenerator_Project_E2_ExtensionCoCHelper
        {
            /// <summary>
            /// Delegate called in place of the original createProjectTableRelations
            /// when no handler registered in createProjectTableRelationsList applies
            /// </summary>
            public static createProjectTableRelationsDelegate createProjectTableRelationsBaseCall;
            /// <summary>
            /// List of delegates (handlers) to be called when either host class type
            /// or a one of sub types instantiate the extension class.
            /// </summary>
            public static System.Collections.Generic.List<createProjectTableRelationsDelegate> createProjectTableRelationsList = new System.Collections.Generic.List<createProjectTableRelationsDelegate>(4);
            /// <summary>
            /// List of types for corresponding ivoke delegates in the list createProjectTableRelationsList
            /// </summary>
            public static System.Collections.Generic.List<System.Type> createProjectTableRelationsTypeList = new System.Collections.Generic.List<System.Type>(4);
        
            /// <summary>
            /// Checks the list of skip handler and register handlers to call, and make a call to
            /// createProjectTableRelations
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static void createProjectTableRelationsCallDispatcher(TagGenerator_E2 instance,ProjTable arg0)
            {
                var _reentrantInvokeCount = TagGenerator_Project_E2_Extension.__GetExtensionFromHost__(instance).__GetReentrantInvokeCount__("createProjectTableRelations");
                System.Collections.Generic.Stack<int> reentrantInvokeCount = _reentrantInvokeCount;
                if (_reentrantInvokeCount != null && createProjectTableRelationsList != null && reentrantInvokeCount.Count != 0)
                {
                    int i;
                    if ((i = reentrantInvokeCount.Peek()) < createProjectTableRelationsList.Count)
                    {
                        while (i < createProjectTableRelationsTypeList.Count && instance.GetType().Equals(createProjectTableRelationsTypeList[i]) == false && instance.GetType().IsSubclassOf(createProjectTableRelationsTypeList[i]) == false)
                            i++;

                        if (i < createProjectTableRelationsList.Count)
                        {
                            // Advance the reentrant invocation counter past this handler and invoke the delegate.
                            var _currentExecution = createProjectTableRelationsList[i];
                            reentrantInvokeCount.Pop();
                            reentrantInvokeCount.Push(i + 1);
                            _currentExecution(instance,arg0);

                            return;
                        }

                        reentrantInvokeCount.Pop();
                        reentrantInvokeCount.Push(i);
                    }
                }

                // Call the base call delegate if no CoC handler to invoke was found
                if (createProjectTableRelationsBaseCall != null)
                {
                    createProjectTableRelationsBaseCall(instance,arg0);
                    return;
                }

                // Call the original implementation
                TagGenerator_Project_E2_Extension.createProjectTableRelations_Original(instance,arg0);
            }
        }

		public delegate void createProjectTableRelationsDelegate(TagGenerator_E2 _this, ProjTable _projTable);

    }
}
