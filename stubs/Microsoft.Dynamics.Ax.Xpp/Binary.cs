// Stand-in for the host: the kernel's Binary (raw bytes moved between a memory stream and a container).
using System.IO;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public class Binary : XppObjectBase
    {
        private readonly byte[] data;

        private Binary(byte[] _data)
        {
            data = _data ?? new byte[0];
        }

        public static Binary constructFromMemoryStream(MemoryStream _stream)
        {
            return new Binary(_stream?.ToArray());
        }

        /// <summary>A binary from a container made by Getcontainer (its one element holds the bytes).</summary>
        public static Binary constructFromContainer(object[] _container)
        {
            return new Binary(_container != null && _container.Length > 0 ? _container[0] as byte[] : null);
        }

        public object[] Getcontainer()
        {
            return new object[] { data };
        }

        public MemoryStream Getmemorystream()
        {
            return new MemoryStream(data, 0, data.Length, false, true);
        }
    }
}
