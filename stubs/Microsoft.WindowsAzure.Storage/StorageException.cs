// Stand-in for the host: the storage client's error (raised when a blob cannot be written or read).
using System;

namespace Microsoft.WindowsAzure.Storage
{
    public class StorageException : Exception
    {
        public StorageException(string _message, Exception _inner) : base(_message, _inner)
        {
        }
    }
}
