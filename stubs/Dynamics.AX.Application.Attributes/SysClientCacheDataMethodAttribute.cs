// Stand-in for the host: SysClientCacheDataMethodAttribute, the attributes of X++ code (extension, event handler and wrapping attributes).
using System;

namespace Dynamics.AX.Application.Attributes
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class SysClientCacheDataMethodAttribute : Attribute
    {
        public SysClientCacheDataMethodAttribute() { }
        public SysClientCacheDataMethodAttribute(bool _cache) { }
    }
}
