using Dynamics.AX.Application;
using Dynamics.AX.Application.ExtensibleEnumValues;
using Microsoft.Dynamics.AX.DataAccess.Kernel;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Client.ServerForm;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    [DebuggerTypeProxyAttribute(typeof(DocuTypeRelation_E2.DocuTypeRelation_E2DebuggerProxy))]
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Table)]
    [Serializable]
    public class DocuTypeRelation_E2 : Common
    {
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_DocuTypeRelation_E2Id;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_Module_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_DocuTypeId_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_Table_Id_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_Tablelabel_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_ModuleTableRel_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_DocuTypeRelIdx_Idx_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_TableRelLookupIdx_Idx_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_ModuleRelLookupIdx_Idx_ID;

        private const int BinaryOperatorEqual = 18;
        private const int BinaryOperatorAnd = 13;

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get { return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DocuTypeRelation_E2), this); }
        }

#pragma warning disable 0067
        public static XppPrePostDelegate validateFieldPreListeners;
#pragma warning restore 0067
#pragma warning disable 0067
        public static XppPrePostDelegate validateFieldPostListeners;
#pragma warning restore 0067

#pragma warning disable 0067
        public static XppPrePostDelegate findFromCursorPreListeners;
#pragma warning restore 0067
#pragma warning disable 0067
        public static XppPrePostDelegate findFromCursorPostListeners;
#pragma warning restore 0067

#pragma warning disable 0067
        public static XppPrePostDelegate findByTableIdPreListeners;
#pragma warning restore 0067
#pragma warning disable 0067
        public static XppPrePostDelegate findByTableIdPostListeners;
#pragma warning restore 0067

#pragma warning disable 0067
        public static XppPrePostDelegate findByModulePreListeners;
#pragma warning restore 0067
#pragma warning disable 0067
        public static XppPrePostDelegate findByModulePostListeners;
#pragma warning restore 0067

#pragma warning disable 0067
        public static XppPrePostDelegate populatetablelistPreListeners;
#pragma warning restore 0067
#pragma warning disable 0067
        public static XppPrePostDelegate populatetablelistPostListeners;
#pragma warning restore 0067

#pragma warning disable 0067
        public static XppPrePostDelegate getFullTableListPreListeners;
#pragma warning restore 0067
#pragma warning disable 0067
        public static XppPrePostDelegate getFullTableListPostListeners;
#pragma warning restore 0067

#pragma warning disable 0067
        public static XppPrePostDelegate populateformlistPreListeners;
#pragma warning restore 0067
#pragma warning disable 0067
        public static XppPrePostDelegate populateformlistPostListeners;
#pragma warning restore 0067

#pragma warning disable 0067
        public static XppPrePostDelegate lookupTableNamePreListeners;
#pragma warning restore 0067
#pragma warning disable 0067
        public static XppPrePostDelegate lookupTableNamePostListeners;
#pragma warning restore 0067

#pragma warning disable 0067
        public static XppPrePostDelegate lookupTableSysNamePreListeners;
#pragma warning restore 0067
#pragma warning disable 0067
        public static XppPrePostDelegate lookupTableSysNamePostListeners;
#pragma warning restore 0067

#pragma warning disable 0067
        public static XppPrePostDelegate lookupTableIdPreListeners;
#pragma warning restore 0067
#pragma warning disable 0067
        public static XppPrePostDelegate lookupTableIdPostListeners;
#pragma warning restore 0067

#pragma warning disable 0067
        public static XppPrePostDelegate lookupTableRecordPreListeners;
#pragma warning restore 0067
#pragma warning disable 0067
        public static XppPrePostDelegate lookupTableRecordPostListeners;
#pragma warning restore 0067

#pragma warning disable 0067
        public static XppPrePostDelegate initTableLookupPreListeners;
#pragma warning restore 0067
#pragma warning disable 0067
        public static XppPrePostDelegate initTableLookupPostListeners;
#pragma warning restore 0067

#pragma warning disable 0067
        public static XppPrePostDelegate resolvedDocuTypeIdForTablePreListeners;
#pragma warning restore 0067
#pragma warning disable 0067
        public static XppPrePostDelegate resolvedDocuTypeIdForTablePostListeners;
#pragma warning restore 0067

#pragma warning disable 0067
        public static XppPrePostDelegate deletePreListeners;
#pragma warning restore 0067
#pragma warning disable 0067
        public static XppPrePostDelegate deletePostListeners;
#pragma warning restore 0067

#pragma warning disable 0067
        public static XppPrePostDelegate insertPreListeners;
#pragma warning restore 0067
#pragma warning disable 0067
        public static XppPrePostDelegate insertPostListeners;
#pragma warning restore 0067

#pragma warning disable 0067
        public static XppPrePostDelegate updatePreListeners;
#pragma warning restore 0067
#pragma warning disable 0067
        public static XppPrePostDelegate updatePostListeners;
#pragma warning restore 0067

#pragma warning disable 0067
        public static XppPrePostDelegate resolvedDocuTypeIdFromCursorPreListeners;
#pragma warning restore 0067
#pragma warning disable 0067
        public static XppPrePostDelegate resolvedDocuTypeIdFromCursorPostListeners;
