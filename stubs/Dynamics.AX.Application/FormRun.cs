// Stand-in for the host: FormRun, the base class of every form. Holds the host's static form events:
// the post-init handler list (__nb7f...), onFormInit, and the chain of RaiseOnInitializing.
using System;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class FormRun : xFormRun
    {
        public static readonly int __k_FormRunId = HostMetadata.ClassId("FormRun");

        /// <summary>Post handlers of FormRun.init, raised once a form's init (the host part) has run.</summary>
        public static XppPrePostDelegate __nb7f0741db7730d1be1933d7f;

        public delegate void onFormInitType(FormRun _formInstance);

        /// <summary>Raised for every form at the end of its (host) init.</summary>
        public static onFormInitType onFormInit;

        private int initializingChainIndex = -1;

        public FormRun()
        {
        }

        public FormRun(xArgs _args) : base(_args)
        {
        }

        public override int handle()
        {
            return __k_FormRunId;
        }

        internal static void RaisePostInit(FormRun _form)
        {
            XppPrePostDelegate post = __nb7f0741db7730d1be1933d7f;
            if (post != null)
            {
                XppPrePostArgs args = new XppPrePostArgs(_form);
                args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                post(args);
            }
        }

        /// <summary>Raises the Initializing event through the chain of command of its wrappers
        /// (FormRunCoCHelper.RaiseOnInitializingList); the host's own part raises nothing more.</summary>
        public virtual void RaiseOnInitializing(FormEventArgs _e)
        {
            int saved = initializingChainIndex;
            initializingChainIndex = 0;
            try
            {
                FormRunCoCHelper.__ne1e5293118a51b8167b3baa2(this, _e, false);
            }
            finally
            {
                initializingChainIndex = saved;
            }
        }

        protected virtual void RaiseOnInitializingOriginal(FormEventArgs _e)
        {
        }

        public class FormRunCoCHelper
        {
            public delegate void RaiseOnInitializingDelegate(FormRun _this, FormEventArgs _e);

            public static List<RaiseOnInitializingDelegate> RaiseOnInitializingList = new List<RaiseOnInitializingDelegate>(4);
            public static List<Type> RaiseOnInitializingTypeList = new List<Type>(4);

            /// <summary>The next step of the RaiseOnInitializing chain: the next wrapper, then the host's own part.</summary>
            public static void __ne1e5293118a51b8167b3baa2(FormRun _this, FormEventArgs _e, bool _useDefault)
            {
                int index = _this.initializingChainIndex < 0 ? RaiseOnInitializingList.Count : _this.initializingChainIndex;
                if (index < RaiseOnInitializingList.Count)
                {
                    _this.initializingChainIndex = index + 1;
                    RaiseOnInitializingList[index](_this, _e);
                    return;
                }
                _this.initializingChainIndex = RaiseOnInitializingList.Count;
                _this.RaiseOnInitializingOriginal(_e);
            }
        }
    }
}
