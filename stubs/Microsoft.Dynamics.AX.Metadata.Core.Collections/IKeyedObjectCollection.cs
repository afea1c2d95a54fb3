// Stand-in for the host: a metadata collection whose items are read by index.
namespace Microsoft.Dynamics.AX.Metadata.Core.Collections
{
    public interface IKeyedObjectCollection : System.Collections.IEnumerable
    {
        int Count { get; }
        object getObject(int _index);
    }
}
