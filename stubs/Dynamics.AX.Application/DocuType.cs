// Stand-in for the host: the DocuType table (document types: group, where files go, the action class that handles them).
using System;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class DocuType : Common
    {
        public static readonly int __k_DocuTypeId;
        public static readonly int __k_TypeId_ID;
        public static readonly int __k_Name_ID;
        public static readonly int __k_TypeGroup_ID;
        public static readonly int __k_FilePlace_ID;
        public static readonly int __k_Host_ID;
        public static readonly int __k_ArchivePath_ID;
        public static readonly int __k_ActionClassId_ID;

        static DocuType()
        {
            __k_DocuTypeId = PredefinedFunctions.Tablename2id("DocuType");
            __k_TypeId_ID = PredefinedFunctions.Fieldname2id(__k_DocuTypeId, "TypeId");
            __k_Name_ID = PredefinedFunctions.Fieldname2id(__k_DocuTypeId, "Name");
            __k_TypeGroup_ID = PredefinedFunctions.Fieldname2id(__k_DocuTypeId, "TypeGroup");
            __k_FilePlace_ID = PredefinedFunctions.Fieldname2id(__k_DocuTypeId, "FilePlace");
            __k_Host_ID = PredefinedFunctions.Fieldname2id(__k_DocuTypeId, "Host");
            __k_ArchivePath_ID = PredefinedFunctions.Fieldname2id(__k_DocuTypeId, "ArchivePath");
            __k_ActionClassId_ID = PredefinedFunctions.Fieldname2id(__k_DocuTypeId, "ActionClassId");
        }

        public DocuType() : base(__k_DocuTypeId)
        {
        }

        public override int __tablehandle()
        {
            return __k_DocuTypeId;
        }

        public string TypeId
        {
            get { return (string)Field(__k_TypeId_ID); }
            set { FieldSet(value, __k_TypeId_ID); }
        }

        public string Name
        {
            get { return (string)Field(__k_Name_ID); }
            set { FieldSet(value, __k_Name_ID); }
        }

        public DocuTypeGroup TypeGroup
        {
            get { return (DocuTypeGroup)Field(__k_TypeGroup_ID); }
            set { FieldSet(value, __k_TypeGroup_ID); }
        }

        public DocuFilePlace FilePlace
        {
            get { return (DocuFilePlace)Field(__k_FilePlace_ID); }
            set { FieldSet(value, __k_FilePlace_ID); }
        }

        public string Host
        {
            get { return (string)Field(__k_Host_ID); }
            set { FieldSet(value, __k_Host_ID); }
        }

        public string ArchivePath
        {
            get { return (string)Field(__k_ArchivePath_ID); }
            set { FieldSet(value, __k_ArchivePath_ID); }
        }

        public int ActionClassId
        {
            get { return (int)Field(__k_ActionClassId_ID); }
            set { FieldSet(value, __k_ActionClassId_ID); }
        }

        /// <summary>The action object of this type (DocuActionArchive, DocuActionNote, DocuActionURL...).</summary>
        public DocuAction docuAction()
        {
            return DocuAction.newDocuType(this);
        }

        public static DocuType find(string _typeId)
        {
            return find(_typeId, false);
        }

        public static DocuType find(string _typeId, bool _forUpdate)
        {
            DocuType docuType = new DocuType();
            docuType.selectForUpdate(_forUpdate);
            HostRow row;
            lock (HostDatabase.Lock)
            {
                row = HostDatabase.Rows(__k_DocuTypeId).FirstOrDefault(r => string.Equals(r.DataAreaId, PredefinedFunctions.curext(), StringComparison.OrdinalIgnoreCase)
                    && r.Values.TryGetValue(__k_TypeId_ID, out object id) && string.Equals(id as string, _typeId ?? "", StringComparison.OrdinalIgnoreCase));
            }
            if (row != null && !string.IsNullOrEmpty(_typeId))
            {
                docuType.LoadRow(row, true);
            }
            return docuType;
        }

        public static bool exist(string _typeId)
        {
            return find(_typeId).RecId != 0;
        }

        /// <summary>The first document type of the given group.</summary>
        public static DocuType findGroup(DocuTypeGroup _group)
        {
            DocuType docuType = new DocuType();
            HostRow row;
            lock (HostDatabase.Lock)
            {
                row = HostDatabase.Rows(__k_DocuTypeId).Where(r => string.Equals(r.DataAreaId, PredefinedFunctions.curext(), StringComparison.OrdinalIgnoreCase)
                    && r.Values.TryGetValue(__k_TypeGroup_ID, out object g) && Convert.ToInt32(g) == (int)_group).OrderBy(r => r.RecId).FirstOrDefault();
            }
            if (row != null)
            {
                docuType.LoadRow(row, true);
            }
            return docuType;
        }

        public static string typeFile()
        {
            return "File";
        }

        public static string typeNote()
        {
            return "Note";
        }

        public static string typeURL()
        {
            return "URL";
        }

        public static string typeImage()
        {
            return "Image";
        }

        /// <summary>Creates the standard document types of the current company (File, Note, URL, Image) where missing.</summary>
        public static void createDefaults()
        {
            createDefault(typeFile(), "File", DocuTypeGroup.File, DocuActionArchive.__k_DocuActionArchiveId);
            createDefault(typeNote(), "Note", DocuTypeGroup.Note, DocuActionNote.__k_DocuActionNoteId);
            createDefault(typeURL(), "URL", DocuTypeGroup.URL, DocuActionURL.__k_DocuActionURLId);
            createDefault(typeImage(), "Image", DocuTypeGroup.Image, DocuActionArchive.__k_DocuActionArchiveId);
        }

        private static void createDefault(string _typeId, string _name, DocuTypeGroup _group, int _actionClassId)
        {
            if (exist(_typeId))
            {
                return;
            }
            DocuType docuType = new DocuType();
            docuType.TypeId = _typeId;
            docuType.Name = _name;
            docuType.TypeGroup = _group;
            docuType.ActionClassId = _actionClassId;
            docuType.FilePlace = DocuFilePlace.Azure;
            docuType.doInsert();
        }
    }
}
