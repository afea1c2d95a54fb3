namespace Dynamics.AX.Application
{
	public sealed partial class TagGenerator_Purch_E2_Extension
		: global::Microsoft.Dynamics.Ax.Xpp.XppObjectBase
	{
		/// <summary>
		/// Copies tags from a purchase requisition and its line onto the purchase order header and
		/// line made from them, inside the before and after hooks. A tag ref is linked only when
		/// the target has no copied document reference with the same name and type, so the same
		/// document is not linked twice.
		/// </summary>
		public static void copyToPurchLineNext_110([global::System.Runtime.InteropServices.In] TagGenerator_E2 @this, [global::System.Runtime.InteropServices.In] global::Dynamics.AX.Application.PurchLine _purchLine)
		{
			global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePostArgs = default(global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
			// Both buffers are declared outside try so that finally can dispose them. They stay
			// null unless the requisition branch runs.
			global::Dynamics.AX.Application.DocuRef docuRef = null;
			global::Dynamics.AX.Application.DocuRef docuRef2 = null;
			bool publisherScopeEntered = false;
			try
			{
				global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyToPurchLine", 329u);
				publisherScopeEntered = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TagGenerator_Purch_E2_Extension.copyToPurchLine", 2, "Fenvaza");
				// The args object is built only when some hook is set. The after step at the end
				// runs only in that case, so it never sees a null args object.
				if (copyToPurchLinePreHandler != null || copyToPurchLinePostHandler != null)
				{
					xppPrePostArgs = new global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(@this);
					if (copyToPurchLinePreHandler != null)
					{
						xppPrePostArgs.addArg("_purchLine", _purchLine);
						copyToPurchLinePreHandler(xppPrePostArgs);
						object returnedArg = global::Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_purchLine"));
						global::Microsoft.Dynamics.Ax.Xpp.Common returnedRecord = returnedArg as global::Microsoft.Dynamics.Ax.Xpp.Common;
						global::Dynamics.AX.Application.PurchLine returnedPurchLine;
						// The returned argument is kept only if it is a table buffer more specific
						// than the bare Common. A null or plain Common becomes a null-cursor
						// PurchLine, and the tag copy below then runs against that empty record.
						if (returnedArg != null && returnedArg.GetType() != typeof(global::Microsoft.Dynamics.Ax.Xpp.Common) && returnedRecord != null)
						{
							returnedPurchLine = (global::Dynamics.AX.Application.PurchLine)returnedRecord.GetMapTable();
						}
						else
						{
							returnedPurchLine = new global::Dynamics.AX.Application.PurchLine();
							returnedPurchLine.SetNullCursor();
						}
						_purchLine = returnedPurchLine;
					}
				}
				// forceRemove is false on every path here and is passed unchanged to both
				// removeCopiedDuplicates calls.
				bool forceRemove = false;
				// Propagation runs only if checkpurchReq passes or the "purchReq2Purch" key is on.
				// That key is added in defaultFeatures.
				if (DragDropHelper_E2.checkpurchReq() || DragDropHelper_E2.checkFeatureStr("purchReq2Purch"))
				{
					global::Dynamics.AX.Application.PurchLine purchLine = _purchLine;
					// A line with an empty PurchReqId gets no tags.
					if (!string.IsNullOrEmpty(purchLine.PurchReqId))
					{
						TagDefinition_E2 targetTag = TagDefinition_E2.findFromRecord(_purchLine);
						TagDefinition_E2 sourceTag = new global::Dynamics.AX.Application.TagDefinition_E2();
						global::Dynamics.AX.Application.TagRef_E2 tagRef = new global::Dynamics.AX.Application.TagRef_E2();
						docuRef = new global::Dynamics.AX.Application.DocuRef();
						docuRef2 = new global::Dynamics.AX.Application.DocuRef();
						bool tagLinked = false;
						global::Dynamics.AX.Application.PurchReqTable purchReqTable = global::Dynamics.AX.Application.PurchReqTable.findPurchReqId(purchLine.PurchReqId);
						global::Dynamics.AX.Application.PurchTable purchTable;
						// This is the header pass, from PurchReqTable to PurchTable. It runs only
						// if the requisition header is found.
						if (global::Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(purchReqTable))
						{
							purchTable = purchLine.purchTable();
							targetTag = TagDefinition_E2.findFromRecord(purchTable);
							sourceTag = TagDefinition_E2.findFromRecord(purchReqTable);
							// When shouldPropagateTag refuses, the source tag is replaced by a
							// null-cursor buffer, so the test below skips linking. The line pass
							// still runs afterwards.
							if (!TagGenerator_E2.shouldPropagateTag(purchReqTable, purchTable, false))
							{
								TagDefinition_E2 emptyTag = new TagDefinition_E2();
								emptyTag.SetNullCursor();
								sourceTag = emptyTag;
							}
							if (global::Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(sourceTag))
							{
								// This walks the tag refs of the source tag. The join keeps only
								// refs whose RefTableId is the DocuRef table id and whose RefRecId
								// matches a DocuRef row, so docuRef holds the referenced document
								// on each loop pass.
								tagRef.Search(tagRef.__tablehandle());
								global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(
									global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(tagRef, global::Dynamics.AX.Application.TagRef_E2.__k_TagRefId_ID), new global::Microsoft.Dynamics.Ax.Xpp.valueNode(sourceTag.RecId), OpEqual),
									tagRef);
								docuRef.Join(0, tagRef, docuRef.__tablehandle());
								global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(
									global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
										global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(docuRef, global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(docuRef.__tablehandle(), "RecId")), global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(tagRef, global::Dynamics.AX.Application.TagRef_E2.__k_RefRecId_ID), OpEqual),
										global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(new global::Microsoft.Dynamics.Ax.Xpp.valueNode(global::Dynamics.AX.Application.DocuRef.__k_DocuRefId), global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(tagRef, global::Dynamics.AX.Application.TagRef_E2.__k_RefTableId_ID), OpEqual),
										OpAnd),
									docuRef);
								while (tagRef.NextRec())
								{
									// This looks for a copied document reference (isCopy_E2 = 1)
									// on the purchase order header with the same name and type as
									// the source document. Its company must be the header's
									// dataAreaId or the literal "dat".
									docuRef2.Find(docuRef2.__tablehandle());
									docuRef2.FirstOnly();
									global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(
										global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
											global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
												global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
													global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
														global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
															global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(docuRef2, global::Dynamics.AX.Application.DocuRef.__k_RefTableId_ID), new global::Microsoft.Dynamics.Ax.Xpp.valueNode(global::Dynamics.AX.Application.PurchTable.__k_PurchTableId), OpEqual),
															global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(docuRef2, global::Dynamics.AX.Application.DocuRef.__k_RefRecId_ID), new global::Microsoft.Dynamics.Ax.Xpp.valueNode(purchTable.RecId), OpEqual),
															OpAnd),
														global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
															global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(docuRef2, global::Dynamics.AX.Application.DocuRef.__k_RefCompanyId_ID), new global::Microsoft.Dynamics.Ax.Xpp.valueNode(purchTable.dataAreaId), OpEqual),
															global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(docuRef2, global::Dynamics.AX.Application.DocuRef.__k_RefCompanyId_ID), new global::Microsoft.Dynamics.Ax.Xpp.valueNode("dat"), OpEqual),
															OpOr),
														OpAnd),
													global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(docuRef2, global::Dynamics.AX.Application.DocuRef.__k_Name_ID), new global::Microsoft.Dynamics.Ax.Xpp.valueNode(docuRef.Name), OpEqual),
													OpAnd),
												global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(docuRef2, global::Dynamics.AX.Application.DocuRef.__k_TypeId_ID), new global::Microsoft.Dynamics.Ax.Xpp.valueNode(docuRef.TypeId), OpEqual),
												OpAnd),
											global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(docuRef2, global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(docuRef2.__tablehandle(), "isCopy_E2")), new global::Microsoft.Dynamics.Ax.Xpp.valueNode(1), OpEqual),
											OpAnd),
										docuRef2);
									docuRef2.EndFind();
									// If the header has no such copy, the purchase line is checked
									// the same way. A matching copy on the line therefore also
									// blocks linking at header level.
									if (!global::Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(docuRef2))
									{
										docuRef2.Find(docuRef2.__tablehandle());
										docuRef2.FirstOnly();
										global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(
											global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
												global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
													global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
														global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
															global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
																global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(docuRef2, global::Dynamics.AX.Application.DocuRef.__k_RefTableId_ID), new global::Microsoft.Dynamics.Ax.Xpp.valueNode(global::Dynamics.AX.Application.PurchLine.__k_PurchLineId), OpEqual),
																global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(docuRef2, global::Dynamics.AX.Application.DocuRef.__k_RefRecId_ID), new global::Microsoft.Dynamics.Ax.Xpp.valueNode(purchLine.RecId), OpEqual),
																OpAnd),
															global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
																global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(docuRef2, global::Dynamics.AX.Application.DocuRef.__k_RefCompanyId_ID), new global::Microsoft.Dynamics.Ax.Xpp.valueNode(purchLine.dataAreaId), OpEqual),
																global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(docuRef2, global::Dynamics.AX.Application.DocuRef.__k_RefCompanyId_ID), new global::Microsoft.Dynamics.Ax.Xpp.valueNode("dat"), OpEqual),
																OpOr),
															OpAnd),
														global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(docuRef2, global::Dynamics.AX.Application.DocuRef.__k_Name_ID), new global::Microsoft.Dynamics.Ax.Xpp.valueNode(docuRef.Name), OpEqual),
														OpAnd),
													global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(docuRef2, global::Dynamics.AX.Application.DocuRef.__k_TypeId_ID), new global::Microsoft.Dynamics.Ax.Xpp.valueNode(docuRef.TypeId), OpEqual),
													OpAnd),
												global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(docuRef2, global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(docuRef2.__tablehandle(), "isCopy_E2")), new global::Microsoft.Dynamics.Ax.Xpp.valueNode(1), OpEqual),
												OpAnd),
											docuRef2);
										docuRef2.EndFind();
									}
									// The tag ref is linked to the header's tag only when neither
									// the header nor the line has a matching copy.
									if (!global::Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(docuRef2))
									{
										TagRef_E2.LinkTagRefToRecord(targetTag.RecId, tagRef.getCursor());
										tagLinked = true;
									}
								}
							}
							// Duplicates on the header are removed only if this pass linked at
							// least one ref.
							if (tagLinked)
							{
								TagGenerator_E2.removeCopiedDuplicates(purchTable, false, forceRemove);
							}
						}
						// This is reset so the line pass removes duplicates only for its own
						// links.
						tagLinked = false;
						// This is the line pass, from PurchReqLine (found through
						// PurchReqLineRefId) to PurchLine. It runs even when the requisition
						// header is not found.
						global::Dynamics.AX.Application.PurchReqLine purchReqLine = global::Dynamics.AX.Application.PurchReqLine.findLineRefId(purchLine.PurchReqLineRefId);
						if (global::Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(purchReqLine))
						{
							targetTag = TagDefinition_E2.findFromRecord(purchLine);
							sourceTag = TagDefinition_E2.findFromRecord(purchReqLine);
							if (!TagGenerator_E2.shouldPropagateTag(purchReqLine, purchLine, false))
							{
								TagDefinition_E2 emptyLineTag = new TagDefinition_E2();
								emptyLineTag.SetNullCursor();
								sourceTag = emptyLineTag;
							}
							if (global::Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(sourceTag))
							{
								tagRef.Search(tagRef.__tablehandle());
								global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(
									global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(tagRef, global::Dynamics.AX.Application.TagRef_E2.__k_TagRefId_ID), new global::Microsoft.Dynamics.Ax.Xpp.valueNode(sourceTag.RecId), OpEqual),
									tagRef);
								docuRef.Join(0, tagRef, docuRef.__tablehandle());
								global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(
									global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
										global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(docuRef, global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(docuRef.__tablehandle(), "RecId")), global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(tagRef, global::Dynamics.AX.Application.TagRef_E2.__k_RefRecId_ID), OpEqual),
										global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(new global::Microsoft.Dynamics.Ax.Xpp.valueNode(global::Dynamics.AX.Application.DocuRef.__k_DocuRefId), global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(tagRef, global::Dynamics.AX.Application.TagRef_E2.__k_RefTableId_ID), OpEqual),
										OpAnd),
									docuRef);
								while (tagRef.NextRec())
								{
									// Unlike the header pass, this pass checks only the purchase
									// line for an existing copy.
									docuRef2.Find(docuRef2.__tablehandle());
									docuRef2.FirstOnly();
									global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(
										global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
											global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
												global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
													global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
														global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
															global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(docuRef2, global::Dynamics.AX.Application.DocuRef.__k_RefTableId_ID), new global::Microsoft.Dynamics.Ax.Xpp.valueNode(global::Dynamics.AX.Application.PurchLine.__k_PurchLineId), OpEqual),
															global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(docuRef2, global::Dynamics.AX.Application.DocuRef.__k_RefRecId_ID), new global::Microsoft.Dynamics.Ax.Xpp.valueNode(purchLine.RecId), OpEqual),
															OpAnd),
														global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
															global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(docuRef2, global::Dynamics.AX.Application.DocuRef.__k_RefCompanyId_ID), new global::Microsoft.Dynamics.Ax.Xpp.valueNode(purchLine.dataAreaId), OpEqual),
															global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(docuRef2, global::Dynamics.AX.Application.DocuRef.__k_RefCompanyId_ID), new global::Microsoft.Dynamics.Ax.Xpp.valueNode("dat"), OpEqual),
															OpOr),
														OpAnd),
													global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(docuRef2, global::Dynamics.AX.Application.DocuRef.__k_Name_ID), new global::Microsoft.Dynamics.Ax.Xpp.valueNode(docuRef.Name), OpEqual),
													OpAnd),
												global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(docuRef2, global::Dynamics.AX.Application.DocuRef.__k_TypeId_ID), new global::Microsoft.Dynamics.Ax.Xpp.valueNode(docuRef.TypeId), OpEqual),
												OpAnd),
											global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(docuRef2, global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(docuRef2.__tablehandle(), "isCopy_E2")), new global::Microsoft.Dynamics.Ax.Xpp.valueNode(1), OpEqual),
											OpAnd),
										docuRef2);
									docuRef2.EndFind();
									if (!global::Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(docuRef2))
									{
										TagRef_E2.LinkTagRefToRecord(targetTag.RecId, tagRef.getCursor());
										tagLinked = true;
									}
								}
							}
							if (tagLinked)
							{
								// _purchLine is the same buffer as purchLine here, including one
								// replaced by the before step.
								TagGenerator_E2.removeCopiedDuplicates(_purchLine, false, forceRemove);
							}
						}
					}
				}
				// The after step receives the buffer the copy actually used.
				if (copyToPurchLinePostHandler != null)
				{
					xppPrePostArgs.setArg("_purchLine", _purchLine);
					xppPrePostArgs.setCalledWhen(global::Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					copyToPurchLinePostHandler(xppPrePostArgs);
				}
			}
			finally
			{
				// The exit trace is in finally so that it pairs with the enter trace on every
				// path, including exceptions.
				global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyToPurchLine", 329u);
				if (publisherScopeEntered)
				{
					global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TagGenerator_Purch_E2_Extension.copyToPurchLine", 2, "Fenvaza");
				}
				// The buffers are disposed in finally even when a query or handler throws. The
				// null check covers paths where they were never created.
				docuRef?.dispose();
				docuRef2?.dispose();
			}
		}
	}
}
