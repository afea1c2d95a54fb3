namespace Dynamics.AX.Application
{
    using global::Dynamics.AX.Application;
    using global::Dynamics.AX.Application.Properties;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.CoC;
    using Microsoft.Dynamics.Ax.Xpp.Compiler.Attributes;
    using Microsoft.Dynamics.Ax.Xpp.Exception;
    using Microsoft.Dynamics.Ax.Xpp.Pipeline;
    using Microsoft.Dynamics.AX.Metadata.MetaModel;
    using Microsoft.Dynamics.AX.Metadata.Service;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [CompilerTypeAttribute(default(CompilerElementType))]
    [Dynamics.AX.Application.Attributes.ExtensionOf("DocuRefImageAnnotatorController")]
    public sealed class DocuRefImageAnnotatorController_E2_Extension : XppObjectBase
    {
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DocuRefImageAnnotatorController_E2_ExtensionId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ConditionalWeakTable<DocuRefImageAnnotatorController, DocuRefImageAnnotatorController_E2_Extension> __HostToExtensionMap__;

        // Prepost Handlers
        public static XppPrePostDelegate s_findDefaultAttachmentEnabledDocuRef__PreHandler;
        public static XppPrePostDelegate s_findDefaultAttachmentEnabledDocuRef__PostHandler;
        public static XppPrePostDelegate s_getImageList__PreHandler;
        public static XppPrePostDelegate s_getImageList__PostHandler;
      
        [DebuggerHidden()]
        public DocuRefImageAnnotatorController_E2_Extension()
        {
        }
      
        [GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DocuRefImageAnnotatorController_E2_Extension()
        {
            try
            {
                (__HostToExtensionMap__) = new ConditionalWeakTable<DocuRefImageAnnotatorController, DocuRefImageAnnotatorController_E2_Extension>();
                ReflectionCallHelper.InitializeXppType("DocuRefImageAnnotatorController_E2_Extension");
                __k_DocuRefImageAnnotatorController_E2_ExtensionId = PredefinedFunctions.ClassName2Id("DocuRefImageAnnotatorController_E2_Extension");
            }
            catch (System.Exception kernelGeneratedObject1)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", kernelGeneratedObject1);
            }
        }
      
        public override int handle()
        {
            return __k_DocuRefImageAnnotatorController_E2_ExtensionId;
        }
      
        [DebuggerStepThroughAttribute()]
        protected override bool __shouldCallNew(Type e)
        {
            return (e == typeof(DocuRefImageAnnotatorController_E2_Extension));
        }
      
        [DebuggerHidden()]
        public static DocuRefImageAnnotatorController_E2_Extension __GetExtensionFromHost__(DocuRefImageAnnotatorController e)
        {
            return (__HostToExtensionMap__.GetOrCreateValue(e));
        }
      
        public static DocuRef findDefaultAttachmentEnabledDocuRef([In()] string _refDataAreaId, [In()] int _refTableId, [In()] Int64 _refRecId)
        {
            XppPrePostArgs kernelGeneratedObject1 = default(XppPrePostArgs);
            bool kernelGeneratedObject2 = false;
            DocuRef _return;
            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocuRefImageAnnotatorController_E2_Extension.xpp", "Dynamics.AX.Application.DocuRefImageAnnotatorController_E2_Extension::findDefaultAttachmentEnabledDocuRef", 21);
                kernelGeneratedObject2 = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DocuRefImageAnnotatorController_E2_Extension.findDefaultAttachmentEnabledDocuRef", 1, "Fenvaza");
                if (((DocuRefImageAnnotatorController_E2_Extension.s_findDefaultAttachmentEnabledDocuRef__PreHandler) != null || (DocuRefImageAnnotatorController_E2_Extension.s_findDefaultAttachmentEnabledDocuRef__PostHandler) != null))
                {
                    kernelGeneratedObject1 = new XppPrePostArgs((object)null);
                    if (((DocuRefImageAnnotatorController_E2_Extension.s_findDefaultAttachmentEnabledDocuRef__PreHandler) != null))
                    {
                        kernelGeneratedObject1.addArg("_refDataAreaId", (EdtHelper.GetEdtStringTruncated(_refDataAreaId, "DataAreaId")));
                        kernelGeneratedObject1.addArg("_refTableId", _refTableId);
                        kernelGeneratedObject1.addArg("_refRecId", _refRecId);
                        DocuRefImageAnnotatorController_E2_Extension.s_findDefaultAttachmentEnabledDocuRef__PreHandler(kernelGeneratedObject1);
                        _refDataAreaId = CastHelper.ObjectToString(kernelGeneratedObject1.getArg("_refDataAreaId"));
                        _refTableId = CastHelper.ObjectToInt(kernelGeneratedObject1.getArg("_refTableId"));
                        _refRecId = CastHelper.ObjectToInt64(kernelGeneratedObject1.getArg("_refRecId"));
                    }
                }
                DocuRef kernelGeneratedObject3 = DocuRefImageAnnotatorController.DocuRefImageAnnotatorControllerCoCHelper.__ncc633a165c20c2528aa15201(null, _refDataAreaId, _refTableId, _refRecId);

                {
                    _refDataAreaId = EdtHelper.GetEdtStringTruncated(_refDataAreaId, "DataAreaId");

                    if (!DragDropHelper_E2.checkFeatureStr("InvoiceAttachments"))
                    {
                        _return = (kernelGeneratedObject3);
                    }
                    else
                    {
                        DocuRef docuRef = kernelGeneratedObject3;

                        if (!TrueFalseHelper.TrueFalse(kernelGeneratedObject3))
                        {
                            if (DragDropHelper_E2.checkFeatureStr("findDefaultAttachmentEnabledDocuRef"))
                            {
                                docuRef = TagDefinition_E2.findDocuRef(_refDataAreaId, _refTableId, _refRecId);
                            }
                        }

                        _return = (docuRef);
                    }

                    if (((DocuRefImageAnnotatorController_E2_Extension.s_findDefaultAttachmentEnabledDocuRef__PostHandler) != null))
                    {
                        kernelGeneratedObject1.setArg("_refDataAreaId", _refDataAreaId);
                        kernelGeneratedObject1.setArg("_refTableId", _refTableId);
                        kernelGeneratedObject1.setArg("_refRecId", _refRecId);
                        kernelGeneratedObject1.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        kernelGeneratedObject1.setReturnValue(_return);
                        DocuRefImageAnnotatorController_E2_Extension.s_findDefaultAttachmentEnabledDocuRef__PostHandler(kernelGeneratedObject1);
                        Microsoft.Dynamics.Ax.Xpp.Common kernelGeneratedIsOperator1 = CastHelper.ObjectToCommon(kernelGeneratedObject1.getReturnValue()) as Microsoft.Dynamics.Ax.Xpp.Common;
                        if (kernelGeneratedIsOperator1 == null || kernelGeneratedIsOperator1.GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                        {
                            _return = new DocuRef();
                            _return.SetNullCursor();
                        }
                        else
                        {
                            _return = (DocuRef)kernelGeneratedIsOperator1.GetMapTable();
                        }
                    }
                }
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocuRefImageAnnotatorController_E2_Extension.xpp", "Dynamics.AX.Application.DocuRefImageAnnotatorController_E2_Extension::findDefaultAttachmentEnabledDocuRef", 21);
                if (kernelGeneratedObject2)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DocuRefImageAnnotatorController_E2_Extension.findDefaultAttachmentEnabledDocuRef", 1, "Fenvaza");
                }
            }
            return _return;
        }

        public static List getImageList([In()] DocuRefImageAnnotatorController _this)
        {
            XppPrePostArgs kernelGeneratedObject1 = default(XppPrePostArgs);
            bool kernelGeneratedObject2 = false;
            List _return;
            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocuRefImageAnnotatorController_E2_Extension.xpp", "Dynamics.AX.Application.DocuRefImageAnnotatorController_E2_Extension::getImageList", 97);
                kernelGeneratedObject2 = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DocuRefImageAnnotatorController_E2_Extension.getImageList", 1, "Fenvaza");
                if (((DocuRefImageAnnotatorController_E2_Extension.s_getImageList__PreHandler) != null || (DocuRefImageAnnotatorController_E2_Extension.s_getImageList__PostHandler) != null))
                {
                    kernelGeneratedObject1 = new XppPrePostArgs(_this);
                    if (((DocuRefImageAnnotatorController_E2_Extension.s_getImageList__PreHandler) != null))
                    {
                        DocuRefImageAnnotatorController_E2_Extension.s_getImageList__PreHandler(kernelGeneratedObject1);
                    }
                }
                List kernelGeneratedObject3 = DocuRefImageAnnotatorController.DocuRefImageAnnotatorControllerCoCHelper.__n0311ba98e9b00c912b3e6264(_this);

                {
                    if (DragDropHelper_E2.isdisabled())
                    {
                        _return = (kernelGeneratedObject3);
                    }
                    else if (!DragDropHelper_E2.checkFeatureStr("InvoiceAttachments"))
                    {
                        _return = (kernelGeneratedObject3);
                    }
                    else
                    {
                        const int equalOperator = 18;
                        const int andOperator = 13;

                        DocuRef docuRef = new DocuRef();
                        int tableId = 0;
                        long recId = 0;
                        string dataAreaId = _this.commonBuffer.dataAreaId;
                        DocuViewerContainerDocument document = null;

                        recId = _this.commonBuffer.RecId;
                        tableId = _this.commonBuffer.TableId;

                        if (TrueFalseHelper.TrueFalse(tableId) && TrueFalseHelper.TrueFalse(recId) && !string.IsNullOrEmpty(dataAreaId))
                        {
                            docuRef = TagDefinition_E2.findDocuRef(dataAreaId, tableId, recId);
                            Map docuRefIdMap = new Map(Types.String, Types.String);
                            ListEnumerator enumerator = kernelGeneratedObject3.getEnumerator();
                            while(enumerator.Movenext())
                            {
                                document =  (DocuViewerContainerDocument)enumerator.Current();
                                docuRefIdMap.insert(document.parmFileId(), document.parmFileId());
                            }

                            while (TrueFalseHelper.TrueFalse(docuRef))
                            {
                                DocuRef docuRef1 = new DocuRef();

                                docuRef1.Find(docuRef1.__tablehandle());
                                docuRef1.Hint(DocuRef.__k_RefIdx_Idx_ID);

                                binNode companyCondition = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef1, DocuRef.__k_RefCompanyId_ID), new valueNode(dataAreaId), equalOperator);
                                binNode tableCondition = PredefinedFunctions.newBinNode(companyCondition, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef1, DocuRef.__k_RefTableId_ID), new valueNode(tableId), equalOperator), andOperator);
                                binNode recordCondition = PredefinedFunctions.newBinNode(tableCondition, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef1, DocuRef.__k_RefRecId_ID), new valueNode(recId), equalOperator), andOperator);
                                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(recordCondition, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef1, DocuRef.__k_Name_ID), new valueNode(docuRef.Name), equalOperator), andOperator), docuRef1);
                                docuRef1.EndFind();

                                if (!TrueFalseHelper.TrueFalse(docuRef1))
                                {
                                    DocuRefImageAnnotatorController kernelGeneratedIsOperator1 = _this;
                                    if (_this == null)
                                    {
                                        throw new System.NullReferenceException();
                                    }

                                    document = createContainerDocument_E2(kernelGeneratedIsOperator1, docuRef);
                                    if (TrueFalseHelper.TrueFalse(document))
                                    {
                                        if (!docuRefIdMap.exists(document.parmFileId()))
                                        {
                                            docuRefIdMap.insert(document.parmFileId(), document.parmFileId());
                                            kernelGeneratedObject3.addStart(document);
                                        }
                                    }

                                    _this.selectOneByDefault = true;
                                }

                                docuRef.Next();
                            }
                        }

                        _return = (kernelGeneratedObject3);
                    }

                    if (((DocuRefImageAnnotatorController_E2_Extension.s_getImageList__PostHandler) != null))
                    {
                        kernelGeneratedObject1.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        kernelGeneratedObject1.setReturnValue(_return);
                        DocuRefImageAnnotatorController_E2_Extension.s_getImageList__PostHandler(kernelGeneratedObject1);
                        _return = ((List)(kernelGeneratedObject1.getReturnValue()));
                    }
                }
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocuRefImageAnnotatorController_E2_Extension.xpp", "Dynamics.AX.Application.DocuRefImageAnnotatorController_E2_Extension::getImageList", 97);
                if (kernelGeneratedObject2)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DocuRefImageAnnotatorController_E2_Extension.getImageList", 1, "Fenvaza");
                }
            }
            return _return;
        }
    
        private static DocuViewerContainerDocument createContainerDocument_E2([In()] DocuRefImageAnnotatorController _this, [In()] DocuRef _docuRef)
        {
            DocuViewerContainerDocument _return;
            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocuRefImageAnnotatorController_E2_Extension.xpp", "Dynamics.AX.Application.DocuRefImageAnnotatorController_E2_Extension::createContainerDocument_E2", 123);
                DocuViewerContainerDocument document = null;
                DocuValue docuValue = _docuRef.docuValue();

                document = DocuViewerContainerDocument.construct();
                document.parmCommonBufferTableId(DocuRef.__k_DocuRefId);
                document.parmCommonBufferRecId(_docuRef.RecId);
                document.parmSelected((int)_docuRef.DefaultAttachment);
                document.parmName(_docuRef.Name);

                if (TrueFalseHelper.TrueFalse(docuValue.RecId))
                {
                    document.parmFileId(System.Guid.Parse(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Guid2Str(docuValue.FileId)).ToString("D"));
                }
                else
                {
                    document.parmFileId(System.Guid.NewGuid().ToString("D"));
                }

                document.parmFileType(_docuRef.docuValue().FileType);
                document.parmDocuTypeId(_docuRef.TypeId);
                document.parmDocuNotes(_docuRef.Notes);

                _return = (document);
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocuRefImageAnnotatorController_E2_Extension.xpp", "Dynamics.AX.Application.DocuRefImageAnnotatorController_E2_Extension::createContainerDocument_E2", 123);
            }
            return _return;
        }
        public class DocuRefImageAnnotatorController_E2_ExtensionCoCHelper
        {
            static DocuRefImageAnnotatorController_E2_ExtensionCoCHelper()
            {
            }
        }
    }
}
