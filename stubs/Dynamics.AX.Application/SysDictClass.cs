// Stand-in for the host: a class's metadata (making an object of it by id).
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class SysDictClass : XppObjectBase
    {
        private readonly int classId;

        public SysDictClass(int _classId) { classId = _classId; }

        public int id() { return classId; }
        public string name() { return HostMetadata.ClassName(classId); }

        /// <summary>A new object of the class (by its parameterless constructor), or null when no such class is known.</summary>
        public object Makeobject()
        {
            Type type = HostMetadata.FindType(HostMetadata.ClassName(classId), t => !t.IsEnum && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null);
            return type == null ? null : Activator.CreateInstance(type);
        }

        /// <summary>A new object of the class made with arguments (X++ new(args)): its constructor, then its @new with those arguments.</summary>
        public object Makeobject(object[] _args)
        {
            object instance = Makeobject();
            if (instance != null && _args != null && _args.Length > 0)
            {
                System.Reflection.MethodInfo init = Array.Find(instance.GetType().GetMethods(), m => m.Name == "new" && m.GetParameters().Length == _args.Length);
                init?.Invoke(instance, _args);
            }
            return instance;
        }
    }
}
