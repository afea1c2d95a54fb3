namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System.Collections.Generic;

    public sealed partial class TagGenerator_Purch_E2_Extension : XppObjectBase
    {
        public static void avi(TagGenerator_E2 t, PurchReqTable r) { createPurchReqTableRelations_Wrapped(t, r); }
        public static void createPurchReqLineRelationsCore(TagGenerator_E2 t, PurchReqLine r) { createPurchReqLineRelations_Wrapped(t, r); }
        public static void createPurchReqTableRelationsCore(TagGenerator_E2 t, PurchReqTable r) { createPurchReqTableRelations_Wrapped(t, r); }
        public static void createPurchLineRelationsCore(TagGenerator_E2 t, PurchLine r) { createPurchLineRelations_Wrapped(t, r); }
        public static void createPurchTableRelationsCore(TagGenerator_E2 t, PurchTable r) { createPurchTableRelations_Wrapped(t, r); }
        public static void createVendInvoiceLineRelationsCore(TagGenerator_E2 t, VendInvoiceInfoLine r) { createVendInvoiceLineRelations_Wrapped(t, r); }
        public static void createVendInvoiceTableRelationsCore(TagGenerator_E2 t, VendInvoiceInfoTable r) { createVendInvoiceTableRelations_Wrapped(t, r); }
        public static void createVendPackingSlipTransRelationsCore(TagGenerator_E2 t, VendPackingSlipTrans r) { createVendPackingSlipTransRelations_Wrapped(t, r); }
        public static void createVendPackSlipJourRelationsCore(TagGenerator_E2 t, VendPackingSlipJour r) { createVendPackSlipJourRelations_Wrapped(t, r); }
        public static void copyToPurchReqTableCore(TagGenerator_E2 t, PurchReqTable r) { copyToPurchReqTableNext_110(t, r); }
        public static void copyToPurchLineCore(TagGenerator_E2 t, PurchLine r) { copyToPurchLineNext_110(t, r); }
        public static void copyToPurchTableCore(TagGenerator_E2 t, PurchTable r) { copyToPurchTable(t, r); }
        public static void copyToVendPackingSlipTransCore(TagGenerator_E2 t, VendPackingSlipTrans r) { copyToVendPackingSlipTransCoCHandlerPrePost(t, r); }
        public static void copyToVendPackingSlipJourCore(TagGenerator_E2 t, VendPackingSlipJour r) { copyToVendPackingSlipJourCoCHandlerPrePost(t, r); }
        public static void copyToVendInvoiceLineCore(TagGenerator_E2 t, VendInvoiceInfoLine r) { copyToVendInvoiceLineCoCHandlerPrePost(t, r); }
        public static void copyToVendInvoiceTableCore(TagGenerator_E2 t, VendInvoiceInfoTable r) { copyToVendInvoiceTableCoCHandlerPrePost(t, r); }
        public static void copyToVendTransCore(TagGenerator_E2 t, VendTrans r) { copyToVendTransCoCHandlerPrePost(t, r); }

        public partial class TagGenerator_Purch_E2_ExtensionCoCHelper
        {
            public static void cpp(TagGenerator_E2 t, PurchReqLine r) { createPurchReqLineRelations(t, r); }
            public static void cpq(TagGenerator_E2 t, PurchReqTable r) { createPurchReqTableRelations(t, r); }
            public static void createPurchLineRelations_Logic(TagGenerator_E2 t, PurchLine r) { createPurchLineRelations(t, r); }
            public static void createPurchTableRelations_Logic(TagGenerator_E2 t, PurchTable r) { createPurchTableRelations(t, r); }
            public static void createVendInvoiceLineRelations_Logic(TagGenerator_E2 t, VendInvoiceInfoLine r) { createVendInvoiceLineRelations(t, r); }
            public static void createVendInvoiceTableRelations_Logic(TagGenerator_E2 t, VendInvoiceInfoTable r) { createVendInvoiceTableRelations(t, r); }
            public static void createVendPackingSlipTransRelations_Logic(TagGenerator_E2 t, VendPackingSlipTrans r) { createVendPackingSlipTransRelations(t, r); }
            public static void createVendPackSlipJourRelations_Logic(TagGenerator_E2 t, VendPackingSlipJour r) { createVendPackSlipJourRelations(t, r); }
            public static void copyToPurchReqTableCallBack_0(TagGenerator_E2 t, PurchReqTable r) { copyToPurchReqTable(t, r); }
            public static void copyToPurchLineCallBack_0(TagGenerator_E2 t, PurchLine r) { copyToPurchLine(t, r); }
            public static void copyToVendPackingSlipTransCoCHandlerCoC(TagGenerator_E2 t, VendPackingSlipTrans r) { copyToVendPackingSlipTrans(t, r); }
            public static void copyToVendPackingSlipJourCoCHandlerCoC(TagGenerator_E2 t, VendPackingSlipJour r) { copyToVendPackingSlipJour(t, r); }
            public static void copyToVendInvoiceLineCoCHandlerCoC(TagGenerator_E2 t, VendInvoiceInfoLine r) { copyToVendInvoiceLine(t, r); }
            public static void copyToVendInvoiceTableCoCHandlerCoC(TagGenerator_E2 t, VendInvoiceInfoTable r) { copyToVendInvoiceTable(t, r); }
            public static void copyToVendTransCoCHandlerCoC(TagGenerator_E2 t, VendTrans r) { copyToVendTrans(t, r); }
        }
    }
}
