// Stand-in for the host: namespaces that the add-on's files import (with `using`) but take nothing from.
// C# needs each imported namespace to exist, so each holds one empty marker type.
namespace Microsoft.Dynamics.Xpp { internal static class NamespaceMarker { } }
namespace Microsoft.Dynamics.Ax.Xpp.Exception { internal static class NamespaceMarker { } }
namespace Microsoft.Dynamics.Ax.Xpp.Decorator { internal static class NamespaceMarker { } }
namespace Microsoft.Dynamics.Ax.Xpp.Pipeline { internal static class NamespaceMarker { } }
namespace Microsoft.Dynamics.Ax.Xpp.MulticastDispatch { internal static class NamespaceMarker { } }
namespace Microsoft.Dynamics.Ax.Xpp.Compiler.Attributes { internal static class NamespaceMarker { } }
namespace Microsoft.Dynamics.Ax.Xpp.CoC { internal static class NamespaceMarker { } }
namespace Microsoft.Dynamics.Ax.Runtime.Services { internal static class NamespaceMarker { } }
namespace Microsoft.Dynamics.AX.Xpp.Support { internal static class NamespaceMarker { } }
namespace Microsoft.Dynamics.AX.Framework.Tracing { internal static class NamespaceMarker { } }
namespace Microsoft.Dynamics.AX.FormsEngineExtension { internal static class NamespaceMarker { } }
namespace Microsoft.Dynamics.FormsEngine { internal static class NamespaceMarker { } }
namespace Microsoft.Dynamics.Client.ServerForm { internal static class NamespaceMarker { } }
namespace Microsoft.Dynamics.AX.Metadata { internal static class NamespaceMarker { } }
namespace Microsoft.Dynamics.AX.Metadata.Types { internal static class NamespaceMarker { } }
namespace Microsoft.Dynamics.AX.Metadata.Service { internal static class NamespaceMarker { } }
namespace Microsoft.Dynamics.AX.Metadata.Core { internal static class NamespaceMarker { } }
namespace Microsoft.Dynamics.AX.Metadata.Core.Types { internal static class NamespaceMarker { } }
namespace Dynamics.AX.Application.Properties { internal static class NamespaceMarker { } }
