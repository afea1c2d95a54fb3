/*
 * Routes each purchase-tagging step of a TagGenerator_E2 through a chain of subscriber handlers,
 * falling back to the extension's own body for that step when no handler applies. Each step keeps
 * a pair of static lists: a handler list and a parallel list of types. A per-step dispatch method
 * asks nextHandlerIndex for the next handler whose registered type matches the generator's runtime
 * type. That helper keeps its position on a per-method stack taken from the generator's extension
 * object. Because the stack is never reset here, repeated dispatches of the same step move forward
 * through the list.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;

    public sealed partial class TagGenerator_Purch_E2_Extension : XppObjectBase
    {
        #region Delegate and Event Handler Definitions
        /// <summary>
        /// Subscriber signature for the copy-to-purchase-line step. It receives the generator and
        /// the purchase line and returns nothing, so a handler can only act through side effects on
        /// those arguments.
        /// </summary>
        public delegate void CopyToPurchLineHandler(TagGenerator_E2 param1, PurchLine param2);

        /// <summary>
        /// Subscriber signature for the copy-to-purchase-requisition-header step, with the same
        /// shape as the other handlers: generator first, record second, no return value.
        /// </summary>
        public delegate void CopyToPurchReqTableHandler(TagGenerator_E2 param1, PurchReqTable param2);

        /// <summary>
        /// Subscriber signature for the copy-to-purchase-header step; like the others it has no
        /// return value.
        /// </summary>
        public delegate void CopyToPurchTableHandler(TagGenerator_E2 param1, PurchTable param2);

        #endregion

        /// <summary>
        /// Dispatches each tag step to handlers registered for the generator's type in list order.
        /// When none applies, it falls back to the matching body method of the extension.
        /// </summary>
        public partial class TagGenerator_Purch_E2_ExtensionCoCHelper
        {
            #region Event Subscriber Type Lists
            /// <summary>
            /// Handlers for the purchase-requisition-line relations step, kept in call order. Entry
            /// i pairs with entry i of the matching type list, so both lists must always be added
            /// to together and stay the same length. The capacity of 4 is only an initial size; the
            /// list grows as needed. Being static, the list is shared by every generator instance.
            /// </summary>
            public static System.Collections.Generic.List<CreatePurchReqLineRelationsHandler> createPurchReqLineRelationsList = new System.Collections.Generic.List<CreatePurchReqLineRelationsHandler>(4);

            /// <summary>
            /// Entry i is the generator type that handler i serves. A generator matches if its
            /// runtime type is this type or derives from it.
            /// </summary>
            public static System.Collections.Generic.List<Type> createPurchReqLineRelationsTypeList = new System.Collections.Generic.List<Type>(4);

            public static System.Collections.Generic.List<CreatePurchReqTableRelationsHandler> createPurchReqTableRelationsList = new System.Collections.Generic.List<CreatePurchReqTableRelationsHandler>(4);

            public static System.Collections.Generic.List<Type> createPurchReqTableRelationsTypeList = new System.Collections.Generic.List<Type>(4);

            /// <summary>
            /// Same handler/type pairing for the purchase-line relations step; the types go in
            /// createPurchLineRelationsTypeList at the same index.
            /// </summary>
            public static System.Collections.Generic.List<CreatePurchLineRelationsHandler> createPurchLineRelationsList = new System.Collections.Generic.List<CreatePurchLineRelationsHandler>(4);

            public static System.Collections.Generic.List<Type> createPurchLineRelationsTypeList = new System.Collections.Generic.List<Type>(4);

            public static System.Collections.Generic.List<CreatePurchTableRelationsHandler> createPurchTableRelationsList = new System.Collections.Generic.List<CreatePurchTableRelationsHandler>(4);

            public static System.Collections.Generic.List<Type> createPurchTableRelationsTypeList = new System.Collections.Generic.List<Type>(4);

            public static System.Collections.Generic.List<CreateVendInvoiceLineRelationsHandler> createVendInvoiceLineRelationsList = new System.Collections.Generic.List<CreateVendInvoiceLineRelationsHandler>(4);

            public static System.Collections.Generic.List<Type> createVendInvoiceLineRelationsTypeList = new System.Collections.Generic.List<Type>(4);

            public static System.Collections.Generic.List<CreateVendInvoiceTableRelationsHandler> createVendInvoiceTableRelationsList = new System.Collections.Generic.List<CreateVendInvoiceTableRelationsHandler>(4);

            public static System.Collections.Generic.List<Type> createVendInvoiceTableRelationsTypeList = new System.Collections.Generic.List<Type>(4);

            public static System.Collections.Generic.List<CreateVendPackingSlipTransRelationsHandler> createVendPackingSlipTransRelationsList = new System.Collections.Generic.List<CreateVendPackingSlipTransRelationsHandler>(4);

            public static System.Collections.Generic.List<Type> createVendPackingSlipTransRelationsTypeList = new System.Collections.Generic.List<Type>(4);

            public static System.Collections.Generic.List<CreateVendPackSlipJourRelationsHandler> createVendPackSlipJourRelationsList = new System.Collections.Generic.List<CreateVendPackSlipJourRelationsHandler>(4);

            public static System.Collections.Generic.List<Type> createVendPackSlipJourRelationsTypeList = new System.Collections.Generic.List<Type>(4);

            /// <summary>
            /// From here on, the pairs serve the copy-to steps. They follow the same index pairing
            /// as the relation steps above.
            /// </summary>
            public static System.Collections.Generic.List<CopyToPurchReqTableHandler> copyToPurchReqTableList = new System.Collections.Generic.List<CopyToPurchReqTableHandler>(4);

            public static System.Collections.Generic.List<Type> copyToPurchReqTableTypeList = new System.Collections.Generic.List<Type>(4);

            public static System.Collections.Generic.List<CopyToPurchLineHandler> copyToPurchLineList = new System.Collections.Generic.List<CopyToPurchLineHandler>(4);

            public static System.Collections.Generic.List<Type> copyToPurchLineTypeList = new System.Collections.Generic.List<Type>(4);

            public static System.Collections.Generic.List<CopyToPurchTableHandler> copyToPurchTableList = new System.Collections.Generic.List<CopyToPurchTableHandler>(4);

            public static System.Collections.Generic.List<Type> copyToPurchTableTypeList = new System.Collections.Generic.List<Type>(4);

            public static System.Collections.Generic.List<CopyToVendPackingSlipTransHandler> copyToVendPackingSlipTransList = new System.Collections.Generic.List<CopyToVendPackingSlipTransHandler>(4);

            public static System.Collections.Generic.List<Type> copyToVendPackingSlipTransTypeList = new System.Collections.Generic.List<Type>(4);

            public static System.Collections.Generic.List<CopyToVendPackingSlipJourHandler> copyToVendPackingSlipJourList = new System.Collections.Generic.List<CopyToVendPackingSlipJourHandler>(4);

            public static System.Collections.Generic.List<Type> copyToVendPackingSlipJourTypeList = new System.Collections.Generic.List<Type>(4);

            public static System.Collections.Generic.List<CopyToVendInvoiceLineHandler> copyToVendInvoiceLineList = new System.Collections.Generic.List<CopyToVendInvoiceLineHandler>(4);

            public static System.Collections.Generic.List<Type> copyToVendInvoiceLineTypeList = new System.Collections.Generic.List<Type>(4);

            public static System.Collections.Generic.List<CopyToVendInvoiceTableHandler> copyToVendInvoiceTableList = new System.Collections.Generic.List<CopyToVendInvoiceTableHandler>(4);

            public static System.Collections.Generic.List<Type> copyToVendInvoiceTableTypeList = new System.Collections.Generic.List<Type>(4);

            /// <summary>
            /// Handlers for the vendor-transaction copy step; the last pair in the dispatch table,
            /// paired index-for-index with copyToVendTransTypeList.
            /// </summary>
            public static System.Collections.Generic.List<CopyToVendTransHandler> copyToVendTransList = new System.Collections.Generic.List<CopyToVendTransHandler>(4);

            public static System.Collections.Generic.List<Type> copyToVendTransTypeList = new System.Collections.Generic.List<Type>(4);
            #endregion

            #region Event Subscriber Method Definitions
            /// <summary>
            /// Returns the index of the next handler to run for methodName, or -1 when the caller
            /// should run its fallback body instead. The cursor is the top of a per-method stack,
            /// and this method moves it past the handler it returns. handlerTypes is read without a
            /// null check, and its length bounds the scan, so it must be non-null and as long as
            /// handlers.
            /// </summary>
            private static int nextHandlerIndex<THandler>(TagGenerator_E2 instance, string methodName, List<THandler> handlers, List<Type> handlerTypes)
            {
                // Each step name gets its own stack from the generator's extension object, so the
                // cursors of different steps never interfere. The top element is the index of the
                // next handler to consider.
                Stack<int> extensionHandlerStack = TagGenerator_Purch_E2_Extension.__GetExtensionFromHost__(instance).getOrCreateStack(methodName);
                // A missing stack, a missing handler list or an empty stack all yield -1. The
                // stack is left untouched, so the caller goes straight to its fallback.
                if (extensionHandlerStack == null || handlers == null || extensionHandlerStack.Count == 0)
                {
                    return -1;
                }

                // Peek rather than Pop, so the early exit below leaves the cursor exactly where it
                // was.
                int index = extensionHandlerStack.Peek();
                // The cursor is already past the last handler, so the chain is exhausted for this
                // step and the fallback should run.
                if (index >= handlers.Count)
                {
                    return -1;
                }

                // Skips entries whose registered type is neither the generator's exact runtime
                // type nor a base class of it. A handler registered for a base generator type
                // therefore also runs for derived generators, but one registered for a derived
                // type is skipped for a base instance.
                while (index < handlerTypes.Count && !instance.GetType().Equals(handlerTypes[index]) && !instance.GetType().IsSubclassOf(handlerTypes[index]))
                {
                    index++;
                }

                // The following Push replaces the old cursor, so the stack depth stays the same
                // and only the top value changes.
                extensionHandlerStack.Pop();
                if (index >= handlers.Count)
                {
                    // No matching handler remains, so the cursor is parked at the scanned-past
                    // position. Later calls then stop at the check above without rescanning.
                    extensionHandlerStack.Push(index);
                    return -1;
                }

                // Example: with types [A, B, A], an A generator and a cursor of 0, the first call
                // returns 0 and sets the cursor to 1. The next call skips B, returns 2 and sets it
                // to 3. A third call sees 3 ≥ 3 and returns -1.
                extensionHandlerStack.Push(index + 1);
                return index;
            }

            /// <summary>
            /// DebuggerHidden keeps the debugger from stopping in this dispatcher. Stepping
            /// therefore passes from the caller straight into the chosen handler or the fallback.
            /// </summary>
            [DebuggerHidden]
            public static void createPurchReqLineRelations(TagGenerator_E2 instance, PurchReqLine PurchReqLine)
            {
                // The string key must be exactly the one used for this step everywhere the stack
                // is read. A different spelling would get a separate cursor.
                int index = nextHandlerIndex(instance, "createPurchReqLineRelations", createPurchReqLineRelationsList, createPurchReqLineRelationsTypeList);
                if (index >= 0)
                {
                    // Once a handler runs, this method returns without calling the fallback.
                    // Whether the body still runs depends on what the handler itself does.
                    createPurchReqLineRelationsList[index](instance, PurchReqLine);
                    return;
                }
                // Reached only when nextHandlerIndex gives -1, either because no handler matches
                // or because the chain is used up. It runs the extension's wrapped body for this
                // step.
                TagGenerator_Purch_E2_Extension.createPurchReqLineRelations_Wrapped(instance, PurchReqLine);
            }

            [DebuggerHidden]
            public static void createPurchReqTableRelations(TagGenerator_E2 instance, PurchReqTable PurchReqTable)
            {
                // Same pattern for the purchase-requisition-header relations step, with its own
                // cursor key and list pair.
                int index = nextHandlerIndex(instance, "createPurchReqTableRelations", createPurchReqTableRelationsList, createPurchReqTableRelationsTypeList);
                if (index >= 0)
                {
                    createPurchReqTableRelationsList[index](instance, PurchReqTable);
                    return;
                }
                TagGenerator_Purch_E2_Extension.createPurchReqTableRelations_Wrapped(instance, PurchReqTable);
            }

            [DebuggerHidden]
            public static void createPurchLineRelations(TagGenerator_E2 instance, PurchLine PurchLine)
            {
                // Purchase-line relations step. The handler list and the type list passed here
                // must be the matching pair, or indices would refer to unrelated entries.
                int index = nextHandlerIndex(instance, "createPurchLineRelations", createPurchLineRelationsList, createPurchLineRelationsTypeList);
                if (index >= 0)
                {
                    createPurchLineRelationsList[index](instance, PurchLine);
                    return;
                }
                TagGenerator_Purch_E2_Extension.createPurchLineRelations_Wrapped(instance, PurchLine);
            }

            [DebuggerHidden]
            public static void createPurchTableRelations(TagGenerator_E2 instance, PurchTable PurchTable)
            {
                // Purchase-header relations step; dispatch and fallback follow the same rules as
                // the steps above.
                int index = nextHandlerIndex(instance, "createPurchTableRelations", createPurchTableRelationsList, createPurchTableRelationsTypeList);
                if (index >= 0)
                {
                    createPurchTableRelationsList[index](instance, PurchTable);
                    return;
                }
                TagGenerator_Purch_E2_Extension.createPurchTableRelations_Wrapped(instance, PurchTable);
            }

            [DebuggerHidden]
            public static void createVendInvoiceLineRelations(TagGenerator_E2 instance, VendInvoiceInfoLine VendInvoiceInfoLine)
            {
                // Vendor-invoice-line relations step. Its argument is a VendInvoiceInfoLine,
                // passed unchanged to the handler or fallback.
                int index = nextHandlerIndex(instance, "createVendInvoiceLineRelations", createVendInvoiceLineRelationsList, createVendInvoiceLineRelationsTypeList);
                if (index >= 0)
                {
                    createVendInvoiceLineRelationsList[index](instance, VendInvoiceInfoLine);
                    return;
                }
                TagGenerator_Purch_E2_Extension.createVendInvoiceLineRelations_Wrapped(instance, VendInvoiceInfoLine);
            }

            [DebuggerHidden]
            public static void createVendInvoiceTableRelations(TagGenerator_E2 instance, VendInvoiceInfoTable VendInvoiceInfoTable)
            {
                // Vendor-invoice-header relations step, keyed by its own method name.
                int index = nextHandlerIndex(instance, "createVendInvoiceTableRelations", createVendInvoiceTableRelationsList, createVendInvoiceTableRelationsTypeList);
                if (index >= 0)
                {
                    createVendInvoiceTableRelationsList[index](instance, VendInvoiceInfoTable);
                    return;
                }
                TagGenerator_Purch_E2_Extension.createVendInvoiceTableRelations_Wrapped(instance, VendInvoiceInfoTable);
            }

            [DebuggerHidden]
            public static void createVendPackingSlipTransRelations(TagGenerator_E2 instance, VendPackingSlipTrans VendPackingSlipTrans)
            {
                // Packing-slip-line relations step. Note the key spells out "VendPackingSlipTrans"
                // in full.
                int index = nextHandlerIndex(instance, "createVendPackingSlipTransRelations", createVendPackingSlipTransRelationsList, createVendPackingSlipTransRelationsTypeList);
                if (index >= 0)
                {
                    createVendPackingSlipTransRelationsList[index](instance, VendPackingSlipTrans);
                    return;
                }
                TagGenerator_Purch_E2_Extension.createVendPackingSlipTransRelations_Wrapped(instance, VendPackingSlipTrans);
            }

            [DebuggerHidden]
            public static void createVendPackSlipJourRelations(TagGenerator_E2 instance, VendPackingSlipJour VendPackingSlipJour)
            {
                // Packing-slip-journal relations step. Here the key uses the shorter
                // "VendPackSlipJour", so it must be matched exactly wherever this step's cursor is
                // read.
                int index = nextHandlerIndex(instance, "createVendPackSlipJourRelations", createVendPackSlipJourRelationsList, createVendPackSlipJourRelationsTypeList);
                if (index >= 0)
                {
                    createVendPackSlipJourRelationsList[index](instance, VendPackingSlipJour);
                    return;
                }
                TagGenerator_Purch_E2_Extension.createVendPackSlipJourRelations_Wrapped(instance, VendPackingSlipJour);
            }

            [DebuggerHidden]
            public static void copyToPurchReqTable(TagGenerator_E2 instance, PurchReqTable copyFromPurchReqTable)
            {
                // First of the copy-to steps. These dispatch the same way, but their fallbacks are
                // not _Wrapped methods.
                int index = nextHandlerIndex(instance, "copyToPurchReqTable", copyToPurchReqTableList, copyToPurchReqTableTypeList);
                if (index >= 0)
                {
                    copyToPurchReqTableList[index](instance, copyFromPurchReqTable);
                    return;
                }
                // The fallback for this step is copyToPurchReqTableNext_110 on the extension.
                TagGenerator_Purch_E2_Extension.copyToPurchReqTableNext_110(instance, copyFromPurchReqTable);
            }

            [DebuggerHidden]
            public static void copyToPurchLine(TagGenerator_E2 instance, PurchLine copyFromPurchLine)
            {
                int index = nextHandlerIndex(instance, "copyToPurchLine", copyToPurchLineList, copyToPurchLineTypeList);
                if (index >= 0)
                {
                    copyToPurchLineList[index](instance, copyFromPurchLine);
                    return;
                }
                // The fallback for this step is copyToPurchLineNext_110, matching the
                // requisition-header step above.
                TagGenerator_Purch_E2_Extension.copyToPurchLineNext_110(instance, copyFromPurchLine);
            }

            [DebuggerHidden]
            public static void copyToPurchTable(TagGenerator_E2 instance, PurchTable copyFromPurchTable)
            {
                int index = nextHandlerIndex(instance, "copyToPurchTable", copyToPurchTableList, copyToPurchTableTypeList);
                if (index >= 0)
                {
                    copyToPurchTableList[index](instance, copyFromPurchTable);
                    return;
                }
                // Unlike the other steps, the fallback here calls the extension's copyToPurchTable
                // directly.
                TagGenerator_Purch_E2_Extension.copyToPurchTable(instance, copyFromPurchTable);
            }

            [DebuggerHidden]
            public static void copyToVendPackingSlipTrans(TagGenerator_E2 instance, VendPackingSlipTrans _vendPackingSlipTrans)
            {
                // Packing-slip-line copy step; the record is passed through under the parameter
                // name _vendPackingSlipTrans.
                int index = nextHandlerIndex(instance, "copyToVendPackingSlipTrans", copyToVendPackingSlipTransList, copyToVendPackingSlipTransTypeList);
                if (index >= 0)
                {
                    copyToVendPackingSlipTransList[index](instance, _vendPackingSlipTrans);
                    return;
                }
                // The vendor-side copy steps fall back to their CoCHandlerPrePost methods on the
                // extension.
                TagGenerator_Purch_E2_Extension.copyToVendPackingSlipTransCoCHandlerPrePost(instance, _vendPackingSlipTrans);
            }

            [DebuggerHidden]
            public static void copyToVendPackingSlipJour(TagGenerator_E2 instance, VendPackingSlipJour _VendPackingSlipJour)
            {
                // Packing-slip-journal copy step. Its cursor key is "copyToVendPackingSlipJour",
                // which differs from the "VendPackSlipJour" spelling of the relations key.
                int index = nextHandlerIndex(instance, "copyToVendPackingSlipJour", copyToVendPackingSlipJourList, copyToVendPackingSlipJourTypeList);
                if (index >= 0)
                {
                    copyToVendPackingSlipJourList[index](instance, _VendPackingSlipJour);
                    return;
                }
                TagGenerator_Purch_E2_Extension.copyToVendPackingSlipJourCoCHandlerPrePost(instance, _VendPackingSlipJour);
            }

            [DebuggerHidden]
            public static void copyToVendInvoiceLine(TagGenerator_E2 instance, VendInvoiceInfoLine _vendInvoiceInfoLine)
            {
                int index = nextHandlerIndex(instance, "copyToVendInvoiceLine", copyToVendInvoiceLineList, copyToVendInvoiceLineTypeList);
                if (index >= 0)
                {
                    copyToVendInvoiceLineList[index](instance, _vendInvoiceInfoLine);
                    return;
                }
                // Fallback for the vendor-invoice-line copy step once no matching handler remains.
                TagGenerator_Purch_E2_Extension.copyToVendInvoiceLineCoCHandlerPrePost(instance, _vendInvoiceInfoLine);
            }

            [DebuggerHidden]
            public static void copyToVendInvoiceTable(TagGenerator_E2 instance, VendInvoiceInfoTable _vendInvoiceInfoTable)
            {
                // Vendor-invoice-header copy step, following the same dispatch-then-fallback
                // order.
                int index = nextHandlerIndex(instance, "copyToVendInvoiceTable", copyToVendInvoiceTableList, copyToVendInvoiceTableTypeList);
                if (index >= 0)
                {
                    copyToVendInvoiceTableList[index](instance, _vendInvoiceInfoTable);
                    return;
                }
                TagGenerator_Purch_E2_Extension.copyToVendInvoiceTableCoCHandlerPrePost(instance, _vendInvoiceInfoTable);
            }

            [DebuggerHidden]
            public static void copyToVendTrans(TagGenerator_E2 instance, VendTrans _vendTrans)
            {
                // Last step in the table. A generator whose type matches no registered entry goes
                // straight to copyToVendTransCoCHandlerPrePost.
                int index = nextHandlerIndex(instance, "copyToVendTrans", copyToVendTransList, copyToVendTransTypeList);
                if (index >= 0)
                {
                    copyToVendTransList[index](instance, _vendTrans);
                    return;
                }
                TagGenerator_Purch_E2_Extension.copyToVendTransCoCHandlerPrePost(instance, _vendTrans);
            }
            #endregion
        }
    }
}
