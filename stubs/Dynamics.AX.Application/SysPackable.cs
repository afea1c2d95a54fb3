// Stand-in for the host: the SysPackable interface (an object that packs its state into a container and back).
namespace Dynamics.AX.Application
{
    public interface SysPackable
    {
        object[] pack();
        bool unpack(object[] _packedClass);
    }
}
