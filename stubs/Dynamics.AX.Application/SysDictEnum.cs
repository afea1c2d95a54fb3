// Stand-in for the host: an enum's metadata.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class SysDictEnum : XppObjectBase
    {
        private readonly int enumId;

        public SysDictEnum(int _enumId) { enumId = _enumId; }

        public int id() { return enumId; }
    }
}
