using Microsoft.Dynamics.Ax.Xpp;
using System;
using System.IO;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// The <c>DragDropDocTable_E2</c> table.
    /// </summary>
    [Serializable]
    public class DragDropDocTable_E2 : Common
    {
        public static readonly int __k_DragDropDocTable_E2Id = PredefinedFunctions.Tablename2id("DragDropDocTable_E2");
        public static readonly int __k_UniqueId_ID = PredefinedFunctions.Fieldname2id(__k_DragDropDocTable_E2Id, "UniqueId");
        public static readonly int __k_UniqueIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_DragDropDocTable_E2Id, "UniqueIdx");

        private const int EqualOperator = 18;
        private const int AndOperator = 13;

        public DragDropDocTable_E2() : base(__k_DragDropDocTable_E2Id)
        {
        }

        public DragDropDocTable_E2(int tableId) : base(tableId)
        {
        }

        public DragDropDocTable_E2(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor cursor) : base(cursor)
        {
        }

        public override Common makeRecord()
        {
            return new DragDropDocTable_E2();
        }

        public override int __tablehandle()
        {
            return __k_DragDropDocTable_E2Id;
        }

        public string UniqueId
        {
            get
            {
                return (string)this.Field(__k_UniqueId_ID);
            }
            set
            {
                this.FieldSet(value, __k_UniqueId_ID);
            }
        }

        /// <summary>
        /// Creates a new <c>DragDropDocTable_E2</c> record.
        /// </summary>
        /// <param name="_unique">
        /// The unique ID.
        /// </param>
        public static void createRecord(string _unique)
        {
            DragDropDocTable_E2 table;
            // The key is truncated to the EDT length before the lookup, so two inputs that differ
            // only past that length map to the same entry.
            _unique = EdtHelper.GetEdtStringTruncated(_unique, "DragDropUniqueId_E2");

            // The find and the insert run in one transaction, so an existing entry is reused and
            // never duplicated by this method.
            PredefinedFunctions.ttsbegin();
            table = DragDropDocTable_E2.find(_unique);

            if (!TrueFalseHelper.TrueFalse(table))
            {
                table.UniqueId = _unique;
                table.insert();
            }

            PredefinedFunctions.ttscommit();
        }

        /// <summary>
        /// Finds a record in the <c>DragDropDocTable_E2</c> table.
        /// </summary>
        /// <param name="_unique">
        /// The unique ID.
        /// </param>
        /// <param name="_forUpdate">
        /// A Boolean value that determines whether the record should be selected for update; optional.
        /// </param>
        /// <returns>
        /// A record in the <c>DragDropDocTable_E2</c> table.
        /// </returns>
        /// <remarks>
        /// If the record is used in order to update, the method should be invoked by using
        /// <c>_forUpdate</c> = <c>true</c>.
        /// If you do not intend to insert, update, or delete the returned record, the method should be invoked
        /// by using <c>_forUpdate</c> = <c>false</c>.
        /// </remarks>
        public static DragDropDocTable_E2 find(
            string _unique,
            bool _forUpdate = false)
        {
            DragDropDocTable_E2 records = new DragDropDocTable_E2();
            // The key is truncated the same way as in createRecord, so lookups match the stored
            // value.
            _unique = EdtHelper.GetEdtStringTruncated(_unique, "DragDropUniqueId_E2");

            records.selectForUpdate(_forUpdate);

            records.Find(records.__tablehandle());
            PredefinedFunctions.Where(
                PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(records, __k_UniqueId_ID), new valueNode(_unique), EqualOperator),
                records);
            // If no row matches, the returned buffer is empty rather than null. Callers test it
            // with TrueFalse.
            records.EndFind();

            return records;
        }

        /// <summary>
        /// Updates a document reference record by form record.
        /// </summary>
        /// <param name="_uniqueId">
        /// A <c>UniqueId</c> value in the <c>DragDropDocTable_E2</c> table.
        /// </param>
        /// <param name="_formRecord">
        /// A <c>Common</c> record in the <c>FormDataSource</c> class.
        /// </param>
        public static void updateDocuRefFromFormRecord(string _uniqueId, Common _formRecord)
        {
            DragDropDocTable_E2 dragDropDocTable_E2;
            _uniqueId = EdtHelper.GetEdtStringTruncated(_uniqueId, "DragDropUniqueId_E2");

            // An empty form record does nothing. A missing staging entry gives an empty buffer,
            // whose RecId then matches no attachments.
            if (TrueFalseHelper.TrueFalse(_formRecord))
            {
                dragDropDocTable_E2 = DragDropDocTable_E2.find(_uniqueId);
                dragDropDocTable_E2.updateDocuRefValues(_formRecord);
            }
        }

        /// <summary>
        /// Links document's on form record to document reference.
        /// </summary>
        /// <param name="_formRecord">
        /// A <c>Common</c> record in the <c>FormDataSource</c> class.
        /// </param>
        public override void updateDocuRefValues(Common _formRecord)
        {
            DocuRef docuRef = new DocuRef();
            int rootTableID;
            DocuTypeRelation_E2 docuTypeRelation_E2;

            if (TrueFalseHelper.TrueFalse(_formRecord))
            {
                // The root table ID and the type relation are resolved once, before the loop, and
                // then applied to every attachment.
                rootTableID = DocuRef.GetRootTableID(_formRecord.TableId);
                docuTypeRelation_E2 = DocuTypeRelation_E2.findFromCursor(_formRecord);

                PredefinedFunctions.ttsbegin();

                docuRef.Search(docuRef.__tablehandle());
                docuRef.ForUpdate();

                binNode refTableExpr = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefTableId_ID), new valueNode(__k_DragDropDocTable_E2Id), EqualOperator);
                binNode refRecExpr = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefRecId_ID), new valueNode(this.RecId), EqualOperator);
                binNode refCompanyExpr = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefCompanyId_ID), new valueNode(this.dataAreaId), EqualOperator);
                // The filter matches attachments owned by this staging record: same table, same
                // RecId and same company. Any attachment of another company with the same RecId is
                // left alone.
                PredefinedFunctions.Where(
                    PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(refTableExpr, refRecExpr, AndOperator), refCompanyExpr, AndOperator),
                    docuRef);

                // The cursor is opened for update so each matched row can be updated or deleted
                // inside the loop. All changes for this staging entry commit or roll back together
                // in one transaction.
                while (docuRef.NextRec())
                {
                    // A type change is made only when the relation exists, names a type, and that
                    // type differs from the attachment's current TypeId. In every other case the
                    // attachment is re-linked unchanged in the else branch.
                    if (TrueFalseHelper.TrueFalse(docuTypeRelation_E2) && !string.IsNullOrEmpty(docuTypeRelation_E2.DocuTypeId) && !EqualHelper.Equal(docuTypeRelation_E2.DocuTypeId, docuRef.TypeId))
                    {
                        DocuRef newDocuRef = this.moveDocuType(docuRef, _formRecord, docuTypeRelation_E2.DocuTypeId);

                        // The old value and reference are deleted only when a new reference came
                        // back. If the copy produced no record, the original stays linked to the
                        // staging entry.
                        if (TrueFalseHelper.TrueFalse(newDocuRef))
                        {
                            //Delete old record
                            DocuValue docuValue = DocuValue.find(docuRef.ValueRecId, true);
                            docuValue.delete();
                            docuRef.doDelete();

                            TagGenerator_E2.GenerateTags(newDocuRef);
                        }
                    }
                    else
                    {
                        // Same document type, or no type relation for the target: the attachment
                        // is re-pointed in place rather than copied. RefTableId takes the root
                        // table ID so records of derived tables share one attachment owner.
                        docuRef.RefTableId  = rootTableID;
                        docuRef.RefRecId    = _formRecord.RecId;
                        docuRef.RefCompanyId = EdtHelper.GetEdtStringTruncated(_formRecord.dataAreaId, "SelectableDataArea");

                        docuRef.doUpdate();

                        //Force reload of tags
                        TagGenerator_E2.GenerateTags(docuRef);
                    }
                }

                PredefinedFunctions.ttscommit();
            }
        }

        /// <summary>
        /// Moves reference from common record to reference on form record.
        /// </summary>
        /// <param name="_docuRef">
        /// A <c>DocuRef</c> record in the <c>DocuRef</c> class.
        /// </param>
        /// <param name="_formRecord">
        /// A <c>Common</c> record in the <c>FormDataSource</c> class.
        /// </param>
        /// <param name="_typeId">
        /// The code of the document type as defined in Document types.
        /// </param>
        /// <returns>
        /// A <c>DocuRef</c> record that is referenced to the created document.
        /// </returns>
        public override DocuRef moveDocuType(DocuRef _docuRef, Common _formRecord, string _typeId)
        {
            DocuRef newDocuRef;
            // The stored file name is reused both as the new reference's Name and as the attached
            // file name. It is cut to the Filename EDT length first.
            string fileName = EdtHelper.GetEdtStringTruncated(_docuRef.docuValue().fileName(), "Filename");

            // A type is always passed here, so createDocuRefFromCommon skips its own fallback
            // lookup.
            newDocuRef = DragDropDocTable_E2.createDocuRefFromCommon(_formRecord, fileName, _typeId);

            DocuActionFile docuActionFile = (DocuActionFile)DocuAction.newDocuRef(newDocuRef);

            string subject;
            subject = "";

            // The new file is filled from the old attachment's content stream. The old attachment
            // therefore has to exist until attachFile finishes, which is why the caller deletes it
            // only afterwards.
            Stream fileStream = DocumentManagement.getAttachmentStream(_docuRef);
            docuActionFile.attachFile(newDocuRef, fileName, subject, fileStream);
            return newDocuRef;
        }

        /// <summary>
        /// Creates a document reference from common .
        /// </summary>
        /// <param name="record">
        /// A common record.
        /// </param>
        /// <param name="_fileName">
        /// A full name for the file, such as c:\temp\test1.xls; optional.
        /// </param>
        /// <param name="_docuType">
        /// The code of the document type as defined in Document types;optional.
        /// </param>
        /// <returns>
        /// A <c>DocuRef</c> record that is referenced to the created document.
        /// </returns>
        public static DocuRef createDocuRefFromCommon(Common record, string _fileName = "", string _docuType = "")
        {
            DocuRef                   docuRef = new DocuRef();
            DocuRef                   attachment = new DocuRef();
            DocuTypeRelation_E2       docuTypeRelation;
            string                    typeId;

            _docuType = EdtHelper.GetEdtStringTruncated(_docuType, "DocuTypeId");

            // The type is resolved in this order: the explicit argument, then the relation for the
            // record's table, then the parameter default, and finally "File".
            if (string.IsNullOrEmpty(_docuType))
            {
                //Get docutype relation based upon reference type
                docuTypeRelation = DocuTypeRelation_E2.findFromCursor(record);

                if (TrueFalseHelper.TrueFalse(docuTypeRelation) && !string.IsNullOrEmpty(docuTypeRelation.DocuTypeId))
                {
                    typeId = docuTypeRelation.DocuTypeId;
                }
                else
                {
                    //Get default docu type from Fenvaza_DragDropParameters
                    typeId = EdtHelper.GetEdtStringTruncated(DragDropParameters_E2.find().DocuTypeId, "DocuTypeId");

                    //If still no type, set to file
                    typeId = !string.IsNullOrEmpty(typeId) ? typeId : "File";
                }
            }
            else
            {
                typeId = _docuType;
            }

            docuRef.Clear();
            // Unlike the re-link path, this uses the record's own TableId rather than the root
            // table ID.
            docuRef.RefTableId = record.TableId;
            docuRef.RefRecId = record.RecId;
            docuRef.RefCompanyId = EdtHelper.GetEdtStringTruncated(record.dataAreaId, "SelectableDataArea");
            docuRef.Name = EdtHelper.GetEdtStringTruncated(_fileName, "Description");

            //Check for already existing docu ref
            attachment.Find(attachment.__tablehandle());
            FieldList fieldList = new FieldList();
            fieldList.Add(PredefinedFunctions.Fieldname2id(attachment.__tablehandle(), "RecId"), 0);
            attachment.AggregationList(fieldList);

            binNode refTableExpr = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(attachment, DocuRef.__k_RefTableId_ID), new valueNode(docuRef.RefTableId), EqualOperator);
            binNode refRecExpr = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(attachment, DocuRef.__k_RefRecId_ID), new valueNode(docuRef.RefRecId), EqualOperator);
            binNode refCompanyExpr = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(attachment, DocuRef.__k_RefCompanyId_ID), new valueNode(docuRef.RefCompanyId), EqualOperator);
            // The last condition uses the DefaultAttachment field on its own, so only rows with
            // that flag set count as an existing default.
            PredefinedFunctions.Where(
                PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(refTableExpr, refRecExpr, AndOperator), refCompanyExpr, AndOperator),
                    PredefinedFunctions.newFieldExpr(attachment, DocuRef.__k_DefaultAttachment_ID),
                    AndOperator),
                attachment);
            attachment.EndFind();

            // If no default exists yet, this reference becomes the main document, so the first
            // attachment on a record is marked as default. Later attachments keep the field's
            // initial value.
            if (!TrueFalseHelper.TrueFalse(attachment))
            {
                //Indicate this is the main document of the line
                docuRef.DefaultAttachment = NoYes.Yes;
            }

            docuRef.TypeId = EdtHelper.GetEdtStringTruncated(typeId, "DocuTypeId");
            docuRef.insert();

            return docuRef;
        }

        /// <summary>
        /// Determines whether tag generation should be skipped. This returns true if not otherwise specified.
        /// </summary>
        /// <returns>
        /// If true, tag generation should be skipped.
        /// </returns>
        public override bool skipTagGeneration()
        {
            // Always skipped for staging entries. Tags are generated explicitly once an attachment
            // is linked to its real record.
            return true;
        }
    }
}
