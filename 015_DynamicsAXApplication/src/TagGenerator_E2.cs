/*
 * Adds one nested delegate type to the partial TagGenerator_E2 class.
 */
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public partial class TagGenerator_E2 : XppObjectBase
    {
        /// <summary>
        /// Handlers take two Common records and a flag, and return bool.
        /// </summary>
        public delegate bool az(Common _param1, Common _param2, bool _param3);
    }
}
