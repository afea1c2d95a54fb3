/*
 * Tags vendor invoice records when they are created. The header and line insert handlers both pass
 * the inserted record through tagRecord to TagGenerator_E2.CopyTagsFromChild. After
 * transferDataFromExistingInvoiceToNewInvoice runs on an invoice header, the post handler passes
 * that header to TagGenerator_E2.initializeCursorDocTags.
 */
using Microsoft.Dynamics.Ax.Xpp;
using Dynamics.AX.Application.Attributes;

namespace Dynamics.AX.Application
{ 
    public class DragDropRecordHandler_E2
    {
        
        #region "Extended Methods"
        /// <summary>
        /// Event handler for Invoice Insertion (Line)
        /// </summary>
        /// <param name = "sender"></param>
        /// <param name = "e"></param>
        [DataEventHandler("VendInvoiceInfoLine", DataEventType.Inserted)]
        public static void VendInvoiceInfoLine_onInserted(Common sender, DataEventArgs e)
        {
            // Line and header inserts share one tagging path, so a change in tagRecord affects
            // both tables.
            tagRecord(sender);
        }

        /// <summary>
        /// Event handler for Invoice Insertion (Header)
        /// </summary>
        /// <param name = "sender"></param>
        /// <param name = "e"></param>
        [DataEventHandler("VendInvoiceInfoTable", DataEventType.Inserted)]
        public static void VendInvoiceInfoTable_onInserted(Common sender, DataEventArgs e)
        {
            tagRecord(sender);
        }

        /// <summary>
        /// Public, so code outside these handlers can apply the same tagging to any record.
        /// </summary>
        public static void tagRecord(Common _record)
        {
            TagGenerator_E2.CopyTagsFromChild(_record);
        }

        #endregion

        #region Post Methods

        /// <summary>
        /// Post method for Invoice Insertion (Header+Lines)
        /// </summary>
        [PostHandlerFor("VendInvoiceInfoTable", "initFromPurchTable")]
        public static void VendInvoiceInfoTable_Post_initFromPurchTable(XppPrePostArgs args)
        {
        }

        [PostHandlerFor("VendInvoiceInfoTable", "transferDataFromExistingInvoiceToNewInvoice")]
        public static void VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice(XppPrePostArgs args)
        {
            // The as cast gives null if getThis returns nothing or something other than a
            // VendInvoiceInfoTable.
            VendInvoiceInfoTable              invoiceInfoTable = args.getThis() as VendInvoiceInfoTable;
            if (invoiceInfoTable == null)
            {
                // Replacing null with an empty buffer whose cursor is nulled means
                // initializeCursorDocTags always receives an object.
                invoiceInfoTable = new VendInvoiceInfoTable();
                invoiceInfoTable.SetNullCursor();
            }
            TagGenerator_E2.initializeCursorDocTags(invoiceInfoTable);
        }

        #endregion

    }
}
