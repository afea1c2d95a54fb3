namespace Dynamics.AX.Application
{
    using Dynamics.AX.Application;
    using Microsoft.Dynamics.Ax.Xpp;
    
    [Dynamics.AX.Application.Attributes.ExtensionOf("TagGenerator_E2")]
    public sealed class TagGenerator_Sales_E2_Extension : XppObjectBase
    {
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TagGenerator_Sales_E2_ExtensionId;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Runtime.CompilerServices.ConditionalWeakTable<TagGenerator_E2, TagGenerator_Sales_E2_Extension> __HostToExtensionMap__;
        
        public static XppPrePostDelegate createRelations__PrePostDelegate;
        
        public static XppPrePostDelegate createRelations__PostDelegate;
        
        public static XppPrePostDelegate copyTagRelations__PrePostDelegate;
        
        public static XppPrePostDelegate copyTagRelations__PostDelegate;
        
        public static XppPrePostDelegate createSalesLineRelations__PrePostDelegate;
        
        public static XppPrePostDelegate createSalesLineRelations__PostDelegate;
        
        public static XppPrePostDelegate createSalesTableRelations__PrePostDelegate;
        
        public static XppPrePostDelegate createSalesTableRelations__PostDelegate;
        
        public static XppPrePostDelegate createCustInvoiceTransRelations__PrePostDelegate;
        
        public static XppPrePostDelegate createCustInvoiceTransRelations__PostDelegate;
        
        public static XppPrePostDelegate createCustInvoiceJourRelations__PrePostDelegate;
        
        public static XppPrePostDelegate createCustInvoiceJourRelations__PostDelegate;
        
        public static XppPrePostDelegate copyToCustTrans__PrePostDelegate;
        
        public static XppPrePostDelegate copyToCustTrans__PostDelegate;
        
        public static XppPrePostDelegate copyToSalesTable__PrePostDelegate;
        
        public static XppPrePostDelegate copyToSalesTable__PostDelegate;
        
        public static XppPrePostDelegate copyToSalesLine__PrePostDelegate;
        
        public static XppPrePostDelegate copyToSalesLine__PostDelegate;
        
        public static XppPrePostDelegate copyToCustInvoiceJour__PrePostDelegate;
        
        public static XppPrePostDelegate copyToCustInvoiceJour__PostDelegate;
        
        public static XppPrePostDelegate copyToCustInvoiceTrans__PrePostDelegate;
        
        public static XppPrePostDelegate copyToCustInvoiceTrans__PostDelegate;
        
        public static XppPrePostDelegate baseTableList__PrePostDelegate;
        
        public static XppPrePostDelegate baseTableList__PostDelegate;
        
        public static XppPrePostDelegate defaultFeatures__PrePostDelegate;
        
        public static XppPrePostDelegate defaultFeatures__PostDelegate;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> __CoCCallCounter__;
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        public  TagGenerator_Sales_E2_Extension()
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute(@"xppc", @"7.0.0.0")]
        static TagGenerator_Sales_E2_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new System.Runtime.CompilerServices.ConditionalWeakTable<TagGenerator_E2, TagGenerator_Sales_E2_Extension>();
                ReflectionCallHelper.InitializeXppType(@"TagGenerator_Sales_E2_Extension");
                __k_TagGenerator_Sales_E2_ExtensionId = PredefinedFunctions.ClassName2Id("TagGenerator_Sales_E2_Extension");
            }
            catch (System.Exception exception)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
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
        
        public static void createRelations(
            [System.Runtime.InteropServices.In]
            TagGenerator_E2   _this_
        )
        {
            XppPrePostArgs preEvtArgs = null;
            bool isManagedScopeSetup = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Sales_E2_Extension.xpp", @"Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::createRelations", 25);
                isManagedScopeSetup = ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_Sales_E2_Extension.createRelations", 2, @"Fenvaza");
                if (createRelations__PrePostDelegate != null || createRelations__PostDelegate != null)
                {
                    preEvtArgs = new XppPrePostArgs(_this_);
                    if (createRelations__PrePostDelegate != null)
                    {
                        createRelations__PrePostDelegate(preEvtArgs);
                    }
                }
                TagGenerator_E2.TagGenerator_E2CoCHelper.callCreateRelations(_this_);
                int refTableId = _this_.tagDefinition.RefTableId;
                if (refTableId == SalesLine.__k_SalesLineId)
                {
                    Common record = _this_.tagDefinition.getCursor();
                    SalesLine salesLine;
                    if (record.GetType() != typeof(Common))
                    {
                        salesLine = (SalesLine)record.GetMapTable();
                    }
                    else
                    {
                        salesLine = new SalesLine();
                        salesLine.SetNullCursor();
                    }
                    createSalesLineRelations(_this_, salesLine);
                }
                else if (refTableId == SalesTable.__k_SalesTableId)
                {
                    Common record = _this_.tagDefinition.getCursor();
                    SalesTable salesTable;
                    if (record.GetType() != typeof(Common))
                    {
                        salesTable = (SalesTable)record.GetMapTable();
                    }
                    else
                    {
                        salesTable = new SalesTable();
                        salesTable.SetNullCursor();
                    }
                    createSalesTableRelations(_this_, salesTable);
                }
                else if (refTableId == CustInvoiceTrans.__k_CustInvoiceTransId)
                {
                    Common record = _this_.tagDefinition.getCursor();
                    CustInvoiceTrans custInvoiceTrans;
                    if (record.GetType() != typeof(Common))
                    {
                        custInvoiceTrans = (CustInvoiceTrans)record.GetMapTable();
                    }
                    else
                    {
                        custInvoiceTrans = new CustInvoiceTrans();
                        custInvoiceTrans.SetNullCursor();
                    }
                    createCustInvoiceTransRelations(_this_, custInvoiceTrans);
                }
                if (createRelations__PostDelegate != null)
                {
                    preEvtArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createRelations__PostDelegate(preEvtArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Sales_E2_Extension.xpp", @"Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::createRelations", 25);
                if (isManagedScopeSetup)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_Sales_E2_Extension.createRelations", 2, @"Fenvaza");
                }
            }
        }
        
        public static void copyTagRelations(
            [System.Runtime.InteropServices.In]
            TagGenerator_E2   _this_
        )
        {
            XppPrePostArgs preEvtArgs = null;
            bool isManagedScopeSetup = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Sales_E2_Extension.xpp", @"Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::copyTagRelations", 54);
                isManagedScopeSetup = ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_Sales_E2_Extension.copyTagRelations", 2, @"Fenvaza");
                if (copyTagRelations__PrePostDelegate != null || copyTagRelations__PostDelegate != null)
                {
                    preEvtArgs = new XppPrePostArgs(_this_);
                    if (copyTagRelations__PrePostDelegate != null)
                    {
                        copyTagRelations__PrePostDelegate(preEvtArgs);
                    }
                }
                TagGenerator_E2.TagGenerator_E2CoCHelper.callCopyTagRelations(_this_);
                int tableId = _this_.cursor.TableId;
                if (tableId == CustTrans.__k_CustTransId)
                {
                    Common record = _this_.cursor;
                    CustTrans custTrans;
                    if (record.GetType() != typeof(Common))
                    {
                        custTrans = (CustTrans)record.GetMapTable();
                    }
                    else
                    {
                        custTrans = new CustTrans();
                        custTrans.SetNullCursor();
                    }
                    copyToCustTrans(_this_, custTrans);
                }
                else if (tableId == SalesTable.__k_SalesTableId)
                {
                    Common record = _this_.cursor;
                    SalesTable salesTable;
                    if (record.GetType() != typeof(Common))
                    {
                        salesTable = (SalesTable)record.GetMapTable();
                    }
                    else
                    {
                        salesTable = new SalesTable();
                        salesTable.SetNullCursor();
                    }
                    copyToSalesTable(_this_, salesTable);
                }
                else if (tableId == SalesLine.__k_SalesLineId)
                {
                    Common record = _this_.cursor;
                    SalesLine salesLine;
                    if (record.GetType() != typeof(Common))
                    {
                        salesLine = (SalesLine)record.GetMapTable();
                    }
                    else
                    {
                        salesLine = new SalesLine();
                        salesLine.SetNullCursor();
                    }
                    copyToSalesLine(_this_, salesLine);
                }
                else if (tableId == CustInvoiceJour.__k_CustInvoiceJourId)
                {
                    Common record = _this_.cursor;
                    CustInvoiceJour custInvoiceJour;
                    if (record.GetType() != typeof(Common))
                    {
                        custInvoiceJour = (CustInvoiceJour)record.GetMapTable();
                    }
                    else
                    {
                        custInvoiceJour = new CustInvoiceJour();
                        custInvoiceJour.SetNullCursor();
                    }
                    copyToCustInvoiceJour(_this_, custInvoiceJour);
                }
                else if (tableId == CustInvoiceTrans.__k_CustInvoiceTransId)
                {
                    Common record = _this_.cursor;
                    CustInvoiceTrans custInvoiceTrans;
                    if (record.GetType() != typeof(Common))
                    {
                        custInvoiceTrans = (CustInvoiceTrans)record.GetMapTable();
                    }
                    else
                    {
                        custInvoiceTrans = new CustInvoiceTrans();
                        custInvoiceTrans.SetNullCursor();
                    }
                    copyToCustInvoiceTrans(_this_, custInvoiceTrans);
                }
                if (copyTagRelations__PostDelegate != null)
                {
                    preEvtArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    copyTagRelations__PostDelegate(preEvtArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Sales_E2_Extension.xpp", @"Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::copyTagRelations", 54);
                if (isManagedScopeSetup)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_Sales_E2_Extension.copyTagRelations", 2, @"Fenvaza");
                }
            }
        }
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        public static void createSalesLineRelations(
            [System.Runtime.InteropServices.In]
            TagGenerator_E2   _this_,
            [System.Runtime.InteropServices.In]
            SalesLine   _salesLine
        )
        {
            if (TagGenerator_Sales_E2_ExtensionCoCHelper.createSalesLineRelationsList.Count <= 0)
            {
                createSalesLineRelations__Body(_this_, _salesLine);
                return;
            }
            System.Collections.Generic.Stack<int> s_cmdStack = null;
            try
            {
                s_cmdStack = __GetExtensionFromHost__(_this_).__GetCoCRecurBreakTable__("createSalesLineRelations");
                s_cmdStack.Push(0);
                TagGenerator_Sales_E2_ExtensionCoCHelper.createSalesLineRelationsCoC(_this_, _salesLine);
            }
            finally
            {
                s_cmdStack.Pop();
                if (s_cmdStack.Count <= 0)
                    __GetExtensionFromHost__(_this_).__RemoveCoCRecurBreakTable__("createSalesLineRelations");
            }
        }
        
        public static void createSalesLineRelations__Body(
            [System.Runtime.InteropServices.In]
            TagGenerator_E2   _this_,
            [System.Runtime.InteropServices.In]
            SalesLine   _salesLine
        )
        {
            XppPrePostArgs preEvtArgs = null;
            bool isManagedScopeSetup = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Sales_E2_Extension.xpp", @"Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::createSalesLineRelations", 69);
                isManagedScopeSetup = ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_Sales_E2_Extension.createSalesLineRelations", 2, @"Fenvaza");
                if (createSalesLineRelations__PrePostDelegate != null || createSalesLineRelations__PostDelegate != null)
                {
                    preEvtArgs = new XppPrePostArgs(_this_);
                    if (createSalesLineRelations__PrePostDelegate != null)
                    {
                        preEvtArgs.addArg("_salesLine", _salesLine);
                        createSalesLineRelations__PrePostDelegate(preEvtArgs);
                        Common tmpSalesLine = CastHelper.ObjectToCommon(preEvtArgs.getArg("_salesLine")) as Common;
                        if (tmpSalesLine != null && tmpSalesLine.GetType() != typeof(Common))
                        {
                            _salesLine = (SalesLine)tmpSalesLine.GetMapTable();
                        }
                        else
                        {
                            _salesLine = new SalesLine();
                            _salesLine.SetNullCursor();
                        }
                    }
                }
                SalesTable salesTable;
                salesTable = SalesTable.find(_salesLine.SalesId);
                bool shouldBeAdd;
                shouldBeAdd = TagGenerator_E2.shouldPropagateTag(_salesLine, salesTable, _this_.isDocuCopy);
                if (shouldBeAdd)
                    createSalesTableRelations(_this_, salesTable);
                if (createSalesLineRelations__PostDelegate != null)
                {
                    preEvtArgs.setArg("_salesLine", _salesLine);
                    preEvtArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createSalesLineRelations__PostDelegate(preEvtArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Sales_E2_Extension.xpp", @"Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::createSalesLineRelations", 69);
                if (isManagedScopeSetup)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_Sales_E2_Extension.createSalesLineRelations", 2, @"Fenvaza");
                }
            }
        }
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        public static void createSalesTableRelations(
            [System.Runtime.InteropServices.In]
            TagGenerator_E2   _this_,
            [System.Runtime.InteropServices.In]
            SalesTable   _salesTable
        )
        {
            if (TagGenerator_Sales_E2_ExtensionCoCHelper.createSalesTableRelationsList.Count <= 0)
            {
                createSalesTableRelations__Body(_this_, _salesTable);
                return;
            }
            System.Collections.Generic.Stack<int> s_cmdStack = null;
            try
            {
                s_cmdStack = __GetExtensionFromHost__(_this_).__GetCoCRecurBreakTable__("createSalesTableRelations");
                s_cmdStack.Push(0);
                TagGenerator_Sales_E2_ExtensionCoCHelper.createSalesTableRelationsCoC(_this_, _salesTable);
            }
            finally
            {
                s_cmdStack.Pop();
                if (s_cmdStack.Count <= 0)
                    __GetExtensionFromHost__(_this_).__RemoveCoCRecurBreakTable__("createSalesTableRelations");
            }
        }
        
        public static void createSalesTableRelations__Body(
            [System.Runtime.InteropServices.In]
            TagGenerator_E2   _this_,
            [System.Runtime.InteropServices.In]
            SalesTable   _salesTable
        )
        {
            XppPrePostArgs preEvtArgs = null;
            bool isManagedScopeSetup = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Sales_E2_Extension.xpp", @"Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::createSalesTableRelations", 82);
                isManagedScopeSetup = ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_Sales_E2_Extension.createSalesTableRelations", 2, @"Fenvaza");
                if (createSalesTableRelations__PrePostDelegate != null || createSalesTableRelations__PostDelegate != null)
                {
                    preEvtArgs = new XppPrePostArgs(_this_);
                    if (createSalesTableRelations__PrePostDelegate != null)
                    {
                        preEvtArgs.addArg("_salesTable", _salesTable);
                        createSalesTableRelations__PrePostDelegate(preEvtArgs);
                        Common tmpSalesTable = CastHelper.ObjectToCommon(preEvtArgs.getArg("_salesTable")) as Common;
                        if (tmpSalesTable != null && tmpSalesTable.GetType() != typeof(Common))
                        {
                            _salesTable = (SalesTable)tmpSalesTable.GetMapTable();
                        }
                        else
                        {
                            _salesTable = new SalesTable();
                            _salesTable.SetNullCursor();
                        }
                    }
                }
                TagDefinition_E2 tagDefinitionLocal;
                tagDefinitionLocal = TagDefinition_E2.createTagFromRecord(_salesTable);
                TagRef_E2.LinkTagRefToRecord(tagDefinitionLocal.RecId, _this_.cursor);
                if (TagGenerator_E2.shouldPropagateTag(_salesTable, _salesTable.custTable_CustAccount(), _this_.isDocuCopy))
                    _this_.createCustTableRelations(_salesTable.custTable_CustAccount());
                if (TagGenerator_E2.shouldPropagateTag(_salesTable, _salesTable.custTable_InvoiceAccount(), _this_.isDocuCopy))
                    _this_.createCustTableRelations(_salesTable.custTable_InvoiceAccount());
                if (createSalesTableRelations__PostDelegate != null)
                {
                    preEvtArgs.setArg("_salesTable", _salesTable);
                    preEvtArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createSalesTableRelations__PostDelegate(preEvtArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Sales_E2_Extension.xpp", @"Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::createSalesTableRelations", 82);
                if (isManagedScopeSetup)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_Sales_E2_Extension.createSalesTableRelations", 2, @"Fenvaza");
                }
            }
        }
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        public static void createCustInvoiceTransRelations(
            [System.Runtime.InteropServices.In]
            TagGenerator_E2   _this_,
            [System.Runtime.InteropServices.In]
            CustInvoiceTrans   _cit
        )
        {
            if (TagGenerator_Sales_E2_ExtensionCoCHelper.createCustInvoiceTransRelationsList.Count <= 0)
            {
                createCustInvoiceTransRelations__Body(_this_, _cit);
                return;
            }
            System.Collections.Generic.Stack<int> s_cmdStack = null;
            try
            {
                s_cmdStack = __GetExtensionFromHost__(_this_).__GetCoCRecurBreakTable__("createCustInvoiceTransRelations");
                s_cmdStack.Push(0);
                TagGenerator_Sales_E2_ExtensionCoCHelper.createCustInvoiceTransRelationsCoC(_this_, _cit);
            }
            finally
            {
                s_cmdStack.Pop();
                if (s_cmdStack.Count <= 0)
                    __GetExtensionFromHost__(_this_).__RemoveCoCRecurBreakTable__("createCustInvoiceTransRelations");
            }
        }
        
        public static void createCustInvoiceTransRelations__Body(
            [System.Runtime.InteropServices.In]
            TagGenerator_E2   _this_,
            [System.Runtime.InteropServices.In]
            CustInvoiceTrans   _cit
        )
        {
            XppPrePostArgs preEvtArgs = null;
            bool isManagedScopeSetup = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Sales_E2_Extension.xpp", @"Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::createCustInvoiceTransRelations", 94);
                isManagedScopeSetup = ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_Sales_E2_Extension.createCustInvoiceTransRelations", 2, @"Fenvaza");
                if (createCustInvoiceTransRelations__PrePostDelegate != null || createCustInvoiceTransRelations__PostDelegate != null)
                {
                    preEvtArgs = new XppPrePostArgs(_this_);
                    if (createCustInvoiceTransRelations__PrePostDelegate != null)
                    {
                        preEvtArgs.addArg("_cit", _cit);
                        createCustInvoiceTransRelations__PrePostDelegate(preEvtArgs);
                        Common tmpCustInvoiceTrans = CastHelper.ObjectToCommon(preEvtArgs.getArg("_cit")) as Common;
                        if (tmpCustInvoiceTrans != null && tmpCustInvoiceTrans.GetType() != typeof(Common))
                        {
                            _cit = (CustInvoiceTrans)tmpCustInvoiceTrans.GetMapTable();
                        }
                        else
                        {
                            _cit = new CustInvoiceTrans();
                            _cit.SetNullCursor();
                        }
                    }
                }
                CustInvoiceJour cij;
                cij = _cit.custInvoiceJour();
                bool shouldBeAdd;
                shouldBeAdd = TagGenerator_E2.shouldPropagateTag(_cit, cij, _this_.isDocuCopy);
                if (shouldBeAdd)
                    createCustInvoiceJourRelations(_this_, cij);
                if (createCustInvoiceTransRelations__PostDelegate != null)
                {
                    preEvtArgs.setArg("_cit", _cit);
                    preEvtArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createCustInvoiceTransRelations__PostDelegate(preEvtArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Sales_E2_Extension.xpp", @"Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::createCustInvoiceTransRelations", 94);
                if (isManagedScopeSetup)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_Sales_E2_Extension.createCustInvoiceTransRelations", 2, @"Fenvaza");
                }
            }
        }
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        public static void createCustInvoiceJourRelations(
            [System.Runtime.InteropServices.In]
            TagGenerator_E2   _this_,
            [System.Runtime.InteropServices.In]
            CustInvoiceJour   _cij
        )
        {
            if (TagGenerator_Sales_E2_ExtensionCoCHelper.createCustInvoiceJourRelationsList.Count <= 0)
            {
                createCustInvoiceJourRelations__Body(_this_, _cij);
                return;
            }
            System.Collections.Generic.Stack<int> s_cmdStack = null;
            try
            {
                s_cmdStack = __GetExtensionFromHost__(_this_).__GetCoCRecurBreakTable__("createCustInvoiceJourRelations");
                s_cmdStack.Push(0);
                TagGenerator_Sales_E2_ExtensionCoCHelper.createCustInvoiceJourRelationsCoC(_this_, _cij);
            }
            finally
            {
                s_cmdStack.Pop();
                if (s_cmdStack.Count <= 0)
                    __GetExtensionFromHost__(_this_).__RemoveCoCRecurBreakTable__("createCustInvoiceJourRelations");
            }
        }
        
        public static void createCustInvoiceJourRelations__Body(
            [System.Runtime.InteropServices.In]
            TagGenerator_E2   _this_,
            [System.Runtime.InteropServices.In]
            CustInvoiceJour   _cij
        )
        {
            XppPrePostArgs preEvtArgs = null;
            bool isManagedScopeSetup = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Sales_E2_Extension.xpp", @"Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::createCustInvoiceJourRelations", 104);
                isManagedScopeSetup = ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_Sales_E2_Extension.createCustInvoiceJourRelations", 2, @"Fenvaza");
                if (createCustInvoiceJourRelations__PrePostDelegate != null || createCustInvoiceJourRelations__PostDelegate != null)
                {
                    preEvtArgs = new XppPrePostArgs(_this_);
                    if (createCustInvoiceJourRelations__PrePostDelegate != null)
                    {
                        preEvtArgs.addArg("_cij", _cij);
                        createCustInvoiceJourRelations__PrePostDelegate(preEvtArgs);
                        Common tmpCustInvoiceJour = CastHelper.ObjectToCommon(preEvtArgs.getArg("_cij")) as Common;
                        if (tmpCustInvoiceJour != null && tmpCustInvoiceJour.GetType() != typeof(Common))
                        {
                            _cij = (CustInvoiceJour)tmpCustInvoiceJour.GetMapTable();
                        }
                        else
                        {
                            _cij = new CustInvoiceJour();
                            _cij.SetNullCursor();
                        }
                    }
                }
                TagDefinition_E2 tagDefinitionLocal = TagDefinition_E2.createTagFromRecord(_cij);
                TagRef_E2.LinkTagRefToRecord(tagDefinitionLocal.RecId, _this_.cursor);
                if (createCustInvoiceJourRelations__PostDelegate != null)
                {
                    preEvtArgs.setArg("_cij", _cij);
                    preEvtArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createCustInvoiceJourRelations__PostDelegate(preEvtArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Sales_E2_Extension.xpp", @"Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::createCustInvoiceJourRelations", 104);
                if (isManagedScopeSetup)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_Sales_E2_Extension.createCustInvoiceJourRelations", 2, @"Fenvaza");
                }
            }
        }
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        public static void copyToCustTrans(
            [System.Runtime.InteropServices.In]
            TagGenerator_E2   _this_,
            [System.Runtime.InteropServices.In]
            CustTrans   _custTrans
        )
        {
            if (TagGenerator_Sales_E2_ExtensionCoCHelper.copyToCustTransList.Count <= 0)
            {
                copyToCustTrans__Body(_this_, _custTrans);
                return;
            }
            System.Collections.Generic.Stack<int> s_cmdStack = null;
            try
            {
                s_cmdStack = __GetExtensionFromHost__(_this_).__GetCoCRecurBreakTable__("copyToCustTrans");
                s_cmdStack.Push(0);
                TagGenerator_Sales_E2_ExtensionCoCHelper.copyToCustTransCoC(_this_, _custTrans);
            }
            finally
            {
                s_cmdStack.Pop();
                if (s_cmdStack.Count <= 0)
                    __GetExtensionFromHost__(_this_).__RemoveCoCRecurBreakTable__("copyToCustTrans");
            }
        }
        
        public static void copyToCustTrans__Body(
            [System.Runtime.InteropServices.In]
            TagGenerator_E2   _this_,
            [System.Runtime.InteropServices.In]
            CustTrans   _custTrans
        )
        {
            XppPrePostArgs preEvtArgs = null;
            bool isManagedScopeSetup = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Sales_E2_Extension.xpp", @"Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::copyToCustTrans", 112);
                isManagedScopeSetup = ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_Sales_E2_Extension.copyToCustTrans", 2, @"Fenvaza");
                if (copyToCustTrans__PrePostDelegate != null || copyToCustTrans__PostDelegate != null)
                {
                    preEvtArgs = new XppPrePostArgs(_this_);
                    if (copyToCustTrans__PrePostDelegate != null)
                    {
                        preEvtArgs.addArg("_custTrans", _custTrans);
                        copyToCustTrans__PrePostDelegate(preEvtArgs);
                        Common tmpCustTrans = CastHelper.ObjectToCommon(preEvtArgs.getArg("_custTrans")) as Common;
                        if (tmpCustTrans != null && tmpCustTrans.GetType() != typeof(Common))
                        {
                            _custTrans = (CustTrans)tmpCustTrans.GetMapTable();
                        }
                        else
                        {
                            _custTrans = new CustTrans();
                            _custTrans.SetNullCursor();
                        }
                    }
                }
                CustInvoiceJour cij;
                cij = _custTrans.custInvoiceJour_RU();
                TagRef_E2.copyTags(cij, _custTrans);
                if (copyToCustTrans__PostDelegate != null)
                {
                    preEvtArgs.setArg("_custTrans", _custTrans);
                    preEvtArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    copyToCustTrans__PostDelegate(preEvtArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Sales_E2_Extension.xpp", @"Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::copyToCustTrans", 112);
                if (isManagedScopeSetup)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_Sales_E2_Extension.copyToCustTrans", 2, @"Fenvaza");
                }
            }
        }
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        public static void copyToSalesTable(
            [System.Runtime.InteropServices.In]
            TagGenerator_E2   _this_,
            [System.Runtime.InteropServices.In]
            SalesTable   _salesTable
        )
        {
            if (TagGenerator_Sales_E2_ExtensionCoCHelper.copyToSalesTableList.Count <= 0)
            {
                copyToSalesTable__Body(_this_, _salesTable);
                return;
            }
            System.Collections.Generic.Stack<int> s_cmdStack = null;
            try
            {
                s_cmdStack = __GetExtensionFromHost__(_this_).__GetCoCRecurBreakTable__("copyToSalesTable");
                s_cmdStack.Push(0);
                TagGenerator_Sales_E2_ExtensionCoCHelper.copyToSalesTableCoC(_this_, _salesTable);
            }
            finally
            {
                s_cmdStack.Pop();
                if (s_cmdStack.Count <= 0)
                    __GetExtensionFromHost__(_this_).__RemoveCoCRecurBreakTable__("copyToSalesTable");
            }
        }
        
        public static void copyToSalesTable__Body(
            [System.Runtime.InteropServices.In]
            TagGenerator_E2   _this_,
            [System.Runtime.InteropServices.In]
            SalesTable   _salesTable
        )
        {
            XppPrePostArgs preEvtArgs = null;
            bool isManagedScopeSetup = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Sales_E2_Extension.xpp", @"Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::copyToSalesTable", 129);
                isManagedScopeSetup = ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_Sales_E2_Extension.copyToSalesTable", 2, @"Fenvaza");
                if (copyToSalesTable__PrePostDelegate != null || copyToSalesTable__PostDelegate != null)
                {
                    preEvtArgs = new XppPrePostArgs(_this_);
                    if (copyToSalesTable__PrePostDelegate != null)
                    {
                        preEvtArgs.addArg("_salesTable", _salesTable);
                        copyToSalesTable__PrePostDelegate(preEvtArgs);
                        Common tmpSalesTable = CastHelper.ObjectToCommon(preEvtArgs.getArg("_salesTable")) as Common;
                        if (tmpSalesTable != null && tmpSalesTable.GetType() != typeof(Common))
                        {
                            _salesTable = (SalesTable)tmpSalesTable.GetMapTable();
                        }
                        else
                        {
                            _salesTable = new SalesTable();
                            _salesTable.SetNullCursor();
                        }
                    }
                }
                if (DragDropHelper_E2.checkSalesQuote() || DragDropHelper_E2.checkFeatureStr("salesQuote2Sale"))
                {
                    SalesQuotationTable salesQuotationTable;
                    salesQuotationTable = SalesQuotationTable.find(_salesTable.QuotationId);
                    if (TrueFalseHelper.TrueFalse(salesQuotationTable))
                        TagRef_E2.copyTags(salesQuotationTable, _salesTable);
                }
                if (copyToSalesTable__PostDelegate != null)
                {
                    preEvtArgs.setArg("_salesTable", _salesTable);
                    preEvtArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    copyToSalesTable__PostDelegate(preEvtArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Sales_E2_Extension.xpp", @"Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::copyToSalesTable", 129);
                if (isManagedScopeSetup)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_Sales_E2_Extension.copyToSalesTable", 2, @"Fenvaza");
                }
            }
        }
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        public static void copyToSalesLine(
            [System.Runtime.InteropServices.In]
            TagGenerator_E2   _this_,
            [System.Runtime.InteropServices.In]
            SalesLine   _salesLine
        )
        {
            if (TagGenerator_Sales_E2_ExtensionCoCHelper.copyToSalesLineList.Count <= 0)
            {
                copyToSalesLine__Body(_this_, _salesLine);
                return;
            }
            System.Collections.Generic.Stack<int> s_cmdStack = null;
            try
            {
                s_cmdStack = __GetExtensionFromHost__(_this_).__GetCoCRecurBreakTable__("copyToSalesLine");
                s_cmdStack.Push(0);
                TagGenerator_Sales_E2_ExtensionCoCHelper.copyToSalesLineCoC(_this_, _salesLine);
            }
            finally
            {
                s_cmdStack.Pop();
                if (s_cmdStack.Count <= 0)
                    __GetExtensionFromHost__(_this_).__RemoveCoCRecurBreakTable__("copyToSalesLine");
            }
        }
        
        public static void copyToSalesLine__Body(
            [System.Runtime.InteropServices.In]
            TagGenerator_E2   _this_,
            [System.Runtime.InteropServices.In]
            SalesLine   _salesLine
        )
        {
            XppPrePostArgs preEvtArgs = null;
            bool isManagedScopeSetup = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Sales_E2_Extension.xpp", @"Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::copyToSalesLine", 155);
                isManagedScopeSetup = ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_Sales_E2_Extension.copyToSalesLine", 2, @"Fenvaza");
                if (copyToSalesLine__PrePostDelegate != null || copyToSalesLine__PostDelegate != null)
                {
                    preEvtArgs = new XppPrePostArgs(_this_);
                    if (copyToSalesLine__PrePostDelegate != null)
                    {
                        preEvtArgs.addArg("_salesLine", _salesLine);
                        copyToSalesLine__PrePostDelegate(preEvtArgs);
                        Common tmpSalesLine = CastHelper.ObjectToCommon(preEvtArgs.getArg("_salesLine")) as Common;
                        if (tmpSalesLine != null && tmpSalesLine.GetType() != typeof(Common))
                        {
                            _salesLine = (SalesLine)tmpSalesLine.GetMapTable();
                        }
                        else
                        {
                            _salesLine = new SalesLine();
                            _salesLine.SetNullCursor();
                        }
                    }
                }
                if (DragDropHelper_E2.checkSalesQuote() || DragDropHelper_E2.checkFeatureStr("salesQuote2Sale"))
                {
                    SalesTable salesTable;
                    salesTable = _salesLine.salesTable();
                    if (TrueFalseHelper.TrueFalse(salesTable))
                    {
                        SalesQuotationLine salesQuotLine;
                        salesQuotLine = SalesQuotationLine.find(salesTable.QuotationId, _salesLine.LineNum);
                        if (TrueFalseHelper.TrueFalse(salesQuotLine))
                        {
                            TagRef_E2.copyTags(salesQuotLine, _salesLine);
                            TagRef_E2.copyTags(salesQuotLine, salesTable);
                        }
                    }
                }
                if (copyToSalesLine__PostDelegate != null)
                {
                    preEvtArgs.setArg("_salesLine", _salesLine);
                    preEvtArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    copyToSalesLine__PostDelegate(preEvtArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Sales_E2_Extension.xpp", @"Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::copyToSalesLine", 155);
                if (isManagedScopeSetup)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_Sales_E2_Extension.copyToSalesLine", 2, @"Fenvaza");
                }
            }
        }
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        public static void copyToCustInvoiceJour(
            [System.Runtime.InteropServices.In]
            TagGenerator_E2   _this_,
            [System.Runtime.InteropServices.In]
            CustInvoiceJour   _custInvJour
        )
        {
            if (TagGenerator_Sales_E2_ExtensionCoCHelper.copyToCustInvoiceJourList.Count <= 0)
            {
                copyToCustInvoiceJour__Body(_this_, _custInvJour);
                return;
            }
            System.Collections.Generic.Stack<int> s_cmdStack = null;
            try
            {
                s_cmdStack = __GetExtensionFromHost__(_this_).__GetCoCRecurBreakTable__("copyToCustInvoiceJour");
                s_cmdStack.Push(0);
                TagGenerator_Sales_E2_ExtensionCoCHelper.copyToCustInvoiceJourCoC(_this_, _custInvJour);
            }
            finally
            {
                s_cmdStack.Pop();
                if (s_cmdStack.Count <= 0)
                    __GetExtensionFromHost__(_this_).__RemoveCoCRecurBreakTable__("copyToCustInvoiceJour");
            }
        }
        
        public static void copyToCustInvoiceJour__Body(
            [System.Runtime.InteropServices.In]
            TagGenerator_E2   _this_,
            [System.Runtime.InteropServices.In]
            CustInvoiceJour   _custInvJour
        )
        {
            XppPrePostArgs preEvtArgs = null;
            bool isManagedScopeSetup = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Sales_E2_Extension.xpp", @"Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::copyToCustInvoiceJour", 164);
                isManagedScopeSetup = ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_Sales_E2_Extension.copyToCustInvoiceJour", 2, @"Fenvaza");
                if (copyToCustInvoiceJour__PrePostDelegate != null || copyToCustInvoiceJour__PostDelegate != null)
                {
                    preEvtArgs = new XppPrePostArgs(_this_);
                    if (copyToCustInvoiceJour__PrePostDelegate != null)
                    {
                        preEvtArgs.addArg("_custInvJour", _custInvJour);
                        copyToCustInvoiceJour__PrePostDelegate(preEvtArgs);
                        Common tmpCustInvoiceJour = CastHelper.ObjectToCommon(preEvtArgs.getArg("_custInvJour")) as Common;
                        if (tmpCustInvoiceJour != null && tmpCustInvoiceJour.GetType() != typeof(Common))
                        {
                            _custInvJour = (CustInvoiceJour)tmpCustInvoiceJour.GetMapTable();
                        }
                        else
                        {
                            _custInvJour = new CustInvoiceJour();
                            _custInvJour.SetNullCursor();
                        }
                    }
                }
                SalesTable salesTable;
                salesTable = _custInvJour.salesTable();
                if (TrueFalseHelper.TrueFalse(salesTable))
                    TagRef_E2.copyTags(salesTable, _custInvJour);
                if (copyToCustInvoiceJour__PostDelegate != null)
                {
                    preEvtArgs.setArg("_custInvJour", _custInvJour);
                    preEvtArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    copyToCustInvoiceJour__PostDelegate(preEvtArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Sales_E2_Extension.xpp", @"Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::copyToCustInvoiceJour", 164);
                if (isManagedScopeSetup)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_Sales_E2_Extension.copyToCustInvoiceJour", 2, @"Fenvaza");
                }
            }
        }
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        public static void copyToCustInvoiceTrans(
            [System.Runtime.InteropServices.In]
            TagGenerator_E2   _this_,
            [System.Runtime.InteropServices.In]
            CustInvoiceTrans   _custInvTrans
        )
        {
            if (TagGenerator_Sales_E2_ExtensionCoCHelper.copyToCustInvoiceTransList.Count <= 0)
            {
                copyToCustInvoiceTrans__Body(_this_, _custInvTrans);
                return;
            }
            System.Collections.Generic.Stack<int> s_cmdStack = null;
            try
            {
                s_cmdStack = __GetExtensionFromHost__(_this_).__GetCoCRecurBreakTable__("copyToCustInvoiceTrans");
                s_cmdStack.Push(0);
                TagGenerator_Sales_E2_ExtensionCoCHelper.copyToCustInvoiceTransCoC(_this_, _custInvTrans);
            }
            finally
            {
                s_cmdStack.Pop();
                if (s_cmdStack.Count <= 0)
                    __GetExtensionFromHost__(_this_).__RemoveCoCRecurBreakTable__("copyToCustInvoiceTrans");
            }
        }
        
        public static void copyToCustInvoiceTrans__Body(
            [System.Runtime.InteropServices.In]
            TagGenerator_E2   _this_,
            [System.Runtime.InteropServices.In]
            CustInvoiceTrans   _custInvTrans
        )
        {
            XppPrePostArgs preEvtArgs = null;
            bool isManagedScopeSetup = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Sales_E2_Extension.xpp", @"Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::copyToCustInvoiceTrans", 173);
                isManagedScopeSetup = ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_Sales_E2_Extension.copyToCustInvoiceTrans", 2, @"Fenvaza");
                if (copyToCustInvoiceTrans__PrePostDelegate != null || copyToCustInvoiceTrans__PostDelegate != null)
                {
                    preEvtArgs = new XppPrePostArgs(_this_);
                    if (copyToCustInvoiceTrans__PrePostDelegate != null)
                    {
                        preEvtArgs.addArg("_custInvTrans", _custInvTrans);
                        copyToCustInvoiceTrans__PrePostDelegate(preEvtArgs);
                        Common tmpCustInvoiceTrans = CastHelper.ObjectToCommon(preEvtArgs.getArg("_custInvTrans")) as Common;
                        if (tmpCustInvoiceTrans != null && tmpCustInvoiceTrans.GetType() != typeof(Common))
                        {
                            _custInvTrans = (CustInvoiceTrans)tmpCustInvoiceTrans.GetMapTable();
                        }
                        else
                        {
                            _custInvTrans = new CustInvoiceTrans();
                            _custInvTrans.SetNullCursor();
                        }
                    }
                }
                SalesLine salesLine;
                salesLine = _custInvTrans.salesLine();
                if (TrueFalseHelper.TrueFalse(salesLine))
                    TagRef_E2.copyTags(salesLine, _custInvTrans);
                if (copyToCustInvoiceTrans__PostDelegate != null)
                {
                    preEvtArgs.setArg("_custInvTrans", _custInvTrans);
                    preEvtArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    copyToCustInvoiceTrans__PostDelegate(preEvtArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Sales_E2_Extension.xpp", @"Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::copyToCustInvoiceTrans", 173);
                if (isManagedScopeSetup)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_Sales_E2_Extension.copyToCustInvoiceTrans", 2, @"Fenvaza");
                }
            }
        }
        
        /// <summary>
        /// handling base tables
        /// 
        /// </summary>
        public static List baseTableList()
        {
            XppPrePostArgs preEvtArgs = null;
            bool isManagedScopeSetup = false;
            List ret;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Sales_E2_Extension.xpp", @"Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::baseTableList", 187);
                isManagedScopeSetup = ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_Sales_E2_Extension.baseTableList", 2, @"Fenvaza");
                if (baseTableList__PrePostDelegate != null || baseTableList__PostDelegate != null)
                {
                    preEvtArgs = new XppPrePostArgs((object)null);
                    if (baseTableList__PrePostDelegate != null)
                    {
                        baseTableList__PrePostDelegate(preEvtArgs);
                    }
                }
                List tableList = TagGenerator_E2.TagGenerator_E2CoCHelper.callBaseTableList(null);
                tableList.addEnd(CustTrans.__k_CustTransId);
                tableList.addEnd(CustInvoiceJour.__k_CustInvoiceJourId);
                tableList.addEnd(SalesTable.__k_SalesTableId);
                tableList.addEnd(SalesLine.__k_SalesLineId);
                ret = tableList;
                if (baseTableList__PostDelegate != null)
                {
                    preEvtArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    preEvtArgs.setReturnValue(ret);
                    baseTableList__PostDelegate(preEvtArgs);
                    ret = (List)preEvtArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Sales_E2_Extension.xpp", @"Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::baseTableList", 187);
                if (isManagedScopeSetup)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_Sales_E2_Extension.baseTableList", 2, @"Fenvaza");
                }
            }
            return ret;
        }
        
        public static Map defaultFeatures()
        {
            XppPrePostArgs preEvtArgs = null;
            bool isManagedScopeSetup = false;
            Map ret;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Sales_E2_Extension.xpp", @"Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::defaultFeatures", 198);
                isManagedScopeSetup = ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_Sales_E2_Extension.defaultFeatures", 2, @"Fenvaza");
                if (defaultFeatures__PrePostDelegate != null || defaultFeatures__PostDelegate != null)
                {
                    preEvtArgs = new XppPrePostArgs((object)null);
                    if (defaultFeatures__PrePostDelegate != null)
                    {
                        defaultFeatures__PrePostDelegate(preEvtArgs);
                    }
                }
                Map tmpMap = TagGenerator_E2.TagGenerator_E2CoCHelper.callDefaultFeatures(null);
                if (tmpMap == null)
                    throw new System.NullReferenceException();
                Map_Extension.add(tmpMap, "salesQuote2Sale", 0);
                ret = tmpMap;
                if (defaultFeatures__PostDelegate != null)
                {
                    preEvtArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    preEvtArgs.setReturnValue(ret);
                    defaultFeatures__PostDelegate(preEvtArgs);
                    ret = (Map)preEvtArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Sales_E2_Extension.xpp", @"Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::defaultFeatures", 198);
                if (isManagedScopeSetup)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_Sales_E2_Extension.defaultFeatures", 2, @"Fenvaza");
                }
            }
            return ret;
        }
        
        private System.Collections.Generic.Stack<int> __GetCoCRecurBreakTable__(string methodName)
        {
            if (__CoCCallCounter__ == null)
            {
                __CoCCallCounter__ = new System.Collections.Generic.Dictionary<string,System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> t;
            if (__CoCCallCounter__.TryGetValue(methodName, out t)) return t;
            t = new System.Collections.Generic.Stack<int>();
            __CoCCallCounter__.Add(methodName, t);
            return t;
        }
        
        private void __RemoveCoCRecurBreakTable__(string methodName)
        {
            __CoCCallCounter__.Remove(methodName);
        }
        
        public class TagGenerator_Sales_E2_ExtensionCoCHelper
        {
            public static System.Collections.Generic.List<TagGenerator_Sales_E2_Extension.__createSalesLineRelations__CoCDelegate> createSalesLineRelationsList = new System.Collections.Generic.List<TagGenerator_Sales_E2_Extension.__createSalesLineRelations__CoCDelegate>(4);
            public static System.Collections.Generic.List<System.Type> createSalesLineRelationsTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TagGenerator_Sales_E2_Extension.__createSalesTableRelations__CoCDelegate> createSalesTableRelationsList = new System.Collections.Generic.List<TagGenerator_Sales_E2_Extension.__createSalesTableRelations__CoCDelegate>(4);
            public static System.Collections.Generic.List<System.Type> createSalesTableRelationsTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TagGenerator_Sales_E2_Extension.__createCustInvoiceTransRelations__CoCDelegate> createCustInvoiceTransRelationsList = new System.Collections.Generic.List<TagGenerator_Sales_E2_Extension.__createCustInvoiceTransRelations__CoCDelegate>(4);
            public static System.Collections.Generic.List<System.Type> createCustInvoiceTransRelationsTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TagGenerator_Sales_E2_Extension.__createCustInvoiceJourRelations__CoCDelegate> createCustInvoiceJourRelationsList = new System.Collections.Generic.List<TagGenerator_Sales_E2_Extension.__createCustInvoiceJourRelations__CoCDelegate>(4);
            public static System.Collections.Generic.List<System.Type> createCustInvoiceJourRelationsTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TagGenerator_Sales_E2_Extension.__copyToCustTrans__CoCDelegate> copyToCustTransList = new System.Collections.Generic.List<TagGenerator_Sales_E2_Extension.__copyToCustTrans__CoCDelegate>(4);
            public static System.Collections.Generic.List<System.Type> copyToCustTransTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TagGenerator_Sales_E2_Extension.__copyToSalesTable__CoCDelegate> copyToSalesTableList = new System.Collections.Generic.List<TagGenerator_Sales_E2_Extension.__copyToSalesTable__CoCDelegate>(4);
            public static System.Collections.Generic.List<System.Type> copyToSalesTableTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TagGenerator_Sales_E2_Extension.__copyToSalesLine__CoCDelegate> copyToSalesLineList = new System.Collections.Generic.List<TagGenerator_Sales_E2_Extension.__copyToSalesLine__CoCDelegate>(4);
            public static System.Collections.Generic.List<System.Type> copyToSalesLineTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TagGenerator_Sales_E2_Extension.__copyToCustInvoiceJour__CoCDelegate> copyToCustInvoiceJourList = new System.Collections.Generic.List<TagGenerator_Sales_E2_Extension.__copyToCustInvoiceJour__CoCDelegate>(4);
            public static System.Collections.Generic.List<System.Type> copyToCustInvoiceJourTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TagGenerator_Sales_E2_Extension.__copyToCustInvoiceTrans__CoCDelegate> copyToCustInvoiceTransList = new System.Collections.Generic.List<TagGenerator_Sales_E2_Extension.__copyToCustInvoiceTrans__CoCDelegate>(4);
            public static System.Collections.Generic.List<System.Type> copyToCustInvoiceTransTypeList = new System.Collections.Generic.List<System.Type>(4);
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static void createSalesLineRelationsCoC(TagGenerator_E2 instance
                , SalesLine arg0
            )
            {
                System.Collections.Generic.Stack<int> s_cmdStack = __GetExtensionFromHost__(instance).__GetCoCRecurBreakTable__("createSalesLineRelations");
                if (s_cmdStack != null && createSalesLineRelationsList != null && s_cmdStack.Count != 0)
                {
                    int s_idx;
                    if ((s_idx = s_cmdStack.Peek()) < createSalesLineRelationsList.Count)
                    {
                        while (s_idx < createSalesLineRelationsTypeList.Count && !(instance.GetType().Equals(createSalesLineRelationsTypeList[s_idx]) || instance.GetType().IsSubclassOf(createSalesLineRelationsTypeList[s_idx])))
                            s_idx++;
                        if (s_idx < createSalesLineRelationsList.Count)
                        {
                            var x_cls = createSalesLineRelationsList[s_idx];
                            s_cmdStack.Pop();
                            s_cmdStack.Push(s_idx + 1);
                            x_cls(instance, arg0);
                            return;
                        }
                        s_cmdStack.Pop();
                        s_cmdStack.Push(s_idx);
                    }
                }
                TagGenerator_Sales_E2_Extension.createSalesLineRelations__Body(instance, arg0);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static void createSalesTableRelationsCoC(TagGenerator_E2 instance
                , SalesTable arg0
            )
            {
                System.Collections.Generic.Stack<int> s_cmdStack = __GetExtensionFromHost__(instance).__GetCoCRecurBreakTable__("createSalesTableRelations");
                if (s_cmdStack != null && createSalesTableRelationsList != null && s_cmdStack.Count != 0)
                {
                    int s_idx;
                    if ((s_idx = s_cmdStack.Peek()) < createSalesTableRelationsList.Count)
                    {
                        while (s_idx < createSalesTableRelationsTypeList.Count && !(instance.GetType().Equals(createSalesTableRelationsTypeList[s_idx]) || instance.GetType().IsSubclassOf(createSalesTableRelationsTypeList[s_idx])))
                            s_idx++;
                        if (s_idx < createSalesTableRelationsList.Count)
                        {
                            var x_cls = createSalesTableRelationsList[s_idx];
                            s_cmdStack.Pop();
                            s_cmdStack.Push(s_idx + 1);
                            x_cls(instance, arg0);
                            return;
                        }
                        s_cmdStack.Pop();
                        s_cmdStack.Push(s_idx);
                    }
                }
                TagGenerator_Sales_E2_Extension.createSalesTableRelations__Body(instance, arg0);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static void createCustInvoiceTransRelationsCoC(TagGenerator_E2 instance
                , CustInvoiceTrans arg0
            )
            {
                System.Collections.Generic.Stack<int> s_cmdStack = __GetExtensionFromHost__(instance).__GetCoCRecurBreakTable__("createCustInvoiceTransRelations");
                if (s_cmdStack != null && createCustInvoiceTransRelationsList != null && s_cmdStack.Count != 0)
                {
                    int s_idx;
                    if ((s_idx = s_cmdStack.Peek()) < createCustInvoiceTransRelationsList.Count)
                    {
                        while (s_idx < createCustInvoiceTransRelationsTypeList.Count && !(instance.GetType().Equals(createCustInvoiceTransRelationsTypeList[s_idx]) || instance.GetType().IsSubclassOf(createCustInvoiceTransRelationsTypeList[s_idx])))
                            s_idx++;
                        if (s_idx < createCustInvoiceTransRelationsList.Count)
                        {
                            var x_cls = createCustInvoiceTransRelationsList[s_idx];
                            s_cmdStack.Pop();
                            s_cmdStack.Push(s_idx + 1);
                            x_cls(instance, arg0);
                            return;
                        }
                        s_cmdStack.Pop();
                        s_cmdStack.Push(s_idx);
                    }
                }
                TagGenerator_Sales_E2_Extension.createCustInvoiceTransRelations__Body(instance, arg0);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static void createCustInvoiceJourRelationsCoC(TagGenerator_E2 instance
                , CustInvoiceJour arg0
            )
            {
                System.Collections.Generic.Stack<int> s_cmdStack = __GetExtensionFromHost__(instance).__GetCoCRecurBreakTable__("createCustInvoiceJourRelations");
                if (s_cmdStack != null && createCustInvoiceJourRelationsList != null && s_cmdStack.Count != 0)
                {
                    int s_idx;
                    if ((s_idx = s_cmdStack.Peek()) < createCustInvoiceJourRelationsList.Count)
                    {
                        while (s_idx < createCustInvoiceJourRelationsTypeList.Count && !(instance.GetType().Equals(createCustInvoiceJourRelationsTypeList[s_idx]) || instance.GetType().IsSubclassOf(createCustInvoiceJourRelationsTypeList[s_idx])))
                            s_idx++;
                        if (s_idx < createCustInvoiceJourRelationsList.Count)
                        {
                            var x_cls = createCustInvoiceJourRelationsList[s_idx];
                            s_cmdStack.Pop();
                            s_cmdStack.Push(s_idx + 1);
                            x_cls(instance, arg0);
                            return;
                        }
                        s_cmdStack.Pop();
                        s_cmdStack.Push(s_idx);
                    }
                }
                TagGenerator_Sales_E2_Extension.createCustInvoiceJourRelations__Body(instance, arg0);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static void copyToCustTransCoC(TagGenerator_E2 instance
                , CustTrans arg0
            )
            {
                System.Collections.Generic.Stack<int> s_cmdStack = __GetExtensionFromHost__(instance).__GetCoCRecurBreakTable__("copyToCustTrans");
                if (s_cmdStack != null && copyToCustTransList != null && s_cmdStack.Count != 0)
                {
                    int s_idx;
                    if ((s_idx = s_cmdStack.Peek()) < copyToCustTransList.Count)
                    {
                        while (s_idx < copyToCustTransTypeList.Count && !(instance.GetType().Equals(copyToCustTransTypeList[s_idx]) || instance.GetType().IsSubclassOf(copyToCustTransTypeList[s_idx])))
                            s_idx++;
                        if (s_idx < copyToCustTransList.Count)
                        {
                            var x_cls = copyToCustTransList[s_idx];
                            s_cmdStack.Pop();
                            s_cmdStack.Push(s_idx + 1);
                            x_cls(instance, arg0);
                            return;
                        }
                        s_cmdStack.Pop();
                        s_cmdStack.Push(s_idx);
                    }
                }
                TagGenerator_Sales_E2_Extension.copyToCustTrans__Body(instance, arg0);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static void copyToSalesTableCoC(TagGenerator_E2 instance
                , SalesTable arg0
            )
            {
                System.Collections.Generic.Stack<int> s_cmdStack = __GetExtensionFromHost__(instance).__GetCoCRecurBreakTable__("copyToSalesTable");
                if (s_cmdStack != null && copyToSalesTableList != null && s_cmdStack.Count != 0)
                {
                    int s_idx;
                    if ((s_idx = s_cmdStack.Peek()) < copyToSalesTableList.Count)
                    {
                        while (s_idx < copyToSalesTableTypeList.Count && !(instance.GetType().Equals(copyToSalesTableTypeList[s_idx]) || instance.GetType().IsSubclassOf(copyToSalesTableTypeList[s_idx])))
                            s_idx++;
                        if (s_idx < copyToSalesTableList.Count)
                        {
                            var x_cls = copyToSalesTableList[s_idx];
                            s_cmdStack.Pop();
                            s_cmdStack.Push(s_idx + 1);
                            x_cls(instance, arg0);
                            return;
                        }
                        s_cmdStack.Pop();
                        s_cmdStack.Push(s_idx);
                    }
                }
                TagGenerator_Sales_E2_Extension.copyToSalesTable__Body(instance, arg0);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static void copyToSalesLineCoC(TagGenerator_E2 instance
                , SalesLine arg0
            )
            {
                System.Collections.Generic.Stack<int> s_cmdStack = __GetExtensionFromHost__(instance).__GetCoCRecurBreakTable__("copyToSalesLine");
                if (s_cmdStack != null && copyToSalesLineList != null && s_cmdStack.Count != 0)
                {
                    int s_idx;
                    if ((s_idx = s_cmdStack.Peek()) < copyToSalesLineList.Count)
                    {
                        while (s_idx < copyToSalesLineTypeList.Count && !(instance.GetType().Equals(copyToSalesLineTypeList[s_idx]) || instance.GetType().IsSubclassOf(copyToSalesLineTypeList[s_idx])))
                            s_idx++;
                        if (s_idx < copyToSalesLineList.Count)
                        {
                            var x_cls = copyToSalesLineList[s_idx];
                            s_cmdStack.Pop();
                            s_cmdStack.Push(s_idx + 1);
                            x_cls(instance, arg0);
                            return;
                        }
                        s_cmdStack.Pop();
                        s_cmdStack.Push(s_idx);
                    }
                }
                TagGenerator_Sales_E2_Extension.copyToSalesLine__Body(instance, arg0);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static void copyToCustInvoiceJourCoC(TagGenerator_E2 instance
                , CustInvoiceJour arg0
            )
            {
                System.Collections.Generic.Stack<int> s_cmdStack = __GetExtensionFromHost__(instance).__GetCoCRecurBreakTable__("copyToCustInvoiceJour");
                if (s_cmdStack != null && copyToCustInvoiceJourList != null && s_cmdStack.Count != 0)
                {
                    int s_idx;
                    if ((s_idx = s_cmdStack.Peek()) < copyToCustInvoiceJourList.Count)
                    {
                        while (s_idx < copyToCustInvoiceJourTypeList.Count && !(instance.GetType().Equals(copyToCustInvoiceJourTypeList[s_idx]) || instance.GetType().IsSubclassOf(copyToCustInvoiceJourTypeList[s_idx])))
                            s_idx++;
                        if (s_idx < copyToCustInvoiceJourList.Count)
                        {
                            var x_cls = copyToCustInvoiceJourList[s_idx];
                            s_cmdStack.Pop();
                            s_cmdStack.Push(s_idx + 1);
                            x_cls(instance, arg0);
                            return;
                        }
                        s_cmdStack.Pop();
                        s_cmdStack.Push(s_idx);
                    }
                }
                TagGenerator_Sales_E2_Extension.copyToCustInvoiceJour__Body(instance, arg0);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static void copyToCustInvoiceTransCoC(TagGenerator_E2 instance
                , CustInvoiceTrans arg0
            )
            {
                System.Collections.Generic.Stack<int> s_cmdStack = __GetExtensionFromHost__(instance).__GetCoCRecurBreakTable__("copyToCustInvoiceTrans");
                if (s_cmdStack != null && copyToCustInvoiceTransList != null && s_cmdStack.Count != 0)
                {
                    int s_idx;
                    if ((s_idx = s_cmdStack.Peek()) < copyToCustInvoiceTransList.Count)
                    {
                        while (s_idx < copyToCustInvoiceTransTypeList.Count && !(instance.GetType().Equals(copyToCustInvoiceTransTypeList[s_idx]) || instance.GetType().IsSubclassOf(copyToCustInvoiceTransTypeList[s_idx])))
                            s_idx++;
                        if (s_idx < copyToCustInvoiceTransList.Count)
                        {
                            var x_cls = copyToCustInvoiceTransList[s_idx];
                            s_cmdStack.Pop();
                            s_cmdStack.Push(s_idx + 1);
                            x_cls(instance, arg0);
                            return;
                        }
                        s_cmdStack.Pop();
                        s_cmdStack.Push(s_idx);
                    }
                }
                TagGenerator_Sales_E2_Extension.copyToCustInvoiceTrans__Body(instance, arg0);
            }
        }
        
        public delegate void __copyToCustInvoiceJour__CoCDelegate(TagGenerator_E2 p0, CustInvoiceJour p1);
        
        public delegate void __copyToCustInvoiceTrans__CoCDelegate(TagGenerator_E2 p0, CustInvoiceTrans p1);
        
        public delegate void __copyToCustTrans__CoCDelegate(TagGenerator_E2 p0, CustTrans p1);
        
        public delegate void __copyToSalesLine__CoCDelegate(TagGenerator_E2 p0, SalesLine p1);
        
        public delegate void __copyToSalesTable__CoCDelegate(TagGenerator_E2 p0, SalesTable p1);
        
        public delegate void __createCustInvoiceJourRelations__CoCDelegate(TagGenerator_E2 p0, CustInvoiceJour p1);
        
        public delegate void __createCustInvoiceTransRelations__CoCDelegate(TagGenerator_E2 p0, CustInvoiceTrans p1);
        
        public delegate void __createSalesLineRelations__CoCDelegate(TagGenerator_E2 p0, SalesLine p1);
        
        public delegate void __createSalesTableRelations__CoCDelegate(TagGenerator_E2 p0, SalesTable p1);
    }
}
