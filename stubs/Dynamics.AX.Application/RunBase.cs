// Stand-in for the host: RunBase, a class that asks for its values in a dialog, packs them and runs.
using System;
using System.Linq;
using System.Reflection;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class RunBase : XppObjectBase
    {
        /// <summary>The values of the class to keep (the base keeps none).</summary>
        public virtual object[] pack()
        {
            return new object[0];
        }

        public virtual bool unpack(object[] _packedClass)
        {
            return true;
        }

        /// <summary>The dialog that asks for the class's values.</summary>
        public virtual XppObjectBase dialog()
        {
            return new DialogRunbase(this.caption(), this);
        }

        /// <summary>Reads the values back from the dialog (the base has none).</summary>
        public virtual bool getFromDialog()
        {
            return true;
        }

        /// <summary>The class's description: its static description(), or its name.</summary>
        public virtual string caption()
        {
            MethodInfo description = this.GetType().GetMethods(BindingFlags.Public | BindingFlags.Static)
                .FirstOrDefault(m => m.Name == "description" && m.GetParameters().Length == 0 && m.ReturnType == typeof(string));
            return description != null ? (string)description.Invoke(null, null) : this.GetType().Name;
        }

        /// <summary>Shows the dialog; true when it is closed with OK and its values are read.</summary>
        public virtual bool prompt()
        {
            DialogRunbase dialogRunbase = this.dialog() as DialogRunbase;
            if (dialogRunbase != null && !dialogRunbase.run())
            {
                return false;
            }
            return this.getFromDialog();
        }

        public virtual void run()
        {
        }

        /// <summary>Runs the class as the user chose in the dialog: here, at once in the session.</summary>
        public virtual void runOperation()
        {
            this.run();
        }
    }
}
