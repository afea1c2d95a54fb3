// Stand-in for the host: the exception raised when a record was changed by another session since it was read.
namespace Microsoft.Dynamics.Ax.Xpp
{
    public class UpdateConflictException : System.Exception
    {
        public UpdateConflictException() : base("Cannot edit a record: the record has been changed by another user.") { }
        public UpdateConflictException(string _message) : base(_message) { }
    }
}
