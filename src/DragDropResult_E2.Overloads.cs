/*
 * Each of the eight fields has a pair of overloads: four string fields (tenant, admin e-mail,
 * Dynamics URL, expiry date) and four int fields. Every pair forwards to the full two-argument
 * parm method with the "use default" flag set. Reads fill the value slot with a type default, and
 * writes pass the caller's value through. No overload touches the field itself, so any rule about
 * values lives in the full parm methods.
 */
namespace Dynamics.AX.Application
{
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// The parm overloads that the callers and the data-member properties use. Without an argument
    /// the parm reads the field (the "use default" flag is true, so the current value is kept);
    /// with one it sets the field.
    /// </summary>
    public partial class DragDropResult_E2 : XppObjectBase
    {
        [DebuggerHidden]
        public string parmLicense_aadtenant()
        {
            string _License_aadtenant = default(string);
            // default(string) is null and only fills the value slot. Because the flag is true, the
            // stored tenant is read back rather than replaced by null.
            return this.parmLicense_aadtenant(_License_aadtenant, true);
        }

        [DebuggerHidden]
        public string parmLicense_aadtenant([In] string _License_aadtenant)
        {
            // The false flag is what turns this call into a set. The argument is forwarded
            // unchanged and unchecked.
            return this.parmLicense_aadtenant(_License_aadtenant, false);
        }

        [DebuggerHidden]
        public string parmLicense_adminEmail()
        {
            string _License_adminEmail = default(string);
            return this.parmLicense_adminEmail(_License_adminEmail, true);
        }

        [DebuggerHidden]
        public string parmLicense_adminEmail([In] string _License_adminEmail)
        {
            return this.parmLicense_adminEmail(_License_adminEmail, false);
        }

        [DebuggerHidden]
        public string parmLicense_dynamicsURL()
        {
            string _License_dynamicsURL = default(string);
            return this.parmLicense_dynamicsURL(_License_dynamicsURL, true);
        }

        [DebuggerHidden]
        public string parmLicense_dynamicsURL([In] string _License_dynamicsURL)
        {
            // The URL is passed through as plain text, with no format check in this overload.
            return this.parmLicense_dynamicsURL(_License_dynamicsURL, false);
        }

        [DebuggerHidden]
        public string parmLicense_expiryDate()
        {
            string _License_expiryDate = default(string);
            // The expiry date travels as a string, not a date type, so these overloads do no
            // parsing; callers that compare dates must convert it themselves.
            return this.parmLicense_expiryDate(_License_expiryDate, true);
        }

        [DebuggerHidden]
        public string parmLicense_expiryDate([In] string _License_expiryDate)
        {
            return this.parmLicense_expiryDate(_License_expiryDate, false);
        }

        [DebuggerHidden]
        public int parmLicense_licenseType()
        {
            int _License_licenseType = default(int);
            // default(int) is 0. With the flag true that 0 is never written, so a read cannot
            // reset the license type.
            return this.parmLicense_licenseType(_License_licenseType, true);
        }

        [DebuggerHidden]
        public int parmLicense_licenseType([In] int _License_licenseType)
        {
            return this.parmLicense_licenseType(_License_licenseType, false);
        }

        [DebuggerHidden]
        public int parmLicense_unblock()
        {
            int _License_unblock = default(int);
            return this.parmLicense_unblock(_License_unblock, true);
        }

        [DebuggerHidden]
        public int parmLicense_unblock([In] int _License_unblock)
        {
            // Any int, negative included, is forwarded as given. No range check happens at this
            // level.
            return this.parmLicense_unblock(_License_unblock, false);
        }

        [DebuggerHidden]
        public int parmLicense_reenable()
        {
            int _License_reenable = default(int);
            return this.parmLicense_reenable(_License_reenable, true);
        }

        [DebuggerHidden]
        public int parmLicense_reenable([In] int _License_reenable)
        {
            return this.parmLicense_reenable(_License_reenable, false);
        }

        [DebuggerHidden]
        public int parmLicense_blocked()
        {
            int _License_blocked = default(int);
            // Like the other int getters, this one yields the stored field, not the 0 placed in
            // the value slot.
            return this.parmLicense_blocked(_License_blocked, true);
        }

        [DebuggerHidden]
        public int parmLicense_blocked([In] int _License_blocked)
        {
            return this.parmLicense_blocked(_License_blocked, false);
        }

    }
}
