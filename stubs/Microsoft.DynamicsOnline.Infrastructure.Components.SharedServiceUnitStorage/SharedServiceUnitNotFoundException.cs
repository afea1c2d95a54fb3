// Stand-in for the host: the storage service's error for a blob that is missing or has expired.
using System;

namespace Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage
{
    public class SharedServiceUnitNotFoundException : Exception
    {
        public SharedServiceUnitNotFoundException(string _message) : base(_message)
        {
        }

        public string Id { get; set; }
        public string Name { get; set; }
        public DateTime ExpirationDate { get; set; }
    }
}
