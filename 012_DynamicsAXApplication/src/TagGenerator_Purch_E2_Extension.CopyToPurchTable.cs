/*
 * Copies document-reference tags onto a purchase order header, but only when the "purchReq2Purch"
 * feature check passes and the header already has a tag definition. copyToPurchTable makes two
 * passes. The first pass walks the requisitions linked to this order's lines. The second walks the
 * order's own lines, selected through their PurchReqId. In each pass, every TagRef row of a source
 * tag definition that shouldPropagateTag allows is joined to its DocuRef and linked to the
 * header's tag definition, unless a matching DocuRef flagged isCopy_E2 already exists; if any link
 * was made, removeCopiedDuplicates then runs on the header.
 */
using Dynamics.AX.Application.Attributes;
using Microsoft.Dynamics.Ax.Xpp;
using System.Runtime.InteropServices;

namespace Dynamics.AX.Application
{
    [ExtensionOf("TagGenerator_E2")]
    public sealed partial class TagGenerator_Purch_E2_Extension : XppObjectBase
    {
        /// <summary>
        /// Operator codes passed as the last argument of newBinNode; every condition below is built
        /// as a tree of binary nodes, each carrying one of these three codes.
        /// </summary>
        private const int OpAnd = 13;
        private const int OpOr = 14;
        private const int OpEqual = 18;

