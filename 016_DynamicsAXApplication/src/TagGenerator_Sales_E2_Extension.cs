namespace Dynamics.AX.Application
{
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.AX.XppExecutionTraces;

    [CompilerType(default(CompilerElementType))]
    [ExtensionOf("TagGenerator_E2")]
    public sealed class TagGenerator_Sales_E2_Extension : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TagGenerator_Sales_E2_ExtensionId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ConditionalWeakTable<TagGenerator_E2, TagGenerator_Sales_E2_Extension> __HostToExtensionMap__;

        #region Pre/Post Delegate

        public static XppPrePostDelegate createRelationsPre;

        public static XppPrePostDelegate createRelationsPost;

        public static XppPrePostDelegate copyTagRelationsPre;

        public static XppPrePostDelegate copyTagRelationsPost;

        public static XppPrePostDelegate createSalesLineRelationsPre;

        public static XppPrePostDelegate createSalesLineRelationsPost;

        public static XppPrePostDelegate createSalesTableRelationsPre;

        public static XppPrePostDelegate createSalesTableRelationsPost;

        public static XppPrePostDelegate copyToCustTransPre;

        public static XppPrePostDelegate copyToCustTransPost;

        #endregion

        [GeneratedCode("xppc", "7.0.0.0")]
        static TagGenerator_Sales_E2_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new ConditionalWeakTable<TagGenerator_E2, TagGenerator_Sales_E2_Extension>();
                __k_TagGenerator_Sales_E2_ExtensionId = PredefinedFunctions.ClassName2Id("TagGenerator_Sales_E2_Extension");
            }
            catch (Exception ex)
            {
                // Should never happen
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        public override int handle() => __k_TagGenerator_Sales_E2_ExtensionId;

        [DebuggerHidden]
        public static TagGenerator_Sales_E2_Extension __GetExtensionFromHost__(TagGenerator_E2 e) => __HostToExtensionMap__.GetOrCreateValue(e);

        /// <summary>
        /// Create relations from SalesTable and SalesLine relations.
        /// </summary>
        /// <param name = "this">This instance.</param>
        /// <remarks>
        /// This method depends on the isDocuCopy variable !!!
        /// iF Tag was already attached to a SalesLine it will use this information
        /// </remarks>
        public static void createRelations(TagGenerator_E2 @this)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Sales_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::createRelations", 19U);
                flag = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Sales_E2_Extension.createRelations", 62, "Fenvaza");
                if (createRelationsPre is not null || createRelationsPost is not null)
                {
                    xppPrePostArgs = new XppPrePostArgs(@this);
                    createRelationsPre?.Invoke(xppPrePostArgs);
                }
                TagGenerator_E2.TagGenerator_E2CoCHelper.bow(@this);
                int refTableId = @this.tagDefinition.RefTableId;
                if (EqualHelper.Equal(refTableId, SalesLine.__k_SalesLineId))
                {
                    Common cursor = @this.tagDefinition.getCursor();
                    SalesLine salesLine;
                    if (cursor.GetType() != typeof(Common))
                    {
                        salesLine = (SalesLine) cursor.GetMapTable();
                    }
                    else
                    {
                        salesLine = new SalesLine();
                        salesLine.SetNullCursor();
                    }
                    createSalesLineRelations(@this, salesLine);
                }
                else if (EqualHelper.Equal(refTableId, SalesTable.__k_SalesTableId))
                {
                    Common cursor = @this.tagDefinition.getCursor();
                    SalesTable salesTable;
                    if (cursor.GetType() != typeof(Common))
                    {
                        salesTable = (SalesTable) cursor.GetMapTable();
                    }
                    else
                    {
                        salesTable = new SalesTable();
                        salesTable.SetNullCursor();
                    }
                    createSalesTableRelations(@this, salesTable);
                }
                if (createRelationsPost is not null)
                {
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    createRelationsPost.Invoke(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Sales_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::createRelations", 19U);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Sales_E2_Extension.createRelations", 62, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Copy Tags relations to CustTrans.
        /// </summary>
        /// <param name = "this">This instance.</param>
        public static void copyTagRelations(TagGenerator_E2 @this)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Sales_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::copyTagRelations", 32U);
                flag = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Sales_E2_Extension.copyTagRelations", 62, "Fenvaza");
                if (copyTagRelationsPre is not null || copyTagRelationsPost is not null)
                {
                    xppPrePostArgs = new XppPrePostArgs(@this);
                    copyTagRelationsPre?.Invoke(xppPrePostArgs);
                }
                TagGenerator_E2.TagGenerator_E2CoCHelper.box(@this);
                int tableId = @this.cursor.TableId;
                if (EqualHelper.Equal(tableId, CustTrans.__k_CustTransId))
                {
                    Common cursor = @this.cursor;
                    CustTrans custTrans;
                    if (cursor.GetType() != typeof(Common))
                    {
                        custTrans = (CustTrans) cursor.GetMapTable();
                    }
                    else
                    {
                        custTrans = new CustTrans();
                        custTrans.SetNullCursor();
                    }
                    copyToCustTrans(@this, custTrans);
                }
                if (copyTagRelationsPost is not null)
                {
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    copyTagRelationsPost.Invoke(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Sales_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::copyTagRelations", 32U);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Sales_E2_Extension.copyTagRelations", 62, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Create Tag Related Records for SalesLine.
        /// </summary>
        /// <param name = "this">This instance.</param>
        /// <param name = "_salesLine">SalesLine.</param>
        [DebuggerHidden]
        public static void createSalesLineRelations([In] TagGenerator_E2 @this, [In] SalesLine _salesLine)
        {
            if (TagGenerator_Sales_E2_ExtensionCoCHelper.createSalesLineRelationsList.Count <= 0)
            {
                if (TagGenerator_Sales_E2_ExtensionCoCHelper.createSalesLineRelationsReplacement != null)
                {
                    TagGenerator_Sales_E2_ExtensionCoCHelper.createSalesLineRelationsReplacement(@this, _salesLine);
                    return;
                }
                createSalesLineRelationsb(@this, _salesLine);
                return;
            }
            Stack<int> stack = null;
            try
            {
                stack = __GetExtensionFromHost__(@this).getChainPosition("createSalesLineRelations");
                stack.Push(0);
                TagGenerator_Sales_E2_ExtensionCoCHelper.nextCreateSalesLineRelations(@this, _salesLine);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    __GetExtensionFromHost__(@this).removeChainPosition("createSalesLineRelations");
                }
            }
        }

        public static void createSalesLineRelationsb([In] TagGenerator_E2 @this, [In] SalesLine _salesLine)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Sales_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::createSalesLineRelations", 44U);
                flag = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Sales_E2_Extension.createSalesLineRelations", 62, "Fenvaza");
                if (createSalesLineRelationsPre is not null || createSalesLineRelationsPost is not null)
                {
                    xppPrePostArgs = new XppPrePostArgs(@this);
                    if (createSalesLineRelationsPre is not null)
                    {
                        xppPrePostArgs.addArg("_salesLine", _salesLine);
                        createSalesLineRelationsPre?.Invoke(xppPrePostArgs);
                        Common common = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_salesLine")) as Common;
                        common = common is Common && common.GetType() != typeof(Common) ? (Common) common : null;
                        SalesLine salesLine;
                        if (common is not null)
                        {
                            salesLine = (SalesLine) common.GetMapTable();
                        }
                        else
                        {
                            salesLine = new SalesLine();
                            salesLine.SetNullCursor();
                        }
                        _salesLine = salesLine;
                    }
                }
                SalesTable salesTable = SalesTable.find(_salesLine.SalesId);
                if (TagGenerator_E2.shouldPropagateTag((Common) _salesLine, (Common) salesTable, @this.isDocuCopy))
                {
                    createSalesTableRelations(@this, salesTable);
                }
                if (createSalesLineRelationsPost is not null)
                {
                    xppPrePostArgs.setArg("_salesLine", (object)_salesLine);
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    createSalesLineRelationsPost.Invoke(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Sales_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::createSalesLineRelations", 44U);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Sales_E2_Extension.createSalesLineRelations", 62, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Create Tag Related Record for SalesTable.
        /// </summary>
        /// <param name = "this">This instance.</param>
        /// <param name = "_salesTable">SalesTable.</param>
        [DebuggerHidden]
        public static void createSalesTableRelations([In] TagGenerator_E2 @this, [In] SalesTable _salesTable)
        {
            if (TagGenerator_Sales_E2_ExtensionCoCHelper.createSalesTableRelationsList.Count <= 0)
            {
                if (TagGenerator_Sales_E2_ExtensionCoCHelper.createSalesTableRelationsReplacement != null)
                {
                    TagGenerator_Sales_E2_ExtensionCoCHelper.createSalesTableRelationsReplacement(@this, _salesTable);
                    return;
                }
                createSalesTableRelationsb(@this, _salesTable);
                return;
            }
            Stack<int> stack = null;
            try
            {
                stack = __GetExtensionFromHost__(@this).getChainPosition("createSalesTableRelations");
                stack.Push(0);
                TagGenerator_Sales_E2_ExtensionCoCHelper.nextCreateSalesTableRelations(@this, _salesTable);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    __GetExtensionFromHost__(@this).removeChainPosition("createSalesTableRelations");
                }
            }
        }

        public static void createSalesTableRelationsb([In] TagGenerator_E2 @this, [In] SalesTable _salesTable)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Sales_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::createSalesTableRelations", 56U);
                flag = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Sales_E2_Extension.createSalesTableRelations", 62, "Fenvaza");
                if (createSalesTableRelationsPre is not null || createSalesTableRelationsPost is not null)
                {
                    xppPrePostArgs = new XppPrePostArgs(@this);
                    if (createSalesTableRelationsPre is not null)
                    {
                        xppPrePostArgs.addArg("_salesTable", _salesTable);
                        createSalesTableRelationsPre?.Invoke(xppPrePostArgs);
                        Common common = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_salesTable")) as Common;
                        common = common is Common && common.GetType() != typeof(Common) ? (Common) common : null;
                        SalesTable salesTable;
                        if (common is not null)
                        {
                            salesTable = (SalesTable) common.GetMapTable();
                        }
                        else
                        {
                            salesTable = new SalesTable();
                            salesTable.SetNullCursor();
                        }
                        _salesTable = salesTable;
                    }
                }
                TagDefinition_E2 tagDefinition_E2 = TagDefinition_E2.createTagFromRecord(_salesTable);
                TagRef_E2.LinkTagRefToRecord(tagDefinition_E2.RecId, @this.cursor);
                if (TagGenerator_E2.shouldPropagateTag((Common) _salesTable, (Common) _salesTable.custTable_CustAccount(), @this.isDocuCopy))
                {
                    @this.createCustTableRelations(_salesTable.custTable_CustAccount());
                }
                if (TagGenerator_E2.shouldPropagateTag((Common) _salesTable, (Common) _salesTable.custTable_InvoiceAccount(), @this.isDocuCopy))
                {
                    @this.createCustTableRelations(_salesTable.custTable_InvoiceAccount());
                }
                if (createSalesTableRelationsPost is not null)
                {
                    xppPrePostArgs.setArg("_salesTable", (object)_salesTable);
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    createSalesTableRelationsPost.Invoke(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Sales_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::createSalesTableRelations", 56U);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Sales_E2_Extension.createSalesTableRelations", 62, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public static void copyToCustTrans([In] TagGenerator_E2 @this, [In] CustTrans _custTrans)
        {
            if (TagGenerator_Sales_E2_ExtensionCoCHelper.copyToCustTransList.Count <= 0)
            {
                if (TagGenerator_Sales_E2_ExtensionCoCHelper.copyToCustTransReplacement != null)
                {
                    TagGenerator_Sales_E2_ExtensionCoCHelper.copyToCustTransReplacement(@this, _custTrans);
                    return;
                }
                copyToCustTransb(@this, _custTrans);
                return;
            }
            Stack<int> stack = null;
            try
            {
                stack = __GetExtensionFromHost__(@this).getChainPosition("copyToCustTrans");
                stack.Push(0);
                TagGenerator_Sales_E2_ExtensionCoCHelper.nextCopyToCustTrans(@this, _custTrans);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    __GetExtensionFromHost__(@this).removeChainPosition("copyToCustTrans");
                }
            }
        }

        public static void copyToCustTransb([In] TagGenerator_E2 @this, [In] CustTrans _custTrans)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Sales_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::copyToCustTrans", 64U);
                flag = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Sales_E2_Extension.copyToCustTrans", 62, "Fenvaza");
                if (copyToCustTransPre is not null || copyToCustTransPost is not null)
                {
                    xppPrePostArgs = new XppPrePostArgs(@this);
                    if (copyToCustTransPre is not null)
                    {
                        xppPrePostArgs.addArg("_custTrans", _custTrans);
                        copyToCustTransPre?.Invoke(xppPrePostArgs);
                        Common common = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_custTrans")) as Common;
                        common = common is Common && common.GetType() != typeof(Common) ? (Common) common : null;
                        CustTrans custTrans;
                        if (common is not null)
                        {
                            custTrans = (CustTrans) common.GetMapTable();
                        }
                        else
                        {
                            custTrans = new CustTrans();
                            custTrans.SetNullCursor();
                        }
                        _custTrans = custTrans;
                    }
                }
                CustInvoiceJour custInvoiceJour = _custTrans.custInvoiceJour_RU();
                TagRef_E2.copyTags((Common) custInvoiceJour, (Common) _custTrans);
                if (copyToCustTransPost is not null)
                {
                    xppPrePostArgs.setArg("_custTrans", (object)_custTrans);
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    copyToCustTransPost.Invoke(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Sales_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::copyToCustTrans", 64U);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Sales_E2_Extension.copyToCustTrans", 62, "Fenvaza");
                }
            }
        }

        public class TagGenerator_Sales_E2_ExtensionCoCHelper
        {
            public static TagGenerator_Sales_E2_Extension.CreateSalesLineRelationsHandler createSalesLineRelationsReplacement;
            public static TagGenerator_Sales_E2_Extension.CreateSalesTableRelationsHandler createSalesTableRelationsReplacement;
            public static TagGenerator_Sales_E2_Extension.CopyToCustTransHandler copyToCustTransReplacement;
            public static List<TagGenerator_Sales_E2_Extension.CreateSalesLineRelationsHandler> createSalesLineRelationsList = new List<TagGenerator_Sales_E2_Extension.CreateSalesLineRelationsHandler>(4);
            public static List<Type> createSalesLineRelationsTypeList = new List<Type>(4);
            public static List<TagGenerator_Sales_E2_Extension.CreateSalesTableRelationsHandler> createSalesTableRelationsList = new List<TagGenerator_Sales_E2_Extension.CreateSalesTableRelationsHandler>(4);
            public static List<Type> createSalesTableRelationsTypeList = new List<Type>(4);
            public static List<TagGenerator_Sales_E2_Extension.CopyToCustTransHandler> copyToCustTransList = new List<TagGenerator_Sales_E2_Extension.CopyToCustTransHandler>(4);
            public static List<Type> copyToCustTransTypeList = new List<Type>(4);

            [DebuggerHidden]
            public static void nextCreateSalesLineRelations(TagGenerator_E2 instance, SalesLine arg0)
            {
                Stack<int> stack = TagGenerator_Sales_E2_Extension.__GetExtensionFromHost__(instance).getChainPosition("createSalesLineRelations");
                if (stack != null && createSalesLineRelationsList != null && stack.Count != 0)
                {
                    int num = stack.Peek();
                    if (num < createSalesLineRelationsList.Count)
                    {
                        Type instanceType = ((object) instance).GetType();
                        while (num < createSalesLineRelationsTypeList.Count
                            && !(instanceType.Equals(createSalesLineRelationsTypeList[num]) || instanceType.IsSubclassOf(createSalesLineRelationsTypeList[num])))
                        {
                            ++num;
                        }
                        if (num < createSalesLineRelationsList.Count)
                        {
                            TagGenerator_Sales_E2_Extension.CreateSalesLineRelationsHandler next = createSalesLineRelationsList[num];
                            stack.Pop();
                            stack.Push(num + 1);
                            next(instance, arg0);
                            return;
                        }
                        stack.Pop();
                        stack.Push(num);
                    }
                }
                if (createSalesLineRelationsReplacement != null)
                {
                    createSalesLineRelationsReplacement(instance, arg0);
                    return;
                }
                TagGenerator_Sales_E2_Extension.createSalesLineRelationsb(instance, arg0);
            }

            [DebuggerHidden]
            public static void nextCreateSalesTableRelations(TagGenerator_E2 instance, SalesTable arg0)
            {
                Stack<int> stack = TagGenerator_Sales_E2_Extension.__GetExtensionFromHost__(instance).getChainPosition("createSalesTableRelations");
                if (stack != null && createSalesTableRelationsList != null && stack.Count != 0)
                {
                    int num = stack.Peek();
                    if (num < createSalesTableRelationsList.Count)
                    {
                        Type instanceType = ((object) instance).GetType();
                        while (num < createSalesTableRelationsTypeList.Count
                            && !(instanceType.Equals(createSalesTableRelationsTypeList[num]) || instanceType.IsSubclassOf(createSalesTableRelationsTypeList[num])))
                        {
                            ++num;
                        }
                        if (num < createSalesTableRelationsList.Count)
                        {
                            TagGenerator_Sales_E2_Extension.CreateSalesTableRelationsHandler next = createSalesTableRelationsList[num];
                            stack.Pop();
                            stack.Push(num + 1);
                            next(instance, arg0);
                            return;
                        }
                        stack.Pop();
                        stack.Push(num);
                    }
                }
                if (createSalesTableRelationsReplacement != null)
                {
                    createSalesTableRelationsReplacement(instance, arg0);
                    return;
                }
                TagGenerator_Sales_E2_Extension.createSalesTableRelationsb(instance, arg0);
            }

            [DebuggerHidden]
            public static void nextCopyToCustTrans(TagGenerator_E2 instance, CustTrans arg0)
            {
                Stack<int> stack = TagGenerator_Sales_E2_Extension.__GetExtensionFromHost__(instance).getChainPosition("copyToCustTrans");
                if (stack != null && copyToCustTransList != null && stack.Count != 0)
                {
                    int num = stack.Peek();
                    if (num < copyToCustTransList.Count)
                    {
                        Type instanceType = ((object) instance).GetType();
                        while (num < copyToCustTransTypeList.Count
                            && !(instanceType.Equals(copyToCustTransTypeList[num]) || instanceType.IsSubclassOf(copyToCustTransTypeList[num])))
                        {
                            ++num;
                        }
                        if (num < copyToCustTransList.Count)
                        {
                            TagGenerator_Sales_E2_Extension.CopyToCustTransHandler next = copyToCustTransList[num];
                            stack.Pop();
                            stack.Push(num + 1);
                            next(instance, arg0);
                            return;
                        }
                        stack.Pop();
                        stack.Push(num);
                    }
                }
                if (copyToCustTransReplacement != null)
                {
                    copyToCustTransReplacement(instance, arg0);
                    return;
                }
                TagGenerator_Sales_E2_Extension.copyToCustTransb(instance, arg0);
            }
        }

        public delegate void CreateSalesLineRelationsHandler(TagGenerator_E2 p0, SalesLine p1);

        public delegate void CreateSalesTableRelationsHandler(TagGenerator_E2 p0, SalesTable p1);

        public delegate void CopyToCustTransHandler(TagGenerator_E2 p0, CustTrans p1);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> chainPositions = null;

        [DebuggerHidden]
        public TagGenerator_Sales_E2_Extension()
        {
        }

        private Stack<int> getChainPosition(string e)
        {
            if (this.chainPositions == null)
            {
                this.chainPositions = new Dictionary<string, Stack<int>>();
            }
            Stack<int> result;
            if (this.chainPositions.TryGetValue(e, out result))
            {
                return result;
            }
            result = new Stack<int>();
            this.chainPositions.Add(e, result);
            return result;
        }

        private void removeChainPosition(string e)
        {
            this.chainPositions.Remove(e);
        }
    }
}
