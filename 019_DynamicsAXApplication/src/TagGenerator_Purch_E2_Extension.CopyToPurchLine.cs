namespace Dynamics.AX.Application
{
	public sealed partial class TagGenerator_Purch_E2_Extension
		: global::Microsoft.Dynamics.Ax.Xpp.XppObjectBase
	{
		public static void copyToPurchLineNext_110([global::System.Runtime.InteropServices.In] TagGenerator_E2 @this, [global::System.Runtime.InteropServices.In] global::Dynamics.AX.Application.PurchLine _purchLine)
		{
			global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePostArgs = default(global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
			global::Dynamics.AX.Application.DocuRef docuRef = null;
			global::Dynamics.AX.Application.DocuRef docuRef2 = null;
			bool publisherScopeEntered = false;
			try
			{
				global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyToPurchLine", 329u);
				publisherScopeEntered = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TagGenerator_Purch_E2_Extension.copyToPurchLine", 2, "Fenvaza");
				if (copyToPurchLinePreHandler != null || copyToPurchLinePostHandler != null)
				{
					xppPrePostArgs = new global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs((object)@this);
					if (copyToPurchLinePreHandler != null)
					{
						xppPrePostArgs.addArg("_purchLine", (object)_purchLine);
						copyToPurchLinePreHandler(xppPrePostArgs);
						object returnedArg = global::Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon((object)xppPrePostArgs.getArg("_purchLine"));
						global::Microsoft.Dynamics.Ax.Xpp.Common returnedRecord = returnedArg as global::Microsoft.Dynamics.Ax.Xpp.Common;
						global::Dynamics.AX.Application.PurchLine returnedPurchLine;
						if (returnedArg != null && returnedArg.GetType() != typeof(global::Microsoft.Dynamics.Ax.Xpp.Common) && returnedRecord != null)
						{
							returnedPurchLine = (global::Dynamics.AX.Application.PurchLine)(object)returnedRecord.GetMapTable();
						}
						else
						{
							returnedPurchLine = new global::Dynamics.AX.Application.PurchLine();
							((global::Microsoft.Dynamics.Ax.Xpp.Common)returnedPurchLine).SetNullCursor();
						}
						_purchLine = returnedPurchLine;
					}
				}
				bool forceRemove = false;
				if (DragDropHelper_E2.checkpurchReq() || DragDropHelper_E2.checkFeatureStr("purchReq2Purch"))
				{
					global::Dynamics.AX.Application.PurchLine purchLine = _purchLine;
					if (!string.IsNullOrEmpty(purchLine.PurchReqId))
					{
						TagDefinition_E2 targetTag = TagDefinition_E2.findFromRecord((global::Microsoft.Dynamics.Ax.Xpp.Common)_purchLine);
						TagDefinition_E2 sourceTag = new global::Dynamics.AX.Application.TagDefinition_E2();
						global::Dynamics.AX.Application.TagRef_E2 tagRef = new global::Dynamics.AX.Application.TagRef_E2();
						docuRef = new global::Dynamics.AX.Application.DocuRef();
						docuRef2 = new global::Dynamics.AX.Application.DocuRef();
						bool tagLinked = false;
						global::Dynamics.AX.Application.PurchReqTable purchReqTable = global::Dynamics.AX.Application.PurchReqTable.findPurchReqId(purchLine.PurchReqId);
						global::Dynamics.AX.Application.PurchTable purchTable;
						if (global::Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse((global::Microsoft.Dynamics.Ax.Xpp.Common)purchReqTable))
						{
							purchTable = purchLine.purchTable();
							targetTag = TagDefinition_E2.findFromRecord((global::Microsoft.Dynamics.Ax.Xpp.Common)purchTable);
							sourceTag = TagDefinition_E2.findFromRecord((global::Microsoft.Dynamics.Ax.Xpp.Common)purchReqTable);
							if (!TagGenerator_E2.shouldPropagateTag(purchReqTable, purchTable, false))
							{
								TagDefinition_E2 emptyTag = new TagDefinition_E2();
								((global::Microsoft.Dynamics.Ax.Xpp.Common)emptyTag).SetNullCursor();
								sourceTag = emptyTag;
							}
							if (global::Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse((global::Microsoft.Dynamics.Ax.Xpp.Common)sourceTag))
							{
								((global::Microsoft.Dynamics.Ax.Xpp.Common)tagRef).Search(((global::Microsoft.Dynamics.Ax.Xpp.Common)tagRef).__tablehandle());
								global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(
									(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((global::Microsoft.Dynamics.Ax.Xpp.Common)tagRef, global::Dynamics.AX.Application.TagRef_E2.__k_TagRefId_ID), (global::Microsoft.Dynamics.Ax.Xpp.exprNode)new global::Microsoft.Dynamics.Ax.Xpp.valueNode(sourceTag.RecId), OpEqual),
									(global::Microsoft.Dynamics.Ax.Xpp.Common)tagRef);
								((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef).Join(0, (global::Microsoft.Dynamics.Ax.Xpp.Common)tagRef, ((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef).__tablehandle());
								global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(
									(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
										(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef, global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef).__tablehandle(), "RecId")), (global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((global::Microsoft.Dynamics.Ax.Xpp.Common)tagRef, global::Dynamics.AX.Application.TagRef_E2.__k_RefRecId_ID), OpEqual),
										(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((global::Microsoft.Dynamics.Ax.Xpp.exprNode)new global::Microsoft.Dynamics.Ax.Xpp.valueNode(global::Dynamics.AX.Application.DocuRef.__k_DocuRefId), (global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((global::Microsoft.Dynamics.Ax.Xpp.Common)tagRef, global::Dynamics.AX.Application.TagRef_E2.__k_RefTableId_ID), OpEqual),
										OpAnd),
									(global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef);
								while (((global::Microsoft.Dynamics.Ax.Xpp.Common)tagRef).NextRec())
								{
									((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef2).Find(((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef2).__tablehandle());
									((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef2).FirstOnly();
									global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(
										(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
											(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
												(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
													(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
														(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
															(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef2, global::Dynamics.AX.Application.DocuRef.__k_RefTableId_ID), (global::Microsoft.Dynamics.Ax.Xpp.exprNode)new global::Microsoft.Dynamics.Ax.Xpp.valueNode(global::Dynamics.AX.Application.PurchTable.__k_PurchTableId), OpEqual),
															(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef2, global::Dynamics.AX.Application.DocuRef.__k_RefRecId_ID), (global::Microsoft.Dynamics.Ax.Xpp.exprNode)new global::Microsoft.Dynamics.Ax.Xpp.valueNode(((global::Microsoft.Dynamics.Ax.Xpp.Common)purchTable).RecId), OpEqual),
															OpAnd),
														(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
															(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef2, global::Dynamics.AX.Application.DocuRef.__k_RefCompanyId_ID), (global::Microsoft.Dynamics.Ax.Xpp.exprNode)new global::Microsoft.Dynamics.Ax.Xpp.valueNode(((global::Microsoft.Dynamics.Ax.Xpp.Common)purchTable).dataAreaId), OpEqual),
															(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef2, global::Dynamics.AX.Application.DocuRef.__k_RefCompanyId_ID), (global::Microsoft.Dynamics.Ax.Xpp.exprNode)new global::Microsoft.Dynamics.Ax.Xpp.valueNode("dat"), OpEqual),
															OpOr),
														OpAnd),
													(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef2, global::Dynamics.AX.Application.DocuRef.__k_Name_ID), (global::Microsoft.Dynamics.Ax.Xpp.exprNode)new global::Microsoft.Dynamics.Ax.Xpp.valueNode(docuRef.Name), OpEqual),
													OpAnd),
												(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef2, global::Dynamics.AX.Application.DocuRef.__k_TypeId_ID), (global::Microsoft.Dynamics.Ax.Xpp.exprNode)new global::Microsoft.Dynamics.Ax.Xpp.valueNode(docuRef.TypeId), OpEqual),
												OpAnd),
											(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef2, global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef2).__tablehandle(), "isCopy_E2")), (global::Microsoft.Dynamics.Ax.Xpp.exprNode)new global::Microsoft.Dynamics.Ax.Xpp.valueNode(1), OpEqual),
											OpAnd),
										(global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef2);
									((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef2).EndFind();
									if (!global::Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef2))
									{
										((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef2).Find(((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef2).__tablehandle());
										((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef2).FirstOnly();
										global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(
											(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
												(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
													(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
														(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
															(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
																(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef2, global::Dynamics.AX.Application.DocuRef.__k_RefTableId_ID), (global::Microsoft.Dynamics.Ax.Xpp.exprNode)new global::Microsoft.Dynamics.Ax.Xpp.valueNode(global::Dynamics.AX.Application.PurchLine.__k_PurchLineId), OpEqual),
																(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef2, global::Dynamics.AX.Application.DocuRef.__k_RefRecId_ID), (global::Microsoft.Dynamics.Ax.Xpp.exprNode)new global::Microsoft.Dynamics.Ax.Xpp.valueNode(((global::Microsoft.Dynamics.Ax.Xpp.Common)purchLine).RecId), OpEqual),
																OpAnd),
															(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
																(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef2, global::Dynamics.AX.Application.DocuRef.__k_RefCompanyId_ID), (global::Microsoft.Dynamics.Ax.Xpp.exprNode)new global::Microsoft.Dynamics.Ax.Xpp.valueNode(((global::Microsoft.Dynamics.Ax.Xpp.Common)purchLine).dataAreaId), OpEqual),
																(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef2, global::Dynamics.AX.Application.DocuRef.__k_RefCompanyId_ID), (global::Microsoft.Dynamics.Ax.Xpp.exprNode)new global::Microsoft.Dynamics.Ax.Xpp.valueNode("dat"), OpEqual),
																OpOr),
															OpAnd),
														(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef2, global::Dynamics.AX.Application.DocuRef.__k_Name_ID), (global::Microsoft.Dynamics.Ax.Xpp.exprNode)new global::Microsoft.Dynamics.Ax.Xpp.valueNode(docuRef.Name), OpEqual),
														OpAnd),
													(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef2, global::Dynamics.AX.Application.DocuRef.__k_TypeId_ID), (global::Microsoft.Dynamics.Ax.Xpp.exprNode)new global::Microsoft.Dynamics.Ax.Xpp.valueNode(docuRef.TypeId), OpEqual),
													OpAnd),
												(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef2, global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef2).__tablehandle(), "isCopy_E2")), (global::Microsoft.Dynamics.Ax.Xpp.exprNode)new global::Microsoft.Dynamics.Ax.Xpp.valueNode(1), OpEqual),
												OpAnd),
											(global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef2);
										((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef2).EndFind();
									}
									if (!global::Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef2))
									{
										TagRef_E2.LinkTagRefToRecord(targetTag.RecId, ((global::Microsoft.Dynamics.Ax.Xpp.Common)tagRef).getCursor());
										tagLinked = true;
									}
								}
							}
							if (tagLinked)
							{
								TagGenerator_E2.removeCopiedDuplicates((global::Microsoft.Dynamics.Ax.Xpp.Common)purchTable, false, forceRemove);
							}
						}
						tagLinked = false;
						global::Dynamics.AX.Application.PurchReqLine purchReqLine = global::Dynamics.AX.Application.PurchReqLine.findLineRefId(purchLine.PurchReqLineRefId);
						if (global::Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse((global::Microsoft.Dynamics.Ax.Xpp.Common)purchReqLine))
						{
							targetTag = TagDefinition_E2.findFromRecord((global::Microsoft.Dynamics.Ax.Xpp.Common)purchLine);
							sourceTag = TagDefinition_E2.findFromRecord((global::Microsoft.Dynamics.Ax.Xpp.Common)purchReqLine);
							if (!TagGenerator_E2.shouldPropagateTag(purchReqLine, purchLine, false))
							{
								TagDefinition_E2 emptyLineTag = new TagDefinition_E2();
								((global::Microsoft.Dynamics.Ax.Xpp.Common)emptyLineTag).SetNullCursor();
								sourceTag = emptyLineTag;
							}
							if (global::Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse((global::Microsoft.Dynamics.Ax.Xpp.Common)sourceTag))
							{
								((global::Microsoft.Dynamics.Ax.Xpp.Common)tagRef).Search(((global::Microsoft.Dynamics.Ax.Xpp.Common)tagRef).__tablehandle());
								global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(
									(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((global::Microsoft.Dynamics.Ax.Xpp.Common)tagRef, global::Dynamics.AX.Application.TagRef_E2.__k_TagRefId_ID), (global::Microsoft.Dynamics.Ax.Xpp.exprNode)new global::Microsoft.Dynamics.Ax.Xpp.valueNode(sourceTag.RecId), OpEqual),
									(global::Microsoft.Dynamics.Ax.Xpp.Common)tagRef);
								((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef).Join(0, (global::Microsoft.Dynamics.Ax.Xpp.Common)tagRef, ((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef).__tablehandle());
								global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(
									(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
										(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef, global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef).__tablehandle(), "RecId")), (global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((global::Microsoft.Dynamics.Ax.Xpp.Common)tagRef, global::Dynamics.AX.Application.TagRef_E2.__k_RefRecId_ID), OpEqual),
										(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((global::Microsoft.Dynamics.Ax.Xpp.exprNode)new global::Microsoft.Dynamics.Ax.Xpp.valueNode(global::Dynamics.AX.Application.DocuRef.__k_DocuRefId), (global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((global::Microsoft.Dynamics.Ax.Xpp.Common)tagRef, global::Dynamics.AX.Application.TagRef_E2.__k_RefTableId_ID), OpEqual),
										OpAnd),
									(global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef);
								while (((global::Microsoft.Dynamics.Ax.Xpp.Common)tagRef).NextRec())
								{
									((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef2).Find(((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef2).__tablehandle());
									((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef2).FirstOnly();
									global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(
										(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
											(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
												(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
													(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
														(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
															(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef2, global::Dynamics.AX.Application.DocuRef.__k_RefTableId_ID), (global::Microsoft.Dynamics.Ax.Xpp.exprNode)new global::Microsoft.Dynamics.Ax.Xpp.valueNode(global::Dynamics.AX.Application.PurchLine.__k_PurchLineId), OpEqual),
															(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef2, global::Dynamics.AX.Application.DocuRef.__k_RefRecId_ID), (global::Microsoft.Dynamics.Ax.Xpp.exprNode)new global::Microsoft.Dynamics.Ax.Xpp.valueNode(((global::Microsoft.Dynamics.Ax.Xpp.Common)purchLine).RecId), OpEqual),
															OpAnd),
														(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
															(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef2, global::Dynamics.AX.Application.DocuRef.__k_RefCompanyId_ID), (global::Microsoft.Dynamics.Ax.Xpp.exprNode)new global::Microsoft.Dynamics.Ax.Xpp.valueNode(((global::Microsoft.Dynamics.Ax.Xpp.Common)purchLine).dataAreaId), OpEqual),
															(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef2, global::Dynamics.AX.Application.DocuRef.__k_RefCompanyId_ID), (global::Microsoft.Dynamics.Ax.Xpp.exprNode)new global::Microsoft.Dynamics.Ax.Xpp.valueNode("dat"), OpEqual),
															OpOr),
														OpAnd),
													(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef2, global::Dynamics.AX.Application.DocuRef.__k_Name_ID), (global::Microsoft.Dynamics.Ax.Xpp.exprNode)new global::Microsoft.Dynamics.Ax.Xpp.valueNode(docuRef.Name), OpEqual),
													OpAnd),
												(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef2, global::Dynamics.AX.Application.DocuRef.__k_TypeId_ID), (global::Microsoft.Dynamics.Ax.Xpp.exprNode)new global::Microsoft.Dynamics.Ax.Xpp.valueNode(docuRef.TypeId), OpEqual),
												OpAnd),
											(global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((global::Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef2, global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef2).__tablehandle(), "isCopy_E2")), (global::Microsoft.Dynamics.Ax.Xpp.exprNode)new global::Microsoft.Dynamics.Ax.Xpp.valueNode(1), OpEqual),
											OpAnd),
										(global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef2);
									((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef2).EndFind();
									if (!global::Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef2))
									{
										TagRef_E2.LinkTagRefToRecord(targetTag.RecId, ((global::Microsoft.Dynamics.Ax.Xpp.Common)tagRef).getCursor());
										tagLinked = true;
									}
								}
							}
							if (tagLinked)
							{
								TagGenerator_E2.removeCopiedDuplicates((global::Microsoft.Dynamics.Ax.Xpp.Common)_purchLine, false, forceRemove);
							}
						}
					}
				}
				if (copyToPurchLinePostHandler != null)
				{
					xppPrePostArgs.setArg("_purchLine", (object)_purchLine);
					xppPrePostArgs.setCalledWhen(global::Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					copyToPurchLinePostHandler(xppPrePostArgs);
				}
			}
			finally
			{
				global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyToPurchLine", 329u);
				if (publisherScopeEntered)
				{
					global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TagGenerator_Purch_E2_Extension.copyToPurchLine", 2, "Fenvaza");
				}
				((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef)?.dispose();
				((global::Microsoft.Dynamics.Ax.Xpp.Common)docuRef2)?.dispose();
			}
		}
	}
}