        /// <summary>
        /// _this is never read. _purchTable supplies the PurchId, RecId and dataAreaId used in
        /// every filter, and its tag definition is the only target that links are written to. The
        /// method returns without any change when the feature check fails or the header has no tag
        /// definition.
        /// </summary>
        public static void copyToPurchTable([In] TagGenerator_E2 _this, [In] PurchTable _purchTable)
        {
            if (DragDropHelper_E2.checkFeatureStr("purchReq2Purch"))
            {
                // The header's tag definition is the destination of every link. If findFromRecord
                // yields an empty buffer, the TrueFalse test below skips both passes.
                TagDefinition_E2 tagDefPurch = TagDefinition_E2.findFromRecord(_purchTable);

                // These buffers are created once and reused by both passes and every loop
                // iteration; each one is given a fresh query through Search, Find or Join before
                // it is read again.
                TagDefinition_E2 tagDefPurchReq = new TagDefinition_E2();
                TagRef_E2 tagRef = new TagRef_E2();
                DocuRef docuRef1 = new DocuRef();
                DocuRef docuRef2 = new DocuRef();
                // Set when at least one tag reference is linked in either pass; it decides whether
                // the header cleanup at the end runs.
                bool found = false;
                exprNode condition;

                if (TrueFalseHelper.TrueFalse(tagDefPurch))
                {
                    PurchReqTable purchReqTable = new PurchReqTable();
                    PurchLine purchLine = new PurchLine();

                    // Requisitions the order lines were created from
                    purchReqTable.Search(purchReqTable.__tablehandle());
                    // The line is joined to the requisition with join mode 0, so the lines of this
                    // order now take part in which requisitions are returned.
                    purchLine.Join(0, purchReqTable, purchLine.__tablehandle());
                    // The joined line's field list is reduced to TableId, RecId and DataAreaId.
                    FieldList existsFields = new FieldList();
                    existsFields.Add(PredefinedFunctions.Fieldname2id(purchLine.__tablehandle(), "TableId"), 0);
                    existsFields.Add(PredefinedFunctions.Fieldname2id(purchLine.__tablehandle(), "RecId"), 0);
                    existsFields.Add(PredefinedFunctions.Fieldname2id(purchLine.__tablehandle(), "DataAreaId"), 0);
                    purchLine.AggregationList(existsFields);
                    // The join condition is (line.PurchId == this order's PurchId) AND
                    // (line.PurchReqId == requisition.PurchReqId). For example, order P1 whose
                    // lines came from requisition R7 makes R7 a source.
                    condition = PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newFieldExpr(purchLine, PurchLine.__k_PurchId_ID),
                        new valueNode(_purchTable.PurchId),
                        OpEqual);
                    condition = PredefinedFunctions.newBinNode(
                        condition,
                        PredefinedFunctions.newBinNode(
                            PredefinedFunctions.newFieldExpr(purchLine, PurchLine.__k_PurchReqId_ID),
                            PredefinedFunctions.newFieldExpr(purchReqTable, PurchReqTable.__k_PurchReqId_ID),
                            OpEqual),
                        OpAnd);
                    PredefinedFunctions.Where(condition, purchLine);

                    // Each requisition returned by the join is a possible tag source for the
                    // header.
                    while (purchReqTable.NextRec())
                    {
                        tagDefPurchReq = TagDefinition_E2.findFromRecord(purchReqTable);

                        // When propagation from this requisition to the order is refused, an empty
                        // buffer with a null cursor replaces the found definition. The TrueFalse
                        // test below then treats it as missing, and the requisition's tags are
                        // skipped.
                        if (!TagGenerator_E2.shouldPropagateTag(purchReqTable, _purchTable, false))
                        {
                            tagDefPurchReq = new TagDefinition_E2();
                            tagDefPurchReq.SetNullCursor();
                        }

                        if (TrueFalseHelper.TrueFalse(tagDefPurchReq))
                        {
                            // Selects the TagRef rows that belong to the source tag definition,
                            // matched on TagRefId equal to its RecId.
                            tagRef.Search(tagRef.__tablehandle());
                            PredefinedFunctions.Where(
                                PredefinedFunctions.newBinNode(
                                    PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_TagRefId_ID),
                                    new valueNode(tagDefPurchReq.RecId),
                                    OpEqual),
                                tagRef);
                            // Joins each TagRef to the DocuRef whose RecId equals the tag's
                            // RefRecId, and only where the tag's RefTableId is the DocuRef table
                            // id. This is how docuRef1.Name and TypeId become available for the
                            // checks below.
                            docuRef1.Join(0, tagRef, docuRef1.__tablehandle());
                            condition = PredefinedFunctions.newBinNode(
                                PredefinedFunctions.newFieldExpr(docuRef1, PredefinedFunctions.Fieldname2id(docuRef1.__tablehandle(), "RecId")),
                                PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefRecId_ID),
                                OpEqual);
                            condition = PredefinedFunctions.newBinNode(
                                condition,
                                PredefinedFunctions.newBinNode(
                                    new valueNode(DocuRef.__k_DocuRefId),
                                    PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefTableId_ID),
                                    OpEqual),
                                OpAnd);
                            PredefinedFunctions.Where(condition, docuRef1);

                            // Each TagRef/DocuRef pair is one candidate document to link to the
                            // header.
                            while (tagRef.NextRec())
                            {
                                // Already copied to the order header?
                                docuRef2.Find(docuRef2.__tablehandle());
                                // FirstOnly asks for at most one row. The header already has this
                                // document if a DocuRef exists on PurchTable with this RecId, in
                                // the header's company or in company "dat", with the same Name and
                                // TypeId, and with isCopy_E2 set to 1.
                                docuRef2.FirstOnly();
                                condition = PredefinedFunctions.newBinNode(
                                    PredefinedFunctions.newFieldExpr(docuRef2, DocuRef.__k_RefTableId_ID),
                                    new valueNode(PurchTable.__k_PurchTableId),
                                    OpEqual);
                                condition = PredefinedFunctions.newBinNode(
                                    condition,
                                    PredefinedFunctions.newBinNode(
                                        PredefinedFunctions.newFieldExpr(docuRef2, DocuRef.__k_RefRecId_ID),
                                        new valueNode(_purchTable.RecId),
                                        OpEqual),
                                    OpAnd);
                                condition = PredefinedFunctions.newBinNode(
                                    condition,
                                    PredefinedFunctions.newBinNode(
                                        PredefinedFunctions.newBinNode(
                                            PredefinedFunctions.newFieldExpr(docuRef2, DocuRef.__k_RefCompanyId_ID),
                                            new valueNode(_purchTable.dataAreaId),
                                            OpEqual),
                                        PredefinedFunctions.newBinNode(
                                            PredefinedFunctions.newFieldExpr(docuRef2, DocuRef.__k_RefCompanyId_ID),
                                            new valueNode("dat"),
                                            OpEqual),
                                        OpOr),
                                    OpAnd);
                                condition = PredefinedFunctions.newBinNode(
                                    condition,
                                    PredefinedFunctions.newBinNode(
                                        PredefinedFunctions.newFieldExpr(docuRef2, DocuRef.__k_Name_ID),
                                        new valueNode(docuRef1.Name),
                                        OpEqual),
                                    OpAnd);
                                condition = PredefinedFunctions.newBinNode(
                                    condition,
                                    PredefinedFunctions.newBinNode(
                                        PredefinedFunctions.newFieldExpr(docuRef2, DocuRef.__k_TypeId_ID),
                                        new valueNode(docuRef1.TypeId),
                                        OpEqual),
                                    OpAnd);
                                condition = PredefinedFunctions.newBinNode(
                                    condition,
                                    PredefinedFunctions.newBinNode(
                                        PredefinedFunctions.newFieldExpr(docuRef2, PredefinedFunctions.Fieldname2id(docuRef2.__tablehandle(), "isCopy_E2")),
                                        new valueNode(1),
                                        OpEqual),
                                    OpAnd);
                                PredefinedFunctions.Where(condition, docuRef2);
                                // After EndFind, docuRef2 holds the match, or an empty buffer when
                                // there is none, and the TrueFalse tests below read that result.
                                docuRef2.EndFind();

                                // The order line is only checked when the header has no such copy.
                                // If the header check found one, docuRef2 stays filled and the
                                // link step below is skipped.
                                if (!TrueFalseHelper.TrueFalse(docuRef2))
                                {
                                    // Already copied to the order line?
                                    docuRef2.Find(docuRef2.__tablehandle());
                                    docuRef2.FirstOnly();
                                    // Builds the same test as for the header, but keyed to the
                                    // PurchLine table id and to purchLine's RecId and company.
                                    condition = PredefinedFunctions.newBinNode(
                                        PredefinedFunctions.newFieldExpr(docuRef2, DocuRef.__k_RefTableId_ID),
                                        new valueNode(PurchLine.__k_PurchLineId),
                                        OpEqual);
                                    condition = PredefinedFunctions.newBinNode(
                                        condition,
                                        PredefinedFunctions.newBinNode(
                                            PredefinedFunctions.newFieldExpr(docuRef2, DocuRef.__k_RefRecId_ID),
                                            new valueNode(purchLine.RecId),
                                            OpEqual),
                                        OpAnd);
                                    condition = PredefinedFunctions.newBinNode(
                                        condition,
                                        PredefinedFunctions.newBinNode(
                                            PredefinedFunctions.newBinNode(
                                                PredefinedFunctions.newFieldExpr(docuRef2, DocuRef.__k_RefCompanyId_ID),
                                                new valueNode(purchLine.dataAreaId),
                                                OpEqual),
                                            PredefinedFunctions.newBinNode(
                                                PredefinedFunctions.newFieldExpr(docuRef2, DocuRef.__k_RefCompanyId_ID),
                                                new valueNode("dat"),
                                                OpEqual),
                                            OpOr),
                                        OpAnd);
                                    condition = PredefinedFunctions.newBinNode(
                                        condition,
                                        PredefinedFunctions.newBinNode(
                                            PredefinedFunctions.newFieldExpr(docuRef2, DocuRef.__k_Name_ID),
                                            new valueNode(docuRef1.Name),
                                            OpEqual),
                                        OpAnd);
                                    condition = PredefinedFunctions.newBinNode(
                                        condition,
                                        PredefinedFunctions.newBinNode(
                                            PredefinedFunctions.newFieldExpr(docuRef2, DocuRef.__k_TypeId_ID),
                                            new valueNode(docuRef1.TypeId),
                                            OpEqual),
                                        OpAnd);
                                    condition = PredefinedFunctions.newBinNode(
                                        condition,
                                        PredefinedFunctions.newBinNode(
                                            PredefinedFunctions.newFieldExpr(docuRef2, PredefinedFunctions.Fieldname2id(docuRef2.__tablehandle(), "isCopy_E2")),
                                            new valueNode(1),
                                            OpEqual),
                                        OpAnd);
                                    PredefinedFunctions.Where(condition, docuRef2);
                                    docuRef2.EndFind();
                                }

                                // docuRef2 holds the result of the last lookup that ran. When it
                                // is empty, no flagged copy exists on the header or, where
                                // checked, on the line, so the tag reference is linked to the
                                // header's tag definition.
                                if (!TrueFalseHelper.TrueFalse(docuRef2))
                                {
                                    TagRef_E2.LinkTagRefToRecord(tagDefPurch.RecId, tagRef.getCursor());
                                    found = true;
                                }
                            }
                        }
                    }

