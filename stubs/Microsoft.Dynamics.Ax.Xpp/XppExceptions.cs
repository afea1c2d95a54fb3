// Stand-in for the host: X++ throw (the exception carries the infolog's last message).
namespace Microsoft.Dynamics.Ax.Xpp
{
    public static class XppExceptions
    {
        public static System.Exception Throw(int _exception) { return _exception == (int)global::Dynamics.AX.Application.ExceptionKind.Error ? new ErrorException(global::Dynamics.AX.Application.Info.LastMessage()) : new XppException(_exception, global::Dynamics.AX.Application.Info.LastMessage()); }
        public static System.Exception Throw(object _exception) { return Throw(CastHelper.ObjectToInt(_exception)); }
    }
}
