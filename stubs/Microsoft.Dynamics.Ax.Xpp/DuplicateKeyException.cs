// Stand-in for the host: the exception raised when an insert or update breaks a unique index.
namespace Microsoft.Dynamics.Ax.Xpp
{
    public class DuplicateKeyException : System.Exception
    {
        public DuplicateKeyException() : base("Cannot create a record: the record already exists.") { }
        public DuplicateKeyException(string _message) : base(_message) { }
    }
}
