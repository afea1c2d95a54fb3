// Stand-in for the host: FormletterParmData, the data a posting run prepares before it posts: for a purchase
// order, the pending invoice header (VendInvoiceInfoTable, filled by initFromPurchTable) and one pending invoice
// line per order line (VendInvoiceInfoLine), kept in parmTableMap and parmLineMap. createData and reSelectEnd
// can be wrapped by chain-of-command extensions (FormletterParmDataCoCHelper, filled by the boot).
using System;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class FormletterParmData : XppObjectBase
    {
        /// <summary>The header records prepared, by their TableRefId.</summary>
        public Map parmTableMap;
        /// <summary>The line records prepared, by their lot (InventTransId).</summary>
        public Map parmLineMap;
        private PurchTable purchTable;
        private string parmId = "";
        private Dictionary<string, Stack<int>> cocStacks;

        /// <summary>The posting data of the purchase order given.</summary>
        public static FormletterParmData construct(PurchTable _purchTable)
        {
            FormletterParmData data = new FormletterParmData();
            data.purchTable = _purchTable;
            return data;
        }

        /// <summary>The posting run the data belongs to.</summary>
        public string parmParmId()
        {
            return parmId;
        }

        /// <summary>Prepares the pending invoice of the purchase order: a new run unless _append keeps the current one.</summary>
        public virtual void createData(bool _append = false)
        {
            if (FormletterParmDataCoCHelper.createDataList.Count > 0)
            {
                Stack<int> stack = this.CocStack("createData");
                stack.Push(0);
                try
                {
                    FormletterParmDataCoCHelper.__nbf49fa4b18f79d9e7a98cafa(this, _append, false);
                    return;
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        cocStacks.Remove("createData");
                    }
                }
            }
            this.createDataStandard(_append);
        }

        /// <summary>The host's own createData.</summary>
        public void createDataStandard(bool _append)
        {
            if (!_append || parmTableMap == null)
            {
                parmTableMap = new Map(Types.String, Types.Record);
                parmLineMap = new Map(Types.String, Types.Record);
                parmId = HostDatabase.NewRecId().ToString();
            }
            if (purchTable == null || purchTable.RecId == 0)
            {
                return;
            }
            PredefinedFunctions.ttsbegin();
            VendInvoiceInfoTable invoiceTable = new VendInvoiceInfoTable();
            invoiceTable.ParmId = parmId;
            invoiceTable.TableRefId = HostDatabase.NewRecId().ToString();
            invoiceTable.initFromPurchTable(purchTable);
            invoiceTable.insert();
            parmTableMap.insert(invoiceTable.TableRefId, invoiceTable);

            PurchLine purchLine = new PurchLine();
            purchLine.Find(purchLine.__tablehandle());
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(purchLine, PurchLine.__k_PurchId_ID), new valueNode(purchTable.PurchId), 18), purchLine);
            purchLine.EndFind();
            List<PurchLine> lines = new List<PurchLine>();
            while (purchLine.RecId != 0)
            {
                lines.Add((PurchLine)purchLine.data());
                purchLine.Next();
            }
            foreach (PurchLine line in lines)
            {
                VendInvoiceInfoLine invoiceLine = new VendInvoiceInfoLine();
                invoiceLine.ParmId = parmId;
                invoiceLine.TableRefId = invoiceTable.TableRefId;
                invoiceLine.InventTransId = line.InventTransId;
                invoiceLine.OrigPurchId = line.PurchId;
                invoiceLine.ItemId = line.ItemId;
                invoiceLine.insert();
                parmLineMap.insert(invoiceLine.InventTransId, invoiceLine);
            }
            PredefinedFunctions.ttscommit();
        }

        /// <summary>Ends the re-selection of the posting data: the records of the maps are read again.</summary>
        public virtual void reSelectEnd()
        {
            if (FormletterParmDataCoCHelper.reSelectEndList.Count > 0)
            {
                Stack<int> stack = this.CocStack("reSelectEnd");
                stack.Push(0);
                try
                {
                    FormletterParmDataCoCHelper.__nee93e6f07500a9393e779e17(this);
                    return;
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        cocStacks.Remove("reSelectEnd");
                    }
                }
            }
            this.reSelectEndStandard();
        }

        /// <summary>The host's own reSelectEnd.</summary>
        public void reSelectEndStandard()
        {
            foreach (Map map in new[] { parmTableMap, parmLineMap })
            {
                if (map == null)
                {
                    continue;
                }
                MapEnumerator e = map.getEnumerator();
                while (e.Movenext())
                {
                    (e.currentValue() as Common)?.reread();
                }
            }
        }

        internal Stack<int> CocStack(string _method)
        {
            if (cocStacks == null)
            {
                cocStacks = new Dictionary<string, Stack<int>>();
            }
            if (!cocStacks.TryGetValue(_method, out Stack<int> stack))
            {
                stack = new Stack<int>();
                cocStacks[_method] = stack;
            }
            return stack;
        }

        public delegate void createDataHandler(FormletterParmData _this, bool _append);
        public delegate void reSelectEndHandler(FormletterParmData _this);

        /// <summary>The chain-of-command lists of createData and reSelectEnd and their walkers: each call runs the
        /// next extension whose type fits, and the host's own method once the chain is used up.</summary>
        public class FormletterParmDataCoCHelper
        {
            public static List<createDataHandler> createDataList = new List<createDataHandler>(4);
            public static List<Type> createDataTypeList = new List<Type>(4);
            public static List<reSelectEndHandler> reSelectEndList = new List<reSelectEndHandler>(4);
            public static List<Type> reSelectEndTypeList = new List<Type>(4);

            /// <summary>Next of createData (the third argument says the caller left _append out).</summary>
            public static void __nbf49fa4b18f79d9e7a98cafa(FormletterParmData _instance, bool _append, bool _appendDefaulted)
            {
                int index = Next(_instance, "createData", createDataList.Count, createDataTypeList);
                if (index >= 0)
                {
                    createDataList[index](_instance, _append);
                    return;
                }
                _instance.createDataStandard(_append);
            }

            /// <summary>Next of reSelectEnd.</summary>
            public static void __nee93e6f07500a9393e779e17(FormletterParmData _instance)
            {
                int index = Next(_instance, "reSelectEnd", reSelectEndList.Count, reSelectEndTypeList);
                if (index >= 0)
                {
                    reSelectEndList[index](_instance);
                    return;
                }
                _instance.reSelectEndStandard();
            }

            private static int Next(FormletterParmData _instance, string _method, int _count, List<Type> _types)
            {
                Stack<int> stack = _instance.CocStack(_method);
                if (stack.Count == 0)
                {
                    return -1;
                }
                int index = stack.Peek();
                while (index < _count && index < _types.Count && !(_instance.GetType() == _types[index] || _instance.GetType().IsSubclassOf(_types[index])))
                {
                    index++;
                }
                stack.Pop();
                stack.Push(index + 1);
                return index < _count ? index : -1;
            }
        }
    }
}
