// Stand-in for the host: the description of a model (package) that holds metadata.
namespace Microsoft.Dynamics.AX.Metadata.MetaModel
{
    public class ModelInfo
    {
        public string Name { get; set; } = "";
        public string DisplayName { get; set; } = "";
        public string Publisher { get; set; } = "";
        public string Description { get; set; } = "";
        public string Layer { get; set; } = "";
        public int VersionMajor { get; set; }
        public int VersionMinor { get; set; }
        public int VersionBuild { get; set; }
        public int VersionRevision { get; set; }
        public long Id { get; set; }
    }
}
