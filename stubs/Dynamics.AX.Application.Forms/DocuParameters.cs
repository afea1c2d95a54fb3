// Stand-in for the host: the DocuParameters form (document management parameters). Its controls and data sources
// come from its design file; its init is a chain-of-command point (the add-on's DocuParameters extensions wrap it).
using System;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms
{
    public class DocuParameters : FormRun
    {
        public DocuParameters()
        {
        }

        public DocuParameters(xArgs _args) : base(_args)
        {
        }

        public override void init()
        {
            DocuParametersCoCHelper.init(this);
        }

        /// <summary>The form's own init: the parameter record is made when the company has none yet, then the
        /// engine's init (data sources, controls).</summary>
        internal void initBody()
        {
            global::Dynamics.AX.Application.DocuParameters.find();
            base.init();
        }

        public delegate void InitDelegate(DocuParameters _this);

        /// <summary>The chain-of-command lists of the form (filled by the boot from the [ExtensionOf("DocuParameters")]
        /// classes) and the next-call (proxy_init) that the wrappers make. The entry call pushes 0 on a stack kept per
        /// form; each next-call runs the handler at the top and moves it on; past the last handler the form's own init
        /// runs.</summary>
        public static class DocuParametersCoCHelper
        {
            public static List<InitDelegate> initList = new List<InitDelegate>();
            public static List<Type> initTypeList = new List<Type>();

            private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<object, Stack<int>> positions =
                new System.Runtime.CompilerServices.ConditionalWeakTable<object, Stack<int>>();

            public static void init(DocuParameters _this)
            {
                Stack<int> s = positions.GetValue(_this, k => new Stack<int>());
                s.Push(0);
                try
                {
                    proxy_init(_this);
                }
                finally
                {
                    s.Pop();
                }
            }

            /// <summary>next init.</summary>
            public static void proxy_init(DocuParameters _this)
            {
                Stack<int> s = positions.GetValue(_this, k => new Stack<int>());
                if (s.Count == 0)
                {
                    _this.initBody();
                    return;
                }
                int pos = s.Pop();
                while (pos < initList.Count && pos < initTypeList.Count && !initTypeList[pos].IsInstanceOfType(_this))
                {
                    pos++;
                }
                s.Push(pos + 1);
                if (pos < initList.Count)
                {
                    initList[pos](_this);
                }
                else
                {
                    _this.initBody();
                }
            }
        }
    }
}
