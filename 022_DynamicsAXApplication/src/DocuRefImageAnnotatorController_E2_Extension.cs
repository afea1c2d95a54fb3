namespace Dynamics.AX.Application
{
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ExtensionOf("DocuRefImageAnnotatorController")]
    public sealed class DocuRefImageAnnotatorController_E2_Extension : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DocuRefImageAnnotatorController_E2_ExtensionId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ConditionalWeakTable<DocuRefImageAnnotatorController, DocuRefImageAnnotatorController_E2_Extension> __HostToExtensionMap__;
        public static XppPrePostDelegate findDefaultAttachmentEnabledDocuRefPreHandler;
        public static XppPrePostDelegate findDefaultAttachmentEnabledDocuRefPostHandler;
        public static XppPrePostDelegate getImageListPreHandler;
        public static XppPrePostDelegate getImageListPostHandler;

        [DebuggerHidden]
        public DocuRefImageAnnotatorController_E2_Extension()
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DocuRefImageAnnotatorController_E2_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new ConditionalWeakTable<DocuRefImageAnnotatorController, DocuRefImageAnnotatorController_E2_Extension>();
                __k_DocuRefImageAnnotatorController_E2_ExtensionId = PredefinedFunctions.ClassName2Id("DocuRefImageAnnotatorController_E2_Extension");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        public override int handle()
        {
            return __k_DocuRefImageAnnotatorController_E2_ExtensionId;
        }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(Type e)
        {
            return e == typeof(DocuRefImageAnnotatorController_E2_Extension);
        }

        [DebuggerHidden]
        public static DocuRefImageAnnotatorController_E2_Extension __GetExtensionFromHost__(DocuRefImageAnnotatorController e)
        {
            return __HostToExtensionMap__.GetOrCreateValue(e);
        }

        public static DocuRef findDefaultAttachmentEnabledDocuRef([In] string _refDataAreaId, [In] int _refTableId, [In] long _refRecId)
        {
            DocuRef buffer2;
            XppPrePostArgs xppArgs = null;
            bool enteredPublisherScope = false;
            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DocuRefImageAnnotatorController_E2_Extension.xpp", "Dynamics.AX.Application.DocuRefImageAnnotatorController_E2_Extension::findDefaultAttachmentEnabledDocuRef", 0x10);
                enteredPublisherScope = ManagedSessionState.EnterPublisherScope("class:DocuRefImageAnnotatorController_E2_Extension.findDefaultAttachmentEnabledDocuRef", 60, "Fenvaza");
                if ((findDefaultAttachmentEnabledDocuRefPreHandler != null) || (findDefaultAttachmentEnabledDocuRefPostHandler != null))
                {
                    xppArgs = new XppPrePostArgs(null);
                    if (findDefaultAttachmentEnabledDocuRefPreHandler != null)
                    {
                        xppArgs.addArg("_refDataAreaId", EdtHelper.GetEdtStringTruncated(_refDataAreaId, "DataAreaId"));
                        xppArgs.addArg("_refTableId", _refTableId);
                        xppArgs.addArg("_refRecId", _refRecId);
                        findDefaultAttachmentEnabledDocuRefPreHandler(xppArgs);
                        _refDataAreaId = global::Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppArgs.getArg("_refDataAreaId"));
                        _refTableId = global::Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(xppArgs.getArg("_refTableId"));
                        _refRecId = global::Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt64(xppArgs.getArg("_refRecId"));
                    }
                }
                DocuRef ref2 = DocuRefImageAnnotatorController.DocuRefImageAnnotatorControllerCoCHelper.__ncc633a165c20c2528aa15201(null, _refDataAreaId, _refTableId, _refRecId);
                _refDataAreaId = EdtHelper.GetEdtStringTruncated(_refDataAreaId, "DataAreaId");
                if (!TrueFalseHelper.TrueFalse(ref2))
                {
                    ref2 = TagDefinition_E2.findDocuRef(_refDataAreaId, _refTableId, _refRecId);
                }
                
                buffer2 = ref2;

                if (findDefaultAttachmentEnabledDocuRefPostHandler != null)
                {
                    xppArgs.setArg("_refDataAreaId", _refDataAreaId);
                    xppArgs.setArg("_refTableId", _refTableId);
                    xppArgs.setArg("_refRecId", _refRecId);
                    xppArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppArgs.setReturnValue(buffer2);
                    findDefaultAttachmentEnabledDocuRefPostHandler(xppArgs);
                    object o = global::Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(xppArgs.getReturnValue());
                    Common common = (o != null && o.GetType() != typeof(Common)) ? o as Common : null;
                    DocuRef ref3;
                    if (common != null)
                    {
                        ref3 = (DocuRef) common.GetMapTable();
                    }
                    else
                    {
                        ref3 = new DocuRef();
                        ref3.SetNullCursor();
                    }
                    buffer2 = ref3;
                }
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DocuRefImageAnnotatorController_E2_Extension.xpp", "Dynamics.AX.Application.DocuRefImageAnnotatorController_E2_Extension::findDefaultAttachmentEnabledDocuRef", 0x10);
                if (enteredPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DocuRefImageAnnotatorController_E2_Extension.findDefaultAttachmentEnabledDocuRef", 60, "Fenvaza");
                }
            }
            return buffer2;
        }

        public static List getImageList([In] DocuRefImageAnnotatorController _this)
        {
            XppPrePostArgs xppArgs = null;
            bool enteredPublisherScope = false;
            List list2;
            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DocuRefImageAnnotatorController_E2_Extension.xpp", "Dynamics.AX.Application.DocuRefImageAnnotatorController_E2_Extension::getImageList", 0x3f);
                enteredPublisherScope = ManagedSessionState.EnterPublisherScope("class:DocuRefImageAnnotatorController_E2_Extension.getImageList", 60, "Fenvaza");
                if ((getImageListPreHandler != null) || (getImageListPostHandler != null))
                {
                    xppArgs = new XppPrePostArgs((object) _this);
                    if (getImageListPreHandler != null)
                    {
                        getImageListPreHandler(xppArgs);
                    }
                }
                List list = DocuRefImageAnnotatorController.DocuRefImageAnnotatorControllerCoCHelper.__n0311ba98e9b00c912b3e6264(_this);
                DocuRef docuRef1 = new DocuRef();
                int tableId = 0;
                long recId = 0L;
                string dataAreaId2 = _this.commonBuffer.dataAreaId;
                DocuViewerContainerDocument document1 = null;
                recId = _this.commonBuffer.RecId;
                tableId = _this.commonBuffer.TableId;
                if (TrueFalseHelper.TrueFalse(tableId) && TrueFalseHelper.TrueFalse(recId) && !string.IsNullOrEmpty(dataAreaId2))
                {
                    docuRef1 = TagDefinition_E2.findDocuRef(dataAreaId2, tableId, recId);
                    while (TrueFalseHelper.TrueFalse(docuRef1))
                    {
                        DocuRef buffer1 = new DocuRef();
                        buffer1.Find(buffer1.__tablehandle());
                        buffer1.Hint(DocuRef.__k_RefIdx_Idx_ID);
                        DocuRef refResultParm1 = buffer1;
                        binNode node2 = PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(refResultParm1, DocuRef.__k_RefCompanyId_ID), new valueNode(dataAreaId2), 0x12), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(refResultParm1, DocuRef.__k_RefTableId_ID), new valueNode(tableId), 0x12), 13);
                        DocuRef refResultParm2 = buffer1;
                        binNode node1 = PredefinedFunctions.newBinNode(node2, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(refResultParm2, DocuRef.__k_RefRecId_ID), new valueNode(recId), 0x12), 13);
                        DocuRef refResultParm3 = buffer1;
                        PredefinedFunctions.Where(PredefinedFunctions.newBinNode(node1, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(refResultParm3, DocuRef.__k_Name_ID), new valueNode(docuRef1.Name), 0x12), 13), (Common) buffer1);
                        buffer1.EndFind();
                        if (!TrueFalseHelper.TrueFalse(buffer1))
                        {
                            document1 = createContainerDocument_E2(_this, docuRef1);
                            if (TrueFalseHelper.TrueFalse(document1))
                            {
                                list.addStart(document1);
                            }
                            _this.selectOneByDefault = true;
                        }
                        docuRef1.Next();
                    }
                }

                list2 = list;

                if (getImageListPostHandler != null)
                {
                    xppArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppArgs.setReturnValue(list2);
                    getImageListPostHandler(xppArgs);
                    list2 = (List) xppArgs.getReturnValue();
                }
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DocuRefImageAnnotatorController_E2_Extension.xpp", "Dynamics.AX.Application.DocuRefImageAnnotatorController_E2_Extension::getImageList", 0x3f);
                if (enteredPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DocuRefImageAnnotatorController_E2_Extension.getImageList", 60, "Fenvaza");
                }
            }
            return list2;
        }

        private static DocuViewerContainerDocument createContainerDocument_E2([In] DocuRefImageAnnotatorController _this, [In] DocuRef _docuRef)
        {
            DocuViewerContainerDocument document2;
            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DocuRefImageAnnotatorController_E2_Extension.xpp", "Dynamics.AX.Application.DocuRefImageAnnotatorController_E2_Extension::createContainerDocument_E2", 0x59);
                DocuViewerContainerDocument buffer1 = null;
                DocuValue docuValue = _docuRef.docuValue();
                buffer1 = DocuViewerContainerDocument.construct();
                buffer1.parmCommonBufferTableId(DocuRef.__k_DocuRefId);
                buffer1.parmCommonBufferRecId(_docuRef.RecId);
                buffer1.parmSelected((int) _docuRef.DefaultAttachment);
                buffer1.parmName(_docuRef.Name);
                if (TrueFalseHelper.TrueFalse(docuValue.RecId))
                {
                    buffer1.parmFileId(System.Guid.Parse(PredefinedFunctions.Guid2Str(docuValue.FileId)).ToString("D"));
                }
                else
                {
                    buffer1.parmFileId(global::System.Guid.NewGuid().ToString("D"));
                }
                buffer1.parmFileType(_docuRef.docuValue().FileType);
                buffer1.parmDocuTypeId(_docuRef.TypeId);
                buffer1.parmDocuNotes(_docuRef.Notes);
                document2 = buffer1;
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DocuRefImageAnnotatorController_E2_Extension.xpp", "Dynamics.AX.Application.DocuRefImageAnnotatorController_E2_Extension::createContainerDocument_E2", 0x59);
            }
            return document2;
        }

        public class DocuRefImageAnnotatorController_E2_ExtensionCoCHelper
        {
            static DocuRefImageAnnotatorController_E2_ExtensionCoCHelper()
            {
            }
        }
    }
}
