using System;
using System.Collections;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(((Microsoft.Dynamics.Ax.Xpp.CompilerElementType)(2)))]
    [System.Diagnostics.DebuggerTypeProxy(typeof(DragDropFormSetup_E2.DragDropFormSetup_E2DebuggerProxy))]
    [System.Serializable]
    public partial class DragDropFormSetup_E2 : Microsoft.Dynamics.Ax.Xpp.Common
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DragDropFormSetup_E2Id;

        public DragDropFormSetup_E2()
        : base(Dynamics.AX.Application.DragDropFormSetup_E2.__k_DragDropFormSetup_E2Id)
        {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_FormName_ID;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DragDropFormSetup_E2()
        {
            try
            {
                __k_DragDropFormSetup_E2Id = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id("DragDropFormSetup_E2");
                __k_FormName_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.DragDropFormSetup_E2.__k_DragDropFormSetup_E2Id, "FormName");
            }
            catch(Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate findByFormNamePreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate findByFormNamePostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate populateformlistPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate populateformlistPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate lookupFormNamePreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate lookupFormNamePostHandler;

        public DragDropFormSetup_E2(int _handle)
            : base(_handle)
        {
        }

        public DragDropFormSetup_E2(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _cursor)
            : base(_cursor)
        {
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> delegateProcessHistories;

        public override Microsoft.Dynamics.Ax.Xpp.Common makeRecord()
        {
            return new DragDropFormSetup_E2();
        }

        public string FormName
        {
            get { return (string)base.Field(__k_FormName_ID); }
            set { base.FieldSet(value, __k_FormName_ID); }
        }

        public override int __tablehandle()
        {
            return __k_DragDropFormSetup_E2Id;
        }

        public new Dynamics.AX.Application.DragDropFormSetup_E2 orig()
        {
            Microsoft.Dynamics.Ax.Xpp.Common _rec = base.orig();
            Dynamics.AX.Application.DragDropFormSetup_E2 _result;

            if (_rec.GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                _result = new Dynamics.AX.Application.DragDropFormSetup_E2();
                _result.SetNullCursor();
            }
            else
            {
                _result = (Dynamics.AX.Application.DragDropFormSetup_E2)_rec.GetMapTable();
            }
            return _result;
        }

        public new Dynamics.AX.Application.DragDropFormSetup_E2 data()
        {
            Microsoft.Dynamics.Ax.Xpp.Common _rec = base.data();
            Dynamics.AX.Application.DragDropFormSetup_E2 _result;

            if (_rec.GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                _result = new Dynamics.AX.Application.DragDropFormSetup_E2();
                _result.SetNullCursor();
            }
            else
            {
                _result = (Dynamics.AX.Application.DragDropFormSetup_E2)_rec.GetMapTable();
            }
            return _result;
        }

        public new Dynamics.AX.Application.DragDropFormSetup_E2 data(Microsoft.Dynamics.Ax.Xpp.Common convert)
        {
            Microsoft.Dynamics.Ax.Xpp.Common _rec = base.data(convert);
            Dynamics.AX.Application.DragDropFormSetup_E2 _result;

            if (_rec.GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                _result = new Dynamics.AX.Application.DragDropFormSetup_E2();
                _result.SetNullCursor();
            }
            else
            {
                _result = (Dynamics.AX.Application.DragDropFormSetup_E2)_rec.GetMapTable();
            }
            return _result;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHidden()]
        public static Dynamics.AX.Application.DragDropFormSetup_E2 findByFormName([System.Runtime.InteropServices.In()] System.String _FormName, [System.Runtime.InteropServices.In()] bool _forUpdate, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool __forUpdate_sentinel)
        {
            if (__forUpdate_sentinel)
            {
                _forUpdate = false;
            }
            if (DragDropFormSetup_E2CoCHelper.findByFormNameList.Count > 0)
            {
                try
                {
                    if (Dynamics.AX.Application.DragDropFormSetup_E2.getFindByFormNameHistory() == null)
                    {
                        Dynamics.AX.Application.DragDropFormSetup_E2.setFindByFormNameHistory(new System.Collections.Generic.Stack<int>());
                    }
                    Dynamics.AX.Application.DragDropFormSetup_E2.getFindByFormNameHistory().Push(0);
                    return (DragDropFormSetup_E2CoCHelper.callNextFindByFormName(null, _FormName
                            , _forUpdate
                            , __forUpdate_sentinel)
                        );
                }
                finally
                {
                    Dynamics.AX.Application.DragDropFormSetup_E2.getFindByFormNameHistory().Pop();
                    if (Dynamics.AX.Application.DragDropFormSetup_E2.getFindByFormNameHistory().Count <= 0)
                    {
                        Dynamics.AX.Application.DragDropFormSetup_E2.setFindByFormNameHistory(null);
                    }
                }

            }
            else
            {
                return DragDropFormSetup_E2CoCHelper.findByFormNameOverride != null ? DragDropFormSetup_E2CoCHelper.findByFormNameOverride(_FormName
                            , _forUpdate
                            , __forUpdate_sentinel) : Dynamics.AX.Application.DragDropFormSetup_E2.findByFormNameImpl(_FormName
                            , _forUpdate
                            , __forUpdate_sentinel);
            }
        }

        [System.Diagnostics.DebuggerHidden()]
        public static Dynamics.AX.Application.DragDropFormSetup_E2 findByFormName([System.Runtime.InteropServices.In()] System.String _FormName)
        {
            return findByFormName(_FormName, default(System.Boolean), true);
        }

        [System.Diagnostics.DebuggerHidden()]
        public static Dynamics.AX.Application.DragDropFormSetup_E2 findByFormName([System.Runtime.InteropServices.In()] System.String _FormName, [System.Runtime.InteropServices.In()] bool _forUpdate)
        {
            return findByFormName(_FormName, _forUpdate, false);
        }

        public static Dynamics.AX.Application.DragDropFormSetup_E2 findByFormNameImpl([System.Runtime.InteropServices.In()] System.String _FormName, [System.Runtime.InteropServices.In()] bool _forUpdate, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool __forUpdate_sentinel)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs _prePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool _isPublisherScopeEntered = false;
            Dynamics.AX.Application.DragDropFormSetup_E2 result;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_DragDropFormSetup_E2.xpp", @"Dynamics.AX.Application.DragDropFormSetup_E2::findByFormName", 16);

                _isPublisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:DragDropFormSetup_E2.findByFormName", 62, "Fenvaza");
                if (Dynamics.AX.Application.DragDropFormSetup_E2.findByFormNamePreHandler != null || Dynamics.AX.Application.DragDropFormSetup_E2.findByFormNamePostHandler != null)
                {
                    _prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);

                    if (Dynamics.AX.Application.DragDropFormSetup_E2.findByFormNamePreHandler != null)
                    {
                        _prePostArgs.addArg("_FormName", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_FormName, "FormName"));
                        _prePostArgs.addArg("_forUpdate", _forUpdate);
                        Dynamics.AX.Application.DragDropFormSetup_E2.findByFormNamePreHandler(_prePostArgs);
                        _FormName = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(_prePostArgs.getArg("_FormName"));
                        _forUpdate = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(_prePostArgs.getArg("_forUpdate"));
                    }
                }
                DragDropFormSetup_E2 _DragDropFormSetup_E2 = new Dynamics.AX.Application.DragDropFormSetup_E2();

                _FormName = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_FormName, "FormName");
                _DragDropFormSetup_E2.selectForUpdate(_forUpdate);
                _DragDropFormSetup_E2.Find(_DragDropFormSetup_E2.__tablehandle());

                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(_DragDropFormSetup_E2, Dynamics.AX.Application.DragDropFormSetup_E2.__k_FormName_ID), 
                        new Microsoft.Dynamics.Ax.Xpp.valueNode(_FormName), 
                        18), 
                        _DragDropFormSetup_E2);
                
                _DragDropFormSetup_E2.EndFind();

                result = _DragDropFormSetup_E2;
                if (Dynamics.AX.Application.DragDropFormSetup_E2.findByFormNamePostHandler != null)
                {
                    _prePostArgs.setArg("_FormName", _FormName);
                    _prePostArgs.setArg("_forUpdate", _forUpdate);
                    _prePostArgs.setCalledWhen(((Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen)(1)));
                    _prePostArgs.setReturnValue(result);
                    Dynamics.AX.Application.DragDropFormSetup_E2.findByFormNamePostHandler(_prePostArgs);
                    Microsoft.Dynamics.Ax.Xpp.Common _returnCommon = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(_prePostArgs.getReturnValue()) as Microsoft.Dynamics.Ax.Xpp.Common;
                    if (_returnCommon != null && _returnCommon.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        result = (Dynamics.AX.Application.DragDropFormSetup_E2)_returnCommon.GetMapTable();
                    }
                    else
                    {
                        result = new Dynamics.AX.Application.DragDropFormSetup_E2();
                        result.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_DragDropFormSetup_E2.xpp", @"Dynamics.AX.Application.DragDropFormSetup_E2::findByFormName", 16);
                if ((_isPublisherScopeEntered))
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:DragDropFormSetup_E2.findByFormName", 62, "Fenvaza");
                }
            }

            return result;
        }

        [System.Diagnostics.DebuggerHidden()]
        public static Dynamics.AX.Application.TmpTableName_E2 populateformlist()
        {
            if (DragDropFormSetup_E2CoCHelper.populateformlistList.Count > 0)
            {
                try
                {
                    if (Dynamics.AX.Application.DragDropFormSetup_E2.getPopulateformlistHistory() == null)
                    {
                        Dynamics.AX.Application.DragDropFormSetup_E2.setPopulateformlistHistory(new System.Collections.Generic.Stack<int>());
                    }
                    Dynamics.AX.Application.DragDropFormSetup_E2.getPopulateformlistHistory().Push(0);
                    return (DragDropFormSetup_E2CoCHelper.callNextPopulateformlist(null)
                        );
                }
                finally
                {
                    Dynamics.AX.Application.DragDropFormSetup_E2.getPopulateformlistHistory().Pop();
                    if (Dynamics.AX.Application.DragDropFormSetup_E2.getPopulateformlistHistory().Count <= 0)
                    {
                        Dynamics.AX.Application.DragDropFormSetup_E2.setPopulateformlistHistory(null);
                    }
                }

            }
            else
            {
                return DragDropFormSetup_E2CoCHelper.populateformlistOverride != null ? DragDropFormSetup_E2CoCHelper.populateformlistOverride() : Dynamics.AX.Application.DragDropFormSetup_E2.populateformlistImpl();
            }
        }

        public static Dynamics.AX.Application.TmpTableName_E2 populateformlistImpl()
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs _prePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool _isPublisherScopeEntered = false;
            Dynamics.AX.Application.TmpTableName_E2 result;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_DragDropFormSetup_E2.xpp", @"Dynamics.AX.Application.DragDropFormSetup_E2::populateformlist", 37);

                _isPublisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:DragDropFormSetup_E2.populateformlist", 62, "Fenvaza");
                if (Dynamics.AX.Application.DragDropFormSetup_E2.populateformlistPreHandler != null || Dynamics.AX.Application.DragDropFormSetup_E2.populateformlistPostHandler != null)
                {
                    _prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);

                    if (Dynamics.AX.Application.DragDropFormSetup_E2.populateformlistPreHandler != null)
                    {
                        Dynamics.AX.Application.DragDropFormSetup_E2.populateformlistPreHandler(_prePostArgs);
                    }
                }
                TmpTableName_E2 _TmpTableName_E2 = new Dynamics.AX.Application.TmpTableName_E2();


                System.Collections.Specialized.StringEnumerator _strEnum = Microsoft.Dynamics.Ax.Xpp.MetadataSupport.FormNames();
                while(Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(
                        _strEnum.MoveNext()))
                {
                    string _formName = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_strEnum.Current, "FormName");
                    _TmpTableName_E2.Clear();
                    _TmpTableName_E2.Initvalue();
                    _TmpTableName_E2.TableName = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(Dynamics.AX.Application.Global.formName2Pname(_formName), "TableName");
                    _TmpTableName_E2.TableSysName = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_formName, "TableName");
                    _TmpTableName_E2.Insert();
                }
                result = _TmpTableName_E2;
                if (Dynamics.AX.Application.DragDropFormSetup_E2.populateformlistPostHandler != null)
                {
                    _prePostArgs.setCalledWhen(((Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen)(1)));
                    _prePostArgs.setReturnValue(result);
                    Dynamics.AX.Application.DragDropFormSetup_E2.populateformlistPostHandler(_prePostArgs);
                    Microsoft.Dynamics.Ax.Xpp.Common _returnCommon = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(_prePostArgs.getReturnValue()) as Microsoft.Dynamics.Ax.Xpp.Common;
                    if (_returnCommon != null && _returnCommon.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        result = (Dynamics.AX.Application.TmpTableName_E2)_returnCommon.GetMapTable();
                    }
                    else
                    {
                        result = new Dynamics.AX.Application.TmpTableName_E2();
                        result.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_DragDropFormSetup_E2.xpp", @"Dynamics.AX.Application.DragDropFormSetup_E2::populateformlist", 37);
                if ((_isPublisherScopeEntered))
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:DragDropFormSetup_E2.populateformlist", 62, "Fenvaza");
                }
            }

            return result;
        }

        [System.Diagnostics.DebuggerHidden()]
        public static void lookupFormName([System.Runtime.InteropServices.In()] FormStringControl _control)
        {
            if (DragDropFormSetup_E2CoCHelper.lookupFormNameList.Count > 0)
            {
                try
                {
                    if (Dynamics.AX.Application.DragDropFormSetup_E2.getLookupFormNameHistory() == null)
                    {
                        Dynamics.AX.Application.DragDropFormSetup_E2.setLookupFormNameHistory(new System.Collections.Generic.Stack<int>());
                    }
                    Dynamics.AX.Application.DragDropFormSetup_E2.getLookupFormNameHistory().Push(0);
                    DragDropFormSetup_E2CoCHelper.callNextLookupFormName(null, _control
                    );
                }
                finally
                {
                    Dynamics.AX.Application.DragDropFormSetup_E2.getLookupFormNameHistory().Pop();
                    if (Dynamics.AX.Application.DragDropFormSetup_E2.getLookupFormNameHistory().Count <= 0)
                    {
                        Dynamics.AX.Application.DragDropFormSetup_E2.setLookupFormNameHistory(null);
                    }
                }

            }
            else
            {
                if (DragDropFormSetup_E2CoCHelper.lookupFormNameOverride != null)
                {
                    DragDropFormSetup_E2CoCHelper.lookupFormNameOverride(_control);
                }
                else
                {
                    Dynamics.AX.Application.DragDropFormSetup_E2.lookupFormNameImpl(
                    _control);
                }
            }
        }

        public static void lookupFormNameImpl([System.Runtime.InteropServices.In()] FormStringControl _control)
        {
            bool _isPublisherScopeEntered = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs _prePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_DragDropFormSetup_E2.xpp", @"Dynamics.AX.Application.DragDropFormSetup_E2::lookupFormName", 63);

                _isPublisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:DragDropFormSetup_E2.lookupFormName", 62, "Fenvaza");
                if (Dynamics.AX.Application.DragDropFormSetup_E2.lookupFormNamePreHandler != null || Dynamics.AX.Application.DragDropFormSetup_E2.lookupFormNamePostHandler != null)
                {
                    _prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);

                    if (Dynamics.AX.Application.DragDropFormSetup_E2.lookupFormNamePreHandler != null)
                    {
                        _prePostArgs.addArg("_control", _control);
                        Dynamics.AX.Application.DragDropFormSetup_E2.lookupFormNamePreHandler(_prePostArgs);
                        _control = (FormStringControl)_prePostArgs.getArg("_control");
                    }
                }
                SysTableLookup _sysTableLookup = null;
                QueryBuildDataSource _qbds = null;
                Query _query = (Query)new Query().VerifyKernelClass();
                _qbds = _query.addDataSource(Dynamics.AX.Application.TmpTableName_E2.__k_TmpTableName_E2Id);
                QueryBuildRange _qbr = _qbds.addRange(Dynamics.AX.Application.TmpTableName_E2.__k_TableName_ID);
                _qbr.value(SysQuery.valueLike(_control.valueStr()));
                _sysTableLookup = SysTableLookup.newParameters(Dynamics.AX.Application.TmpTableName_E2.__k_TmpTableName_E2Id, _control, true);
                _sysTableLookup.addLookupfield(Dynamics.AX.Application.TmpTableName_E2.__k_TableSysName_ID, true);
                _sysTableLookup.addLookupfield(Dynamics.AX.Application.TmpTableName_E2.__k_TableName_ID);
                _sysTableLookup.parmQuery(_query);
                Dynamics.AX.Application.TmpTableName_E2 _TmpTableName_E2 = Dynamics.AX.Application.DragDropFormSetup_E2.populateformlist();
                _sysTableLookup.parmTmpBuffer(_TmpTableName_E2);
                _sysTableLookup.performFormLookup();
                if (Dynamics.AX.Application.DragDropFormSetup_E2.lookupFormNamePostHandler != null)
                {
                    _prePostArgs.setArg("_control", _control);
                    _prePostArgs.setCalledWhen(((Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen)(1)));
                    Dynamics.AX.Application.DragDropFormSetup_E2.lookupFormNamePostHandler(_prePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_DragDropFormSetup_E2.xpp", @"Dynamics.AX.Application.DragDropFormSetup_E2::lookupFormName", 63);
                if ((_isPublisherScopeEntered))
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:DragDropFormSetup_E2.lookupFormName", 62, "Fenvaza");
                }
            }
        }

        private System.Collections.Generic.Stack<int> getDelegateProcessHistory(string _methodFQN)
        {
            if (this.delegateProcessHistories == null)
            {
                this.delegateProcessHistories = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }

            System.Collections.Generic.Stack<int> delegateProcessHistory;
            if (this.delegateProcessHistories.TryGetValue(_methodFQN, out delegateProcessHistory))
            {
                return delegateProcessHistory;
            }

            delegateProcessHistory = new System.Collections.Generic.Stack<int>();
            this.delegateProcessHistories.Add(_methodFQN, delegateProcessHistory);
            return delegateProcessHistory;
        }

        private void removeDelegateProcessHistory(string _methodFQN)
        {
            this.delegateProcessHistories.Remove(_methodFQN);
        }

        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public static System.Collections.Generic.Stack<int> getFindByFormNameHistory()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(Dynamics.AX.Application.DragDropFormSetup_E2).TypeHandle.Value, 1));
        }

        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public static void setFindByFormNameHistory(System.Collections.Generic.Stack<int> _value)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(Dynamics.AX.Application.DragDropFormSetup_E2).TypeHandle.Value, 1), _value);
        }

        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public static System.Collections.Generic.Stack<int> getPopulateformlistHistory()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(Dynamics.AX.Application.DragDropFormSetup_E2).TypeHandle.Value, 2));
        }

        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public static void setPopulateformlistHistory(System.Collections.Generic.Stack<int> _value)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(Dynamics.AX.Application.DragDropFormSetup_E2).TypeHandle.Value, 2), _value);
        }

        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public static System.Collections.Generic.Stack<int> getLookupFormNameHistory()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(Dynamics.AX.Application.DragDropFormSetup_E2).TypeHandle.Value, 3));
        }

        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public static void setLookupFormNameHistory(System.Collections.Generic.Stack<int> _value)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(Dynamics.AX.Application.DragDropFormSetup_E2).TypeHandle.Value, 3), _value);
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.DragDropFormSetup_E2), this);
            }
        }
        public delegate Dynamics.AX.Application.DragDropFormSetup_E2 FindByFormNameDelegate(System.String p0, System.Boolean p1);

        public delegate Dynamics.AX.Application.DragDropFormSetup_E2 FindByFormNameImplDelegate(System.String p0, System.Boolean p1, System.Boolean p2);
        public delegate Dynamics.AX.Application.TmpTableName_E2 PopulateformlistDelegate();

        public delegate void LookupFormNameDelegate(FormStringControl p0);

        public class DragDropFormSetup_E2CoCHelper
        {

            [System.Diagnostics.DebuggerHidden]
            public static Dynamics.AX.Application.DragDropFormSetup_E2 callNextFindByFormName(DragDropFormSetup_E2 _instance
                    , System.String p0
                    , System.Boolean p1
                    , System.Boolean p2)
            {
                System.Collections.Generic.Stack<int> _delegateProcessHistory = Dynamics.AX.Application.DragDropFormSetup_E2.getFindByFormNameHistory();
                System.Collections.Generic.Stack<int> _delegateHistory = _delegateProcessHistory;
                if (_delegateProcessHistory != null && findByFormNameList != null && _delegateHistory.Count != 0)
                {
                    int _idx;
                    if ((_idx = _delegateHistory.Peek()) < findByFormNameList.Count)
                    {
                        FindByFormNameDelegate _d = findByFormNameList[_idx];
                        string _p0 = p0;
                        bool _p1 = p1;
                        System.Collections.Generic.Stack<int> _topCount = _delegateHistory;
                        int _oldValue = _topCount.Pop();
                        _topCount.Push(_oldValue + 1);
                        return _d(_p0, _p1);
                    }
                }
                return findByFormNameOverride != null ? findByFormNameOverride
                            (p0
                            , p1
                            , p2) : Dynamics.AX.Application.DragDropFormSetup_E2.findByFormNameImpl
                            (p0
                            , p1
                            , p2);
            }

            [System.Diagnostics.DebuggerHidden]
            public static Dynamics.AX.Application.TmpTableName_E2 callNextPopulateformlist(DragDropFormSetup_E2 _instance
                    )
            {
                System.Collections.Generic.Stack<int> _delegateProcessHistory = Dynamics.AX.Application.DragDropFormSetup_E2.getPopulateformlistHistory();
                System.Collections.Generic.Stack<int> _delegateHistory = _delegateProcessHistory;
                if (_delegateProcessHistory != null && populateformlistList != null && _delegateHistory.Count != 0)
                {
                    int _idx;
                    if ((_idx = _delegateHistory.Peek()) < populateformlistList.Count)
                    {
                        PopulateformlistDelegate _d = populateformlistList[_idx];
                        System.Collections.Generic.Stack<int> _topCount = _delegateHistory;
                        int _oldValue = _topCount.Pop();
                        _topCount.Push(_oldValue + 1);
                        return _d();
                    }
                }
                return populateformlistOverride != null ? populateformlistOverride
                            () : Dynamics.AX.Application.DragDropFormSetup_E2.populateformlistImpl
                            ();
            }

            [System.Diagnostics.DebuggerHidden]
            public static void callNextLookupFormName(DragDropFormSetup_E2 _instance
                    , FormStringControl p0)
            {
                System.Collections.Generic.Stack<int> _delegateProcessHistory = Dynamics.AX.Application.DragDropFormSetup_E2.getLookupFormNameHistory();
                System.Collections.Generic.Stack<int> _delegateHistory = _delegateProcessHistory;
                if (_delegateProcessHistory != null && lookupFormNameList != null && _delegateHistory.Count != 0)
                {
                    int _idx;
                    if ((_idx = _delegateHistory.Peek()) < lookupFormNameList.Count)
                    {
                        LookupFormNameDelegate _d = lookupFormNameList[_idx];
                        FormStringControl _p0 = p0;
                        System.Collections.Generic.Stack<int> _topCount = _delegateHistory;
                        int _oldValue = _topCount.Pop();
                        _topCount.Push(_oldValue + 1);
                        _d(_p0);
                        return;
                    }
                }
                if (lookupFormNameOverride != null)
                {
                    lookupFormNameOverride
                            (p0);
                }
                else
                {
                    Dynamics.AX.Application.DragDropFormSetup_E2.lookupFormNameImpl
                            (p0);
                }
            }

            public static FindByFormNameImplDelegate findByFormNameOverride;
            public static PopulateformlistDelegate populateformlistOverride;
            public static LookupFormNameDelegate lookupFormNameOverride;
            public static System.Collections.Generic.List<Dynamics.AX.Application.DragDropFormSetup_E2.FindByFormNameDelegate> findByFormNameList = new System.Collections.Generic.List<Dynamics.AX.Application.DragDropFormSetup_E2.FindByFormNameDelegate>(4);
            public static System.Collections.Generic.List<Dynamics.AX.Application.DragDropFormSetup_E2.PopulateformlistDelegate> populateformlistList = new System.Collections.Generic.List<Dynamics.AX.Application.DragDropFormSetup_E2.PopulateformlistDelegate>(4);
            public static System.Collections.Generic.List<Dynamics.AX.Application.DragDropFormSetup_E2.LookupFormNameDelegate> lookupFormNameList = new System.Collections.Generic.List<Dynamics.AX.Application.DragDropFormSetup_E2.LookupFormNameDelegate>(4);
        }
        public class DragDropFormSetup_E2DebuggerProxy
        {
            DragDropFormSetup_E2 debuggedObject;

            public DragDropFormSetup_E2DebuggerProxy(DragDropFormSetup_E2 debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public string FormName
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("FormName");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("FormName", value);
                }
            }


            public object Base_Fields
            {
                get
                {
                    Microsoft.Dynamics.Ax.Xpp.TableSystemFields _base = new Microsoft.Dynamics.Ax.Xpp.TableSystemFields(this.debuggedObject);
                    return _base;
                }
            }

            public object Extension_Fields
            {
                get
                {
                    Microsoft.Dynamics.Ax.Xpp.TableExtensionFields _base = new Microsoft.Dynamics.Ax.Xpp.TableExtensionFields(this.debuggedObject);
                    return _base;
                }
            }
        }
    }
}
