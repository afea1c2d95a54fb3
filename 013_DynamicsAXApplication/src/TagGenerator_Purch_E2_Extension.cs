/*
 * Sets a purchase table record's CurrencyCode to the ICurrencyId value held by a TagGenerator_E2
 * object.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    
    
    public sealed partial class TagGenerator_Purch_E2_Extension : XppObjectBase
    {
        
        public static void copyToPurchTable(TagGenerator_E2 @this, PurchTable _purchTable)
        {
            // This overwrites any existing currency code on the record, and nothing here saves the
            // record.
            _purchTable.CurrencyCode = @this.ICurrencyId;
        }
    }
}
