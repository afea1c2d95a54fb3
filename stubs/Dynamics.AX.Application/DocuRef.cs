// Stand-in for the host: the DocuRef table (a document attached to a record: which record, type, name, notes,
// restriction and the DocuValue that holds the file), with its chain-of-command points insert/update/delete.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Dynamics.AX.Application
{
    public class DocuRef : Common
    {
        public static readonly int __k_DocuRefId;
        public static readonly int __k_RefTableId_ID;
        public static readonly int __k_RefRecId_ID;
        public static readonly int __k_RefCompanyId_ID;
        public static readonly int __k_TypeId_ID;
        public static readonly int __k_Name_ID;
        public static readonly int __k_Notes_ID;
        public static readonly int __k_ValueRecId_ID;
        public static readonly int __k_Restriction_ID;
        public static readonly int __k_DocumentId_ID;
        public static readonly int __k_DefaultAttachment_ID;
        public static readonly int __k_ActualCompanyId_ID;
        public static readonly int __k_Author_ID;
        public static readonly int __k_createdDateTime_ID;
        public static readonly int __k_createdBy_ID;
        public static readonly int __k_RefIdx_Idx_ID;

        static DocuRef()
        {
            __k_DocuRefId = PredefinedFunctions.Tablename2id("DocuRef");
            __k_RefTableId_ID = PredefinedFunctions.Fieldname2id(__k_DocuRefId, "RefTableId");
            __k_RefRecId_ID = PredefinedFunctions.Fieldname2id(__k_DocuRefId, "RefRecId");
            __k_RefCompanyId_ID = PredefinedFunctions.Fieldname2id(__k_DocuRefId, "RefCompanyId");
            __k_TypeId_ID = PredefinedFunctions.Fieldname2id(__k_DocuRefId, "TypeId");
            __k_Name_ID = PredefinedFunctions.Fieldname2id(__k_DocuRefId, "Name");
            __k_Notes_ID = PredefinedFunctions.Fieldname2id(__k_DocuRefId, "Notes");
            __k_ValueRecId_ID = PredefinedFunctions.Fieldname2id(__k_DocuRefId, "ValueRecId");
            __k_Restriction_ID = PredefinedFunctions.Fieldname2id(__k_DocuRefId, "Restriction");
            __k_DocumentId_ID = PredefinedFunctions.Fieldname2id(__k_DocuRefId, "DocumentId");
            __k_DefaultAttachment_ID = PredefinedFunctions.Fieldname2id(__k_DocuRefId, "DefaultAttachment");
            __k_ActualCompanyId_ID = PredefinedFunctions.Fieldname2id(__k_DocuRefId, "ActualCompanyId");
            __k_Author_ID = PredefinedFunctions.Fieldname2id(__k_DocuRefId, "Author");
            __k_createdDateTime_ID = PredefinedFunctions.Fieldname2id(__k_DocuRefId, "createdDateTime");
            __k_createdBy_ID = PredefinedFunctions.Fieldname2id(__k_DocuRefId, "createdBy");
            __k_RefIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_DocuRefId, "RefIdx");
        }

        public DocuRef() : base(__k_DocuRefId)
        {
        }

        public override int __tablehandle()
        {
            return __k_DocuRefId;
        }

        public int RefTableId
        {
            get { return (int)Field(__k_RefTableId_ID); }
            set { FieldSet(value, __k_RefTableId_ID); }
        }

        public long RefRecId
        {
            get { return (long)Field(__k_RefRecId_ID); }
            set { FieldSet(value, __k_RefRecId_ID); }
        }

        public string RefCompanyId
        {
            get { return (string)Field(__k_RefCompanyId_ID); }
            set { FieldSet(value, __k_RefCompanyId_ID); }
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

        public string Notes
        {
            get { return (string)Field(__k_Notes_ID); }
            set { FieldSet(value, __k_Notes_ID); }
        }

        public long ValueRecId
        {
            get { return (long)Field(__k_ValueRecId_ID); }
            set { FieldSet(value, __k_ValueRecId_ID); }
        }

        public DocuRestriction Restriction
        {
            get { return (DocuRestriction)Field(__k_Restriction_ID); }
            set { FieldSet(value, __k_Restriction_ID); }
        }

        public Guid DocumentId
        {
            get { return (Guid)Field(__k_DocumentId_ID); }
            set { FieldSet(value, __k_DocumentId_ID); }
        }

        public NoYes DefaultAttachment
        {
            get { return (NoYes)Field(__k_DefaultAttachment_ID); }
            set { FieldSet(value, __k_DefaultAttachment_ID); }
        }

        public string ActualCompanyId
        {
            get { return (string)Field(__k_ActualCompanyId_ID); }
            set { FieldSet(value, __k_ActualCompanyId_ID); }
        }

        public long Author
        {
            get { return (long)Field(__k_Author_ID); }
            set { FieldSet(value, __k_Author_ID); }
        }

        public utcdatetime createdDateTime
        {
            get { return (utcdatetime)Field(__k_createdDateTime_ID); }
            set { FieldSet(value, __k_createdDateTime_ID); }
        }

        public string createdBy
        {
            get { return (string)Field(__k_createdBy_ID); }
            set { FieldSet(value, __k_createdBy_ID); }
        }

        /// <summary>Sets a field by name (fields that table extensions add, e.g. FileContentStr_E2).</summary>
        public void setFieldValue(string _fieldName, object _value)
        {
            FieldSet(_value, PredefinedFunctions.Fieldname2id(TableId, _fieldName));
        }

        public override void initValue()
        {
            base.initValue();
            RefCompanyId = PredefinedFunctions.curext();
            ActualCompanyId = PredefinedFunctions.curext();
        }

        // Standard methods.

        public DocuValue docuValue()
        {
            return DocuValue.find(ValueRecId);
        }

        public DocuType docuType()
        {
            return DocuType.find(TypeId);
        }

        /// <summary>The file extension of the attached file (without the dot).</summary>
        public string fileExtension()
        {
            return docuValue().FileType ?? "";
        }

        /// <summary>The record the document is attached to.</summary>
        public Common refCommon()
        {
            Type type = HostMetadata.TableType(RefTableId);
            Common record = type != null ? (Common)Activator.CreateInstance(type) : new Common(RefTableId);
            HostRow row = HostDatabase.FindRow(RefTableId, RefRecId);
            if (row != null)
            {
                record.LoadRow(row, true);
            }
            return record;
        }

        /// <summary>The table metadata of the record the document is attached to (null when there is none).</summary>
        public DictTable refDictTable()
        {
            return RefTableId == 0 ? null : new DictTable(RefTableId);
        }

        /// <summary>The name of the attached file as it was uploaded (display method).</summary>
        public string originalFileName()
        {
            DocuValue value = docuValue();
            return !string.IsNullOrEmpty(value.OriginalFileName) ? value.OriginalFileName : value.fileName();
        }

        /// <summary>Opens the document handling form (DocuView) for the record, from the calling form.</summary>
        public static FormRun openDocHandling(Common _record, XppObjectBase _caller)
        {
            return HostForms.Open("DocuView", _record, _caller);
        }

        public NoYes isValueAttached()
        {
            return ValueRecId != 0 ? NoYes.Yes : NoYes.No;
        }

        /// <summary>The record as it was read (before the changes not yet written).</summary>
        public new DocuRef orig()
        {
            return (DocuRef)base.orig().GetMapTable();
        }

        public static DocuRef findRecId(long _recId)
        {
            return findRecId(_recId, false);
        }

        public static DocuRef findRecId(long _recId, bool _forUpdate)
        {
            DocuRef docuRef = new DocuRef();
            docuRef.selectForUpdate(_forUpdate);
            if (_recId != 0)
            {
                HostRow row = HostDatabase.FindRow(__k_DocuRefId, _recId);
                if (row != null)
                {
                    docuRef.LoadRow(row, true);
                }
            }
            return docuRef;
        }

        /// <summary>The first document attached to the given record.</summary>
        public static DocuRef findTableIdRecId(string _refCompanyId, int _refTableId, long _refRecId)
        {
            return firstWhere(r => r.RefTableId == _refTableId && r.RefRecId == _refRecId
                && string.Equals(r.RefCompanyId, _refCompanyId ?? "", StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The document that holds the given DocuValue.</summary>
        public static DocuRef findValue(long _valueRecId)
        {
            return firstWhere(r => _valueRecId != 0 && r.ValueRecId == _valueRecId);
        }

        /// <summary>The documents attached to a record (all types).</summary>
        public static List<DocuRef> findAllForRecord(Common _record)
        {
            return allWhere(r => r.RefTableId == GetRootTableID(_record.TableId) && r.RefRecId == _record.RecId
                && string.Equals(r.RefCompanyId, _record.dataAreaId ?? "", StringComparison.OrdinalIgnoreCase));
        }

        private static DocuRef firstWhere(Func<DocuRef, bool> _predicate)
        {
            // Because allWhere sorts the rows by RecId, this stub always returns the matching row
            // with the lowest RecId. In the host, a select firstonly without an order by does not
            // promise which matching row it returns.
            return allWhere(_predicate).FirstOrDefault() ?? new DocuRef();
        }

        private static List<DocuRef> allWhere(Func<DocuRef, bool> _predicate)
        {
            List<DocuRef> result = new List<DocuRef>();
            List<HostRow> rows;
            lock (HostDatabase.Lock)
            {
                rows = HostDatabase.Rows(__k_DocuRefId).ToList();
            }
            foreach (HostRow row in rows.OrderBy(r => r.RecId))
            {
                DocuRef docuRef = new DocuRef();
                docuRef.LoadRow(row, true);
                if (_predicate(docuRef))
                {
                    result.Add(docuRef);
                }
            }
            return result;
        }

        /// <summary>Documents are kept on the root table of a table hierarchy; the stand-in has no table
        /// inheritance, so every table is its own root.</summary>
        public static int GetRootTableID(int _tableId)
        {
            return _tableId;
        }

        /// <summary>The most derived table of the record; every table is its own leaf in the stand-in.</summary>
        public static int GetLeafTableID(int _rootTableId, long _recId)
        {
            return _rootTableId;
        }

        /// <summary>The number of documents attached to the active record of the form's caller data source.</summary>
        public static int getAttachmentCountTop10(FormRun _formRun)
        {
            return DocuRefCoCHelper.__n6321b0935dcb180e276c3b82(null, _formRun);
        }

        internal static int getAttachmentCountTop10Body(FormRun _formRun)
        {
            Common record = _formRun?.docCursor();
            if (record == null || record.RecId == 0)
            {
                return 0;
            }
            return Math.Min(10, findAllForRecord(record).Count);
        }

        // Writes, each a chain-of-command point: the extensions' wrappers run first, then the standard body.

        public override void insert()
        {
            insert(0);
        }

        public void insert(long _interCompanyFromRecId)
        {
            DocuRefCoCHelper.insert(this, _interCompanyFromRecId);
        }

        internal void insertBody(long _interCompanyFromRecId)
        {
            if (string.IsNullOrEmpty(RefCompanyId))
            {
                RefCompanyId = PredefinedFunctions.curext();
            }
            if (string.IsNullOrEmpty(ActualCompanyId))
            {
                ActualCompanyId = RefCompanyId;
            }
            if (DocumentId == Guid.Empty)
            {
                DocumentId = Guid.NewGuid();
            }
            // The stub stamps the creation time and user itself, from the clock and curusrid; in
            // the host, the kernel fills the createdDateTime and createdBy system fields on
            // insert, and X++ code cannot assign them.
            createdDateTime = new utcdatetime(DateTime.UtcNow);
            createdBy = PredefinedFunctions.curusrid();
            dataAreaId = RefCompanyId;
            Insert();
        }

        public override void update()
        {
            update(0);
        }

        public void update(long _interCompanyFromRecId)
        {
            DocuRefCoCHelper.update(this, _interCompanyFromRecId);
        }

        internal void updateBody(long _interCompanyFromRecId)
        {
            Update();
        }

        public override void delete()
        {
            delete(0, false);
        }

        public void delete(long _interCompanyFromRecId, bool _useCreatedByUser)
        {
            DocuRefCoCHelper.delete(this, _interCompanyFromRecId, _useCreatedByUser);
        }

        /// <summary>Deletes the reference; the file goes with it when no other reference shares its DocuValue.</summary>
        internal void deleteBody(long _interCompanyFromRecId, bool _useCreatedByUser)
        {
            long valueRecId = ValueRecId;
            Delete();
            if (valueRecId != 0 && findValue(valueRecId).RecId == 0)
            {
                DocuValue docuValue = DocuValue.find(valueRecId);
                if (docuValue.RecId != 0)
                {
                    docuValue.delete();
                }
            }
        }

        public delegate void InsertDelegate(DocuRef _this, long _interCompanyFromRecId);
        public delegate void UpdateDelegate(DocuRef _this, long _interCompanyFromRecId);
        public delegate void DeleteDelegate(DocuRef _this, long _interCompanyFromRecId, bool _useCreatedByUser);
        public delegate int GetAttachmentCountTop10Delegate(FormRun _formRun);

        /// <summary>The chain-of-command lists of DocuRef (filled by the boot from the [ExtensionOf("DocuRef")]
        /// classes) and the next-calls that the wrappers make. A call stack per record keeps the position in
        /// the chain: the entry call pushes 0, each next-call runs the handler at the top and moves it on;
        /// past the last handler the standard body runs.</summary>
        public static class DocuRefCoCHelper
        {
            public static List<InsertDelegate> insertList = new List<InsertDelegate>();
            public static List<UpdateDelegate> updateList = new List<UpdateDelegate>();
            public static List<DeleteDelegate> deleteList = new List<DeleteDelegate>();
            public static List<GetAttachmentCountTop10Delegate> getAttachmentCountTop10List = new List<GetAttachmentCountTop10Delegate>();


            public static void insert(DocuRef _this, long _interCompanyFromRecId)
            {
                HostChain.Run<bool>(_this, "insert", () => { __n46720a636037894659642cf8(_this, _interCompanyFromRecId, false); return true; });
            }

            public static void update(DocuRef _this, long _interCompanyFromRecId)
            {
                HostChain.Run<bool>(_this, "update", () => { __n32602140ce0e22558b25fdd0(_this, _interCompanyFromRecId, false); return true; });
            }

            public static void delete(DocuRef _this, long _interCompanyFromRecId, bool _useCreatedByUser)
            {
                HostChain.Run<bool>(_this, "delete", () => { __nfeab8fa564988ffbd87ee622(_this, _interCompanyFromRecId, _useCreatedByUser, false, false); return true; });
            }

            /// <summary>next insert.</summary>
            public static void __n46720a636037894659642cf8(DocuRef _this, long _interCompanyFromRecId, bool _isDefault)
            {
                int pos = HostChain.Advance(_this, "insert", insertList.Count);
                if (pos >= 0)
                {
                    insertList[pos](_this, _interCompanyFromRecId);
                }
                else
                {
                    _this.insertBody(_interCompanyFromRecId);
                }
            }

            /// <summary>next update.</summary>
            public static void __n32602140ce0e22558b25fdd0(DocuRef _this, long _interCompanyFromRecId, bool _isDefault)
            {
                int pos = HostChain.Advance(_this, "update", updateList.Count);
                if (pos >= 0)
                {
                    updateList[pos](_this, _interCompanyFromRecId);
                }
                else
                {
                    _this.updateBody(_interCompanyFromRecId);
                }
            }

            /// <summary>next delete.</summary>
            public static void __nfeab8fa564988ffbd87ee622(DocuRef _this, long _interCompanyFromRecId, bool _useCreatedByUser, bool _isDefault1, bool _isDefault2)
            {
                int pos = HostChain.Advance(_this, "delete", deleteList.Count);
                if (pos >= 0)
                {
                    deleteList[pos](_this, _interCompanyFromRecId, _useCreatedByUser);
                }
                else
                {
                    _this.deleteBody(_interCompanyFromRecId, _useCreatedByUser);
                }
            }

            /// <summary>next getAttachmentCountTop10 (a static method: the chain is kept on one key).</summary>
            public static int __n6321b0935dcb180e276c3b82(DocuRef _this, FormRun _formRun)
            {
                if (!HostChain.Running(null, "getAttachmentCountTop10"))
                {
                    return HostChain.Run(null, "getAttachmentCountTop10", () => __n6321b0935dcb180e276c3b82(_this, _formRun));
                }
                int pos = HostChain.Advance(null, "getAttachmentCountTop10", getAttachmentCountTop10List.Count);
                return pos >= 0 ? getAttachmentCountTop10List[pos](_formRun) : getAttachmentCountTop10Body(_formRun);
            }
        }
    }
}
