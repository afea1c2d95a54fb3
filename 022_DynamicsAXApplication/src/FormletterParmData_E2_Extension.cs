namespace Dynamics.AX.Application
{
	using System;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// Extension class for type: FormletterParmData
	/// </summary>
	[Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
	[Dynamics.AX.Application.Attributes.ExtensionOf("FormletterParmData")]
	public sealed class FormletterParmData_E2_Extension : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
	{
		# region Members
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly global::System.Int32 __k_FormletterParmData_E2_ExtensionId;
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static System.Runtime.CompilerServices.ConditionalWeakTable<FormletterParmData, FormletterParmData_E2_Extension> __HostToExtensionMap__;
		
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate copyDocs_E2PreEventHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate copyDocs_E2PostEventHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate createDataPreEventHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate createDataPostEventHandler;
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> __reentrantInvokeCountForFunctionDictionary;
		
		#endregion
		
		# region Constructors
		
		[System.Diagnostics.DebuggerHidden]
		public FormletterParmData_E2_Extension()
		{
		}
		
		#endregion
		
		# region Actions

		/// <summary>
        /// Method will be call at startup, to populate type host/extension map
        /// and to set the class ID of the extension class.
        /// </summary>
		[System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
		static FormletterParmData_E2_Extension()
		{
			try
			{
				__HostToExtensionMap__ = new System.Runtime.CompilerServices.ConditionalWeakTable<FormletterParmData, FormletterParmData_E2_Extension>();
				__k_FormletterParmData_E2_ExtensionId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("FormletterParmData_E2_Extension");
			}
			catch (System.Exception exception)
			{
				throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
			}
		}

		public override int handle()
		{
			return  __k_FormletterParmData_E2_ExtensionId;
		}
		
		[System.Diagnostics.DebuggerStepThrough]
		protected override Boolean __shouldCallNew(System.Type extensionType)
		{
			return extensionType == typeof(FormletterParmData_E2_Extension);
		}
		
		[System.Diagnostics.DebuggerHidden]
		public static FormletterParmData_E2_Extension __GetExtensionFromHost__(FormletterParmData _this1)
		{
			return __HostToExtensionMap__.GetOrCreateValue(_this1);
		}
		
		//createData
		public static void createData([In] FormletterParmData _this1, [In] bool _append)
		{
			var createdPublisherScope = false;
			var xppAxMethodLoggingWithPrePostCallback = default( Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs );
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormletterParmData_E2_Extension.xpp", "Dynamics.AX.Application.FormletterParmData_E2_Extension::createData", 100);
				createdPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:FormletterParmData_E2_Extension.createData", 60, "Fenvaza");
				if (( createDataPreEventHandler != null ) || ( createDataPostEventHandler != null ))
				{
					xppAxMethodLoggingWithPrePostCallback = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(_this1);
					if (( createDataPreEventHandler != null ))
					{
						xppAxMethodLoggingWithPrePostCallback.addArg("_append", _append);
						createDataPreEventHandler(xppAxMethodLoggingWithPrePostCallback);
						_append = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(xppAxMethodLoggingWithPrePostCallback.getArg("_append"));
					}
				}
FormletterParmData.FormletterParmDataCoCHelper.__nbf49fa4b18f79d9e7a98cafa(_this1, _append, false);
				if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse ((Microsoft.Dynamics.Ax.Xpp.XppObjectBase)_this1.parmTableMap))
				{
				    Microsoft.Dynamics.Ax.Xpp.MapEnumerator mapEnum = _this1.parmTableMap.getEnumerator();
					FormletterParmData _staticContext = _this1;

					if (_staticContext == null)
					{
						throw new System.NullReferenceException();
					}

					copyDocs_E2(_staticContext,mapEnum);
					if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse ((Microsoft.Dynamics.Ax.Xpp.XppObjectBase)_this1.parmLineMap))
                    {
						mapEnum = _this1.parmLineMap.getEnumerator();
						FormletterParmData _staticContext1 = _this1;
						if (_staticContext1 == null)
						{
							throw new System.NullReferenceException();
						}

						copyDocs_E2(_staticContext1,mapEnum);
					}
				}

				if (createDataPostEventHandler != null)
				{
					xppAxMethodLoggingWithPrePostCallback . setArg("_append", _append);
					xppAxMethodLoggingWithPrePostCallback . setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					createDataPostEventHandler(xppAxMethodLoggingWithPrePostCallback);
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormletterParmData_E2_Extension.xpp", "Dynamics.AX.Application.FormletterParmData_E2_Extension::createData", 100);
				if (createdPublisherScope)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:FormletterParmData_E2_Extension.createData" ,60, "Fenvaza");
				}
			}			
		}

		//copyDocs_E2
		[System.Diagnostics.DebuggerHidden]
		public static void copyDocs_E2([In] FormletterParmData _this1, [In] Microsoft.Dynamics.Ax.Xpp.MapEnumerator _me)
		{
            if (FormletterParmData_E2_ExtensionCoCHelper.copyDocs_E2List.Count <= 0 )
            {
				if (FormletterParmData_E2_ExtensionCoCHelper.copyDocs_E2BaseCall != null)
                {
					FormletterParmData_E2_ExtensionCoCHelper.copyDocs_E2BaseCall( _this1 , _me );
                    return;
                }
				else
                {
					copyDocs_E2_Original( _this1 , _me );
					return;
                }
            }
			var _reentrantInvokeCount = default(System.Collections.Generic.Stack<int>);
            try
            {
                // Same-type recursion detection counter
				_reentrantInvokeCount = __GetExtensionFromHost__(_this1 ).__GetReentrantInvokeCount__("copyDocs_E2");
				_reentrantInvokeCount.Push(0);
				// Call the static wrapper method which will match the correct delegate from copyDocs_E2List and invoke
				FormletterParmData_E2_ExtensionCoCHelper.copyDocs_E2CallDispatcher( _this1, _me );
            }
			finally 
            {
                // Decrease recursion detection counter for same-type roots             
				_reentrantInvokeCount.Pop();
				if (_reentrantInvokeCount . Count <= 0)
				{
					__GetExtensionFromHost__(_this1 ).__ClearReentrantInvokeCount__("copyDocs_E2");
				}
            }

		}

		public static void copyDocs_E2_Original([In] FormletterParmData _this1, [In] Microsoft.Dynamics.Ax.Xpp.MapEnumerator _me)
		{
			var xppAxMethodLoggingWithPrePostCallback = default( Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs );
			var createdPublisherScope = false;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormletterParmData_E2_Extension.xpp", "Dynamics.AX.Application.FormletterParmData_E2_Extension::copyDocs_E2", 82);
				createdPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:FormletterParmData_E2_Extension.copyDocs_E2", 60, "Fenvaza");
				if (( copyDocs_E2PreEventHandler != null ) || ( copyDocs_E2PostEventHandler != null ))
				{
					xppAxMethodLoggingWithPrePostCallback = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(_this1);
					if (( copyDocs_E2PreEventHandler != null ))
					{
						xppAxMethodLoggingWithPrePostCallback.addArg("_me", _me);
						copyDocs_E2PreEventHandler(xppAxMethodLoggingWithPrePostCallback);
						_me = (Microsoft.Dynamics.Ax.Xpp.MapEnumerator)xppAxMethodLoggingWithPrePostCallback.getArg("_me");
					}
				}
				if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse ((Microsoft.Dynamics.Ax.Xpp.XppObjectBase)_me))
				{
					while (_me.Movenext())
					{
						Microsoft.Dynamics.Ax.Xpp.Common _tempArgAsCommon0 = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(_me.currentValue());
						Microsoft.Dynamics.Ax.Xpp.Common bufI;
						if (_tempArgAsCommon0 != null)
						{
							bufI = (Microsoft.Dynamics.Ax.Xpp.Common) _tempArgAsCommon0;
						}
						else
						{
						  bufI = new Microsoft.Dynamics.Ax.Xpp.Common();
						  bufI.SetNullCursor();
						}
						Microsoft.Dynamics.Ax.Xpp.Common _bufI = bufI;
						Microsoft.Dynamics.Ax.Xpp.Common purchTable = new Microsoft.Dynamics.Ax.Xpp.Common();
						Microsoft.Dynamics.Ax.Xpp.Common vendInvoiceInfoAggregate = new Microsoft.Dynamics.Ax.Xpp.Common();
						Int32 _tempArg0 = _bufI.TableId;
						if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(_tempArg0, VendInvoiceInfoTable.__k_VendInvoiceInfoTableId))
						{
								Microsoft.Dynamics.Ax.Xpp.Common _tempArg2_0 = _bufI;
								VendInvoiceInfoTable _tempArgFinal_4;
								if (!((object)_tempArg2_0.GetType() == (object)typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
                                {
									_tempArgFinal_4 = _tempArg2_0.GetMapTable() as VendInvoiceInfoTable;
									if( _tempArgFinal_4 == null)
									{
										_tempArgFinal_4 = new VendInvoiceInfoTable();
										_tempArgFinal_4.SetNullCursor();
									}
								}
								else
								{
									_tempArgFinal_4 = new VendInvoiceInfoTable();
									_tempArgFinal_4.SetNullCursor();
								}
								VendInvoiceInfoTable vendInvoiceInfo = _tempArgFinal_4;
							    vendInvoiceInfoAggregate = VendInvoiceInfoTable.find ( vendInvoiceInfo.ParmId, vendInvoiceInfo.TableRefId );
								purchTable = vendInvoiceInfo.purchTable();
						}
						else if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(_tempArg0, VendInvoiceInfoLine.__k_VendInvoiceInfoLineId))
						{
								Microsoft.Dynamics.Ax.Xpp.Common _tempArg1_1 = _bufI;
								VendInvoiceInfoLine _tempArgFinal_6;
								if (!((object)_tempArg1_1.GetType() == (object)typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
                                {
									_tempArgFinal_6 = _tempArg1_1.GetMapTable() as VendInvoiceInfoLine;
									if( _tempArgFinal_6 == null)
									{
										_tempArgFinal_6 = new VendInvoiceInfoLine();
										_tempArgFinal_6.SetNullCursor();
									}
								}
								else
								{
									_tempArgFinal_6 = new VendInvoiceInfoLine();
									_tempArgFinal_6.SetNullCursor();
								}
								VendInvoiceInfoLine vendInvoiceInfoLine = _tempArgFinal_6;
								vendInvoiceInfoAggregate = VendInvoiceInfoLine.findInventTransId(vendInvoiceInfoLine.ParmId,vendInvoiceInfoLine.TableRefId,vendInvoiceInfoLine.InventTransId);
							    purchTable = vendInvoiceInfoLine.purchLine();
						}
						if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse (purchTable) ? Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse (vendInvoiceInfoAggregate) : false)
						{
							TagGenerator_E2.CopyTagsFromChild(vendInvoiceInfoAggregate);
						}
					}
				}

				if (copyDocs_E2PostEventHandler != null)
				{
					xppAxMethodLoggingWithPrePostCallback . setArg("_me", (object)_me);
					xppAxMethodLoggingWithPrePostCallback . setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					copyDocs_E2PostEventHandler(xppAxMethodLoggingWithPrePostCallback);
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormletterParmData_E2_Extension.xpp", "Dynamics.AX.Application.FormletterParmData_E2_Extension::copyDocs_E2", 82);
				if (createdPublisherScope)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:FormletterParmData_E2_Extension.copyDocs_E2" ,60, "Fenvaza");
				}
			}			
		}

        //reSelectEnd
        public static void reSelectEnd([In] FormletterParmData _this1)
        {
			var createdPublisherScope = false;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormletterParmData_E2_Extension.xpp", "Dynamics.AX.Application.FormletterParmData_E2_Extension::reSelectEnd", 116);
				createdPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:FormletterParmData_E2_Extension.reSelectEnd", 60, "Fenvaza");
FormletterParmData.FormletterParmDataCoCHelper.__nee93e6f07500a9393e779e17(_this1);
				if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse ((Microsoft.Dynamics.Ax.Xpp.XppObjectBase)_this1.parmTableMap))
				{
				    Microsoft.Dynamics.Ax.Xpp.MapEnumerator mapEnum = _this1.parmTableMap.getEnumerator();
					FormletterParmData _staticContext = _this1;

					if (_staticContext == null)
					{
						throw new System.NullReferenceException();
					}

					copyDocs_E2(_staticContext,mapEnum);
					if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse ((Microsoft.Dynamics.Ax.Xpp.XppObjectBase)_this1.parmLineMap))
                    {
						mapEnum = _this1.parmLineMap.getEnumerator();
						FormletterParmData _staticContext1 = _this1;
						if (_staticContext1 == null)
						{
							throw new System.NullReferenceException();
						}

						copyDocs_E2(_staticContext1,mapEnum);
					}
				}

			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormletterParmData_E2_Extension.xpp", "Dynamics.AX.Application.FormletterParmData_E2_Extension::reSelectEnd", 116);
				if (createdPublisherScope)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:FormletterParmData_E2_Extension.reSelectEnd" ,60, "Fenvaza");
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

		#endregion

        /// <summary>
        /// Delegate cache for wrapper: copyDocs_E2
        /// </summary>
        public class FormletterParmData_E2_ExtensionCoCHelper
        {
            /// <summary>
            /// Delegate called in place of the original copyDocs_E2
            /// when no handler registered in copyDocs_E2List applies
            /// </summary>
            public static copyDocs_E2Delegate copyDocs_E2BaseCall;
            /// <summary>
            /// List of delegates (handlers) to be called when either host class type
            /// or a one of sub types instantiate the extension class.
            /// </summary>
            public static System.Collections.Generic.List<copyDocs_E2Delegate> copyDocs_E2List = new System.Collections.Generic.List<copyDocs_E2Delegate>(4);
            /// <summary>
            /// List of types for corresponding ivoke delegates in the list copyDocs_E2List
            /// </summary>
            public static System.Collections.Generic.List<System.Type> copyDocs_E2TypeList = new System.Collections.Generic.List<System.Type>(4);

            /// <summary>
            /// Checks the list of skip handler and register handlers to call, and make a call to
            /// copyDocs_E2
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static void copyDocs_E2CallDispatcher(FormletterParmData instance, Microsoft.Dynamics.Ax.Xpp.MapEnumerator arg0)
            {
                var _reentrantInvokeCount = FormletterParmData_E2_Extension.__GetExtensionFromHost__(instance).__GetReentrantInvokeCount__("copyDocs_E2");
                System.Collections.Generic.Stack<int> reentrantInvokeCount = _reentrantInvokeCount;
                if (_reentrantInvokeCount != null && copyDocs_E2List != null && reentrantInvokeCount.Count != 0)
                {
                    int i;
                    if ((i = reentrantInvokeCount.Peek()) < copyDocs_E2List.Count)
                    {
                        while (i < copyDocs_E2TypeList.Count && instance.GetType().Equals(copyDocs_E2TypeList[i]) == false && instance.GetType().IsSubclassOf(copyDocs_E2TypeList[i]) == false)
                            i++;

                        if (i < copyDocs_E2List.Count)
                        {
                            // Advance the reentrant invocation counter past this handler and invoke the delegate.
                            var _currentExecution = copyDocs_E2List[i];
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
                if (copyDocs_E2BaseCall != null)
                {
                    copyDocs_E2BaseCall(instance,arg0);
                    return;
                }

                // Call the original implementation
                FormletterParmData_E2_Extension.copyDocs_E2_Original(instance,arg0);
            }
        }

		public delegate void copyDocs_E2Delegate(FormletterParmData _this, Microsoft.Dynamics.Ax.Xpp.MapEnumerator _me);
	}
}
