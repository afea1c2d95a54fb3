/*
 * Extends a tag generator to purchasing records: most methods build a tag definition from the
 * given record, link it to the generator's cursor, then follow related records. Links run from
 * packing slip and invoice lines to their headers and purchase lines, from purchase lines to
 * orders, and from orders to vendors. TagGenerator_E2.shouldPropagateTag gates each hop, given the
 * two records and the generator's isDocuCopy flag. Every method shares the generator passed as
 * @this.
 */
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
	public sealed partial class TagGenerator_Purch_E2_Extension : XppObjectBase
	{
		public static void createPurchReqTableRelations(TagGenerator_E2 @this, PurchReqTable _purchReqTable)
		{
			TagDefinition_E2 tag = TagDefinition_E2.createTagFromRecord(_purchReqTable);
			TagRef_E2.LinkTagRefToRecord(tag.RecId, @this.cursor);
		}

		/// <summary>
		/// Tags nothing for the line itself; it only passes on to the order header found by
		/// PurchId.
		/// </summary>
		public static void createPurchLineRelations(TagGenerator_E2 @this, PurchLine _purchLine)
		{
			PurchTable purchTable = PurchTable.find(_purchLine.PurchId);
			if (TagGenerator_E2.shouldPropagateTag(_purchLine, purchTable, @this.isDocuCopy))
				createPurchTableRelations(@this, purchTable);
		}

		public static void createPurchTableRelations(TagGenerator_E2 @this, PurchTable _purchTable)
		{
			TagDefinition_E2 tag = TagDefinition_E2.createTagFromRecord(_purchTable);
			TagRef_E2.LinkTagRefToRecord(tag.RecId, @this.cursor);

			// The order and invoice vendor accounts are checked and linked separately.
			if (TagGenerator_E2.shouldPropagateTag(_purchTable, _purchTable.vendTable_OrderAccount(), @this.isDocuCopy))
				@this.createVendTableRelations(_purchTable.vendTable_OrderAccount());
			if (TagGenerator_E2.shouldPropagateTag(_purchTable, _purchTable.vendTable_InvoiceAccount(), @this.isDocuCopy))
				@this.createVendTableRelations(_purchTable.vendTable_InvoiceAccount());
		}

		public static void createVendInvoiceLineRelations(TagGenerator_E2 @this, VendInvoiceInfoLine _invoiceLine)
		{
			VendInvoiceInfoTable invoiceTable = _invoiceLine.vendInvoiceInfoTable();
			// The header is handled before the line's own tag is linked.
			if (TagGenerator_E2.shouldPropagateTag(_invoiceLine, invoiceTable, @this.isDocuCopy))
				createVendInvoiceTableRelations(@this, invoiceTable);

			TagDefinition_E2 tag = TagDefinition_E2.createTagFromRecord(_invoiceLine);
			TagRef_E2.LinkTagRefToRecord(tag.RecId, @this.cursor);

			// The purchase line is followed only when TrueFalseHelper.TrueFalse accepts it, before
			// the propagation check runs.
			if (TrueFalseHelper.TrueFalse(_invoiceLine.purchLine()) && TagGenerator_E2.shouldPropagateTag(_invoiceLine, _invoiceLine.purchLine(), @this.isDocuCopy))
				createPurchLineRelations(@this, _invoiceLine.purchLine());
		}

		public static void createVendInvoiceTableRelations(TagGenerator_E2 @this, VendInvoiceInfoTable _invoiceTable)
		{
			TagDefinition_E2 tag = TagDefinition_E2.createTagFromRecord(_invoiceTable);
			TagRef_E2.LinkTagRefToRecord(tag.RecId, @this.cursor);

			if (TrueFalseHelper.TrueFalse(_invoiceTable.purchTable()) && TagGenerator_E2.shouldPropagateTag(_invoiceTable, _invoiceTable.purchTable(), @this.isDocuCopy))
				createPurchTableRelations(@this, _invoiceTable.purchTable());
		}

		public static void createVendPackingSlipTransRelations(TagGenerator_E2 @this, VendPackingSlipTrans _packSlipTrans)
		{
			VendPackingSlipJour packSlipJour = _packSlipTrans.vendPackingslipJour();
			if (TagGenerator_E2.shouldPropagateTag(_packSlipTrans, packSlipJour, @this.isDocuCopy))
				createVendPackSlipJourRelations(@this, packSlipJour);

			TagDefinition_E2 tag = TagDefinition_E2.createTagFromRecord(_packSlipTrans);
			TagRef_E2.LinkTagRefToRecord(tag.RecId, @this.cursor);

			if (TrueFalseHelper.TrueFalse(_packSlipTrans.purchLine()) && TagGenerator_E2.shouldPropagateTag(_packSlipTrans, _packSlipTrans.purchLine(), @this.isDocuCopy))
			{
				createPurchLineRelations(@this, _packSlipTrans.purchLine());
				// After linking through the purchase line, copied duplicates are removed for both
				// the packing slip line and the purchase line.
				TagGenerator_E2.removeCopiedDuplicates(_packSlipTrans, false);
				TagGenerator_E2.removeCopiedDuplicates(_packSlipTrans.purchLine(), false);
			}
		}
	}
}
