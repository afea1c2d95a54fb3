// Stand-in for the host: the exception that an X++ throw raises.
namespace Microsoft.Dynamics.Ax.Xpp
{
    public class XppException : System.Exception
    {
        public int ExceptionValue { get; }
        public XppException(int _value, string _message) : base(_message) { ExceptionValue = _value; }
    }
}
