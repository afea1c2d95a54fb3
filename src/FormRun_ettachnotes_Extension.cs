namespace Dynamics.AX.Application
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// Extends FormRun with the notes form part that a form shows: the part registers itself on its caller
    /// (parmnotesFormRun), and the caller tells it when its document context changes (DocuSelect_Notes_E2).
    /// </summary>
    [ExtensionOf("FormRun")]
    public sealed class FormRun_ettachnotes_Extension : XppObjectBase
    {
        public static readonly int __k_FormRun_ettachnotes_ExtensionId;

        private static ConditionalWeakTable<FormRun, FormRun_ettachnotes_Extension> __HostToExtensionMap__;

        /// <summary>
        /// The notes form part shown on the host form, if any.
        /// </summary>
        public FormRun notesFormRun;

        public FormRun_ettachnotes_Extension()
        {
        }

        static FormRun_ettachnotes_Extension()
        {
            try
            {
                // One extension per host form, kept only as long as the form.
                __HostToExtensionMap__ = new ConditionalWeakTable<FormRun, FormRun_ettachnotes_Extension>();
                ReflectionCallHelper.InitializeXppType("FormRun_ettachnotes_Extension");
                __k_FormRun_ettachnotes_ExtensionId = PredefinedFunctions.ClassName2Id("FormRun_ettachnotes_Extension");
            }
            catch (Exception e)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        public override int handle()
        {
            return __k_FormRun_ettachnotes_ExtensionId;
        }

        public static FormRun_ettachnotes_Extension __GetExtensionFromHost__(FormRun e)
        {
            return __HostToExtensionMap__.GetOrCreateValue(e);
        }

        #region public methods - parmnotesFormRun(), DocuSelect_Notes_E2()

        /// <summary>
        /// Gets or sets the notes form part of the form.
        /// </summary>
        /// <param name="_this">
        /// The host form.
        /// </param>
        /// <param name="_notesFormRun">
        /// The notes form part; used when <paramref name="__useDefault"/> is false.
        /// </param>
        /// <returns>
        /// The notes form part of the form.
        /// </returns>
        public static FormRun parmnotesFormRun([In] FormRun _this, [In] FormRun _notesFormRun, [In] bool __useDefault)
        {
            FormRun_ettachnotes_Extension extension = __GetExtensionFromHost__(_this);

            if (__useDefault)
            {
                _notesFormRun = extension.notesFormRun;
            }

            extension.notesFormRun = _notesFormRun;

            return extension.notesFormRun;
        }

        public static FormRun parmnotesFormRun([In] FormRun _this)
        {
            return parmnotesFormRun(_this, null, true);
        }

        public static FormRun parmnotesFormRun([In] FormRun _this, [In] FormRun _notesFormRun)
        {
            return parmnotesFormRun(_this, _notesFormRun, false);
        }

        /// <summary>
        /// Tells the notes form part of the form, if it has one, that the form's document context changed.
        /// </summary>
        /// <param name="_this">
        /// The host form.
        /// </param>
        public static void DocuSelect_Notes_E2([In] FormRun _this)
        {
            XppObjectBase notesFormRun = parmnotesFormRun(_this);

            if (TrueFalseHelper.TrueFalse(notesFormRun))
            {
                // By name, as getAttachmentCountTop10 does: the part only needs onCallerContextChange.
                XppObjectBase.MakeReflectionCallOnObjectType(notesFormRun, "onCallerContextChange", new object[] { _this });
            }
        }

        #endregion
    }
}
