/*
 * Links extra state and two static helpers to DocuRef records. Each DocuRef maps to one extension
 * instance, created on first lookup, and the static constructor stores the type's runtime class
 * ID, which handle returns. getAttachmentCountTop10 gets a count, then tells the caller's notes
 * form that its context changed. openDocHandling_E2 opens the DocuView form for a record.
 */
namespace Dynamics.AX.Application
{
    using System;
    using System.Runtime.CompilerServices;
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// Extends the DocuRef table with attachment and notes handling.
    /// </summary>
    [ExtensionOf("DocuRef")]
    public sealed class DocuRef_ettachnotes_Extension : XppObjectBase
    {
        public static readonly int __k_DocuRef_ettachnotes_ExtensionId;

        /// <summary>
        /// Weak keys mean an extension lives only as long as its DocuRef, so this map does not keep
        /// records alive.
        /// </summary>
        private static ConditionalWeakTable<DocuRef, DocuRef_ettachnotes_Extension> __HostToExtensionMap__;

        public DocuRef_ettachnotes_Extension()
        {
        }

        static DocuRef_ettachnotes_Extension()
        {
            // A setup failure is rethrown as ApplicationException with the cause inside, so the
            // type cannot be used with an unset ID.
            try
            {
                __HostToExtensionMap__ = new ConditionalWeakTable<DocuRef, DocuRef_ettachnotes_Extension>();
                ReflectionCallHelper.InitializeXppType("DocuRef_ettachnotes_Extension");
                __k_DocuRef_ettachnotes_ExtensionId = PredefinedFunctions.ClassName2Id("DocuRef_ettachnotes_Extension");
            }
            catch (Exception e)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        public override int handle()
        {
            return __k_DocuRef_ettachnotes_ExtensionId;
        }

        public static DocuRef_ettachnotes_Extension __GetExtensionFromHost__(DocuRef e)
        {
            // Returns the stored extension for this record, or builds one with the parameterless
            // constructor and stores it on the first call.
            return __HostToExtensionMap__.GetOrCreateValue(e);
        }

        #region public methods - Business logic  - getAttachmentCountTop10()

        /// <summary>
        /// Gets the attachment count and notifies the notes form of the caller that its context changed.
        /// </summary>
        /// <param name="formRun">
        /// The form whose attachments are counted.
        /// </param>
        /// <returns>
        /// The attachment count.
        /// </returns>
        public static int getAttachmentCountTop10(FormRun formRun)
        {
            int retVal;

            // The count is taken with a null DocuRef before any notification, so the later steps
            // never change the returned value.
            retVal = DocuRef.DocuRefCoCHelper.__n6321b0935dcb180e276c3b82((DocuRef)null, formRun);

            // A null formRun skips the notification but still returns the count.
            if (TrueFalseHelper.TrueFalse(formRun))
            {
                XppObjectBase notesFormRun = FormRun_ettachnotes_Extension.parmnotesFormRun(formRun);
                if (TrueFalseHelper.TrueFalse(notesFormRun))
                {
                    // onCallerContextChange is called by name through reflection, with formRun as
                    // its only argument.
                    XppObjectBase.MakeReflectionCallOnObjectType(notesFormRun, "onCallerContextChange", new object[] { formRun });
                }
            }

            return retVal;
        }

        /// <summary>
        /// Opens the document handling form for this reference.
        /// </summary>
        public static void openDocHandling_E2(Common _common, XppObjectBase _element)
        {
            FormRun formRun;
            Args args = (Args)new Args().VerifyKernelClass();

            args.name("DocuView");
            args.caller(_element);
            args.record(_common);
            args.parm("ettach");

            //open as menu item and not modal form
            formRun = (FormRun)((ClassFactory)XppObjectBase.GetClassFactoryVar()).formRunClass(args);

            // If the class factory returns no form, nothing opens and no error is raised.
            if (TrueFalseHelper.TrueFalse(formRun))
            {
                formRun.init();
                formRun.run();
                ((xFormRun)formRun).detach();
            }
        }

        #endregion
    }
}
