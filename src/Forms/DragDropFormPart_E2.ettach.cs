using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms
{
    public partial class DragDropFormPart_E2
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Dynamics.AX.Application.DragDropParameters_E2 _parameters;

        /// <summary>
        /// The add-on's parameters record, read by the ettach extension after the standard init;
        /// found once, on first use, and kept for the life of the form.
        /// </summary>
        public Dynamics.AX.Application.DragDropParameters_E2 parameters
        {
            get
            {
                if (this._parameters == null)
                {
                    this._parameters = Dynamics.AX.Application.DragDropParameters_E2.find();
                }

                return this._parameters;
            }
            set
            {
                this._parameters = value;
            }
        }

        public partial class DragDropFormPart_E2CoCHelper
        {
            /// <summary>
            /// next init() of an extension: the following extension's init, or the form's own.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static void __nedf5550e2b3a412e32b4d4bc(DragDropFormPart_E2 instance)
            {
                initNext(instance);
            }

            /// <summary>
            /// next updateCallerDocu() of an extension: the following extension's, or the form's own.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static void __n1af9cbc1f787f3bb8de7d7ac(DragDropFormPart_E2 instance)
            {
                updateCallerDocuNext(instance);
            }
        }
    }
}
