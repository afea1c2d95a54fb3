// Stand-in for the host: ClassFactory, the session's class factory (here: its global object cache).
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class ClassFactory : XppObjectBase
    {
        /// <summary>The session's class factory (what XppObjectBase.GetClassFactoryVar gives).</summary>
        public static readonly ClassFactory Instance = new ClassFactory();

        /// <summary>Makes an object of the class with that id (its constructor without arguments), or null when there is no such class.</summary>
        public static object makeObjectOnServer(int _classId)
        {
            System.Type type = HostMetadata.FindType(HostMetadata.ClassName(_classId), t => !t.IsEnum && !t.IsAbstract && t.GetConstructor(System.Type.EmptyTypes) != null);
            return type == null ? null : System.Activator.CreateInstance(type);
        }

        /// <summary>Makes the form that the args name (not yet initialised; the caller runs init and run).</summary>
        public FormRun formRunClass(Args _args)
        {
            return HostForms.Create(_args.name(), _args);
        }

        public SysGlobalObjectCache globalObjectCache()
        {
            return new SysGlobalObjectCache();
        }
    }
}
