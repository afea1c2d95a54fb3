// Stand-in for the host: AsciiStreamIo, text written to a stream in memory (one byte a character, ANSI/Latin-1).
using System.IO;
using System.Text;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class AsciiStreamIo : XppObjectBase
    {
        private readonly MemoryStream stream = new MemoryStream();

        public static AsciiStreamIo constructForWrite()
        {
            return new AsciiStreamIo();
        }

        /// <summary>Writes the text as it is (no delimiters, no line end).</summary>
        public virtual bool writeRaw(string _text)
        {
            byte[] bytes = Encoding.Latin1.GetBytes(_text ?? "");
            stream.Write(bytes, 0, bytes.Length);
            return true;
        }

        /// <summary>The stream written so far, from its start.</summary>
        public virtual Stream getStream()
        {
            stream.Position = 0;
            return stream;
        }
    }
}
