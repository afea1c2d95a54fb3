// Stand-in for the host: execution traces (no-ops here).
namespace Microsoft.Dynamics.AX.XppExecutionTraces
{
    public static class Microsoft_Dynamics_AX_XppExecutionTraces
    {
        public static void WriteEventXppMethodEnter(string _source, string _method, int _line) { }
        public static void WriteEventXppMethodExit(string _source, string _method, int _line) { }
        public static void WriteEventXppMethodEnter(string _source, string _method, uint _line) { }
        public static void WriteEventXppMethodExit(string _source, string _method, uint _line) { }
        public static void WriteEventXppMethodEnter(string _source, string _method, ulong _line) { }
        public static void WriteEventXppMethodExit(string _source, string _method, ulong _line) { }
    }
}
