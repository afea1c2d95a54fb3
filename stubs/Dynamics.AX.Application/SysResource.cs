// Stand-in for the host: SysResource, the AOT resources (images and files shipped with the code). The stand-in
// ships none, so no resource name is found.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class SysResource : XppObjectBase
    {
        /// <summary>The id of the resource of that name, or "" when there is none.</summary>
        public static string findResourceName(string _name)
        {
            return "";
        }

        public static string getResourceNode(string _resourceId)
        {
            return _resourceId ?? "";
        }

        /// <summary>The content of a resource node, as a container of its bytes (empty when there is none).</summary>
        public static object[] getResourceContents(string _resourceNode)
        {
            return new object[0];
        }
    }
}
