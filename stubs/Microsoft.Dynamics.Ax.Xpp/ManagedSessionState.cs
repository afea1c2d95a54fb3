// Stand-in for the host: publisher scopes of the session (no-ops here).
namespace Microsoft.Dynamics.Ax.Xpp
{
    public static class ManagedSessionState
    {
        public static bool EnterPublisherScope(string _scope, int _id, string _publisher) { return false; }
        public static void LeavePublisherScope(string _scope, int _id, string _publisher) { }
        public static bool EnterPublisherScope(string _scope, XppObjectType _type, string _publisher) { return false; }
        public static void LeavePublisherScope(string _scope, XppObjectType _type, string _publisher) { }
    }
}