                    // Only Lines created from ReqTable
                    purchLine.Search(purchLine.__tablehandle());
                    // The second pass selects lines of this order; the right operand of the AND is
                    // the PurchReqId field expression itself, not a comparison.
                    condition = PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newFieldExpr(purchLine, PurchLine.__k_PurchId_ID),
                        new valueNode(_purchTable.PurchId),
                        OpEqual);
                    condition = PredefinedFunctions.newBinNode(
                        condition,
                        PredefinedFunctions.newFieldExpr(purchLine, PurchLine.__k_PurchReqId_ID),
                        OpAnd);
                    PredefinedFunctions.Where(condition, purchLine);

                    // Each selected line acts as a tag source in its own right, under the same
                    // propagation rule as the requisitions.
                    while (purchLine.NextRec())
                    {
                        // The line's own tag definition is looked up and, despite the variable's
                        // name, used as the source.
                        tagDefPurchReq = TagDefinition_E2.findFromRecord(purchLine);

                        if (!TagGenerator_E2.shouldPropagateTag(purchLine, _purchTable, false))
                        {
                            tagDefPurchReq = new TagDefinition_E2();
                            tagDefPurchReq.SetNullCursor();
                        }

                        if (TrueFalseHelper.TrueFalse(tagDefPurchReq))
                        {
                            // removeCopiedDuplicates runs on the line before its tag references
                            // are scanned and linked.
                            TagGenerator_E2.removeCopiedDuplicates(purchLine);

                            tagRef.Search(tagRef.__tablehandle());
                            PredefinedFunctions.Where(
                                PredefinedFunctions.newBinNode(
                                    PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_TagRefId_ID),
                                    new valueNode(tagDefPurchReq.RecId),
                                    OpEqual),
                                tagRef);
                            // This uses the same TagRef-to-DocuRef join as in the first pass, so
                            // docuRef1 carries the Name and TypeId of each candidate document.
                            docuRef1.Join(0, tagRef, docuRef1.__tablehandle());
                            condition = PredefinedFunctions.newBinNode(
                                PredefinedFunctions.newFieldExpr(docuRef1, PredefinedFunctions.Fieldname2id(docuRef1.__tablehandle(), "RecId")),
                                PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefRecId_ID),
                                OpEqual);
                            condition = PredefinedFunctions.newBinNode(
                                condition,
                                PredefinedFunctions.newBinNode(
                                    new valueNode(DocuRef.__k_DocuRefId),
                                    PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefTableId_ID),
                                    OpEqual),
                                OpAnd);
                            PredefinedFunctions.Where(condition, docuRef1);

                            while (tagRef.NextRec())
                            {
                                // Already copied to the order header?
                                docuRef2.Find(docuRef2.__tablehandle());
                                // Unlike the first pass, only the header is searched for an
                                // existing flagged copy; the order line itself is not checked
                                // here.
                                docuRef2.FirstOnly();
                                condition = PredefinedFunctions.newBinNode(
                                    PredefinedFunctions.newFieldExpr(docuRef2, DocuRef.__k_RefTableId_ID),
                                    new valueNode(PurchTable.__k_PurchTableId),
                                    OpEqual);
                                condition = PredefinedFunctions.newBinNode(
                                    condition,
                                    PredefinedFunctions.newBinNode(
                                        PredefinedFunctions.newFieldExpr(docuRef2, DocuRef.__k_RefRecId_ID),
                                        new valueNode(_purchTable.RecId),
                                        OpEqual),
                                    OpAnd);
                                condition = PredefinedFunctions.newBinNode(
                                    condition,
                                    PredefinedFunctions.newBinNode(
                                        PredefinedFunctions.newBinNode(
                                            PredefinedFunctions.newFieldExpr(docuRef2, DocuRef.__k_RefCompanyId_ID),
                                            new valueNode(_purchTable.dataAreaId),
                                            OpEqual),
                                        PredefinedFunctions.newBinNode(
                                            PredefinedFunctions.newFieldExpr(docuRef2, DocuRef.__k_RefCompanyId_ID),
                                            new valueNode("dat"),
                                            OpEqual),
                                        OpOr),
                                    OpAnd);
                                condition = PredefinedFunctions.newBinNode(
                                    condition,
                                    PredefinedFunctions.newBinNode(
                                        PredefinedFunctions.newFieldExpr(docuRef2, DocuRef.__k_Name_ID),
                                        new valueNode(docuRef1.Name),
                                        OpEqual),
                                    OpAnd);
                                condition = PredefinedFunctions.newBinNode(
                                    condition,
                                    PredefinedFunctions.newBinNode(
                                        PredefinedFunctions.newFieldExpr(docuRef2, DocuRef.__k_TypeId_ID),
                                        new valueNode(docuRef1.TypeId),
                                        OpEqual),
                                    OpAnd);
                                condition = PredefinedFunctions.newBinNode(
                                    condition,
                                    PredefinedFunctions.newBinNode(
                                        PredefinedFunctions.newFieldExpr(docuRef2, PredefinedFunctions.Fieldname2id(docuRef2.__tablehandle(), "isCopy_E2")),
                                        new valueNode(1),
                                        OpEqual),
                                    OpAnd);
                                PredefinedFunctions.Where(condition, docuRef2);
                                docuRef2.EndFind();

                                // When the header has no matching copy, the tag reference is
                                // linked to the header's tag definition and the cleanup flag is
                                // set.
                                if (!TrueFalseHelper.TrueFalse(docuRef2))
                                {
                                    TagRef_E2.LinkTagRefToRecord(tagDefPurch.RecId, tagRef.getCursor());
                                    found = true;
                                }
                            }
                        }
                    }

                    // The header cleanup runs only if either pass linked at least one tag
                    // reference; with no new links, the header is left untouched.
                    if (found)
                    {
                        TagGenerator_E2.removeCopiedDuplicates(_purchTable);
                    }
                }
            }
        }
    }
}
