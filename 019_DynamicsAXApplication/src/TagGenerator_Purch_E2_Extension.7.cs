using Dynamics.AX.Application.Attributes;

namespace Dynamics.AX.Application
{
    [ExtensionOf("TagGenerator_E2")]
    public sealed partial class TagGenerator_Purch_E2_Extension : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        /// <summary>
        /// Callback signatures for purchasing tagging; each pairs the tag generator with one
        /// purchasing record type, so a subscriber receives both and must match the exact parameter
        /// types.
        /// </summary>
        public delegate void VendInvoiceInfoLineHandler(TagGenerator_E2 _tagObject, VendInvoiceInfoLine _info);

        public delegate void VendInvoiceInfoTableHandler(TagGenerator_E2 _tagObject, VendInvoiceInfoTable _table);

        public delegate void VendPackingSlipJourHandler(TagGenerator_E2 _tagObject, VendPackingSlipJour _jour);

        public delegate void VendPackingSlipTransHandler(TagGenerator_E2 _tagObject, VendPackingSlipTrans _trans);

        public delegate void VendTransHandler(TagGenerator_E2 _tagObject, VendTrans _trans);

        public delegate void PurchLineHandler(TagGenerator_E2 _tagObject, PurchLine _purchLine);

        public delegate void PurchReqLineHandler(TagGenerator_E2 _tagObject, PurchReqLine _purchReqLine);

        public delegate void PurchReqTableHandler(TagGenerator_E2 _tagObject, PurchReqTable _purchReqTable);

        public delegate void PurchTableHandler(TagGenerator_E2 _tagObject, PurchTable _purchTable);

        /// <summary>
        /// Same signature as VendInvoiceInfoLineHandler but a distinct delegate type, so handlers
        /// for one cannot be assigned to the other without conversion.
        /// </summary>
        public delegate void PurchInvoiceLineHandler(TagGenerator_E2 _tagObject, VendInvoiceInfoLine _info);

        /// <summary>
        /// Shares its parameter list with VendInvoiceInfoTableHandler; the two stay separate
        /// delegate types.
        /// </summary>
        public delegate void PurchInvoiceTableHandler(TagGenerator_E2 _tagObject, VendInvoiceInfoTable _table);

        public delegate void PurchPackingSlipJourHandler(TagGenerator_E2 _tagObject, VendPackingSlipJour _jour);

        public delegate void PurchPackingSlipTransHandler(TagGenerator_E2 _tagObject, VendPackingSlipTrans _trans);
    }
}
