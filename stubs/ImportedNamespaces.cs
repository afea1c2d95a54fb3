// Stand-in for the host: namespaces that the add-on's files import (with `using`) but take nothing from.
// C# needs each imported namespace to exist, so each holds one empty marker type.
namespace Microsoft.Dynamics.Xpp { internal static class NamespaceMarker { } }
namespace Microsoft.Dynamics.Ax.Xpp.Exception { internal static class NamespaceMarker { } }
