namespace Dynamics.AX.Application
{
    using System;
    using System.Runtime.CompilerServices;
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// Extends SysEmailMessageRead with the RTF body of an e-mail read from an Outlook .msg file
    /// (set by MsgReaderHelper_E2.ReadMSGStream, read by DocumentManagement_Ixronex_Extension).
    /// </summary>
    [ExtensionOf("SysEmailMessageRead")]
    public sealed class SysEmailMessageRead_Ixronex_Extension : XppObjectBase
    {
        public static readonly int __k_SysEmailMessageRead_Ixronex_ExtensionId;

        private static ConditionalWeakTable<SysEmailMessageRead, SysEmailMessageRead_Ixronex_Extension> __HostToExtensionMap__;

        private string rtfBody = "";

        public SysEmailMessageRead_Ixronex_Extension()
        {
        }

        static SysEmailMessageRead_Ixronex_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new ConditionalWeakTable<SysEmailMessageRead, SysEmailMessageRead_Ixronex_Extension>();
                __k_SysEmailMessageRead_Ixronex_ExtensionId = PredefinedFunctions.ClassName2Id("SysEmailMessageRead_Ixronex_Extension");
            }
            catch (Exception e)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        public override int handle()
        {
            return __k_SysEmailMessageRead_Ixronex_ExtensionId;
        }

        public static SysEmailMessageRead_Ixronex_Extension __GetExtensionFromHost__(SysEmailMessageRead e)
        {
            return __HostToExtensionMap__.GetOrCreateValue(e);
        }

        /// <summary>
        /// Gets the RTF body of the e-mail.
        /// </summary>
        public static string parmRTFBody(SysEmailMessageRead @this)
        {
            return __GetExtensionFromHost__(@this).rtfBody;
        }

        /// <summary>
        /// Sets the RTF body of the e-mail and returns it.
        /// </summary>
        public static string parmRTFBody(SysEmailMessageRead @this, string _rtfBody)
        {
            SysEmailMessageRead_Ixronex_Extension extension = __GetExtensionFromHost__(@this);
            extension.rtfBody = _rtfBody ?? "";
            return extension.rtfBody;
        }
    }
}
