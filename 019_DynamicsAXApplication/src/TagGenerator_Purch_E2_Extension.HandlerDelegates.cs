/*
 * Declares the handler signatures that the purchase side of the tag generator extension uses. Each
 * delegate receives the TagGenerator_E2 object along with one purchasing or vendor record. Copy
 * handlers pass vendor invoice, packing slip and transaction records, and relation handlers pass
 * purchase, requisition, invoice and packing slip records.
 */
using Dynamics.AX.Application.Attributes;

namespace Dynamics.AX.Application
{
    [ExtensionOf("TagGenerator_E2")]
    public sealed partial class TagGenerator_Purch_E2_Extension : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        /// <summary>
        /// Copy handlers get the tag object together with the target vendor record that tag data is
        /// copied to.
        /// </summary>
        public delegate void CopyToVendInvoiceLineHandler(TagGenerator_E2 _tagObject, VendInvoiceInfoLine _info);

        public delegate void CopyToVendInvoiceTableHandler(TagGenerator_E2 _tagObject, VendInvoiceInfoTable _table);

        public delegate void CopyToVendPackingSlipJourHandler(TagGenerator_E2 _tagObject, VendPackingSlipJour _jour);

        public delegate void CopyToVendPackingSlipTransHandler(TagGenerator_E2 _tagObject, VendPackingSlipTrans _trans);

        public delegate void CopyToVendTransHandler(TagGenerator_E2 _tagObject, VendTrans _trans);

        /// <summary>
        /// Relation handlers for purchase order and requisition records take the header or line
        /// buffer as their second argument.
        /// </summary>
        public delegate void CreatePurchLineRelationsHandler(TagGenerator_E2 _tagObject, PurchLine _purchLine);

        public delegate void CreatePurchReqLineRelationsHandler(TagGenerator_E2 _tagObject, PurchReqLine _purchReqLine);

        public delegate void CreatePurchReqTableRelationsHandler(TagGenerator_E2 _tagObject, PurchReqTable _purchReqTable);

        public delegate void CreatePurchTableRelationsHandler(TagGenerator_E2 _tagObject, PurchTable _purchTable);

        /// <summary>
        /// Same signature as CopyToVendInvoiceLineHandler but a distinct delegate type, so handlers
        /// for one cannot be assigned to the other without conversion.
        /// </summary>
        public delegate void CreateVendInvoiceLineRelationsHandler(TagGenerator_E2 _tagObject, VendInvoiceInfoLine _info);

        /// <summary>
        /// Shares its parameter list with CopyToVendInvoiceTableHandler; the two stay separate
        /// delegate types.
        /// </summary>
        public delegate void CreateVendInvoiceTableRelationsHandler(TagGenerator_E2 _tagObject, VendInvoiceInfoTable _table);

        /// <summary>
        /// Packing slip relation handlers take the same journal and transaction records as the copy
        /// handlers, but remain separate delegate types.
        /// </summary>
        public delegate void CreateVendPackSlipJourRelationsHandler(TagGenerator_E2 _tagObject, VendPackingSlipJour _jour);

        public delegate void CreateVendPackingSlipTransRelationsHandler(TagGenerator_E2 _tagObject, VendPackingSlipTrans _trans);
    }
}
