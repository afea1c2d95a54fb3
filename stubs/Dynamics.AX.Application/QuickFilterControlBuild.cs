// Stand-in for the host: the build-time definition of a quick filter that filters the rows of a grid.
namespace Dynamics.AX.Application
{
    public class QuickFilterControlBuild : FormBuildControl
    {
        public QuickFilterControlBuild()
        {
        }

        public QuickFilterControlBuild(FormContainer _container) : base(_container)
        {
        }

        public virtual string targetControlName(string _name) { return (string)Property("TargetControlName", _name ?? "", true); }
        public virtual string targetControlName() { return Property("TargetControlName", ""); }
        public virtual string defaultColumnName(string _name) { return (string)Property("DefaultColumnName", _name ?? "", true); }
        public virtual string defaultColumnName() { return Property("DefaultColumnName", ""); }
    }
}
