// Stand-in for the host: the exception of an X++ throw error (what catch (Exception::Error) catches).
namespace Microsoft.Dynamics.Ax.Xpp
{
    public class ErrorException : XppException
    {
        public ErrorException(string _message) : base((int)global::Dynamics.AX.Application.ExceptionKind.Error, _message) { }
    }
}
