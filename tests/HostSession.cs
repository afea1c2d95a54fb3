using System.IO;
using Example;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// The one in-memory database is shared by the whole process, and an aborted transaction puts all of it back,
    /// so the tests run one at a time.
    /// </summary>
    [CollectionDefinition("Host database", DisableParallelization = true)]
    public class HostDatabaseCollection
    {
    }

    /// <summary>The host as the tests use it: booted once per process (the start runs once, as in the host), with a
    /// fresh database, infolog and object cache for each test; host actions go through the example's HostActions.
    /// As in the example's boot, the fresh database's licence endpoint points at the licence-server stand-in.</summary>
    public static class HostSession
    {
        private static readonly object sync = new object();
        private static bool booted;

        public static HostActions Fresh(TextWriter _output = null)
        {
            HostActions actions = new HostActions(_output ?? new StringWriter());
            lock (sync)
            {
                if (!booted)
                {
                    actions.Boot();
                    booted = true;
                }
            }
            HostDatabase.Clear();
            SysGlobalObjectCache.ClearAll();
            global::Dynamics.AX.Application.Info.ClearAll();
            actions.LicenceServer();
            return actions;
        }
    }
}
