// Stand-in for the host: the attribute that marks members for the platform's internal use.
using System;

namespace Microsoft.Dynamics.BusinessPlatform.SharedTypes
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class InternalUseOnlyAttribute : Attribute
    {
    }
}