#pragma warning restore 0067

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> __callStackMethodsToSkip;

        public DocuTypeRelation_E2() : base(__k_DocuTypeRelation_E2Id)
        {
        }

        [GeneratedCodeAttribute("xppc","7.0.0.0")]
        static DocuTypeRelation_E2()
        {
            try
            {
                __k_DocuTypeRelation_E2Id = PredefinedFunctions.Tablename2id("DocuTypeRelation_E2");
                ReflectionCallHelper.InitializeXppType("DocuTypeRelation_E2");
                __k_Module_ID = PredefinedFunctions.Fieldname2id(__k_DocuTypeRelation_E2Id, "Module");
                __k_DocuTypeId_ID = PredefinedFunctions.Fieldname2id(__k_DocuTypeRelation_E2Id, "DocuTypeId");
                __k_Table_Id_ID = PredefinedFunctions.Fieldname2id(__k_DocuTypeRelation_E2Id, "Table_Id");
                __k_Tablelabel_ID = PredefinedFunctions.Fieldname2id(__k_DocuTypeRelation_E2Id, "Tablelabel");
                __k_ModuleTableRel_ID = PredefinedFunctions.Fieldname2id(__k_DocuTypeRelation_E2Id, "ModuleTableRel");
                __k_DocuTypeRelIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_DocuTypeRelation_E2Id, "DocuTypeRelIdx");
                __k_TableRelLookupIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_DocuTypeRelation_E2Id, "TableRelLookupIdx");
                __k_ModuleRelLookupIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_DocuTypeRelation_E2Id, "ModuleRelLookupIdx");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        public DocuTypeRelation_E2(int id) : base(id)
        {
        }

        public DocuTypeRelation_E2(ICursor cur) : base(cur)
        {
        }

        public override Common makeRecord()
        {
            return new DocuTypeRelation_E2();
        }

        public override bool HasOverridenDeleteMethod()
        {
            return true;
        }

        public override bool HasOverridenInsertMethod()
        {
            return true;
        }

        public override bool HasOverridenUpdateMethod()
        {
            return true;
        }

        public ModuleAxapta Module
        {
            get { return (ModuleAxapta)Field(__k_Module_ID); }
            set { FieldSet(value, __k_Module_ID); }
        }

        public string DocuTypeId
        {
            get { return (string)Field(__k_DocuTypeId_ID); }
            set { FieldSet(value, __k_DocuTypeId_ID); }
        }

        public int Table_Id
        {
            get { return (int)Field(__k_Table_Id_ID); }
            set { FieldSet(value, __k_Table_Id_ID); }
        }

        public string Tablelabel
        {
            get { return (string)Field(__k_Tablelabel_ID); }
            set { FieldSet(value, __k_Tablelabel_ID); }
        }

        public DragDropDocuTypeRel_E2 ModuleTableRel
        {
            get { return (DragDropDocuTypeRel_E2)Field(__k_ModuleTableRel_ID); }
            set { FieldSet(value, __k_ModuleTableRel_ID); }
        }

        public override int __tablehandle()
        {
            return __k_DocuTypeRelation_E2Id;
        }

        public DocuTypeRelation_E2 orig()
        {
            Common result = base.orig();

            if (result.GetType() != typeof(Common))
                result = (DocuTypeRelation_E2)result.GetMapTable();
            else
            {
                result = new DocuTypeRelation_E2();
                result.SetNullCursor();
            }

            return (DocuTypeRelation_E2)result;
        }

        public DocuTypeRelation_E2 data()
        {
            Common result = base.data();

            if (result.GetType() != typeof(Common))
                result = (DocuTypeRelation_E2)result.GetMapTable();
            else
            {
                result = new DocuTypeRelation_E2();
                result.SetNullCursor();
            }

            return (DocuTypeRelation_E2)result;
        }

        public DocuTypeRelation_E2 data(Common _datasource)
        {
            Common result = base.data(_datasource);

            if (result.GetType() != typeof(Common))
                result = (DocuTypeRelation_E2)result.GetMapTable();
            else
            {
                result = new DocuTypeRelation_E2();
                result.SetNullCursor();
            }

            return (DocuTypeRelation_E2)result;
        }

        [DebuggerHiddenAttribute()]
        public override bool validateField([In] int _fieldIdToCheck)
        {
            if (DocuTypeRelation_E2CoCHelper.validateFieldList.Count <= 0)
            {
                return __validateField(_fieldIdToCheck);
            }

            System.Collections.Generic.Stack<int> methodCallSkipDepth = this.GetmethodCallStackDepth("validateField");

            try
            {
                methodCallSkipDepth.Push(0);
                return DocuTypeRelation_E2.DocuTypeRelation_E2CoCHelper.validateFieldExt(this, _fieldIdToCheck);
            }
            finally
            {
                methodCallSkipDepth.Pop();
                if (methodCallSkipDepth.Count <= 0)
                {
                    this.ClearMethodCallStackDepth("validateField");
                }
            }
        }

        public bool __validateField([In] int _fieldIdToCheck)
        {
            XppPrePostArgs xppEventArgs = default;
            bool success = false;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::validateField", 29);
    
                success = ManagedSessionState.EnterPublisherScope("table:DocuTypeRelation_E2.validateField", 2, "Fenvaza");

                if (validateFieldPreListeners != null || validateFieldPostListeners != null)
                {
                    xppEventArgs = new  XppPrePostArgs(this);

                    if (validateFieldPreListeners != null)
                    {
                        xppEventArgs.addArg("_fieldIdToCheck", _fieldIdToCheck);
                        validateFieldPreListeners(xppEventArgs);
                        _fieldIdToCheck = CastHelper.ObjectToInt(xppEventArgs.getArg("_fieldIdToCheck"));
                    }
                }

                bool isValid = false;

                isValid = base.Validatefield(_fieldIdToCheck);

                if (_fieldIdToCheck == __k_Tablelabel_ID)
                {
                    Table_Id = PredefinedFunctions.Tablename2id(Tablelabel);
                    initModuleFromTable();
                }

                bool result = isValid;

                if (validateFieldPostListeners != null)
                {
                    xppEventArgs.setArg("_fieldIdToCheck", _fieldIdToCheck);
                    xppEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppEventArgs.setReturnValue((object)isValid);
                    validateFieldPostListeners(xppEventArgs);
                    result = CastHelper.ToBoolean(xppEventArgs.getReturnValue());
                }

                return result;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::validateField", 29);

                if (success)
                {
                    ManagedSessionState.LeavePublisherScope("table:DocuTypeRelation_E2.validateField", 2, "Fenvaza");
                }
            }
        }

        [DebuggerHiddenAttribute()]
        [OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static DocuTypeRelation_E2 findFromCursor([In] Common _cursor, [In] bool _forUpdate, [In] [DefaultParameterValueAttribute(true)] bool _calledFromOptionalParamGen)
        {
            if (_calledFromOptionalParamGen)
            {
                _forUpdate = false;
            }

            if (DocuTypeRelation_E2CoCHelper.findFromCursorList.Count <= 0)
            {
                return __findFromCursor(_cursor, _forUpdate, _calledFromOptionalParamGen);
            }

            try
            {
                if (findFromCursorCallStackDepth == null)
                {
                    findFromCursorCallStackDepth = new System.Collections.Generic.Stack<int>();
                }
                findFromCursorCallStackDepth.Push(0);
                return DocuTypeRelation_E2.DocuTypeRelation_E2CoCHelper.findFromCursorExt(null, _cursor, _forUpdate, _calledFromOptionalParamGen);
            }
            finally
            {
                findFromCursorCallStackDepth.Pop();
                if (findFromCursorCallStackDepth.Count <= 0)
                {
                    findFromCursorCallStackDepth = null;
                }
            }
        }

        [DebuggerHiddenAttribute()]
        public static DocuTypeRelation_E2 findFromCursor([In] Common _cursor)
        {
            bool _forUpdate = false;
            return findFromCursor(_cursor, _forUpdate, true);
        }

        [DebuggerHiddenAttribute()]
        public static DocuTypeRelation_E2 findFromCursor([In] Common _cursor, [In] bool _forUpdate)
        {
            return findFromCursor(_cursor, _forUpdate, false);
        }
        
        public static DocuTypeRelation_E2 __findFromCursor([In] Common _cursor, [In] bool _forUpdate, [In] [DefaultParameterValueAttribute(true)] bool _calledFromOptionalParamGen)
        {
            XppPrePostArgs xppEventArgs = default;
            bool success = false;
            DocuTypeRelation_E2 result;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::findFromCursor", 72);
    
                success = ManagedSessionState.EnterPublisherScope("table:DocuTypeRelation_E2.findFromCursor", 2, "Fenvaza");

                if (findFromCursorPreListeners != null || findFromCursorPostListeners != null)
                {
                    xppEventArgs = new  XppPrePostArgs(null);

                    if (findFromCursorPreListeners != null)
                    {
                        xppEventArgs.addArg("_cursor", _cursor);
                        xppEventArgs.addArg("_forUpdate", _forUpdate);
                        findFromCursorPreListeners(xppEventArgs);
                        Common cursorArg = CastHelper.ObjectToCommon(xppEventArgs.getArg("_cursor")) as Common;
                        if (cursorArg == null)
                        {
                            cursorArg = new Common();
                            cursorArg.SetNullCursor();
                        }
                        _cursor = cursorArg;
                        _forUpdate = CastHelper.ToBoolean(xppEventArgs.getArg("_forUpdate"));
                    }
                }

                SysDictTable dictTable = (SysDictTable)new SysDictTable(_cursor.TableId).VerifyKernelClass();
                ModuleAxapta currentModule = ModuleAxapta_Values.General;
                Microsoft.Dynamics.AX.Metadata.MetaModel.AxTable axTable = MetadataSupport.GetTable(_cursor.TableId);

                string axModules = PredefinedFunctions.GetNullString();

                if (TrueFalseHelper.TrueFalse(axTable))
                {
                    axModules = MetadataSupport.GetTable(_cursor.TableId).Modules;
                }

                if (!string.IsNullOrEmpty(axModules))
                {
                    currentModule = (ModuleAxapta)DMFEntityBase.string2Enum(axModules, Global.enumName2Id("ModuleAxapta"));
                }

                DocuTypeRelation_E2 currentType = findByTableId(_cursor.TableId, _forUpdate);

                if (!TrueFalseHelper.TrueFalse(currentType))
                {
                    currentType = findByModule(currentModule, _forUpdate);
                }

                result = currentType;

                if (findFromCursorPostListeners != null)
                {
                    xppEventArgs.setArg("_cursor", _cursor);
                    xppEventArgs.setArg("_forUpdate", _forUpdate);
                    xppEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppEventArgs.setReturnValue((object)result);
                    findFromCursorPostListeners(xppEventArgs);
                    Common returnValue = CastHelper.ObjectToCommon(xppEventArgs.getReturnValue()) as Common;
                    if (returnValue != null && returnValue.GetType() != typeof(Common))
                    {
                        result = (DocuTypeRelation_E2)returnValue.GetMapTable();
                    }
                    else
                    {
                        result = new DocuTypeRelation_E2();
                        result.SetNullCursor();
                    }
                }

                return result;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::findFromCursor", 72);

                if (success)
                {
                    ManagedSessionState.LeavePublisherScope("table:DocuTypeRelation_E2.findFromCursor", 2, "Fenvaza");
                }
            }
        }

        [DebuggerHiddenAttribute()]
        [OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static DocuTypeRelation_E2 findByTableId([In] int _tableId, [In] bool _forUpdate, [In] [DefaultParameterValueAttribute(true)] bool _calledFromOptionalParamGen)
        {
            if (_calledFromOptionalParamGen)
            {
                _forUpdate = false;
            }

            if (DocuTypeRelation_E2CoCHelper.findByTableIdList.Count <= 0)
            {
                return __findByTableId(_tableId, _forUpdate, _calledFromOptionalParamGen);
            }

            try
            {
                if (findByTableIdCallStackDepth == null)
                {
                    findByTableIdCallStackDepth = new System.Collections.Generic.Stack<int>();
                }
                findByTableIdCallStackDepth.Push(0);
                return DocuTypeRelation_E2.DocuTypeRelation_E2CoCHelper.findByTableIdExt(null, _tableId, _forUpdate, _calledFromOptionalParamGen);
            }
            finally
            {
                findByTableIdCallStackDepth.Pop();
                if (findByTableIdCallStackDepth.Count <= 0)
                {
                    findByTableIdCallStackDepth = null;
                }
            }
        }

        [DebuggerHiddenAttribute()]
        public static DocuTypeRelation_E2 findByTableId([In] int _tableId)
        {
            bool _forUpdate = false;
            return findByTableId(_tableId, _forUpdate, true);
        }

        [DebuggerHiddenAttribute()]
        public static DocuTypeRelation_E2 findByTableId([In] int _tableId, [In] bool _forUpdate)
        {
            return findByTableId(_tableId, _forUpdate, false);
        }

        public static DocuTypeRelation_E2 __findByTableId([In] int _tableId, [In] bool _forUpdate, [In] [DefaultParameterValueAttribute(true)] bool _calledFromOptionalParamGen)
        {
            XppPrePostArgs xppEventArgs = default;
            bool success = false;
            DocuTypeRelation_E2 result;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::findByTableId", 92);
    
                success = ManagedSessionState.EnterPublisherScope("table:DocuTypeRelation_E2.findByTableId", 2, "Fenvaza");

                if (findByTableIdPreListeners != null || findByTableIdPostListeners != null)
                {
                    xppEventArgs = new  XppPrePostArgs(null);

                    if (findByTableIdPreListeners != null)
                    {
                        xppEventArgs.addArg("_tableId", _tableId);
                        xppEventArgs.addArg("_forUpdate", _forUpdate);
                        findByTableIdPreListeners(xppEventArgs);
                        _tableId = CastHelper.ObjectToInt(xppEventArgs.getArg("_tableId"));
                        _forUpdate = CastHelper.ToBoolean(xppEventArgs.getArg("_forUpdate"));
                    }
                }

                DocuTypeRelation_E2 relation = new DocuTypeRelation_E2();

                if (_tableId == 0)
                {
                    result = relation;
                }
                else
                {
                    relation.selectForUpdate(_forUpdate);
                    relation.Find(relation.__tablehandle());
                    relation.FirstOnly();
                    DocuTypeRelation_E2 self = relation;
                    binNode binNode1 = PredefinedFunctions.newBinNode((exprNode)PredefinedFunctions.newFieldExpr(self, __k_ModuleTableRel_ID), new valueNode((int)DragDropDocuTypeRel_E2.Table), BinaryOperatorEqual);
                    DocuTypeRelation_E2 self2 = relation;
                    PredefinedFunctions.Where((exprNode)PredefinedFunctions.newBinNode((exprNode)binNode1, PredefinedFunctions.newBinNode((exprNode)PredefinedFunctions.newFieldExpr(self2, __k_Table_Id_ID), new valueNode(_tableId), BinaryOperatorEqual), BinaryOperatorAnd), relation);
                    relation.EndFind();
                    result = relation;
                }

                if (findByTableIdPostListeners != null)
                {
                    xppEventArgs.setArg("_tableId", _tableId);
                    xppEventArgs.setArg("_forUpdate", _forUpdate);
                    xppEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppEventArgs.setReturnValue((object)result);
                    findByTableIdPostListeners(xppEventArgs);
                    Common returnValue = CastHelper.ObjectToCommon(xppEventArgs.getReturnValue()) as Common;
                    if (returnValue != null && returnValue.GetType() != typeof(Common))
                    {
                        result = (DocuTypeRelation_E2)returnValue.GetMapTable();
                    }
                    else
                    {
                        result = new DocuTypeRelation_E2();
                        result.SetNullCursor();
                    }
                }

                return result;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::findByTableId", 92);

                if (success)
                {
                    ManagedSessionState.LeavePublisherScope("table:DocuTypeRelation_E2.findByTableId", 2, "Fenvaza");
                }
            }
        }

        [DebuggerHiddenAttribute()]
        [OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static DocuTypeRelation_E2 findByModule([In] ModuleAxapta _module, [In] bool _forUpdate, [In] [DefaultParameterValueAttribute(true)] bool _calledFromOptionalParamGen)
        {
            if (_calledFromOptionalParamGen)
            {
                _forUpdate = false;
            }

            if (DocuTypeRelation_E2CoCHelper.findByModuleList.Count <= 0)
            {
                return __findByModule(_module, _forUpdate, _calledFromOptionalParamGen);
            }

            try
            {
                if (findByModuleCallStackDepth == null)
                {
                    findByModuleCallStackDepth = new System.Collections.Generic.Stack<int>();
                }
                findByModuleCallStackDepth.Push(0);
                return DocuTypeRelation_E2.DocuTypeRelation_E2CoCHelper.findByModuleExt(null, _module, _forUpdate, _calledFromOptionalParamGen);
            }
            finally
            {
                findByModuleCallStackDepth.Pop();
                if (findByModuleCallStackDepth.Count <= 0)
                {
                    findByModuleCallStackDepth = null;
                }
            }
        }

        [DebuggerHiddenAttribute()]
        public static DocuTypeRelation_E2 findByModule([In] ModuleAxapta _module)
        {
            bool _forUpdate = false;
            return findByModule(_module, _forUpdate, true);
        }

        [DebuggerHiddenAttribute()]
        public static DocuTypeRelation_E2 findByModule([In] ModuleAxapta _module, [In] bool _forUpdate)
        {
            return findByModule(_module, _forUpdate, false);
        }

        public static DocuTypeRelation_E2 __findByModule([In] ModuleAxapta _module, [In] bool _forUpdate, [In] [DefaultParameterValueAttribute(true)] bool _calledFromOptionalParamGen)
        {
            XppPrePostArgs xppEventArgs = default;
            bool success = false;
            DocuTypeRelation_E2 result;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::findByModule", 106);
    
                success = ManagedSessionState.EnterPublisherScope("table:DocuTypeRelation_E2.findByModule", 2, "Fenvaza");

                if (findByModulePreListeners != null || findByModulePostListeners != null)
                {
                    xppEventArgs = new  XppPrePostArgs(null);

                    if (findByModulePreListeners != null)
                    {
                        xppEventArgs.addArg("_module", _module);
                        xppEventArgs.addArg("_forUpdate", _forUpdate);
                        findByModulePreListeners(xppEventArgs);
                        _module = (ModuleAxapta)CastHelper.ObjectToInt(xppEventArgs.getArg("_module"));
                        _forUpdate = CastHelper.ToBoolean(xppEventArgs.getArg("_forUpdate"));
                    }
                }

                DocuTypeRelation_E2 relation = new DocuTypeRelation_E2();

                relation.selectForUpdate(_forUpdate);
                relation.Find(relation.__tablehandle());
                relation.FirstOnly();
                DocuTypeRelation_E2 self = relation;
                binNode binNode1 = PredefinedFunctions.newBinNode((exprNode)PredefinedFunctions.newFieldExpr(self, __k_ModuleTableRel_ID), new valueNode((int)DragDropDocuTypeRel_E2.Module), BinaryOperatorEqual);
                DocuTypeRelation_E2 self2 = relation;
                PredefinedFunctions.Where((exprNode)PredefinedFunctions.newBinNode((exprNode)binNode1, PredefinedFunctions.newBinNode((exprNode)PredefinedFunctions.newFieldExpr(self2, __k_Module_ID), new valueNode((int)_module), BinaryOperatorEqual), BinaryOperatorAnd), relation);
                relation.EndFind();
                result = relation;

                if (findByModulePostListeners != null)
                {
                    xppEventArgs.setArg("_module", _module);
                    xppEventArgs.setArg("_forUpdate", _forUpdate);
                    xppEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppEventArgs.setReturnValue((object)result);
                    findByModulePostListeners(xppEventArgs);
                    Common returnValue = CastHelper.ObjectToCommon(xppEventArgs.getReturnValue()) as Common;
                    if (returnValue != null && returnValue.GetType() != typeof(Common))
                    {
                        result = (DocuTypeRelation_E2)returnValue.GetMapTable();
                    }
                    else
                    {
                        result = new DocuTypeRelation_E2();
                        result.SetNullCursor();
                    }
                }

                return result;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::findByModule", 106);

                if (success)
                {
                    ManagedSessionState.LeavePublisherScope("table:DocuTypeRelation_E2.findByModule", 2, "Fenvaza");
                }
            }
        }

        [DebuggerHiddenAttribute()]
        [OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static TmpTableName_E2 populatetablelist([In] TableGroup _tableGrp, [In] bool _all, [In] bool _usedTables, [In] [DefaultParameterValueAttribute(true)] bool _calledFromOptionalParamGen, [In] [DefaultParameterValueAttribute(true)] bool __skipListGenParam_all, [In] [DefaultParameterValueAttribute(true)] bool __skipListGenParam_usedTables)
        {
            if (_calledFromOptionalParamGen)
            {
                _tableGrp = TableGroup.Main;
            }

            if (__skipListGenParam_all)
            {
                _all = false;
            }

            if (__skipListGenParam_usedTables)
            {
                _usedTables = true;
            }

            if (DocuTypeRelation_E2CoCHelper.populatetablelistList.Count <= 0)
            {
                return __populatetablelist(_tableGrp, _all, _usedTables, _calledFromOptionalParamGen, __skipListGenParam_all, __skipListGenParam_usedTables);
            }

            try
            {
                if (populatetablelistCallStackDepth == null)
                {
                    populatetablelistCallStackDepth = new System.Collections.Generic.Stack<int>();
                }
                populatetablelistCallStackDepth.Push(0);
                return DocuTypeRelation_E2.DocuTypeRelation_E2CoCHelper.populatetablelistExt(null, _tableGrp, _all, _usedTables, _calledFromOptionalParamGen, __skipListGenParam_all, __skipListGenParam_usedTables);
            }
            finally
            {
                populatetablelistCallStackDepth.Pop();
                if (populatetablelistCallStackDepth.Count <= 0)
                {
                    populatetablelistCallStackDepth = null;
                }
            }
        }

        [DebuggerHiddenAttribute()]
        public static TmpTableName_E2 populatetablelist()
        {
            TableGroup _tableGrp = default;
            bool _all = default, _usedTables = default;
            return populatetablelist(_tableGrp, _all, _usedTables, true, true, true);
        }

        [DebuggerHiddenAttribute()]
        public static TmpTableName_E2 populatetablelist([In] TableGroup _tableGrp)
        {
            bool _all = default, _usedTables = default;
            return populatetablelist(_tableGrp, _all, _usedTables, false, true, true);
        }

        [DebuggerHiddenAttribute()]
        public static TmpTableName_E2 populatetablelist([In] TableGroup _tableGrp, [In] bool _all)
        {
            bool _usedTables = default;
            return populatetablelist(_tableGrp, _all, _usedTables, false, false, true);
        }

        [DebuggerHiddenAttribute()]
        public static TmpTableName_E2 populatetablelist([In] TableGroup _tableGrp, [In] bool _all, [In] bool _usedTables)
        {
            return populatetablelist(_tableGrp, _all, _usedTables, false, false, false);
        }
        
        public static TmpTableName_E2 __populatetablelist([In] TableGroup _tableGrp, [In] bool _all, [In] bool _usedTables, [In] [DefaultParameterValueAttribute(true)] bool _calledFromOptionalParamGen, [In] [DefaultParameterValueAttribute(true)] bool __skipListGenParam_all, [In] [DefaultParameterValueAttribute(true)] bool __skipListGenParam_usedTables)
        {
            XppPrePostArgs xppEventArgs = default;
            TagDefinition_E2 tagDefinition = default;
            bool success = false;
            TmpTableName_E2 result;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::populatetablelist", 174);
    
                success = ManagedSessionState.EnterPublisherScope("table:DocuTypeRelation_E2.populatetablelist", 2, "Fenvaza");

                if (populatetablelistPreListeners != null || populatetablelistPostListeners != null)
                {
                    xppEventArgs = new  XppPrePostArgs(null);

                    if (populatetablelistPreListeners != null)
                    {
                        xppEventArgs.addArg("_tableGrp", _tableGrp);
                        xppEventArgs.addArg("_all", _all);
                        xppEventArgs.addArg("_usedTables", _usedTables);
                        populatetablelistPreListeners(xppEventArgs);
                        _tableGrp = (TableGroup)CastHelper.ObjectToInt(xppEventArgs.getArg("_tableGrp"));
                        _all = CastHelper.ToBoolean(xppEventArgs.getArg("_all"));
                        _usedTables = CastHelper.ToBoolean(xppEventArgs.getArg("_usedTables"));
                    }
                }

                TmpTableName_E2 tmpTableName = new TmpTableName_E2();

                TagGenerator_E2.createBaseTagsAsync(ContainerHelper.connull, new System.Threading.CancellationTokenSource().Token);

                tagDefinition = new TagDefinition_E2();
                tagDefinition.Search(tagDefinition.__tablehandle());
                FieldList fieldList = new FieldList();
                fieldList.Add(TagDefinition_E2.__k_RefTableId_ID, 1);
                tagDefinition.Group(fieldList);

                while (tagDefinition.NextRec())
                {
                    if (DragDropHelper_E2.checkTableId(tagDefinition.RefTableId))
                    {
                        tmpTableName.Clear();
                        tmpTableName.Initvalue();
                        tmpTableName.RefTableId = tagDefinition.RefTableId;
                        tmpTableName.RefTableStr = PredefinedFunctions.int2str(tmpTableName.RefTableId);
                        tmpTableName.TableName = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.Tableid2pname(tmpTableName.RefTableId), "TableName");
                        tmpTableName.TableSysName = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.Tableid2name(tmpTableName.RefTableId), "TableName");
                        tmpTableName.Insert();
                    }
                }

                result = tmpTableName;

                if (populatetablelistPostListeners != null)
                {
                    xppEventArgs.setArg("_tableGrp", _tableGrp);
                    xppEventArgs.setArg("_all", _all);
                    xppEventArgs.setArg("_usedTables", _usedTables);
                    xppEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppEventArgs.setReturnValue((object)result);
                    populatetablelistPostListeners(xppEventArgs);
                    Common returnValue = CastHelper.ObjectToCommon(xppEventArgs.getReturnValue()) as Common;
                    if (returnValue != null && returnValue.GetType() != typeof(Common))
                    {
                        result = (TmpTableName_E2)returnValue.GetMapTable();
                    }
                    else
                    {
                        result = new TmpTableName_E2();
                        result.SetNullCursor();
                    }
                }

                return result;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::populatetablelist", 174);

                if (success)
                {
                    ManagedSessionState.LeavePublisherScope("table:DocuTypeRelation_E2.populatetablelist", 2, "Fenvaza");
                }

                tagDefinition?.dispose();
            }
        }

        [DebuggerHiddenAttribute()]
        public static TmpTableName_E2 getFullTableList()
        {
            if (DocuTypeRelation_E2CoCHelper.getFullTableListList.Count <= 0)
            {
                return __getFullTableList();
            }

            try
            {
                if (getFullTableListCallStackDepth == null)
                {
                    getFullTableListCallStackDepth = new System.Collections.Generic.Stack<int>();
                }
                getFullTableListCallStackDepth.Push(0);
                return DocuTypeRelation_E2.DocuTypeRelation_E2CoCHelper.getFullTableListExt(null);
            }
            finally
            {
                getFullTableListCallStackDepth.Pop();
                if (getFullTableListCallStackDepth.Count <= 0)
                {
                    getFullTableListCallStackDepth = null;
                }
            }
        }

        public static TmpTableName_E2 __getFullTableList()
        {
            XppPrePostArgs xppEventArgs = default;
            bool success = false;
            TmpTableName_E2 result;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::getFullTableList", 205);

                success = ManagedSessionState.EnterPublisherScope("table:DocuTypeRelation_E2.getFullTableList", 2, "Fenvaza");

                if (getFullTableListPreListeners != null || getFullTableListPostListeners != null)
                {
                    xppEventArgs = new  XppPrePostArgs(null);

                    if (getFullTableListPreListeners != null)
                    {
                        getFullTableListPreListeners(xppEventArgs);
                    }
                }

                TmpTableName_E2 tmpTableName = new TmpTableName_E2();

                foreach (Microsoft.Dynamics.AX.Metadata.MetaModel.AxTable table in MetadataSupport.GetAllTables())
                {
                    tmpTableName.Clear();
                    tmpTableName.Initvalue();
                    tmpTableName.TableName = EdtHelper.GetEdtStringTruncated(table.Name, "TableName");
                    tmpTableName.RefTableId = PredefinedFunctions.Tablename2id(table.Name);
                    tmpTableName.RefTableStr = PredefinedFunctions.int2str(tmpTableName.RefTableId);
                    tmpTableName.TableName = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.Tableid2pname(tmpTableName.RefTableId), "TableName");
                    tmpTableName.TableSysName = EdtHelper.GetEdtStringTruncated(table.Name, "TableName");
                    string axModules = MetadataSupport.GetTable(tmpTableName.RefTableId).Modules;
                    tmpTableName.RefTableStr = axModules;
                    tmpTableName.Insert();
                }

                result = tmpTableName;

                if (getFullTableListPostListeners != null)
                {
                    xppEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppEventArgs.setReturnValue((object)result);
                    getFullTableListPostListeners(xppEventArgs);
                    Common returnValue = CastHelper.ObjectToCommon(xppEventArgs.getReturnValue()) as Common;
                    if (returnValue != null && returnValue.GetType() != typeof(Common))
                    {
                        result = (TmpTableName_E2)returnValue.GetMapTable();
                    }
                    else
                    {
                        result = new TmpTableName_E2();
                        result.SetNullCursor();
                    }
                }

                return result;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::getFullTableList", 205);

                if (success)
                {
                    ManagedSessionState.LeavePublisherScope("table:DocuTypeRelation_E2.getFullTableList", 2, "Fenvaza");
                }
            }
        }

        [DebuggerHiddenAttribute()]
        public static TmpTableName_E2 populateformlist()
        {
            if (DocuTypeRelation_E2CoCHelper.populateformlistList.Count <= 0)
            {
                return __populateformlist();
            }

            try
            {
                if (populateformlistCallStackDepth == null)
                {
                    populateformlistCallStackDepth = new System.Collections.Generic.Stack<int>();
                }
                populateformlistCallStackDepth.Push(0);
                return DocuTypeRelation_E2.DocuTypeRelation_E2CoCHelper.populateformlistExt(null);
            }
            finally
            {
                populateformlistCallStackDepth.Pop();
                if (populateformlistCallStackDepth.Count <= 0)
                {
                    populateformlistCallStackDepth = null;
                }
            }
        }

        public static TmpTableName_E2 __populateformlist()
        {
            XppPrePostArgs xppEventArgs = default;
            bool success = false;
            TmpTableName_E2 result;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::populateformlist", 226);

                success = ManagedSessionState.EnterPublisherScope("table:DocuTypeRelation_E2.populateformlist", 2, "Fenvaza");

                if (populateformlistPreListeners != null || populateformlistPostListeners != null)
                {
                    xppEventArgs = new  XppPrePostArgs(null);

                    if (populateformlistPreListeners != null)
                    {
                        populateformlistPreListeners(xppEventArgs);
                    }
                }

                TmpTableName_E2 tmpTableName = new TmpTableName_E2();
                System.Collections.Specialized.StringEnumerator formNames = MetadataSupport.FormNames();

                while (formNames.MoveNext())
                {
                    string formName = EdtHelper.GetEdtStringTruncated(formNames.Current, "FormName");
                    tmpTableName.Clear();
                    tmpTableName.Initvalue();
                    tmpTableName.TableName = EdtHelper.GetEdtStringTruncated(Global.formName2Pname(formName), "TableName");
                    tmpTableName.TableSysName = EdtHelper.GetEdtStringTruncated(formName, "TableName");
                    tmpTableName.Insert();
                }

                result = tmpTableName;

                if (populateformlistPostListeners != null)
                {
                    xppEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppEventArgs.setReturnValue((object)result);
                    populateformlistPostListeners(xppEventArgs);
                    Common returnValue = CastHelper.ObjectToCommon(xppEventArgs.getReturnValue()) as Common;
                    if (returnValue != null && returnValue.GetType() != typeof(Common))
                    {
                        result = (TmpTableName_E2)returnValue.GetMapTable();
                    }
                    else
                    {
                        result = new TmpTableName_E2();
                        result.SetNullCursor();
                    }
                }

                return result;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::populateformlist", 226);

                if (success)
                {
                    ManagedSessionState.LeavePublisherScope("table:DocuTypeRelation_E2.populateformlist", 2, "Fenvaza");
                }
            }
        }

        [DebuggerHiddenAttribute()]
        [OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void lookupTableName([In] FormStringControl _control, [In] TableGroup _tableGrp, [In] bool _all, [In] bool _usedTables, [In] [DefaultParameterValueAttribute(true)] bool _calledFromOptionalParamGen, [In] [DefaultParameterValueAttribute(true)] bool __skipListGenParam_all, [In] [DefaultParameterValueAttribute(true)] bool __skipListGenParam_usedTables)
        {
            if (_calledFromOptionalParamGen)
            {
                _tableGrp = TableGroup.Main;
            }

            if (__skipListGenParam_all)
            {
                _all = false;
            }

            if (__skipListGenParam_usedTables)
            {
                _usedTables = false;
            }

            if (DocuTypeRelation_E2CoCHelper.lookupTableNameList.Count <= 0)
            {
                __lookupTableName(_control, _tableGrp, _all, _usedTables, _calledFromOptionalParamGen, __skipListGenParam_all, __skipListGenParam_usedTables);

                return;
            }

            try
            {
                if (lookupTableNameCallStackDepth == null)
                {
                    lookupTableNameCallStackDepth = new System.Collections.Generic.Stack<int>();
                }
                lookupTableNameCallStackDepth.Push(0);
                DocuTypeRelation_E2.DocuTypeRelation_E2CoCHelper.lookupTableNameExt(null, _control, _tableGrp, _all, _usedTables, _calledFromOptionalParamGen, __skipListGenParam_all, __skipListGenParam_usedTables);
            }
            finally
            {
                lookupTableNameCallStackDepth.Pop();
                if (lookupTableNameCallStackDepth.Count <= 0)
                {
                    lookupTableNameCallStackDepth = null;
                }
            }
        }

        [DebuggerHiddenAttribute()]
        public static void lookupTableName([In] FormStringControl _control)
        {
            TableGroup _tableGrp = default;
            bool _all = default, _usedTables = default;
            lookupTableName(_control, _tableGrp, _all, _usedTables, true, true, true);
        }

        [DebuggerHiddenAttribute()]
        public static void lookupTableName([In] FormStringControl _control, [In] TableGroup _tableGrp)
        {
            bool _all = default, _usedTables = default;
            lookupTableName(_control, _tableGrp, _all, _usedTables, false, true, true);
        }

        [DebuggerHiddenAttribute()]
        public static void lookupTableName([In] FormStringControl _control, [In] TableGroup _tableGrp, [In] bool _all)
        {
            bool _usedTables = default;
            lookupTableName(_control, _tableGrp, _all, _usedTables, false, false, true);
        }

        [DebuggerHiddenAttribute()]
        public static void lookupTableName([In] FormStringControl _control, [In] TableGroup _tableGrp, [In] bool _all, [In] bool _usedTables)
        {
            lookupTableName(_control, _tableGrp, _all, _usedTables, false, false, false);
        }
        
        public static void __lookupTableName([In] FormStringControl _control, [In] TableGroup _tableGrp, [In] bool _all, [In] bool _usedTables, [In] [DefaultParameterValueAttribute(true)] bool _calledFromOptionalParamGen, [In] [DefaultParameterValueAttribute(true)] bool __skipListGenParam_all, [In] [DefaultParameterValueAttribute(true)] bool __skipListGenParam_usedTables)
        {
            SysTableLookup sysTableLookup;
            QueryBuildDataSource queryBuildDataSource1;
            XppPrePostArgs xppEventArgs = default;
            bool success = false;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::lookupTableName", 251);
    
                success = ManagedSessionState.EnterPublisherScope("table:DocuTypeRelation_E2.lookupTableName", 2, "Fenvaza");

                if (lookupTableNamePreListeners != null || lookupTableNamePostListeners != null)
                {
                    xppEventArgs = new  XppPrePostArgs(null);

                    if (lookupTableNamePreListeners != null)
                    {
                        xppEventArgs.addArg("_control", _control);
                        xppEventArgs.addArg("_tableGrp", _tableGrp);
                        xppEventArgs.addArg("_all", _all);
                        xppEventArgs.addArg("_usedTables", _usedTables);
                        lookupTableNamePreListeners(xppEventArgs);
                        _control = (FormStringControl)xppEventArgs.getArg("_control");
                        _tableGrp = (TableGroup)CastHelper.ObjectToInt(xppEventArgs.getArg("_tableGrp"));
                        _all = CastHelper.ToBoolean(xppEventArgs.getArg("_all"));
                        _usedTables = CastHelper.ToBoolean(xppEventArgs.getArg("_usedTables"));
                    }
                }

                sysTableLookup = null;
                queryBuildDataSource1 = null;
                Query query = (Query)new Query().VerifyKernelClass();
                queryBuildDataSource1 = query.addDataSource(TmpTableName_E2.__k_TmpTableName_E2Id);
                QueryBuildRange queryBuildRange = queryBuildDataSource1.addRange(TmpTableName_E2.__k_TableName_ID);
                queryBuildRange.value(SysQuery.valueLike((object)_control.valueStr()));
                sysTableLookup = SysTableLookup.newParameters(TmpTableName_E2.__k_TmpTableName_E2Id, (FormControl)_control, true);
                sysTableLookup.addLookupfield(TmpTableName_E2.__k_TableName_ID, true);
                sysTableLookup.parmQuery(query);
                TmpTableName_E2 tmpTableName = populatetablelist(_tableGrp, _all, _usedTables);
                sysTableLookup.parmTmpBuffer((Common)tmpTableName);
                sysTableLookup.performFormLookup();

                if (lookupTableNamePostListeners != null)
                {
                    xppEventArgs.setArg("_control", _control);
                    xppEventArgs.setArg("_tableGrp", _tableGrp);
                    xppEventArgs.setArg("_all", _all);
                    xppEventArgs.setArg("_usedTables", _usedTables);
                    xppEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    lookupTableNamePostListeners(xppEventArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::lookupTableName", 251);

                if (success)
                {
                    ManagedSessionState.LeavePublisherScope("table:DocuTypeRelation_E2.lookupTableName", 2, "Fenvaza");
                }
            }
        }

        [DebuggerHiddenAttribute()]
        [OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void lookupTableSysName([In] FormControl _control, [In] TableGroup _tableGrp, [In] bool _all, [In] bool _usedTables, [In] [DefaultParameterValueAttribute(true)] bool _calledFromOptionalParamGen, [In] [DefaultParameterValueAttribute(true)] bool __skipListGenParam_all, [In] [DefaultParameterValueAttribute(true)] bool __skipListGenParam_usedTables)
        {
            if (_calledFromOptionalParamGen)
            {
                _tableGrp = TableGroup.Main;
            }

            if (__skipListGenParam_all)
            {
                _all = false;
            }

            if (__skipListGenParam_usedTables)
            {
                _usedTables = false;
            }

            if (DocuTypeRelation_E2CoCHelper.lookupTableSysNameList.Count <= 0)
            {
                __lookupTableSysName(_control, _tableGrp, _all, _usedTables, _calledFromOptionalParamGen, __skipListGenParam_all, __skipListGenParam_usedTables);

                return;
            }

            try
            {
                if (lookupTableSysNameCallStackDepth == null)
                {
                    lookupTableSysNameCallStackDepth = new System.Collections.Generic.Stack<int>();
                }
                lookupTableSysNameCallStackDepth.Push(0);
                DocuTypeRelation_E2.DocuTypeRelation_E2CoCHelper.lookupTableSysNameExt(null, _control, _tableGrp, _all, _usedTables, _calledFromOptionalParamGen, __skipListGenParam_all, __skipListGenParam_usedTables);
            }
            finally
            {
                lookupTableSysNameCallStackDepth.Pop();
                if (lookupTableSysNameCallStackDepth.Count <= 0)
                {
                    lookupTableSysNameCallStackDepth = null;
                }
            }
        }

        [DebuggerHiddenAttribute()]
        public static void lookupTableSysName([In] FormControl _control)
        {
            TableGroup _tableGrp = default;
            bool _all = default, _usedTables = default;
            lookupTableSysName(_control, _tableGrp, _all, _usedTables, true, true, true);
        }

        [DebuggerHiddenAttribute()]
        public static void lookupTableSysName([In] FormControl _control, [In] TableGroup _tableGrp)
        {
            bool _all = default, _usedTables = default;
            lookupTableSysName(_control, _tableGrp, _all, _usedTables, false, true, true);
        }

        [DebuggerHiddenAttribute()]
        public static void lookupTableSysName([In] FormControl _control, [In] TableGroup _tableGrp, [In] bool _all)
        {
            bool _usedTables = default;
            lookupTableSysName(_control, _tableGrp, _all, _usedTables, false, false, true);
        }

        [DebuggerHiddenAttribute()]
        public static void lookupTableSysName([In] FormControl _control, [In] TableGroup _tableGrp, [In] bool _all, [In] bool _usedTables)
        {
            lookupTableSysName(_control, _tableGrp, _all, _usedTables, false, false, false);
        }
        
        public static void __lookupTableSysName([In] FormControl _control, [In] TableGroup _tableGrp, [In] bool _all, [In] bool _usedTables, [In] [DefaultParameterValueAttribute(true)] bool _calledFromOptionalParamGen, [In] [DefaultParameterValueAttribute(true)] bool __skipListGenParam_all, [In] [DefaultParameterValueAttribute(true)] bool __skipListGenParam_usedTables)
        {
            XppPrePostArgs xppEventArgs = default;
            bool success = false;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::lookupTableSysName", 289);
    
                success = ManagedSessionState.EnterPublisherScope("table:DocuTypeRelation_E2.lookupTableSysName", 2, "Fenvaza");

                if (lookupTableSysNamePreListeners != null || lookupTableSysNamePostListeners != null)
                {
                    xppEventArgs = new  XppPrePostArgs(null);

                    if (lookupTableSysNamePreListeners != null)
                    {
                        xppEventArgs.addArg("_control", _control);
                        xppEventArgs.addArg("_tableGrp", _tableGrp);
                        xppEventArgs.addArg("_all", _all);
                        xppEventArgs.addArg("_usedTables", _usedTables);
                        lookupTableSysNamePreListeners(xppEventArgs);
                        _control = (FormControl)xppEventArgs.getArg("_control");
                        _tableGrp = (TableGroup)CastHelper.ObjectToInt(xppEventArgs.getArg("_tableGrp"));
                        _all = CastHelper.ToBoolean(xppEventArgs.getArg("_all"));
                        _usedTables = CastHelper.ToBoolean(xppEventArgs.getArg("_usedTables"));
                    }
                }

                SysTableLookup sysTableLookup = null;
                QueryBuildDataSource queryBuildDataSource1 = null;
                Query query = (Query)new Query().VerifyKernelClass();
                queryBuildDataSource1 = query.addDataSource(TmpTableName_E2.__k_TmpTableName_E2Id);
                QueryBuildRange queryBuildRange = queryBuildDataSource1.addRange(TmpTableName_E2.__k_TableSysName_ID);
                FormControl _control1 = _control;

                if (PredefinedFunctions.classidget(_control1, FormControl.__k_FormControlId) == FormStringControl.__k_FormStringControlId)
                {
                    FormStringControl common = (FormStringControl)_control1;
                    queryBuildRange.value(SysQuery.valueLike((object)common.text()));
                }

                sysTableLookup = SysTableLookup.newParameters(TmpTableName_E2.__k_TmpTableName_E2Id, _control, true);
                ((SysTableLookupBase)sysTableLookup).parmSkipApplicationOfFilter(true);
                ((SysTableLookupBase)sysTableLookup).addSelectionField(TmpTableName_E2.__k_TableName_ID);
                sysTableLookup.addLookupfield(TmpTableName_E2.__k_TableName_ID);
                sysTableLookup.addLookupfield(TmpTableName_E2.__k_TableSysName_ID, true);
                ((SysTableLookupBase)sysTableLookup).parmQuery(query);
                TmpTableName_E2 tmpTableName = populatetablelist(_tableGrp, _all, _usedTables);
                ((SysTableLookupBase)sysTableLookup).parmTmpBuffer((Common)tmpTableName);
                sysTableLookup.performFormLookup();

                if (lookupTableSysNamePostListeners != null)
                {
                    xppEventArgs.setArg("_control", _control);
                    xppEventArgs.setArg("_tableGrp", _tableGrp);
                    xppEventArgs.setArg("_all", _all);
                    xppEventArgs.setArg("_usedTables", _usedTables);
                    xppEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    lookupTableSysNamePostListeners(xppEventArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::lookupTableSysName", 289);

                if (success)
                {
                    ManagedSessionState.LeavePublisherScope("table:DocuTypeRelation_E2.lookupTableSysName", 2, "Fenvaza");
                }
            }
        }

        [DebuggerHiddenAttribute()]
        [OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void lookupTableId([In] FormControl _control, [In] TableGroup _tableGrp, [In] bool _all, [In] bool _usedTables, [In] [DefaultParameterValueAttribute(true)] bool _calledFromOptionalParamGen, [In] [DefaultParameterValueAttribute(true)] bool __skipListGenParam_all, [In] [DefaultParameterValueAttribute(true)] bool __skipListGenParam_usedTables)
        {
            if (_calledFromOptionalParamGen)
            {
                _tableGrp = TableGroup.Main;
            }

            if (__skipListGenParam_all)
            {
                _all = false;
            }

            if (__skipListGenParam_usedTables)
            {
                _usedTables = false;
            }

            if (DocuTypeRelation_E2CoCHelper.lookupTableIdList.Count <= 0)
            {
                __lookupTableId(_control, _tableGrp, _all, _usedTables, _calledFromOptionalParamGen, __skipListGenParam_all, __skipListGenParam_usedTables);

                return;
            }

            try
            {
                if (lookupTableIdCallStackDepth == null)
                {
                    lookupTableIdCallStackDepth = new System.Collections.Generic.Stack<int>();
                }
                lookupTableIdCallStackDepth.Push(0);
                DocuTypeRelation_E2.DocuTypeRelation_E2CoCHelper.lookupTableIdExt(null, _control, _tableGrp, _all, _usedTables, _calledFromOptionalParamGen, __skipListGenParam_all, __skipListGenParam_usedTables);
            }
            finally
            {
                lookupTableIdCallStackDepth.Pop();
                if (lookupTableIdCallStackDepth.Count <= 0)
                {
                    lookupTableIdCallStackDepth = null;
                }
            }
        }

        [DebuggerHiddenAttribute()]
        public static void lookupTableId([In] FormControl _control)
        {
            TableGroup _tableGrp = default;
            bool _all = default, _usedTables = default;
            lookupTableId(_control, _tableGrp, _all, _usedTables, true, true, true);
        }

        [DebuggerHiddenAttribute()]
        public static void lookupTableId([In] FormControl _control, [In] TableGroup _tableGrp)
        {
            bool _all = default, _usedTables = default;
            lookupTableId(_control, _tableGrp, _all, _usedTables, false, true, true);
        }

        [DebuggerHiddenAttribute()]
        public static void lookupTableId([In] FormControl _control, [In] TableGroup _tableGrp, [In] bool _all)
        {
            bool _usedTables = default;
            lookupTableId(_control, _tableGrp, _all, _usedTables, false, false, true);
        }

        [DebuggerHiddenAttribute()]
        public static void lookupTableId([In] FormControl _control, [In] TableGroup _tableGrp, [In] bool _all, [In] bool _usedTables)
        {
            lookupTableId(_control, _tableGrp, _all, _usedTables, false, false, false);
        }
        
        public static void __lookupTableId([In] FormControl _control, [In] TableGroup _tableGrp, [In] bool _all, [In] bool _usedTables, [In] [DefaultParameterValueAttribute(true)] bool _calledFromOptionalParamGen, [In] [DefaultParameterValueAttribute(true)] bool __skipListGenParam_all, [In] [DefaultParameterValueAttribute(true)] bool __skipListGenParam_usedTables)
        {
            XppPrePostArgs xppEventArgs = default;
            bool success = false;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::lookupTableId", 327);
    
                success = ManagedSessionState.EnterPublisherScope("table:DocuTypeRelation_E2.lookupTableId", 2, "Fenvaza");

                if (lookupTableIdPreListeners != null || lookupTableIdPostListeners != null)
                {
                    xppEventArgs = new  XppPrePostArgs(null);

                    if (lookupTableIdPreListeners != null)
                    {
                        xppEventArgs.addArg("_control", _control);
                        xppEventArgs.addArg("_tableGrp", _tableGrp);
                        xppEventArgs.addArg("_all", _all);
                        xppEventArgs.addArg("_usedTables", _usedTables);
                        lookupTableIdPreListeners(xppEventArgs);
                        _control = (FormControl)xppEventArgs.getArg("_control");
                        _tableGrp = (TableGroup)CastHelper.ObjectToInt(xppEventArgs.getArg("_tableGrp"));
                        _all = CastHelper.ToBoolean(xppEventArgs.getArg("_all"));
                        _usedTables = CastHelper.ToBoolean(xppEventArgs.getArg("_usedTables"));
                    }
                }

                SysTableLookup sysTableLookup = null;
                QueryBuildDataSource queryBuildDataSource1 = null;
                Query query = (Query)new Query().VerifyKernelClass();
                queryBuildDataSource1 = query.addDataSource(TmpTableName_E2.__k_TmpTableName_E2Id);
                QueryBuildRange queryBuildRange = queryBuildDataSource1.addRange(TmpTableName_E2.__k_TableName_ID);
                FormControl _control1 = _control;

                if (PredefinedFunctions.classidget(_control1, FormControl.__k_FormControlId) == FormStringControl.__k_FormStringControlId)
                {
                    FormStringControl common = (FormStringControl)_control1;
                    queryBuildRange.value(SysQuery.valueLike((object)common.text()));
                }

                sysTableLookup = SysTableLookup.newParameters(TmpTableName_E2.__k_TmpTableName_E2Id, _control, true);
                ((SysTableLookupBase)sysTableLookup).parmSkipApplicationOfFilter(true);
                ((SysTableLookupBase)sysTableLookup).addSelectionField(TmpTableName_E2.__k_TableName_ID);
                sysTableLookup.addLookupfield(TmpTableName_E2.__k_TableName_ID);
                sysTableLookup.addLookupfield(TmpTableName_E2.__k_TableSysName_ID);
                sysTableLookup.addLookupfield(TmpTableName_E2.__k_RefTableId_ID, true);
                ((SysTableLookupBase)sysTableLookup).parmQuery(query);
                TmpTableName_E2 tmpTableName = populatetablelist(_tableGrp, _all, _usedTables);
                ((SysTableLookupBase)sysTableLookup).parmTmpBuffer((Common)tmpTableName);
                sysTableLookup.performFormLookup();

                if (lookupTableIdPostListeners != null)
                {
                    xppEventArgs.setArg("_control", _control);
                    xppEventArgs.setArg("_tableGrp", _tableGrp);
                    xppEventArgs.setArg("_all", _all);
                    xppEventArgs.setArg("_usedTables", _usedTables);
                    xppEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    lookupTableIdPostListeners(xppEventArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::lookupTableId", 327);

                if (success)
                {
                    ManagedSessionState.LeavePublisherScope("table:DocuTypeRelation_E2.lookupTableId", 2, "Fenvaza");
                }
            }
        }

        [DebuggerHiddenAttribute()]
        public static void lookupTableRecord([In] FormControl _control, [In] int _tableId, [In] FormControl _recIdControl)
        {
            if (DocuTypeRelation_E2CoCHelper.lookupTableRecordList.Count <= 0)
            {
                __lookupTableRecord(_control, _tableId, _recIdControl);

                return;
            }

            try
            {
                if (lookupTableRecordCallStackDepth == null)
                {
                    lookupTableRecordCallStackDepth = new System.Collections.Generic.Stack<int>();
                }
                lookupTableRecordCallStackDepth.Push(0);
                DocuTypeRelation_E2.DocuTypeRelation_E2CoCHelper.lookupTableRecordExt(null, _control, _tableId, _recIdControl);
            }
            finally
            {
                lookupTableRecordCallStackDepth.Pop();
                if (lookupTableRecordCallStackDepth.Count <= 0)
                {
                    lookupTableRecordCallStackDepth = null;
                }
            }
        }

        public static void __lookupTableRecord([In] FormControl _control, [In] int _tableId, [In] FormControl _recIdControl)
        {
            XppPrePostArgs xppEventArgs = default;
            bool success = false;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::lookupTableRecord", 360);
    
                success = ManagedSessionState.EnterPublisherScope("table:DocuTypeRelation_E2.lookupTableRecord", 2, "Fenvaza");

                if (lookupTableRecordPreListeners != null || lookupTableRecordPostListeners != null)
                {
                    xppEventArgs = new  XppPrePostArgs(null);

                    if (lookupTableRecordPreListeners != null)
                    {
                        xppEventArgs.addArg("_control", _control);
                        xppEventArgs.addArg("_tableId", _tableId);
                        xppEventArgs.addArg("_recIdControl", _recIdControl);
                        lookupTableRecordPreListeners(xppEventArgs);
                        _control = (FormControl)xppEventArgs.getArg("_control");
                        _tableId = CastHelper.ObjectToInt(xppEventArgs.getArg("_tableId"));
                        _recIdControl = (FormControl)xppEventArgs.getArg("_recIdControl");
                    }
                }

                SysTableLookup sysTableLookup = null;
                QueryBuildDataSource queryBuildDataSource1 = null;
                Query query = (Query)new Query().VerifyKernelClass();
                Microsoft.Dynamics.Ax.Xpp.DictTable dictTable = (Microsoft.Dynamics.Ax.Xpp.DictTable)new Microsoft.Dynamics.Ax.Xpp.DictTable(_tableId).VerifyKernelClass();
                DictFieldGroup dictFieldGroup = (DictFieldGroup)new DictFieldGroup(_tableId, "AutoLookup").VerifyKernelClass();
                queryBuildDataSource1 = query.addDataSource(_tableId);
                sysTableLookup = SysTableLookup.newParameters(_tableId, _recIdControl, true);

                if (TrueFalseHelper.TrueFalse((XppObjectBase)dictFieldGroup) ? TrueFalseHelper.TrueFalse(dictFieldGroup.numberOfFields()) : false)
                {
                    for (int num3 = 1; num3 <= dictFieldGroup.numberOfFields(); num3++)
                    {
                        int _fieldIdToCheck1 = dictFieldGroup.field(num3);
                        sysTableLookup.addLookupfield(_fieldIdToCheck1);
                    }
                }
                else
                {
                    int _fieldIdToCheck2 = dictTable.Titlefield1();
                    sysTableLookup.addLookupfield(_fieldIdToCheck2);
                    int _fieldIdToCheck3 = dictTable.Titlefield2();
                    sysTableLookup.addLookupfield(_fieldIdToCheck3);
                }

                int _fieldIdToCheck4 = PredefinedFunctions.Fieldname2id(_tableId, "RecId");
                sysTableLookup.addLookupfield(_fieldIdToCheck4, true);
                ((SysTableLookupBase)sysTableLookup).parmQuery(query);
                sysTableLookup.performFormLookup();

                if (lookupTableRecordPostListeners != null)
                {
                    xppEventArgs.setArg("_control", _control);
                    xppEventArgs.setArg("_tableId", _tableId);
                    xppEventArgs.setArg("_recIdControl", _recIdControl);
                    xppEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    lookupTableRecordPostListeners(xppEventArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::lookupTableRecord", 360);

                if (success)
                {
                    ManagedSessionState.LeavePublisherScope("table:DocuTypeRelation_E2.lookupTableRecord", 2, "Fenvaza");
                }
            }
        }

        [DebuggerHiddenAttribute()]
        public static TmpSysTableField initTableLookup()
        {
            if (DocuTypeRelation_E2CoCHelper.initTableLookupList.Count <= 0)
            {
                return __initTableLookup();
            }

            try
            {
                if (initTableLookupCallStackDepth == null)
                {
                    initTableLookupCallStackDepth = new System.Collections.Generic.Stack<int>();
                }
                initTableLookupCallStackDepth.Push(0);
                return DocuTypeRelation_E2.DocuTypeRelation_E2CoCHelper.initTableLookupExt(null);
            }
            finally
            {
                initTableLookupCallStackDepth.Pop();
                if (initTableLookupCallStackDepth.Count <= 0)
                {
                    initTableLookupCallStackDepth = null;
                }
            }
        }

        public static TmpSysTableField __initTableLookup()
        {
            XppPrePostArgs xppEventArgs = default;
            bool success = false;
            TmpSysTableField result;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::initTableLookup", 400);
    
                success = ManagedSessionState.EnterPublisherScope("table:DocuTypeRelation_E2.initTableLookup", 2, "Fenvaza");

                if (initTableLookupPreListeners != null || initTableLookupPostListeners != null)
                {
                    xppEventArgs = new  XppPrePostArgs(null);

                    if (initTableLookupPreListeners != null)
                    {
                        initTableLookupPreListeners(xppEventArgs);
                    }
                }

                TmpSysTableField tmpSysTableField = new TmpSysTableField();
                SqlDictionary sqlDictionary = new SqlDictionary();
                
                tmpSysTableField.InsertPrepare();
                FieldList fieldList = new FieldList();
                fieldList.Add(TmpSysTableField.__k_DictTableId_ID, 0);
                fieldList.Add(TmpSysTableField.__k_TableLabel_ID, 0);

                sqlDictionary.Find(sqlDictionary.__tablehandle());

                FieldList fieldList2 = new FieldList();
                int num1 = SqlDictionary.__k_tabId_ID;
                fieldList2.Add(num1, 0);
                int num2 = SqlDictionary.__k_name_ID;
                fieldList2.Add(num2, 0);
                sqlDictionary.AggregationList(fieldList2);
                notNode notNode = PredefinedFunctions.newNotNode((exprNode)PredefinedFunctions.newFieldExpr((Common)sqlDictionary, SqlDictionary.__k_fieldId_ID));
                SqlDictionary self = sqlDictionary;
                PredefinedFunctions.Where((exprNode)PredefinedFunctions.newBinNode((exprNode)notNode, (exprNode)PredefinedFunctions.newFieldExpr((Common)self, SqlDictionary.__k_tabId_ID), BinaryOperatorAnd), (Common)sqlDictionary);

                tmpSysTableField.InsertInto(fieldList, sqlDictionary);

                result = tmpSysTableField;

                if (initTableLookupPostListeners != null)
                {
                    xppEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppEventArgs.setReturnValue((object)result);
                    initTableLookupPostListeners(xppEventArgs);
                    Common returnValue = CastHelper.ObjectToCommon(xppEventArgs.getReturnValue()) as Common;
                    if (returnValue != null && returnValue.GetType() != typeof(Common))
                    {
                        result = (TmpSysTableField)returnValue.GetMapTable();
                    }
                    else
                    {
                        result = new TmpSysTableField();
                        result.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::initTableLookup", 400);

                if (success)
                {
                    ManagedSessionState.LeavePublisherScope("table:DocuTypeRelation_E2.initTableLookup", 2, "Fenvaza");
                }
            }

            return result;
        }

        private static string resolvedDocuTypeCacheScope()
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::resolvedDocuTypeCacheScope", 406);

                string docuTypeRelation_E21 = PlusHelper.Plus("DocuTypeRelation_E2", ".ResolvedDocuTypeByTable");

                return docuTypeRelation_E21;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::resolvedDocuTypeCacheScope", 406);
            }
        }

        [DebuggerHiddenAttribute()]
        public static string resolvedDocuTypeIdForTable([In] int _tableId)
        {
            if (DocuTypeRelation_E2CoCHelper.resolvedDocuTypeIdForTableList.Count <= 0)
            {
                return __resolvedDocuTypeIdForTable(_tableId);
            }

            try
            {
                if (resolvedDocuTypeIdForTableCallStackDepth == null)
                {
                    resolvedDocuTypeIdForTableCallStackDepth = new System.Collections.Generic.Stack<int>();
                }
                resolvedDocuTypeIdForTableCallStackDepth.Push(0);
                return DocuTypeRelation_E2.DocuTypeRelation_E2CoCHelper.resolvedDocuTypeIdForTableExt(null, _tableId);
            }
            finally
            {
                resolvedDocuTypeIdForTableCallStackDepth.Pop();
                if (resolvedDocuTypeIdForTableCallStackDepth.Count <= 0)
                {
                    resolvedDocuTypeIdForTableCallStackDepth = null;
                }
            }
        }

        public static string __resolvedDocuTypeIdForTable([In] int _tableId)
        {
            XppPrePostArgs xppEventArgs = default;
            bool success = false;
            string result;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::resolvedDocuTypeIdForTable", 485);
    
                success = ManagedSessionState.EnterPublisherScope("table:DocuTypeRelation_E2.resolvedDocuTypeIdForTable", 2, "Fenvaza");

                if (resolvedDocuTypeIdForTablePreListeners != null || resolvedDocuTypeIdForTablePostListeners != null)
                {
                    xppEventArgs = new  XppPrePostArgs(null);

                    if (resolvedDocuTypeIdForTablePreListeners != null)
                    {
                        xppEventArgs.addArg("_tableId", _tableId);
                        resolvedDocuTypeIdForTablePreListeners(xppEventArgs);
                        _tableId = CastHelper.ObjectToInt(xppEventArgs.getArg("_tableId"));
                    }
                }

                SysGlobalObjectCache cache = null;
                object[] cacheKey = ContainerHelper.connull;
                object[] cachedValue = ContainerHelper.connull;
                DocuTypeRelation_E2 currentType = new DocuTypeRelation_E2();
                string resolvedIdentifier = PredefinedFunctions.GetNullString();
                ModuleAxapta currentModule = ModuleAxapta_Values.General;

                if (_tableId == 0)
                {
                    result = "";
                }
                else
                {
                    cache = ((ClassFactory)XppObjectBase.GetClassFactoryVar()).globalObjectCache();
                    string company = PredefinedFunctions.curext();
                    object[] cacheKeyTuple = new object[2];
                    PredefinedFunctions.AddToContainer((object)_tableId, 1, cacheKeyTuple);
                    PredefinedFunctions.AddToContainer((object)PredefinedFunctions.ContainerPack((object)company), 0, cacheKeyTuple);
                    cacheKey = cacheKeyTuple;
                    cachedValue = cache.find(resolvedDocuTypeCacheScope(), cacheKey);

                    if (TrueFalseHelper.TrueFalse(PredefinedFunctions.qlen(cachedValue)))
                    {
                        result = CastHelper.ObjectToString(PredefinedFunctions.qpeek((object)cachedValue, 1));
                    }
                    else
                    {
                        currentType = findByTableId(_tableId);

                        if (currentType.RecId == 0L)
                        {
                            currentModule = moduleForTableId(_tableId);
                            currentType = findByModule(currentModule);
                        }

                        if (TrueFalseHelper.TrueFalse(currentType.RecId))
                        {
                            resolvedIdentifier = EdtHelper.GetEdtStringTruncated(currentType.DocuTypeId, "DocuTypeId");
                        }

                        object[] valueToCache = new object[1];
                        PredefinedFunctions.AddToContainer((object)PredefinedFunctions.ContainerPack((object)resolvedIdentifier), 0, valueToCache);
                        cache.insert(resolvedDocuTypeCacheScope(), cacheKey, valueToCache);

                        result = resolvedIdentifier;
                    }
                }

                if (resolvedDocuTypeIdForTablePostListeners != null)
                {
                    xppEventArgs.setArg("_tableId", _tableId);
                    xppEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppEventArgs.setReturnValue((object)result);
                    resolvedDocuTypeIdForTablePostListeners(xppEventArgs);
                    result = CastHelper.ObjectToString(xppEventArgs.getReturnValue());
                }

                return result;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::resolvedDocuTypeIdForTable", 485);

                if (success)
                {
                    ManagedSessionState.LeavePublisherScope("table:DocuTypeRelation_E2.resolvedDocuTypeIdForTable", 2, "Fenvaza");
                }
            }
        }

        private static void clearResolvedDocuTypeCache()
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::clearResolvedDocuTypeCache", 491);

                ((ClassFactory)XppObjectBase.GetClassFactoryVar()).globalObjectCache().clear(resolvedDocuTypeCacheScope());
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::clearResolvedDocuTypeCache", 491);
            }
        }

        [DebuggerHiddenAttribute()]
        public override void delete()
        {
            if (DocuTypeRelation_E2CoCHelper.deleteList.Count <= 0)
            {
                __delete();
                return;
            }

            System.Collections.Generic.Stack<int> methodCallSkipDepth = this.GetmethodCallStackDepth("delete");

            try
            {

                methodCallSkipDepth.Push(0);
                DocuTypeRelation_E2.DocuTypeRelation_E2CoCHelper.deleteExt(this);
            }
            finally
            {
                methodCallSkipDepth.Pop();
                if (methodCallSkipDepth.Count <= 0)
                {
                    this.ClearMethodCallStackDepth("delete");
                }
            }
        }

        public void __delete()
        {
            XppPrePostArgs xppEventArgs = default;
            bool success = false;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::delete", 501);
    
                success = ManagedSessionState.EnterPublisherScope("table:DocuTypeRelation_E2.delete", 2, "Fenvaza");

                if (deletePreListeners != null || deletePostListeners != null)
                {
                    xppEventArgs = new  XppPrePostArgs(this);

                    if (deletePreListeners != null)
                    {
                        deletePreListeners(xppEventArgs);
                    }
                }

                base.Delete();
                clearResolvedDocuTypeCache();

                if (deletePostListeners != null)
                {
                    xppEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    deletePostListeners(xppEventArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::delete", 501);

                if (success)
                {
                    ManagedSessionState.LeavePublisherScope("table:DocuTypeRelation_E2.delete", 2, "Fenvaza");
                }
            }
        }

        [DebuggerHiddenAttribute()]
        public override void insert()
        {
            if (DocuTypeRelation_E2CoCHelper.insertList.Count <= 0)
            {
                __insert();

                return;
            }

            System.Collections.Generic.Stack<int> methodCallSkipDepth = this.GetmethodCallStackDepth("insert");

            try
            {

                methodCallSkipDepth.Push(0);
                DocuTypeRelation_E2.DocuTypeRelation_E2CoCHelper.insertExt(this);
            }
            finally
            {
                methodCallSkipDepth.Pop();
                if (methodCallSkipDepth.Count <= 0)
                {
                    this.ClearMethodCallStackDepth("insert");
                }
            }
        }

        public void __insert()
        {
            XppPrePostArgs xppEventArgs = default;
            bool success = false;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::insert", 511);
    
                success = ManagedSessionState.EnterPublisherScope("table:DocuTypeRelation_E2.insert", 2, "Fenvaza");

                if (insertPreListeners != null || insertPostListeners != null)
                {
                    xppEventArgs = new  XppPrePostArgs(this);

                    if (insertPreListeners != null)
                    {
                        insertPreListeners(xppEventArgs);
                    }
                }

                base.Insert();
                clearResolvedDocuTypeCache();

                if (insertPostListeners != null)
                {
                    xppEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    insertPostListeners(xppEventArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::insert", 511);

                if (success)
                {
                    ManagedSessionState.LeavePublisherScope("table:DocuTypeRelation_E2.insert", 2, "Fenvaza");
                }
            }
        }

        [DebuggerHiddenAttribute()]
        public override void update()
        {
            if (DocuTypeRelation_E2CoCHelper.updateList.Count <= 0)
            {
                __update();

                return;
            }

            System.Collections.Generic.Stack<int> methodCallSkipDepth = this.GetmethodCallStackDepth("update");

            try
            {

                methodCallSkipDepth.Push(0);
                DocuTypeRelation_E2.DocuTypeRelation_E2CoCHelper.updateExt(this);
            }
            finally
            {
                methodCallSkipDepth.Pop();
                if (methodCallSkipDepth.Count <= 0)
                {
                    this.ClearMethodCallStackDepth("update");
                }
            }
        }

        public void __update()
        {
            XppPrePostArgs xppEventArgs = default;
            bool success = false;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::update", 521);
    
                success = ManagedSessionState.EnterPublisherScope("table:DocuTypeRelation_E2.update", 2, "Fenvaza");

                if (updatePreListeners != null || updatePostListeners != null)
                {
                    xppEventArgs = new  XppPrePostArgs(this);

                    if (updatePreListeners != null)
                    {
                        updatePreListeners(xppEventArgs);
                    }
                }

                base.Update();
                clearResolvedDocuTypeCache();

                if (updatePostListeners != null)
                {
                    xppEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    updatePostListeners(xppEventArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::update", 521);

                if (success)
                {
                    ManagedSessionState.LeavePublisherScope("table:DocuTypeRelation_E2.update", 2, "Fenvaza");
                }
            }
        }

        [DebuggerHiddenAttribute()]
        public static string resolvedDocuTypeIdFromCursor([In] Common _cursor)
        {
            if (DocuTypeRelation_E2CoCHelper.resolvedDocuTypeIdFromCursorList.Count <= 0)
            {
                return __resolvedDocuTypeIdFromCursor(_cursor);
            }

            try
            {
                if (resolvedDocuTypeIdFromCursorCallStackDepth == null)
                {
                    resolvedDocuTypeIdFromCursorCallStackDepth = new System.Collections.Generic.Stack<int>();
                }
                resolvedDocuTypeIdFromCursorCallStackDepth.Push(0);
                return DocuTypeRelation_E2.DocuTypeRelation_E2CoCHelper.resolvedDocuTypeIdFromCursorExt(null, _cursor);
            }
            finally
            {
                resolvedDocuTypeIdFromCursorCallStackDepth.Pop();
                if (resolvedDocuTypeIdFromCursorCallStackDepth.Count <= 0)
                {
                    resolvedDocuTypeIdFromCursorCallStackDepth = null;
                }
            }
        }

        public static string __resolvedDocuTypeIdFromCursor([In] Common _cursor)
        {
            XppPrePostArgs xppEventArgs = default;
            bool success = false;
            string result;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::resolvedDocuTypeIdFromCursor", 532);
    
                success = ManagedSessionState.EnterPublisherScope("table:DocuTypeRelation_E2.resolvedDocuTypeIdFromCursor", 2, "Fenvaza");

                if (resolvedDocuTypeIdFromCursorPreListeners != null || resolvedDocuTypeIdFromCursorPostListeners != null)
                {
                    xppEventArgs = new  XppPrePostArgs(null);

                    if (resolvedDocuTypeIdFromCursorPreListeners != null)
                    {
                        xppEventArgs.addArg("_cursor", _cursor);
                        resolvedDocuTypeIdFromCursorPreListeners(xppEventArgs);
                        Common cursorArg = CastHelper.ObjectToCommon(xppEventArgs.getArg("_cursor")) as Common;
                        if (cursorArg == null)
                        {
                            cursorArg = new Common();
                            cursorArg.SetNullCursor();
                        }
                        _cursor = cursorArg;
                    }
                }

                if (TrueFalseHelper.TrueFalse(_cursor) ? _cursor.TableId == 0 : true)
                {
                    result = "";
                }
                else
                {
                    result = resolvedDocuTypeIdForTable(_cursor.TableId);
                }

                if (resolvedDocuTypeIdFromCursorPostListeners != null)
                {
                    xppEventArgs.setArg("_cursor", _cursor);
                    xppEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppEventArgs.setReturnValue((object)result);
                    resolvedDocuTypeIdFromCursorPostListeners(xppEventArgs);
                    result = CastHelper.ObjectToString(xppEventArgs.getReturnValue());
                }

                return result;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::resolvedDocuTypeIdFromCursor", 532);

                if (success)
                {
                    ManagedSessionState.LeavePublisherScope("table:DocuTypeRelation_E2.resolvedDocuTypeIdFromCursor", 2, "Fenvaza");
                }
            }
        }

        private static ModuleAxapta moduleForTableId([In] int _tableId)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::moduleForTableId", 564);

                ModuleAxapta result = ModuleAxapta_Values.General;
                string axModules = PredefinedFunctions.GetNullString();
                Microsoft.Dynamics.AX.Metadata.MetaModel.AxTable axTable = null;

                if (_tableId != 0)
                {
                    axTable = MetadataSupport.GetTable(_tableId);

                    if (TrueFalseHelper.TrueFalse(axTable))
                    {
                        axModules = axTable.Modules;
                    }

                    if (!string.IsNullOrEmpty(axModules))
                    {
                        result = (ModuleAxapta)DMFEntityBase.string2Enum(axModules, Global.enumName2Id("ModuleAxapta"));
                    }
                }

                return result;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::moduleForTableId", 564);
            }
        }

        private void initModuleFromTable()
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::initModuleFromTable", 571);

                Module = moduleForTableId(Table_Id);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::initModuleFromTable", 571);
            }
        }

        private System.Collections.Generic.Stack<int> GetmethodCallStackDepth(string strMethodName)
        {
            if (__callStackMethodsToSkip == null)
            {
                __callStackMethodsToSkip = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> result;
            if (__callStackMethodsToSkip.TryGetValue(strMethodName, out result))
            {
                return result;
            }
            else
            {
                result = new System.Collections.Generic.Stack<int>();
                __callStackMethodsToSkip.Add(strMethodName, result);
                return result;
            }
        }

        private void ClearMethodCallStackDepth(string strMethodName)
        {
            __callStackMethodsToSkip.Remove(strMethodName);
        }

        private static System.Collections.Generic.Stack<int> GetSessionCallStackDepth(int key)
        {
            return (System.Collections.Generic.Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeRelation_E2).TypeHandle.Value, key));
        }

        private static void SetSessionCallStackDepth(int key, System.Collections.Generic.Stack<int> value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeRelation_E2).TypeHandle.Value, key), (object)value);
        }

        public static System.Collections.Generic.Stack<int> findFromCursorCallStackDepth
        {
            get { return GetSessionCallStackDepth(1); }
            set { SetSessionCallStackDepth(1, value); }
        }

        public static System.Collections.Generic.Stack<int> findByTableIdCallStackDepth
        {
            get { return GetSessionCallStackDepth(2); }
            set { SetSessionCallStackDepth(2, value); }
        }

        public static System.Collections.Generic.Stack<int> findByModuleCallStackDepth
        {
            get { return GetSessionCallStackDepth(3); }
            set { SetSessionCallStackDepth(3, value); }
        }

        public static System.Collections.Generic.Stack<int> populatetablelistCallStackDepth
        {
            get { return GetSessionCallStackDepth(4); }
            set { SetSessionCallStackDepth(4, value); }
        }

        public static System.Collections.Generic.Stack<int> getFullTableListCallStackDepth
        {
            get { return GetSessionCallStackDepth(5); }
            set { SetSessionCallStackDepth(5, value); }
        }

        public static System.Collections.Generic.Stack<int> populateformlistCallStackDepth
        {
            get { return GetSessionCallStackDepth(6); }
            set { SetSessionCallStackDepth(6, value); }
        }

        public static System.Collections.Generic.Stack<int> lookupTableNameCallStackDepth
        {
            get { return GetSessionCallStackDepth(7); }
            set { SetSessionCallStackDepth(7, value); }
        }

        public static System.Collections.Generic.Stack<int> lookupTableSysNameCallStackDepth
        {
            get { return GetSessionCallStackDepth(8); }
            set { SetSessionCallStackDepth(8, value); }
        }

        public static System.Collections.Generic.Stack<int> lookupTableIdCallStackDepth
        {
            get { return GetSessionCallStackDepth(9); }
            set { SetSessionCallStackDepth(9, value); }
        }

        public static System.Collections.Generic.Stack<int> lookupTableRecordCallStackDepth
        {
            get { return GetSessionCallStackDepth(10); }
            set { SetSessionCallStackDepth(10, value); }
        }

        public static System.Collections.Generic.Stack<int> initTableLookupCallStackDepth
        {
            get { return GetSessionCallStackDepth(11); }
            set { SetSessionCallStackDepth(11, value); }
        }

        public static System.Collections.Generic.Stack<int> resolvedDocuTypeIdForTableCallStackDepth
        {
            get { return GetSessionCallStackDepth(12); }
            set { SetSessionCallStackDepth(12, value); }
        }

        public static System.Collections.Generic.Stack<int> resolvedDocuTypeIdFromCursorCallStackDepth
        {
            get { return GetSessionCallStackDepth(13); }
            set { SetSessionCallStackDepth(13, value); }
        }

        public class DocuTypeRelation_E2CoCHelper
        {
            public static System.Collections.Generic.List<DocuTypeRelation_E2.__s__m__validateField> validateFieldList = new System.Collections.Generic.List<DocuTypeRelation_E2.__s__m__validateField>(4);
            public static System.Collections.Generic.List<System.Type> validateFieldTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DocuTypeRelation_E2.__s__m__findFromCursor> findFromCursorList = new System.Collections.Generic.List<DocuTypeRelation_E2.__s__m__findFromCursor>(4);
            public static System.Collections.Generic.List<DocuTypeRelation_E2.__s__m__findByTableId> findByTableIdList = new System.Collections.Generic.List<DocuTypeRelation_E2.__s__m__findByTableId>(4);
            public static System.Collections.Generic.List<DocuTypeRelation_E2.__s__m__findByModule> findByModuleList = new System.Collections.Generic.List<DocuTypeRelation_E2.__s__m__findByModule>(4);
            public static System.Collections.Generic.List<DocuTypeRelation_E2.__s__m__populatetablelist> populatetablelistList = new System.Collections.Generic.List<DocuTypeRelation_E2.__s__m__populatetablelist>(4);
            public static System.Collections.Generic.List<DocuTypeRelation_E2.__s__m__getFullTableList> getFullTableListList = new System.Collections.Generic.List<DocuTypeRelation_E2.__s__m__getFullTableList>(4);
            public static System.Collections.Generic.List<DocuTypeRelation_E2.__s__m__populateformlist> populateformlistList = new System.Collections.Generic.List<DocuTypeRelation_E2.__s__m__populateformlist>(4);
            public static System.Collections.Generic.List<DocuTypeRelation_E2.__s__m__lookupTableName> lookupTableNameList = new System.Collections.Generic.List<DocuTypeRelation_E2.__s__m__lookupTableName>(4);
            public static System.Collections.Generic.List<DocuTypeRelation_E2.__s__m__lookupTableSysName> lookupTableSysNameList = new System.Collections.Generic.List<DocuTypeRelation_E2.__s__m__lookupTableSysName>(4);
            public static System.Collections.Generic.List<DocuTypeRelation_E2.__s__m__lookupTableId> lookupTableIdList = new System.Collections.Generic.List<DocuTypeRelation_E2.__s__m__lookupTableId>(4);
            public static System.Collections.Generic.List<DocuTypeRelation_E2.__s__m__lookupTableRecord> lookupTableRecordList = new System.Collections.Generic.List<DocuTypeRelation_E2.__s__m__lookupTableRecord>(4);
            public static System.Collections.Generic.List<DocuTypeRelation_E2.__s__m__initTableLookup> initTableLookupList = new System.Collections.Generic.List<DocuTypeRelation_E2.__s__m__initTableLookup>(4);
            public static System.Collections.Generic.List<DocuTypeRelation_E2.__s__m__resolvedDocuTypeIdForTable> resolvedDocuTypeIdForTableList = new System.Collections.Generic.List<DocuTypeRelation_E2.__s__m__resolvedDocuTypeIdForTable>(4);
            public static System.Collections.Generic.List<DocuTypeRelation_E2.__s__m__delete> deleteList = new System.Collections.Generic.List<DocuTypeRelation_E2.__s__m__delete>(4);
            public static System.Collections.Generic.List<System.Type> deleteTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DocuTypeRelation_E2.__s__m__insert> insertList = new System.Collections.Generic.List<DocuTypeRelation_E2.__s__m__insert>(4);
            public static System.Collections.Generic.List<System.Type> insertTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DocuTypeRelation_E2.__s__m__update> updateList = new System.Collections.Generic.List<DocuTypeRelation_E2.__s__m__update>(4);
            public static System.Collections.Generic.List<System.Type> updateTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DocuTypeRelation_E2.__s__m__resolvedDocuTypeIdFromCursor> resolvedDocuTypeIdFromCursorList = new System.Collections.Generic.List<DocuTypeRelation_E2.__s__m__resolvedDocuTypeIdFromCursor>(4);

            [DebuggerHiddenAttribute()]
            public static bool validateFieldExt(DocuTypeRelation_E2 instance, int arg0)
            {
                System.Collections.Generic.Stack<int> methodSkipStack = instance.GetmethodCallStackDepth("validateField");

                if (methodSkipStack != null && validateFieldList != null && methodSkipStack.Count != 0)
                {
                    int currentValidateFieldExtDepth;
                    if ((currentValidateFieldExtDepth = methodSkipStack.Peek()) < validateFieldList.Count)
                    {
                        while (currentValidateFieldExtDepth < validateFieldTypeList.Count)
                        {
                            if (instance.GetType().Equals(validateFieldTypeList[currentValidateFieldExtDepth]) || instance.GetType().IsSubclassOf(validateFieldTypeList[currentValidateFieldExtDepth]))
                            {
                                break;
                            }

                            currentValidateFieldExtDepth++;
                        }

                        if (currentValidateFieldExtDepth >= validateFieldList.Count)
                        {
                            methodSkipStack.Pop();
                            methodSkipStack.Push(currentValidateFieldExtDepth);
                        }
                        else
                        {
                            DocuTypeRelation_E2.__s__m__validateField extMethod = validateFieldList[currentValidateFieldExtDepth];
                            methodSkipStack.Pop();
                            methodSkipStack.Push(currentValidateFieldExtDepth + 1);
                            return extMethod(instance, arg0);
                        }
                    }
                }

                return instance.__validateField(arg0);
            }

            [DebuggerHiddenAttribute()]
            public static DocuTypeRelation_E2 findFromCursorExt(DocuTypeRelation_E2 instance, Common arg0, bool arg1, bool isOptionalParamGen)
            {
                System.Collections.Generic.Stack<int> methodSkipStack = DocuTypeRelation_E2.findFromCursorCallStackDepth;

                if (methodSkipStack != null && findFromCursorList != null && methodSkipStack.Count != 0)
                {
                    int currentfindFromCursorExtDepth;
                    if ((currentfindFromCursorExtDepth = methodSkipStack.Peek()) < findFromCursorList.Count)
                    {
                        DocuTypeRelation_E2.__s__m__findFromCursor extMethod = findFromCursorList[currentfindFromCursorExtDepth];
                        methodSkipStack.Pop();
                        methodSkipStack.Push(currentfindFromCursorExtDepth + 1);
                        return extMethod(arg0, arg1);
                    }
                }

                return DocuTypeRelation_E2.__findFromCursor(arg0, arg1, isOptionalParamGen);
            }

            [DebuggerHiddenAttribute()]
            public static DocuTypeRelation_E2 findByTableIdExt(DocuTypeRelation_E2 instance, int arg0, bool arg1, bool isOptionalParamGen)
            {
                System.Collections.Generic.Stack<int> methodSkipStack = DocuTypeRelation_E2.findByTableIdCallStackDepth;

                if (methodSkipStack != null && findByTableIdList != null && methodSkipStack.Count != 0)
                {
                    int currentfindByTableIdExtDepth;
                    if ((currentfindByTableIdExtDepth = methodSkipStack.Peek()) < findByTableIdList.Count)
                    {
                        DocuTypeRelation_E2.__s__m__findByTableId extMethod = findByTableIdList[currentfindByTableIdExtDepth];
                        methodSkipStack.Pop();
                        methodSkipStack.Push(currentfindByTableIdExtDepth + 1);
                        return extMethod(arg0, arg1);
                    }
                }

                return DocuTypeRelation_E2.__findByTableId(arg0, arg1, isOptionalParamGen);
            }

            [DebuggerHiddenAttribute()]
            public static DocuTypeRelation_E2 findByModuleExt(DocuTypeRelation_E2 instance, ModuleAxapta arg0, bool arg1, bool isOptionalParamGen)
            {
                System.Collections.Generic.Stack<int> methodSkipStack = DocuTypeRelation_E2.findByModuleCallStackDepth;

                if (methodSkipStack != null && findByModuleList != null && methodSkipStack.Count != 0)
                {
                    int currentfindByModuleExtDepth;
                    if ((currentfindByModuleExtDepth = methodSkipStack.Peek()) < findByModuleList.Count)
                    {
                        DocuTypeRelation_E2.__s__m__findByModule extMethod = findByModuleList[currentfindByModuleExtDepth];
                        methodSkipStack.Pop();
                        methodSkipStack.Push(currentfindByModuleExtDepth + 1);
                        return extMethod(arg0, arg1);
                    }
                }

                return DocuTypeRelation_E2.__findByModule(arg0, arg1, isOptionalParamGen);
            }

            [DebuggerHiddenAttribute()]
            public static TmpTableName_E2 populatetablelistExt(DocuTypeRelation_E2 instance, TableGroup arg0, bool arg1, bool arg2, bool isOptionalParamGen, bool skipParamList3, bool skipParamList4)
            {
                System.Collections.Generic.Stack<int> methodSkipStack = DocuTypeRelation_E2.populatetablelistCallStackDepth;

                if (methodSkipStack != null && populatetablelistList != null && methodSkipStack.Count != 0)
                {
                    int currentpopulatetablelistExtDepth;
                    if ((currentpopulatetablelistExtDepth = methodSkipStack.Peek()) < populatetablelistList.Count)
                    {
                        DocuTypeRelation_E2.__s__m__populatetablelist extMethod = populatetablelistList[currentpopulatetablelistExtDepth];
                        methodSkipStack.Pop();
                        methodSkipStack.Push(currentpopulatetablelistExtDepth + 1);
                        return extMethod(arg0, arg1, arg2);
                    }
                }

                return DocuTypeRelation_E2.__populatetablelist(arg0, arg1, arg2, isOptionalParamGen, skipParamList3, skipParamList4);
            }

            [DebuggerHiddenAttribute()]
            public static TmpTableName_E2 getFullTableListExt(DocuTypeRelation_E2 instance)
            {
                System.Collections.Generic.Stack<int> methodSkipStack = DocuTypeRelation_E2.getFullTableListCallStackDepth;

                if (methodSkipStack != null && getFullTableListList != null && methodSkipStack.Count != 0)
                {
                    int currentgetFullTableListExtDepth;
                    if ((currentgetFullTableListExtDepth = methodSkipStack.Peek()) < getFullTableListList.Count)
                    {
                        DocuTypeRelation_E2.__s__m__getFullTableList extMethod = getFullTableListList[currentgetFullTableListExtDepth];
                        methodSkipStack.Pop();
                        methodSkipStack.Push(currentgetFullTableListExtDepth + 1);
                        return extMethod();
                    }
                }

                return DocuTypeRelation_E2.__getFullTableList();
            }

            [DebuggerHiddenAttribute()]
            public static TmpTableName_E2 populateformlistExt(DocuTypeRelation_E2 instance)
            {
                System.Collections.Generic.Stack<int> methodSkipStack = DocuTypeRelation_E2.populateformlistCallStackDepth;

                if (methodSkipStack != null && populateformlistList != null && methodSkipStack.Count != 0)
                {
                    int currentpopulateformlistExtDepth;
                    if ((currentpopulateformlistExtDepth = methodSkipStack.Peek()) < populateformlistList.Count)
                    {
                        DocuTypeRelation_E2.__s__m__populateformlist extMethod = populateformlistList[currentpopulateformlistExtDepth];
                        methodSkipStack.Pop();
                        methodSkipStack.Push(currentpopulateformlistExtDepth + 1);
                        return extMethod();
                    }
                }

                return DocuTypeRelation_E2.__populateformlist();
            }

            [DebuggerHiddenAttribute()]
            public static void lookupTableNameExt(DocuTypeRelation_E2 instance, FormStringControl arg0, TableGroup arg1, bool arg2, bool arg3, bool isOptionalParamGen, bool skipParamList4, bool skipParamList5)
            {
                System.Collections.Generic.Stack<int> methodSkipStack = DocuTypeRelation_E2.lookupTableNameCallStackDepth;

                if (methodSkipStack != null && lookupTableNameList != null && methodSkipStack.Count != 0)
                {
                    int currentlookupTableNameExtDepth;
                    if ((currentlookupTableNameExtDepth = methodSkipStack.Peek()) < lookupTableNameList.Count)
                    {
                        DocuTypeRelation_E2.__s__m__lookupTableName extMethod = lookupTableNameList[currentlookupTableNameExtDepth];
                        methodSkipStack.Pop();
                        methodSkipStack.Push(currentlookupTableNameExtDepth + 1);
                        extMethod(arg0, arg1, arg2, arg3);

                        return;
                    }
                }

                DocuTypeRelation_E2.__lookupTableName(arg0, arg1, arg2, arg3, isOptionalParamGen, skipParamList4, skipParamList5);
            }

            [DebuggerHiddenAttribute()]
            public static void lookupTableSysNameExt(DocuTypeRelation_E2 instance, FormControl arg0, TableGroup arg1, bool arg2, bool arg3, bool isOptionalParamGen, bool skipParamList4, bool skipParamList5)
            {
                System.Collections.Generic.Stack<int> methodSkipStack = DocuTypeRelation_E2.lookupTableSysNameCallStackDepth;

                if (methodSkipStack != null && lookupTableSysNameList != null && methodSkipStack.Count != 0)
                {
                    int currentlookupTableSysNameExtDepth;
                    if ((currentlookupTableSysNameExtDepth = methodSkipStack.Peek()) < lookupTableSysNameList.Count)
                    {
                        DocuTypeRelation_E2.__s__m__lookupTableSysName extMethod = lookupTableSysNameList[currentlookupTableSysNameExtDepth];
                        methodSkipStack.Pop();
                        methodSkipStack.Push(currentlookupTableSysNameExtDepth + 1);
                        extMethod(arg0, arg1, arg2, arg3);

                        return;
                    }
                }

                DocuTypeRelation_E2.__lookupTableSysName(arg0, arg1, arg2, arg3, isOptionalParamGen, skipParamList4, skipParamList5);
            }

            [DebuggerHiddenAttribute()]
            public static void lookupTableIdExt(DocuTypeRelation_E2 instance, FormControl arg0, TableGroup arg1, bool arg2, bool arg3, bool isOptionalParamGen, bool skipParamList4, bool skipParamList5)
            {
                System.Collections.Generic.Stack<int> methodSkipStack = DocuTypeRelation_E2.lookupTableIdCallStackDepth;

                if (methodSkipStack != null && lookupTableIdList != null && methodSkipStack.Count != 0)
                {
                    int currentlookupTableIdExtDepth;
                    if ((currentlookupTableIdExtDepth = methodSkipStack.Peek()) < lookupTableIdList.Count)
                    {
                        DocuTypeRelation_E2.__s__m__lookupTableId extMethod = lookupTableIdList[currentlookupTableIdExtDepth];
                        methodSkipStack.Pop();
                        methodSkipStack.Push(currentlookupTableIdExtDepth + 1);
                        extMethod(arg0, arg1, arg2, arg3);

                        return;
                    }
                }

                DocuTypeRelation_E2.__lookupTableId(arg0, arg1, arg2, arg3, isOptionalParamGen, skipParamList4, skipParamList5);
            }

            [DebuggerHiddenAttribute()]
            public static void lookupTableRecordExt(DocuTypeRelation_E2 instance, FormControl arg0, int arg1, FormControl arg2)
            {
                System.Collections.Generic.Stack<int> methodSkipStack = DocuTypeRelation_E2.lookupTableRecordCallStackDepth;

                if (methodSkipStack != null && lookupTableRecordList != null && methodSkipStack.Count != 0)
                {
                    int currentlookupTableRecordExtDepth;
                    if ((currentlookupTableRecordExtDepth = methodSkipStack.Peek()) < lookupTableRecordList.Count)
                    {
                        DocuTypeRelation_E2.__s__m__lookupTableRecord extMethod = lookupTableRecordList[currentlookupTableRecordExtDepth];
                        methodSkipStack.Pop();
                        methodSkipStack.Push(currentlookupTableRecordExtDepth + 1);
                        extMethod(arg0, arg1, arg2);

                        return;
                    }
                }

                DocuTypeRelation_E2.__lookupTableRecord(arg0, arg1, arg2);
            }

            [DebuggerHiddenAttribute()]
            public static TmpSysTableField initTableLookupExt(DocuTypeRelation_E2 instance)
            {
                System.Collections.Generic.Stack<int> methodSkipStack = DocuTypeRelation_E2.initTableLookupCallStackDepth;

                if (methodSkipStack != null && initTableLookupList != null && methodSkipStack.Count != 0)
                {
                    int currentinitTableLookupExtDepth;
                    if ((currentinitTableLookupExtDepth = methodSkipStack.Peek()) < initTableLookupList.Count)
                    {
                        DocuTypeRelation_E2.__s__m__initTableLookup extMethod = initTableLookupList[currentinitTableLookupExtDepth];
                        methodSkipStack.Pop();
                        methodSkipStack.Push(currentinitTableLookupExtDepth + 1);
                        return extMethod();
                    }
                }

                return DocuTypeRelation_E2.__initTableLookup();
            }

            [DebuggerHiddenAttribute()]
            public static string resolvedDocuTypeIdForTableExt(DocuTypeRelation_E2 instance, int arg0)
            {
                System.Collections.Generic.Stack<int> methodSkipStack = DocuTypeRelation_E2.resolvedDocuTypeIdForTableCallStackDepth;

                if (methodSkipStack != null && resolvedDocuTypeIdForTableList != null && methodSkipStack.Count != 0)
                {
                    int currentresolvedDocuTypeIdForTableExtDepth;
                    if ((currentresolvedDocuTypeIdForTableExtDepth = methodSkipStack.Peek()) < resolvedDocuTypeIdForTableList.Count)
                    {
                        DocuTypeRelation_E2.__s__m__resolvedDocuTypeIdForTable extMethod = resolvedDocuTypeIdForTableList[currentresolvedDocuTypeIdForTableExtDepth];
                        methodSkipStack.Pop();
                        methodSkipStack.Push(currentresolvedDocuTypeIdForTableExtDepth + 1);
                        return extMethod(arg0);
                    }
                }

                return DocuTypeRelation_E2.__resolvedDocuTypeIdForTable(arg0);
            }

            [DebuggerHiddenAttribute()]
            public static void deleteExt(DocuTypeRelation_E2 instance)
            {
                System.Collections.Generic.Stack<int> methodSkipStack = instance.GetmethodCallStackDepth("delete");

                if (methodSkipStack != null && deleteList != null && methodSkipStack.Count != 0)
                {
                    int currentdeleteExtDepth;
                    if ((currentdeleteExtDepth = methodSkipStack.Peek()) < deleteList.Count)
                    {
                        while (currentdeleteExtDepth < deleteTypeList.Count)
                        {
                            if (instance.GetType().Equals(deleteTypeList[currentdeleteExtDepth]) || instance.GetType().IsSubclassOf(deleteTypeList[currentdeleteExtDepth]))
                            {
                                break;
                            }

                            currentdeleteExtDepth++;
                        }

                        if (currentdeleteExtDepth >= deleteList.Count)
                        {
                            methodSkipStack.Pop();
                            methodSkipStack.Push(currentdeleteExtDepth);
                        }
                        else
                        {
                            DocuTypeRelation_E2.__s__m__delete extMethod = deleteList[currentdeleteExtDepth];
                            methodSkipStack.Pop();
                            methodSkipStack.Push(currentdeleteExtDepth + 1);
                            extMethod(instance);

                            return;
                        }
                    }
                }

                instance.__delete();
            }

            [DebuggerHiddenAttribute()]
            public static void insertExt(DocuTypeRelation_E2 instance)
            {
                System.Collections.Generic.Stack<int> methodSkipStack = instance.GetmethodCallStackDepth("insert");

                if (methodSkipStack != null && insertList != null && methodSkipStack.Count != 0)
                {
                    int currentinsertExtDepth;
                    if ((currentinsertExtDepth = methodSkipStack.Peek()) < insertList.Count)
                    {
                        while (currentinsertExtDepth < insertTypeList.Count)
                        {
                            if (instance.GetType().Equals(insertTypeList[currentinsertExtDepth]) || instance.GetType().IsSubclassOf(insertTypeList[currentinsertExtDepth]))
                            {
                                break;
                            }

                            currentinsertExtDepth++;
                        }

                        if (currentinsertExtDepth >= insertList.Count)
                        {
                            methodSkipStack.Pop();
                            methodSkipStack.Push(currentinsertExtDepth);
                        }
                        else
                        {
                            DocuTypeRelation_E2.__s__m__insert extMethod = insertList[currentinsertExtDepth];
                            methodSkipStack.Pop();
                            methodSkipStack.Push(currentinsertExtDepth + 1);
                            extMethod(instance);

                            return;
                        }
                    }
                }

                instance.__insert();
            }

            [DebuggerHiddenAttribute()]
            public static void updateExt(DocuTypeRelation_E2 instance)
            {
                System.Collections.Generic.Stack<int> methodSkipStack = instance.GetmethodCallStackDepth("update");

                if (methodSkipStack != null && updateList != null && methodSkipStack.Count != 0)
                {
                    int currentupdateExtDepth;
                    if ((currentupdateExtDepth = methodSkipStack.Peek()) < updateList.Count)
                    {
                        while (currentupdateExtDepth < updateTypeList.Count)
                        {
                            if (instance.GetType().Equals(updateTypeList[currentupdateExtDepth]) || instance.GetType().IsSubclassOf(updateTypeList[currentupdateExtDepth]))
                            {
                                break;
                            }

                            currentupdateExtDepth++;
                        }

                        if (currentupdateExtDepth >= updateList.Count)
                        {
                            methodSkipStack.Pop();
                            methodSkipStack.Push(currentupdateExtDepth);
                        }
                        else
                        {
                            DocuTypeRelation_E2.__s__m__update extMethod = updateList[currentupdateExtDepth];
                            methodSkipStack.Pop();
                            methodSkipStack.Push(currentupdateExtDepth + 1);
                            extMethod(instance);

                            return;
                        }
                    }
                }

                instance.__update();
            }

            [DebuggerHiddenAttribute()]
            public static string resolvedDocuTypeIdFromCursorExt(DocuTypeRelation_E2 instance, Common arg0)
            {
                System.Collections.Generic.Stack<int> methodSkipStack = DocuTypeRelation_E2.resolvedDocuTypeIdFromCursorCallStackDepth;

                if (methodSkipStack != null && resolvedDocuTypeIdFromCursorList != null && methodSkipStack.Count != 0)
                {
                    int currentresolvedDocuTypeIdFromCursorExtDepth;
                    if ((currentresolvedDocuTypeIdFromCursorExtDepth = methodSkipStack.Peek()) < resolvedDocuTypeIdFromCursorList.Count)
                    {
                        DocuTypeRelation_E2.__s__m__resolvedDocuTypeIdFromCursor extMethod = resolvedDocuTypeIdFromCursorList[currentresolvedDocuTypeIdFromCursorExtDepth];
                        methodSkipStack.Pop();
                        methodSkipStack.Push(currentresolvedDocuTypeIdFromCursorExtDepth + 1);
                        return extMethod(arg0);
                    }
                }

                return DocuTypeRelation_E2.__resolvedDocuTypeIdFromCursor(arg0);
            }
        }

        public class DocuTypeRelation_E2DebuggerProxy
        {
            private DocuTypeRelation_E2 debuggedObject;

            public DocuTypeRelation_E2DebuggerProxy(DocuTypeRelation_E2 debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public ModuleAxapta? Module
            {
                get
                {
                    object value = debuggedObject.GetDebuggerDisplay("Module");
                    if (value != null)
                    {
                        return new ModuleAxapta?((ModuleAxapta)(int)value);
                    }
                    return default(ModuleAxapta?);
                }
                set { debuggedObject.SetNullableFieldValue("Module", (object)value); }
            }

            public string DocuTypeId
            {
                get { return (string)debuggedObject.GetDebuggerDisplay("DocuTypeId"); }
                set { debuggedObject.SetNullableFieldValue("DocuTypeId", (object)value); }
            }

            public int? Table_Id
            {
                get { return (int?)debuggedObject.GetDebuggerDisplay("Table_Id"); }
                set { debuggedObject.SetNullableFieldValue("Table_Id", (object)value); }
            }

            public string Tablelabel
            {
                get { return (string)debuggedObject.GetDebuggerDisplay("Tablelabel"); }
                set { debuggedObject.SetNullableFieldValue("Tablelabel", (object)value); }
            }

            public DragDropDocuTypeRel_E2? ModuleTableRel
            {
                get
                {
                    object value = debuggedObject.GetDebuggerDisplay("ModuleTableRel");
                    if (value != null)
                    {
                        return new DragDropDocuTypeRel_E2?((DragDropDocuTypeRel_E2)(int)value);
                    }
                    return default(DragDropDocuTypeRel_E2?);
                }
                set { debuggedObject.SetNullableFieldValue("ModuleTableRel", (object)value); }
            }

            public object Base_Fields
            {
                get { return new TableSystemFields((Common)debuggedObject); }
            }

            public object Extension_Fields
            {
                get { return new TableExtensionFields((Common)debuggedObject); }
            }
        }

        public delegate void __s__m__delete(DocuTypeRelation_E2 _param_instance);

        public delegate DocuTypeRelation_E2 __s__m__findByModule(ModuleAxapta arg0, bool arg1);

        public delegate DocuTypeRelation_E2 __s__m__findByTableId(int arg0, bool arg1);

        public delegate DocuTypeRelation_E2 __s__m__findFromCursor(Common arg0, bool arg1);

        public delegate TmpTableName_E2 __s__m__getFullTableList();

        public delegate TmpSysTableField __s__m__initTableLookup();

        public delegate void __s__m__insert(DocuTypeRelation_E2 _param_instance);

        public delegate void __s__m__lookupTableId(FormControl arg0, TableGroup arg1, bool arg2, bool arg3);

        public delegate void __s__m__lookupTableName(FormStringControl arg0, TableGroup arg1, bool arg2, bool arg3);

        public delegate void __s__m__lookupTableRecord(FormControl arg0, int arg1, FormControl arg2);

        public delegate void __s__m__lookupTableSysName(FormControl arg0, TableGroup arg1, bool arg2, bool arg3);

        public delegate TmpTableName_E2 __s__m__populateformlist();

        public delegate TmpTableName_E2 __s__m__populatetablelist(TableGroup arg0, bool arg1, bool arg2);

        public delegate string __s__m__resolvedDocuTypeIdForTable(int arg0);

        public delegate string __s__m__resolvedDocuTypeIdFromCursor(Common arg0);

        public delegate void __s__m__update(DocuTypeRelation_E2 _param_instance);

        public delegate bool __s__m__validateField(DocuTypeRelation_E2 _param_instance, int arg0);
    }
}
