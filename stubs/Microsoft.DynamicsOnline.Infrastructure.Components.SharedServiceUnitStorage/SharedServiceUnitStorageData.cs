// Stand-in for the host: the metadata of one blob of the shared file storage service.
using System;

namespace Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage
{
    public class SharedServiceUnitStorageData
    {
        public string Id { get; set; }
        public string Category { get; set; }
        public string Name { get; set; }
        public Accessibility Accessibility { get; set; }
        public Retention Retention { get; set; }
        public TimeSpan ExpirationDuration { get; set; }
        public DateTime ExpirationDate { get; set; }
        public string BlobLink { get; set; } = "";
    }
}
