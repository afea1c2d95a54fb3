// Stand-in for the host: DocuAction, the base of the classes that handle a document type's documents.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public abstract class DocuAction : XppObjectBase
    {
        public static readonly int __k_DocuActionId = PredefinedFunctions.ClassName2Id("DocuAction");

        protected DocuType docuType;

        public DocuType parmDocuType()
        {
            return docuType;
        }

        /// <summary>The action object for the type of the given document.</summary>
        public static DocuAction newDocuRef(DocuRef _docuRef)
        {
            DocuType type = _docuRef.docuType();
            if (type.RecId == 0)
            {
                throw new InvalidOperationException("Document type '" + _docuRef.TypeId + "' does not exist.");
            }
            return newDocuType(type);
        }

        /// <summary>The action object of a document type: its action class, or the class of its group.</summary>
        public static DocuAction newDocuType(DocuType _docuType)
        {
            DocuAction action;
            int classId = _docuType.ActionClassId;
            if (classId == DocuActionNote.__k_DocuActionNoteId || (classId == 0 && _docuType.TypeGroup == DocuTypeGroup.Note))
            {
                action = new DocuActionNote();
            }
            else if (classId == DocuActionURL.__k_DocuActionURLId || (classId == 0 && _docuType.TypeGroup == DocuTypeGroup.URL))
            {
                action = new DocuActionURL();
            }
            else if (classId == DocuActionFile.__k_DocuActionFileId)
            {
                action = new DocuActionFile();
            }
            else
            {
                action = new DocuActionArchive();
            }
            action.docuType = _docuType;
            return action;
        }

        /// <summary>Whether documents of this action are files kept in an archive.</summary>
        public virtual bool canArchive()
        {
            return false;
        }
    }
}
