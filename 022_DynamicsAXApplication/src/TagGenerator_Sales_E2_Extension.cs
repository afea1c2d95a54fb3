#pragma warning disable 108


namespace Dynamics.AX.Application
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;

    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.Metadata.Core.MetaModel;
    using Microsoft.Dynamics.AX.Metadata.MetaModel;


    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(default(Microsoft.Dynamics.Ax.Xpp.CompilerElementType))]
    [Dynamics.AX.Application.Attributes.ExtensionOf("TagGenerator_E2")]
    public sealed class TagGenerator_Sales_E2_Extension : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TagGenerator_Sales_E2_ExtensionId;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Runtime.CompilerServices.ConditionalWeakTable<TagGenerator_E2, TagGenerator_Sales_E2_Extension> __HostToExtensionMap__;

        public static XppPrePostDelegate createRelations_getTagGPSIdPreDelegate;
        public static XppPrePostDelegate createRelations_getTagGPSIdPostDelegate;
        public static XppPrePostDelegate copyTagRelations_getTagGPSIdPreDelegate;
        public static XppPrePostDelegate copyTagRelations_getTagGPSIdPostDelegate;
        public static XppPrePostDelegate createSalesLineRelations_getTagGPSIdPreDelegate;
        public static XppPrePostDelegate createSalesLineRelations_getTagGPSIdPostDelegate;
        public static XppPrePostDelegate createSalesTableRelations_getTagGPSIdPreDelegate;
        public static XppPrePostDelegate createSalesTableRelations_getTagGPSIdPostDelegate;
        public static XppPrePostDelegate copyToCustTrans_getTagGPSIdPreDelegate;
        public static XppPrePostDelegate copyToCustTrans_getTagGPSIdPostDelegate;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> __ControlStackMap__;

        [System.Diagnostics.DebuggerHiddenAttribute()]
        public TagGenerator_Sales_E2_Extension()
        {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static TagGenerator_Sales_E2_Extension()
        {
            try
            {

                __HostToExtensionMap__ = new System.Runtime.CompilerServices.ConditionalWeakTable<TagGenerator_E2, TagGenerator_Sales_E2_Extension>();
                __k_TagGenerator_Sales_E2_ExtensionId = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("TagGenerator_Sales_E2_Extension");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        public override int handle()
        {
            return __k_TagGenerator_Sales_E2_ExtensionId;
        }

        [System.Diagnostics.DebuggerHiddenAttribute()]
        public static TagGenerator_Sales_E2_Extension __GetExtensionFromHost__(TagGenerator_E2 e)
        {
            return __HostToExtensionMap__.GetOrCreateValue(e);
        }
        #region Methods

        public static void createRelations(TagGenerator_E2 _this)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool crosscompanyScope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Sales_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::createRelations", 19u);
                crosscompanyScope = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TagGenerator_Sales_E2_Extension.createRelations", 60, "Fenvaza");
                if (createRelations_getTagGPSIdPreDelegate != null || createRelations_getTagGPSIdPostDelegate != null)
                {
                    args = new XppPrePostArgs(_this);
                    if (createRelations_getTagGPSIdPreDelegate != null)
                    {
                        createRelations_getTagGPSIdPreDelegate(args);
                    }
                }
                TagGenerator_E2.TagGenerator_E2CoCHelper.createRelations(_this);

                int tableId = _this.tagDefinition.RefTableId;
                if (tableId == SalesLine.__k_SalesLineId)
                {
                    Microsoft.Dynamics.Ax.Xpp.Common lineCursor = _this.tagDefinition.getCursor();
                    SalesLine salesLine;
                    if (lineCursor.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        salesLine = (SalesLine)lineCursor.GetMapTable();
                    }
                    else
                    {
                        salesLine = new SalesLine();
                        salesLine.SetNullCursor();
                    }

                    createSalesLineRelations(_this, salesLine);
                }
                else if (tableId == SalesTable.__k_SalesTableId)
                {
                    Microsoft.Dynamics.Ax.Xpp.Common tableCursor = _this.tagDefinition.getCursor();
                    SalesTable salesTable;
                    if (tableCursor.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        salesTable = (SalesTable)tableCursor.GetMapTable();
                    }
                    else
                    {
                        salesTable = new SalesTable();
                        salesTable.SetNullCursor();
                    }
                    createSalesTableRelations(_this, salesTable);
                }
                if (createRelations_getTagGPSIdPostDelegate != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createRelations_getTagGPSIdPostDelegate(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Sales_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::createRelations", 19u);
                if (crosscompanyScope)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TagGenerator_Sales_E2_Extension.createRelations", 60, "Fenvaza");
                }
            }
        }

        public static void copyTagRelations(TagGenerator_E2 _this)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool crosscompanyScope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Sales_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::copyTagRelations", 32u);
                crosscompanyScope = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TagGenerator_Sales_E2_Extension.copyTagRelations", 60, "Fenvaza");
                if (copyTagRelations_getTagGPSIdPreDelegate != null || copyTagRelations_getTagGPSIdPostDelegate != null)
                {
                    args = new XppPrePostArgs(_this);
                    if (copyTagRelations_getTagGPSIdPreDelegate != null)
                    {
                        copyTagRelations_getTagGPSIdPreDelegate(args);
                    }
                }
                TagGenerator_E2.TagGenerator_E2CoCHelper.copyTagRelations(_this);

                int tableId = _this.cursor.TableId;
                if (tableId == CustTrans.__k_CustTransId)
                {
                    Microsoft.Dynamics.Ax.Xpp.Common transCursor = _this.cursor;
                    CustTrans custTrans;
                    if (transCursor.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        custTrans = (CustTrans)transCursor.GetMapTable();
                    }
                    else
                    {
                        custTrans = new CustTrans();
                        custTrans.SetNullCursor();
                    }
                    copyToCustTrans(_this, custTrans);
                }
                if (copyTagRelations_getTagGPSIdPostDelegate != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    copyTagRelations_getTagGPSIdPostDelegate(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Sales_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::copyTagRelations", 32u);
                if (crosscompanyScope)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TagGenerator_Sales_E2_Extension.copyTagRelations", 60, "Fenvaza");
                }
            }
        }

        [System.Diagnostics.DebuggerHiddenAttribute()]
        public static void createSalesLineRelations(TagGenerator_E2 _this, SalesLine _salesLine)
        {
            if (TagGenerator_Sales_E2_ExtensionCoCHelper.createSalesLineRelationsList.Count > 0)
            {
                System.Collections.Generic.Stack<int> createSalesLineRelationsControlStack = null;
                try
                {
                    createSalesLineRelationsControlStack = __GetExtensionFromHost__(_this).__GetControlStack__("createSalesLineRelations");
                    createSalesLineRelationsControlStack.Push(0);
                    TagGenerator_Sales_E2_ExtensionCoCHelper.createSalesLineRelations(_this, _salesLine);
                }
                finally
                {
                    createSalesLineRelationsControlStack.Pop();
                    if (createSalesLineRelationsControlStack.Count <= 0)
                    {
                        __GetExtensionFromHost__(_this).__RemoveControlStack__("createSalesLineRelations");
                    }
                }
            }
            else
            {
                if (TagGenerator_Sales_E2_ExtensionCoCHelper._createSalesLineRelations != null)
                {
                    TagGenerator_Sales_E2_ExtensionCoCHelper._createSalesLineRelations(_this, _salesLine);
                }
                else
                {
                    createSalesLineRelations_Base(_this, _salesLine);
                }
            }
        }

        public static void createSalesLineRelations_Base(TagGenerator_E2 _this, SalesLine _salesLine)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool crosscompanyScope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Sales_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::createSalesLineRelations", 42u);
                crosscompanyScope = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TagGenerator_Sales_E2_Extension.createSalesLineRelations", 60, "Fenvaza");
                if (createSalesLineRelations_getTagGPSIdPreDelegate != null || createSalesLineRelations_getTagGPSIdPostDelegate != null)
                {
                    args = new XppPrePostArgs(_this);
                    if (createSalesLineRelations_getTagGPSIdPreDelegate != null)
                    {
                        args.addArg("_salesLine", _salesLine);
                        createSalesLineRelations_getTagGPSIdPreDelegate(args);
                        Microsoft.Dynamics.Ax.Xpp.Common salesLineArg = CastHelper.ObjectToCommon(args.getArg("_salesLine")) as Microsoft.Dynamics.Ax.Xpp.Common;
                        if (salesLineArg != null && salesLineArg.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                        {
                            _salesLine = (SalesLine)salesLineArg.GetMapTable();
                        }
                        else
                        {
                            _salesLine = new SalesLine();
                            _salesLine.SetNullCursor();
                        }
                    }
                }
                {
                    SalesTable salesTable = SalesTable.find(_salesLine.SalesId);
                    createSalesTableRelations(_this, salesTable);
                }
                if (createSalesLineRelations_getTagGPSIdPostDelegate != null)
                {
                    args.setArg("_salesLine", _salesLine);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createSalesLineRelations_getTagGPSIdPostDelegate(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Sales_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::createSalesLineRelations", 42u);
                if (crosscompanyScope)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TagGenerator_Sales_E2_Extension.createSalesLineRelations", 60, "Fenvaza");
                }
            }
        }

        [System.Diagnostics.DebuggerHiddenAttribute()]
        public static void createSalesTableRelations(TagGenerator_E2 _this, SalesTable _salesTable)
        {
            if (TagGenerator_Sales_E2_ExtensionCoCHelper.createSalesTableRelationsList.Count > 0)
            {
                System.Collections.Generic.Stack<int> createSalesTableRelationsControlStack = null;
                try
                {
                    createSalesTableRelationsControlStack = __GetExtensionFromHost__(_this).__GetControlStack__("createSalesTableRelations");
                    createSalesTableRelationsControlStack.Push(0);
                    TagGenerator_Sales_E2_ExtensionCoCHelper.createSalesTableRelations(_this, _salesTable);
                }
                finally
                {
                    createSalesTableRelationsControlStack.Pop();
                    if (createSalesTableRelationsControlStack.Count <= 0)
                    {
                        __GetExtensionFromHost__(_this).__RemoveControlStack__("createSalesTableRelations");
                    }
                }
            }
            else
            {
                if (TagGenerator_Sales_E2_ExtensionCoCHelper._createSalesTableRelations != null)
                {
                    TagGenerator_Sales_E2_ExtensionCoCHelper._createSalesTableRelations(_this, _salesTable);
                }
                else
                {
                    createSalesTableRelations_Base(_this, _salesTable);
                }
            }
        }

        public static void createSalesTableRelations_Base(TagGenerator_E2 _this, SalesTable _salesTable)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool crosscompanyScope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Sales_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::createSalesTableRelations", 52u);
                crosscompanyScope = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TagGenerator_Sales_E2_Extension.createSalesTableRelations", 60, "Fenvaza");
                if (createSalesTableRelations_getTagGPSIdPreDelegate != null || createSalesTableRelations_getTagGPSIdPostDelegate != null)
                {
                    args = new XppPrePostArgs(_this);
                    if (createSalesTableRelations_getTagGPSIdPreDelegate != null)
                    {
                        args.addArg("_salesTable", _salesTable);
                        createSalesTableRelations_getTagGPSIdPreDelegate(args);
                        Microsoft.Dynamics.Ax.Xpp.Common salesTableArg = CastHelper.ObjectToCommon(args.getArg("_salesTable")) as Microsoft.Dynamics.Ax.Xpp.Common;
                        if (salesTableArg != null && salesTableArg.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                        {
                            _salesTable = (SalesTable)salesTableArg.GetMapTable();
                        }
                        else
                        {
                            _salesTable = new SalesTable();
                            _salesTable.SetNullCursor();
                        }
                    }
                }
                TagDefinition_E2 tagDefinition = TagDefinition_E2.createTagFromRecord(_salesTable);
                TagRef_E2.LinkTagRefToRecord(tagDefinition.RecId, _this.cursor);

                _this.createCustTableRelations(_salesTable.custTable_CustAccount());
                _this.createCustTableRelations(_salesTable.custTable_InvoiceAccount());
                if (createSalesTableRelations_getTagGPSIdPostDelegate != null)
                {
                    args.setArg("_salesTable", _salesTable);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createSalesTableRelations_getTagGPSIdPostDelegate(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Sales_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::createSalesTableRelations", 52u);
                if (crosscompanyScope)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TagGenerator_Sales_E2_Extension.createSalesTableRelations", 60, "Fenvaza");
                }
            }
        }

        [System.Diagnostics.DebuggerHiddenAttribute()]
        public static void copyToCustTrans(TagGenerator_E2 _this, CustTrans _custTrans)
        {
            if (TagGenerator_Sales_E2_ExtensionCoCHelper.copyToCustTransList.Count > 0)
            {
                System.Collections.Generic.Stack<int> copyToCustTransControlStack = null;
                try
                {
                    copyToCustTransControlStack = __GetExtensionFromHost__(_this).__GetControlStack__("copyToCustTrans");
                    copyToCustTransControlStack.Push(0);
                    TagGenerator_Sales_E2_ExtensionCoCHelper.copyToCustTrans(_this, _custTrans);
                }
                finally
                {
                    copyToCustTransControlStack.Pop();
                    if (copyToCustTransControlStack.Count <= 0)
                    {
                        __GetExtensionFromHost__(_this).__RemoveControlStack__("copyToCustTrans");
                    }
                }
            }
            else
            {
                if (TagGenerator_Sales_E2_ExtensionCoCHelper._copyToCustTrans != null)
                {
                    TagGenerator_Sales_E2_ExtensionCoCHelper._copyToCustTrans(_this, _custTrans);
                }
                else
                {
                    copyToCustTrans_Base(_this, _custTrans);
                }
            }
        }

        public static void copyToCustTrans_Base(TagGenerator_E2 _this, CustTrans _custTrans)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool crosscompanyScope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Sales_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::copyToCustTrans", 60u);
                crosscompanyScope = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TagGenerator_Sales_E2_Extension.copyToCustTrans", 60, "Fenvaza");
                if (copyToCustTrans_getTagGPSIdPreDelegate != null || copyToCustTrans_getTagGPSIdPostDelegate != null)
                {
                    args = new XppPrePostArgs(_this);
                    if (copyToCustTrans_getTagGPSIdPreDelegate != null)
                    {
                        args.addArg("_custTrans", _custTrans);
                        copyToCustTrans_getTagGPSIdPreDelegate(args);
                        Microsoft.Dynamics.Ax.Xpp.Common custTransArg = CastHelper.ObjectToCommon(args.getArg("_custTrans")) as Microsoft.Dynamics.Ax.Xpp.Common;
                        if (custTransArg != null && custTransArg.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                        {
                            _custTrans = (CustTrans)custTransArg.GetMapTable();
                        }
                        else
                        {
                            _custTrans = new CustTrans();
                            _custTrans.SetNullCursor();
                        }
                    }
                }
                {
                    CustInvoiceJour custInvoiceJour = _custTrans.custInvoiceJour_RU();
                    TagRef_E2.copyTags(custInvoiceJour, _custTrans);
                }
                if (copyToCustTrans_getTagGPSIdPostDelegate != null)
                {
                    args.setArg("_custTrans", _custTrans);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    copyToCustTrans_getTagGPSIdPostDelegate(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Sales_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::copyToCustTrans", 60u);
                if (crosscompanyScope)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TagGenerator_Sales_E2_Extension.copyToCustTrans", 60, "Fenvaza");
                }
            }
        }

        private Stack<int> __GetControlStack__(string _s)
        {
            if(__ControlStackMap__ == null)
            {
                __ControlStackMap__ = new Dictionary<string, Stack<int>>();
            }
            Stack<int> stack;
            if(__ControlStackMap__.TryGetValue(_s, out stack))
            {
                return stack;
            }
            stack = new Stack<int>();
            __ControlStackMap__.Add(_s, stack);

            return stack;
        }

        private void __RemoveControlStack__(string _s)
        {
            __ControlStackMap__.Remove(_s);
        }
        #endregion

        public class TagGenerator_Sales_E2_ExtensionCoCHelper
        {
            public static createSalesLineRelations_getTagGPSIdEventHandler _createSalesLineRelations;
            public static createSalesTableRelations_getTagGPSIdEventHandler _createSalesTableRelations;
            public static copyToCustTrans_getTagGPSIdEventHandler _copyToCustTrans;
            public static List<createSalesLineRelations_getTagGPSIdEventHandler> createSalesLineRelationsList = new List<createSalesLineRelations_getTagGPSIdEventHandler>(4);
            public static List<Type> createSalesLineRelationsTypeList = new List<Type>(4);
            public static List<createSalesTableRelations_getTagGPSIdEventHandler> createSalesTableRelationsList = new List<createSalesTableRelations_getTagGPSIdEventHandler>(4);
            public static List<Type> createSalesTableRelationsTypeList = new List<Type>(4);
            public static List<copyToCustTrans_getTagGPSIdEventHandler> copyToCustTransList = new List<copyToCustTrans_getTagGPSIdEventHandler>(4);
            public static List<Type> copyToCustTransTypeList = new List<Type>(4);

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static void createSalesLineRelations(TagGenerator_E2 instance, SalesLine arg0)
            {
                Stack<int> controlStack = TagGenerator_Sales_E2_Extension.__GetExtensionFromHost__(instance).__GetControlStack__("createSalesLineRelations");
                if (controlStack != null && createSalesLineRelationsList != null && controlStack.Count != 0)
                {
                    int index = controlStack.Peek();
                    if (index < createSalesLineRelationsList.Count)
                    {
                        while (index < createSalesLineRelationsTypeList.Count
                            && !(instance.GetType().Equals(createSalesLineRelationsTypeList[index]) || instance.GetType().IsSubclassOf(createSalesLineRelationsTypeList[index])))
                        {
                            index++;
                        }
                        if (index < createSalesLineRelationsList.Count)
                        {
                            createSalesLineRelations_getTagGPSIdEventHandler next = createSalesLineRelationsList[index];
                            controlStack.Pop();
                            controlStack.Push(index + 1);
                            next(instance, arg0);
                            return;
                        }
                        controlStack.Pop();
                        controlStack.Push(index);
                    }
                }
                if (_createSalesLineRelations != null)
                {
                    _createSalesLineRelations(instance, arg0);
                    return;
                }
                TagGenerator_Sales_E2_Extension.createSalesLineRelations_Base(instance, arg0);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static void createSalesTableRelations(TagGenerator_E2 instance, SalesTable arg0)
            {
                Stack<int> controlStack = TagGenerator_Sales_E2_Extension.__GetExtensionFromHost__(instance).__GetControlStack__("createSalesTableRelations");
                if (controlStack != null && createSalesTableRelationsList != null && controlStack.Count != 0)
                {
                    int index = controlStack.Peek();
                    if (index < createSalesTableRelationsList.Count)
                    {
                        while (index < createSalesTableRelationsTypeList.Count
                            && !(instance.GetType().Equals(createSalesTableRelationsTypeList[index]) || instance.GetType().IsSubclassOf(createSalesTableRelationsTypeList[index])))
                        {
                            index++;
                        }
                        if (index < createSalesTableRelationsList.Count)
                        {
                            createSalesTableRelations_getTagGPSIdEventHandler next = createSalesTableRelationsList[index];
                            controlStack.Pop();
                            controlStack.Push(index + 1);
                            next(instance, arg0);
                            return;
                        }
                        controlStack.Pop();
                        controlStack.Push(index);
                    }
                }
                if (_createSalesTableRelations != null)
                {
                    _createSalesTableRelations(instance, arg0);
                    return;
                }
                TagGenerator_Sales_E2_Extension.createSalesTableRelations_Base(instance, arg0);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static void copyToCustTrans(TagGenerator_E2 instance, CustTrans arg0)
            {
                Stack<int> controlStack = TagGenerator_Sales_E2_Extension.__GetExtensionFromHost__(instance).__GetControlStack__("copyToCustTrans");
                if (controlStack != null && copyToCustTransList != null && controlStack.Count != 0)
                {
                    int index = controlStack.Peek();
                    if (index < copyToCustTransList.Count)
                    {
                        while (index < copyToCustTransTypeList.Count
                            && !(instance.GetType().Equals(copyToCustTransTypeList[index]) || instance.GetType().IsSubclassOf(copyToCustTransTypeList[index])))
                        {
                            index++;
                        }
                        if (index < copyToCustTransList.Count)
                        {
                            copyToCustTrans_getTagGPSIdEventHandler next = copyToCustTransList[index];
                            controlStack.Pop();
                            controlStack.Push(index + 1);
                            next(instance, arg0);
                            return;
                        }
                        controlStack.Pop();
                        controlStack.Push(index);
                    }
                }
                if (_copyToCustTrans != null)
                {
                    _copyToCustTrans(instance, arg0);
                    return;
                }
                TagGenerator_Sales_E2_Extension.copyToCustTrans_Base(instance, arg0);
            }
        }

        #region Delegates
        public delegate void createSalesLineRelations_getTagGPSIdEventHandler(TagGenerator_E2 _this, SalesLine _salesLine);
        public delegate void createSalesTableRelations_getTagGPSIdEventHandler(TagGenerator_E2 _this, SalesTable _salesTable);
        public delegate void copyToCustTrans_getTagGPSIdEventHandler(TagGenerator_E2 _this, CustTrans _custTrans);
        #endregion
    }
}
#pragma warning restore 108
