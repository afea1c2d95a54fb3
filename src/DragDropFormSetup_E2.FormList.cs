using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// The stored form list of <c>DragDropFormSetup_E2</c>.
    /// </summary>
    public partial class DragDropFormSetup_E2
    {
        /// <summary>
        /// The form's setup row, as callers that pass an enum for the second argument call it: X++ takes the
        /// enum's value as the boolean (Enable is true, so the row is selected for update).
        /// </summary>
        public static DragDropFormSetup_E2 findByFormName(string _FormName, DragDropDisableEnable_E2 _forUpdate)
        {
            return DragDropFormSetup_E2.findByFormName(_FormName, _forUpdate != DragDropDisableEnable_E2.Disable);
        }

        /// <summary>
        /// Fills the stored list of forms (<c>TmpFormName_E2</c>) when it is empty, or anew when a
        /// rebuild is forced, and returns the list of forms for a lookup.
        /// </summary>
        /// <param name="_forceRebuild">
        /// Whether the stored list is rebuilt even when it holds rows.
        /// </param>
        /// <returns>
        /// The list of forms, as <c>populateformlist()</c> gives it.
        /// </returns>
        public static TmpTableName_E2 populateformlist(bool _forceRebuild)
        {
            TmpFormName_E2 tmpFormName = new TmpFormName_E2();

            tmpFormName.Find(tmpFormName.__tablehandle());
            tmpFormName.FirstOnly();
            tmpFormName.EndFind();

            if (_forceRebuild || !TrueFalseHelper.TrueFalse(tmpFormName))
            {
                PredefinedFunctions.ttsbegin();

                tmpFormName.Find(tmpFormName.__tablehandle());
                tmpFormName.DeleteAll();

                System.Collections.Specialized.StringEnumerator formNames = Microsoft.Dynamics.Ax.Xpp.MetadataSupport.FormNames();
                while (formNames.MoveNext())
                {
                    string formName = EdtHelper.GetEdtStringTruncated(formNames.Current, "FormName");
                    tmpFormName.Clear();
                    tmpFormName.Initvalue();
                    tmpFormName.FormName = formName;
                    tmpFormName.FormLabel = Global.formName2Pname(formName);
                    tmpFormName.Insert();
                }

                PredefinedFunctions.ttscommit();
            }

            return DragDropFormSetup_E2.populateformlist();
        }
    }
}
