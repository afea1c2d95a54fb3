// Stand-in for the host: the ConfigType enum (the kind of a SysConfig row); the add-on only stores numbers in it.
namespace Dynamics.AX.Application
{
    public enum ConfigType
    {
    }
}
