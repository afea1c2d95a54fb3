// Stand-in for the host: applies the extensions of a form to its definition when the form is
// initialised; its OnFormInit pre and post handler lists are raised around it.
using System;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class RuntimeFormExtensionApplier : XppObjectBase
    {
        /// <summary>Pre handlers of OnFormInit.</summary>
        public static XppPrePostDelegate __nf617c4a79e16e45bebd662de;

        /// <summary>Post handlers of OnFormInit.</summary>
        public static XppPrePostDelegate __nbaf46ee2c201e91e74eb450f;

        private readonly FormRun formRun;

        public RuntimeFormExtensionApplier(FormRun _formRun)
        {
            formRun = _formRun;
        }

        public virtual FormRun parmFormRun() { return formRun; }

        /// <summary>Raises the pre handlers, applies the form's extensions (the stand-in holds no extension
        /// metadata of its own; handlers add theirs) and raises the post handlers, with the form as "_form".</summary>
        public static void OnFormInit(FormRun _formRun, Form _form)
        {
            RuntimeFormExtensionApplier applier = new RuntimeFormExtensionApplier(_formRun);
            XppPrePostArgs args = new XppPrePostArgs(applier);
            args.addArg("_form", _form);
            __nf617c4a79e16e45bebd662de?.Invoke(args);
            args.setCalledWhen(XppEventHandlerCalledWhen.Post);
            __nbaf46ee2c201e91e74eb450f?.Invoke(args);
        }

        /// <summary>The build controls of the form by name (the map that extensions place their controls by).</summary>
        public static Map getFormControlMap(Form _form)
        {
            Map map = new Map(Types.String, Types.Class);
            foreach (FormBuildControl control in _form.design().AllControls().ToList())
            {
                if (!map.exists(control.name()))
                {
                    map.insert(control.name(), control);
                }
            }
            return map;
        }
    }
}
