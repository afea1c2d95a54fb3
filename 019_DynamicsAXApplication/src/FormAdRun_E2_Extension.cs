/*
 * Gives FormRun an extension method that returns its FormRun_E2_Extension, found or created once
 * per form through the weak host-to-extension map.
 */
namespace Dynamics.AX.Application
{
    public static class __FormRun_E2_Extension
    {
        public static FormRun_E2_Extension GetFormRun_E2_Extension(this FormRun e)
        {
            return FormRun_E2_Extension.__GetExtensionFromHost__(e);
        }
    }

    public sealed partial class FormRun_E2_Extension
    {
        public static FormRun_E2_Extension  __GetExtensionFromHost__(FormRun   e ) { return __HostToExtensionMap__.GetOrCreateValue(e);}
    }
}
