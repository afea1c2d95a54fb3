// Stand-in for the host: the kernel's DictClass, a class's metadata by id (its name, making an object of it).
using System;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public class DictClass : XppObjectBase
    {
        private readonly int classId;

        public DictClass(int _classId) { classId = _classId; }

        public int id() { return classId; }
        public string name() { return HostMetadata.ClassName(classId); }

        /// <summary>A new object of the class (by its parameterless constructor), or null when no such class is known.</summary>
        public object Makeobject()
        {
            Type type = HostMetadata.FindType(HostMetadata.ClassName(classId), t => !t.IsEnum && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null);
            return type == null ? null : Activator.CreateInstance(type);
        }
    }
}
