// Stand-in for the host: the Image class (an image's bytes, as a container of one byte array).
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class Image : XppObjectBase
    {
        private byte[] data = new byte[0];

        public void setData(object[] _data)
        {
            data = _data != null && _data.Length > 0 && _data[0] is byte[] bytes ? bytes : new byte[0];
        }

        public object[] getData()
        {
            return new object[] { data };
        }

        internal byte[] bytes()
        {
            return data;
        }
    }
}
