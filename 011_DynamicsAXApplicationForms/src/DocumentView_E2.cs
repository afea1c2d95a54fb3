#pragma warning disable 108
namespace Dynamics.AX.Application.Forms
{
    using System;

    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Form)]
    public class DocumentView_E2 : FormRun
    {
        private class DocuRefDataSource : FormDataSource
        {
            private DocumentView_E2 form;
            private DocumentView_E2 element;

            /// <summary>
            /// Initializes a new instance of the <c>DocuRefDataSource</c> form data source class.
            /// </summary>
            /// <param name = "_handle">The handle to the form data source.</param>
            /// <param name = "_form">The reference to the instance of the form.</param>
            public DocuRefDataSource(System.IntPtr _handle, object _form)
                : base(_handle)
            {
                form = (DocumentView_E2)_form;
                element = form;
            }

            public DocuRefDataSource()
            {
            }

            public DocuRefDataSource(System.IntPtr _handle)
                : base(_handle)
            {
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            [Dynamics.AX.Application.Attributes.SysClientCacheDataMethodAttribute(true)]
            public object[] getThumbnail_E2(DocuRef _docuRef)
            {
                if (Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("getThumbnail_E2", "DocuRef", "DocumentView_E2"))
                {
                    Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "getThumbnail_E2", "DocuRef", "DocumentView_E2");
                    object[] parameters = new object[2];
                    parameters[0] = this;
                    parameters[1] = _docuRef;
                    return Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToContainer(Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("getThumbnail_E2", parameters));
                }
                return __nce88908aa51f6bf8a308c312(_docuRef);
            }

            public object[] __nce88908aa51f6bf8a308c312(DocuRef _docuRef)
            {
                bool executionContextPushed = false;
                object[] returnValue;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+DocuRef::getThumbnail_E2", 342);
                    executionContextPushed = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.getThumbnail_E2", 1, "Fenvaza");
                    returnValue = DocuRef_E2_Extension.getThumbnail_E2(_docuRef, _docuRef);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+DocuRef::getThumbnail_E2", 342);
                    if (executionContextPushed)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.getThumbnail_E2", 1, "Fenvaza");
                    }
                }
                return returnValue;
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public override int next()
            {
                if (Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("next", "DocuRef", "DocumentView_E2"))
                {
                    Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "next", "DocuRef", "DocumentView_E2");
                    object[] parameters = new object[1];
                    parameters[0] = this;
                    return Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("next", parameters));
                }
                return __n48ae031363ddd67165da628d();
            }

            public int __n48ae031363ddd67165da628d()
            {
                bool executionContextPushed = false;
                int returnValue;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+DocuRef::next", 358);
                    executionContextPushed = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.next", 1, "Fenvaza");
                    int ret = 0;
                    ret = base.next();
                    if (ret == 0)
                    {
                        form.DocuRef_ds.first();
                    }
                    returnValue = ret;
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+DocuRef::next", 358);
                    if (executionContextPushed)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.next", 1, "Fenvaza");
                    }
                }
                return returnValue;
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public override int prev()
            {
                if (Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("prev", "DocuRef", "DocumentView_E2"))
                {
                    Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "prev", "DocuRef", "DocumentView_E2");
                    object[] parameters = new object[1];
                    parameters[0] = this;
                    return Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("prev", parameters));
                }
                return __nb9276c498a05a2b9e63ee606();
            }

            public int __nb9276c498a05a2b9e63ee606()
            {
                bool executionContextPushed = false;
                int returnValue;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+DocuRef::prev", 374);
                    executionContextPushed = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.prev", 1, "Fenvaza");
                    int ret = 0;
                    ret = base.prev();
                    if (ret == 0)
                    {
                        form.DocuRef_ds.last();
                    }
                    returnValue = ret;
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+DocuRef::prev", 374);
                    if (executionContextPushed)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.prev", 1, "Fenvaza");
                    }
                }
                return returnValue;
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public override string parentTitleFields(Microsoft.Dynamics.Ax.Xpp.Common _record)
            {
                if (Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("parentTitleFields", "DocuRef", "DocumentView_E2"))
                {
                    Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "parentTitleFields", "DocuRef", "DocumentView_E2");
                    object[] parameters = new object[2];
                    parameters[0] = this;
                    parameters[1] = _record;
                    return Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("parentTitleFields", parameters));
                }
                return __n427fd5432939e2922e11ccf2(_record);
            }

            public string __n427fd5432939e2922e11ccf2(Microsoft.Dynamics.Ax.Xpp.Common _record)
            {
                bool executionContextPushed = false;
                string returnValue;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+DocuRef::parentTitleFields", 388);
                    executionContextPushed = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.parentTitleFields", 1, "Fenvaza");
                    string titleFields = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                    titleFields = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated("", "TitleFields");
                    returnValue = titleFields;
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+DocuRef::parentTitleFields", 388);
                    if (executionContextPushed)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.parentTitleFields", 1, "Fenvaza");
                    }
                }
                return returnValue;
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public override int active()
            {
                if (Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("active", "DocuRef", "DocumentView_E2"))
                {
                    Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "active", "DocuRef", "DocumentView_E2");
                    object[] parameters = new object[1];
                    parameters[0] = this;
                    return Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("active", parameters));
                }
                return __nc17c2e91d92137fa308bd418();
            }

            public int __nc17c2e91d92137fa308bd418()
            {
                bool executionContextPushed = false;
                int returnValue;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+DocuRef::active", 409);
                    executionContextPushed = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.active", 1, "Fenvaza");
                    int ret = 0;
                    ret = base.active();
                    form.TagItControl_E21.parmTags(form.TagItControl_E21.getTags());
                    Microsoft.Dynamics.Ax.Xpp.Common currentRecord = cursor();
                    DocuRef docuRef;
                    if (currentRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        docuRef = (DocuRef)currentRecord.GetMapTable();
                    }
                    else
                    {
                        docuRef = new DocuRef();
                        docuRef.SetNullCursor();
                    }
                    form.RefAttachmentsList.visible(DocuRef_E2_Extension.hasSubAttachments(docuRef));
                    form.AttachmentsGrp.visible(DocuRef_E2_Extension.hasSubAttachments(docuRef));
                    returnValue = ret;
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+DocuRef::active", 409);
                    if (executionContextPushed)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.active", 1, "Fenvaza");
                    }
                }
                return returnValue;
            }
        }

        private class DocuRefRelDataSource : FormDataSource
        {
            private DocumentView_E2 form;
            private DocumentView_E2 element;

            /// <summary>
            /// Initializes a new instance of the <c>DocuRefRelDataSource</c> form data source class.
            /// </summary>
            /// <param name = "_handle">The handle to the form data source.</param>
            /// <param name = "_form">The reference to the instance of the form.</param>
            public DocuRefRelDataSource(System.IntPtr _handle, object _form)
                : base(_handle)
            {
                form = (DocumentView_E2)_form;
                element = form;
            }

            public DocuRefRelDataSource()
            {
            }

            public DocuRefRelDataSource(System.IntPtr _handle)
                : base(_handle)
            {
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            [Dynamics.AX.Application.Attributes.SysClientCacheDataMethodAttribute(true)]
            public object[] getThumbnail_E2(DocuRef _docuRef)
            {
                if (Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("getThumbnail_E2", "DocuRef_Rel", "DocumentView_E2"))
                {
                    Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "getThumbnail_E2", "DocuRef_Rel", "DocumentView_E2");
                    object[] parameters = new object[2];
                    parameters[0] = this;
                    parameters[1] = _docuRef;
                    return Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToContainer(Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("getThumbnail_E2", parameters));
                }
                return __nce88908aa51f6bf8a308c312(_docuRef);
            }

            public object[] __nce88908aa51f6bf8a308c312(DocuRef _docuRef)
            {
                bool executionContextPushed = false;
                object[] returnValue;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+DocuRef_Rel::getThumbnail_E2", 421);
                    executionContextPushed = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.getThumbnail_E2", 1, "Fenvaza");
                    returnValue = DocuRef_E2_Extension.getThumbnail_E2(_docuRef, _docuRef);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+DocuRef_Rel::getThumbnail_E2", 421);
                    if (executionContextPushed)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.getThumbnail_E2", 1, "Fenvaza");
                    }
                }
                return returnValue;
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public override void executeQuery()
            {
                if (Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("executeQuery", "DocuRef_Rel", "DocumentView_E2"))
                {
                    Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "executeQuery", "DocuRef_Rel", "DocumentView_E2");
                    object[] parameters = new object[1];
                    parameters[0] = this;
                    Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("executeQuery", parameters);
                    return;
                }
                __n995b7d92b48676e535db934e();
            }

            public void __n995b7d92b48676e535db934e()
            {
                bool executionContextPushed = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+DocuRef_Rel::executeQuery", 445);
                    executionContextPushed = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.executeQuery", 1, "Fenvaza");
                    Microsoft.Dynamics.Ax.Xpp.Common currentRecord = form.DocuRef_ds.cursor();
                    DocuRef docuRef;
                    if (currentRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        docuRef = (DocuRef)currentRecord.GetMapTable();
                    }
                    else
                    {
                        docuRef = new DocuRef();
                        docuRef.SetNullCursor();
                    }
                    form.DocuRef_Rel_ds.queryBuildDataSource().clearRanges();
                    form.DocuRef_Rel_ds.queryBuildDataSource().clearDynalinks();
                    form.DocuRef_Rel_ds.queryBuildDataSource().clearLinks();
                    if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(docuRef))
                    {
                        docuRef.RecId = 9998L;
                    }
                    QueryBuildRange refTableIdRange = SysQuery.findOrCreateRange(form.DocuRef_Rel_ds.queryBuildDataSource(), Dynamics.AX.Application.DocuRef.__k_RefTableId_ID);
                    refTableIdRange.value(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt("%1", new object[] { SysQuery.value(Dynamics.AX.Application.DocuRef.__k_DocuRefId), SysQuery.value(docuRef.RefTableId) }));
                    QueryBuildRange refCompanyIdRange = SysQuery.findOrCreateRange(form.DocuRef_Rel_ds.queryBuildDataSource(), Dynamics.AX.Application.DocuRef.__k_RefCompanyId_ID);
                    refCompanyIdRange.value(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt("%1", new object[] { SysQuery.value(docuRef.dataAreaId), SysQuery.valueEmptyString() }));
                    QueryBuildRange refRecIdRange = SysQuery.findOrCreateRange(form.DocuRef_Rel_ds.queryBuildDataSource(), Dynamics.AX.Application.DocuRef.__k_RefRecId_ID);
                    refRecIdRange.value(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt("%1", new object[] { SysQuery.value(docuRef.RecId), SysQuery.value(docuRef.RefRecId) }));
                    form.DocuRef_Rel_ds.queryBuildDataSource().addSortField(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id("DocuRef"), "isParent_E2"), Microsoft.Dynamics.Ax.Xpp.SortOrder.Descending);
                    form.DocuRef_Rel_ds.queryBuildDataSource().addSortField(65534, Microsoft.Dynamics.Ax.Xpp.SortOrder.Ascending);
                    base.executeQuery();
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+DocuRef_Rel::executeQuery", 445);
                    if (executionContextPushed)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.executeQuery", 1, "Fenvaza");
                    }
                }
            }
        }

        private class Open : FormButtonControl
        {
            private DocumentView_E2 form;
            private DocumentView_E2 element;

            public Open()
            {
            }

            public Open(System.IntPtr _handle, object _form)
                : base(_handle)
            {
                form = (DocumentView_E2)_form;
                element = form;
            }

            public Open(System.IntPtr _handle)
                : base(_handle)
            {
            }

            public override void clicked()
            {
                bool executionContextPushed = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+Open::clicked", 462);
                    executionContextPushed = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.clicked", 1, "Fenvaza");
                    string url = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                    Browser browser = (Browser)(new Browser()).VerifyKernelClass();
                    url = DocumentManagement.getAttachmentPublicUrl(Dynamics.AX.Application.DocuRef.findValue(form.DocuValue.RecId));
                    browser.navigate(url);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+Open::clicked", 462);
                    if (executionContextPushed)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.clicked", 1, "Fenvaza");
                    }
                }
            }
        }

        private class DownloadZip : FormButtonControl
        {
            private DocumentView_E2 form;
            private DocumentView_E2 element;

            public DownloadZip()
            {
            }

            public DownloadZip(System.IntPtr _handle, object _form)
                : base(_handle)
            {
                form = (DocumentView_E2)_form;
                element = form;
            }

            public DownloadZip(System.IntPtr _handle)
                : base(_handle)
            {
            }

            public override void clicked()
            {
                bool executionContextPushed = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+DownloadZip::clicked", 527);
                    executionContextPushed = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.clicked", 1, "Fenvaza");
                    string zipFileName = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt("Attachments_%1%2.zip", new object[]
                    {
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.StrKeep(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Date2Str(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.systemdateget(), 321, 2, 0, 2, 0, 4), "0123456789"),
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.StrKeep(Global.time2StrHMS(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Timenow()), "0123456789")
                    });
                    System.IO.MemoryStream zipStream = new System.IO.MemoryStream();
                    using (System.IO.Compression.ZipArchive archive = new System.IO.Compression.ZipArchive(zipStream, System.IO.Compression.ZipArchiveMode.Create, true))
                    {
                        System.IO.Compression.ZipArchiveEntry entry = null;
                        Microsoft.Dynamics.Ax.Xpp.Common firstRecord = form.DocuValue_ds.getFirst();
                        DocuValue docuValue;
                        if (firstRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                        {
                            docuValue = (DocuValue)firstRecord.GetMapTable();
                        }
                        else
                        {
                            docuValue = new DocuValue();
                            docuValue.SetNullCursor();
                        }
                        while (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(docuValue))
                        {
                            DocuValue fileValue = Dynamics.AX.Application.DocuValue.find(docuValue.RecId);
                            System.IO.Stream attachmentStream = DocumentManagement.getAttachmentStream(Dynamics.AX.Application.DocuRef.findValue(docuValue.RecId));
                            entry = archive.CreateEntry(fileValue.fileName());
                            using (System.IO.Stream entryStream = entry.Open())
                            {
                                attachmentStream.CopyTo(entryStream);
                            }
                            Microsoft.Dynamics.Ax.Xpp.Common nextRecord = form.DocuValue_ds.getNext();
                            if (nextRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                            {
                                docuValue = (DocuValue)nextRecord.GetMapTable();
                            }
                            else
                            {
                                docuValue = new DocuValue();
                                docuValue.SetNullCursor();
                            }
                        }
                    }
                    zipStream.Position = 0L;
                    File.SendFileToUser(zipStream, zipFileName);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+DownloadZip::clicked", 527);
                    if (executionContextPushed)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.clicked", 1, "Fenvaza");
                    }
                }
            }
        }

        private class DownloadFiles : FormButtonControl
        {
            private DocumentView_E2 form;
            private DocumentView_E2 element;

            public DownloadFiles()
            {
            }

            public DownloadFiles(System.IntPtr _handle, object _form)
                : base(_handle)
            {
                form = (DocumentView_E2)_form;
                element = form;
            }

            public DownloadFiles(System.IntPtr _handle)
                : base(_handle)
            {
            }

            public override void clicked()
            {
                bool executionContextPushed = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+DownloadFiles::clicked", 552);
                    executionContextPushed = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.clicked", 1, "Fenvaza");
                    Microsoft.Dynamics.Ax.Xpp.Common docuValue = form.DocuValue_ds.getFirst();
                    while (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(docuValue))
                    {
                        string url = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                        Browser browser = (Browser)(new Browser()).VerifyKernelClass();
                        url = DocumentManagement.getAttachmentPublicUrl(Dynamics.AX.Application.DocuRef.findValue(docuValue.RecId));
                        browser.navigate(url);
                        docuValue = form.DocuValue_ds.getNext();
                    }
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+DownloadFiles::clicked", 552);
                    if (executionContextPushed)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.clicked", 1, "Fenvaza");
                    }
                }
            }
        }

        private class FullScreen : FormButtonControl
        {
            private DocumentView_E2 form;
            private DocumentView_E2 element;

            public FullScreen()
            {
            }

            public FullScreen(System.IntPtr _handle, object _form)
                : base(_handle)
            {
                form = (DocumentView_E2)_form;
                element = form;
            }

            public FullScreen(System.IntPtr _handle)
                : base(_handle)
            {
            }

            public override void clicked()
            {
                bool executionContextPushed = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+FullScreen::clicked", 574);
                    executionContextPushed = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.clicked", 1, "Fenvaza");
                    base.clicked();
                    FormControl fullscreenHost = element.design().controlName("DocuViewerFullscreenHost");
                    if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(fullscreenHost))
                    {
                        object[] parameters = new object[1];
                        parameters[0] = DateTimeUtil.getSystemDateTime();
                        Microsoft.Dynamics.Ax.Xpp.XppObjectBase.MakeReflectionCallOnObjectType(fullscreenHost, "SendCommandToJavaScript", parameters);
                    }
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+FullScreen::clicked", 574);
                    if (executionContextPushed)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.clicked", 1, "Fenvaza");
                    }
                }
            }
        }

        private class FilterTags : FormStringControl
        {
            private DocumentView_E2 form;
            private DocumentView_E2 element;

            public FilterTags()
            {
            }

            public FilterTags(System.IntPtr _handle, object _form)
                : base(_handle)
            {
                form = (DocumentView_E2)_form;
                element = form;
            }

            public FilterTags(System.IntPtr _handle)
                : base(_handle)
            {
            }

            public override void textChange()
            {
                bool executionContextPushed = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+FilterTags::textChange", 590);
                    executionContextPushed = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.textChange", 1, "Fenvaza");
                    base.textChange();
                    form.tagRange.value(SysQuery.valueLike(text()));
                    form.DocuRef_ds.executeQuery();
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+FilterTags::textChange", 590);
                    if (executionContextPushed)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.textChange", 1, "Fenvaza");
                    }
                }
            }

            public override bool modified()
            {
                bool executionContextPushed = false;
                bool returnValue;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+FilterTags::modified", 606);
                    executionContextPushed = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.modified", 1, "Fenvaza");
                    bool ret = false;
                    ret = base.modified();
                    form.tagRange.value(SysQuery.valueLike(text()));
                    form.DocuRef_ds.executeQuery();
                    returnValue = ret;
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+FilterTags::modified", 606);
                    if (executionContextPushed)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.modified", 1, "Fenvaza");
                    }
                }
                return returnValue;
            }
        }

        private class TableLookup : FormStringControl
        {
            private DocumentView_E2 form;
            private DocumentView_E2 element;

            public TableLookup()
            {
            }

            public TableLookup(System.IntPtr _handle, object _form)
                : base(_handle)
            {
                form = (DocumentView_E2)_form;
                element = form;
            }

            public TableLookup(System.IntPtr _handle)
                : base(_handle)
            {
            }

            public override void lookup()
            {
                bool executionContextPushed = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+TableLookup::lookup", 622);
                    executionContextPushed = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.lookup", 1, "Fenvaza");
                    Dynamics.AX.Application.DocuTypeRelation_E2.lookupTableId(this, Microsoft.Dynamics.Ax.Xpp.TableGroup.Main, true, true);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+TableLookup::lookup", 622);
                    if (executionContextPushed)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.lookup", 1, "Fenvaza");
                    }
                }
            }
        }

        private class TableIdentifier : FormInt64Control
        {
            private DocumentView_E2 form;
            private DocumentView_E2 element;

            public TableIdentifier()
            {
            }

            public TableIdentifier(System.IntPtr _handle, object _form)
                : base(_handle)
            {
                form = (DocumentView_E2)_form;
                element = form;
            }

            public TableIdentifier(System.IntPtr _handle)
                : base(_handle)
            {
            }

            public override void lookup()
            {
                bool executionContextPushed = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+TableIdentifier::lookup", 634);
                    executionContextPushed = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.lookup", 1, "Fenvaza");
                    Dynamics.AX.Application.DocuTypeRelation_E2.lookupTableId(this, Microsoft.Dynamics.Ax.Xpp.TableGroup.Main, true, true);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+TableIdentifier::lookup", 634);
                    if (executionContextPushed)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.lookup", 1, "Fenvaza");
                    }
                }
            }

            public override bool validate()
            {
                bool executionContextPushed = false;
                bool returnValue;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+TableIdentifier::validate", 649);
                    executionContextPushed = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.validate", 1, "Fenvaza");
                    bool ret = false;
                    ret = base.validate();
                    returnValue = ret;
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+TableIdentifier::validate", 649);
                    if (executionContextPushed)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.validate", 1, "Fenvaza");
                    }
                }
                return returnValue;
            }
        }

        private class RecordLookup : FormStringControl
        {
            private DocumentView_E2 form;
            private DocumentView_E2 element;

            public RecordLookup()
            {
            }

            public RecordLookup(System.IntPtr _handle, object _form)
                : base(_handle)
            {
                form = (DocumentView_E2)_form;
                element = form;
            }

            public RecordLookup(System.IntPtr _handle)
                : base(_handle)
            {
            }

            public override void lookup()
            {
                bool executionContextPushed = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+RecordLookup::lookup", 666);
                    executionContextPushed = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.lookup", 1, "Fenvaza");
                    Dynamics.AX.Application.DocuTypeRelation_E2.lookupTableRecord(this, form.tagTableId, this);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+RecordLookup::lookup", 666);
                    if (executionContextPushed)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.lookup", 1, "Fenvaza");
                    }
                }
            }

            public override bool validate()
            {
                bool executionContextPushed = false;
                bool returnValue;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+RecordLookup::validate", 682);
                    executionContextPushed = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.validate", 1, "Fenvaza");
                    bool ret = false;
                    ret = base.validate();
                    returnValue = ret;
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+RecordLookup::validate", 682);
                    if (executionContextPushed)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.validate", 1, "Fenvaza");
                    }
                }
                return returnValue;
            }
        }

        private class RecordIdentifier : FormInt64Control
        {
            private DocumentView_E2 form;
            private DocumentView_E2 element;

            public RecordIdentifier()
            {
            }

            public RecordIdentifier(System.IntPtr _handle, object _form)
                : base(_handle)
            {
                form = (DocumentView_E2)_form;
                element = form;
            }

            public RecordIdentifier(System.IntPtr _handle)
                : base(_handle)
            {
            }

            public override void lookup()
            {
                bool executionContextPushed = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+RecordIdentifier::lookup", 696);
                    executionContextPushed = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.lookup", 1, "Fenvaza");
                    Dynamics.AX.Application.DocuTypeRelation_E2.lookupTableRecord(form.RecordLookupControl, form.tagTableId, this);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+RecordIdentifier::lookup", 696);
                    if (executionContextPushed)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.lookup", 1, "Fenvaza");
                    }
                }
            }

            public override bool validate()
            {
                bool executionContextPushed = false;
                bool returnValue;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+RecordIdentifier::validate", 713);
                    executionContextPushed = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.validate", 1, "Fenvaza");
                    bool ret = false;
                    ret = base.validate();
                    returnValue = ret;
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+RecordIdentifier::validate", 713);
                    if (executionContextPushed)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.validate", 1, "Fenvaza");
                    }
                }
                return returnValue;
            }
        }

        private class CreateAndAssignTag : FormButtonControl
        {
            private DocumentView_E2 form;
            private DocumentView_E2 element;

            public CreateAndAssignTag()
            {
            }

            public CreateAndAssignTag(System.IntPtr _handle, object _form)
                : base(_handle)
            {
                form = (DocumentView_E2)_form;
                element = form;
            }

            public CreateAndAssignTag(System.IntPtr _handle)
                : base(_handle)
            {
            }

            public override void clicked()
            {
                bool executionContextPushed = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+CreateAndAssignTag::clicked", 795);
                    executionContextPushed = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.clicked", 1, "Fenvaza");
                    base.clicked();
                    Dynamics.AX.Application.TagDefinition_E2 tagDefinition = Dynamics.AX.Application.TagDefinition_E2.createTagFromRecord(form.tagCursor);
                    TagRef_E2.LinkTagRefToRecord(tagDefinition.RecId, element.docCursor(), true);
                    Microsoft.Dynamics.Ax.Xpp.Common emptyCursor = new Microsoft.Dynamics.Ax.Xpp.Common();
                    emptyCursor.SetNullCursor();
                    form.tagCursor = emptyCursor;
                    form.tagTableId = 0;
                    form.tagRecId = 0L;
                    form.TableLookupControl.text("");
                    form.RecordLookupControl.text("");
                    form.TagItControl_E21.parmTags(form.TagItControl_E21.getTags());
                    form.TagItControl_E21.SendCommandToJavaScript();
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+CreateAndAssignTag::clicked", 795);
                    if (executionContextPushed)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.clicked", 1, "Fenvaza");
                    }
                }
            }
        }

        private class AddTag : FormStringControl
        {
            private DocumentView_E2 form;
            private DocumentView_E2 element;

            public AddTag()
            {
            }

            public AddTag(System.IntPtr _handle, object _form)
                : base(_handle)
            {
                form = (DocumentView_E2)_form;
                element = form;
            }

            public AddTag(System.IntPtr _handle)
                : base(_handle)
            {
            }

            public override void lookup()
            {
                bool executionContextPushed = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+AddTag::lookup", 835);
                    executionContextPushed = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.lookup", 1, "Fenvaza");
                    Query query = (Query)(new Query()).VerifyKernelClass();
                    QueryBuildDataSource tagDefinitionDS = query.addDataSource(Dynamics.AX.Application.TagDefinition_E2.__k_TagDefinition_E2Id);
                    SysQuery.findOrCreateRange(tagDefinitionDS, Dynamics.AX.Application.TagDefinition_E2.__k_BaseDocTag_ID).value(SysQuery.value(Microsoft.Dynamics.Ax.Xpp.NoYes.Yes));
                    SysQuery.findOrCreateRange(tagDefinitionDS, Dynamics.AX.Application.TagDefinition_E2.__k_RefTableId_ID).value(SysQuery.valueNot(Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropParameters_E2Id));
                    SysQuery.findOrCreateRange(tagDefinitionDS, Dynamics.AX.Application.TagDefinition_E2.__k_TagName_ID).value(SysQuery.valueNotEmptyString());
                    SysTableLookup tableLookup = SysTableLookup.newParameters(Dynamics.AX.Application.TagDefinition_E2.__k_TagDefinition_E2Id, this, true);
                    tableLookup.parmCallingControl(this);
                    tableLookup.parmQuery(query);
                    tableLookup.addLookupfield(Dynamics.AX.Application.TagDefinition_E2.__k_TableLabel_E2_ID);
                    tableLookup.addLookupfield(Dynamics.AX.Application.TagDefinition_E2.__k_RecordIdentifiers_E2_ID, true);
                    tableLookup.addLookupfield(Dynamics.AX.Application.TagDefinition_E2.__k_TagName_ID);
                    tableLookup.performFormLookup();
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+AddTag::lookup", 835);
                    if (executionContextPushed)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.lookup", 1, "Fenvaza");
                    }
                }
            }
        }

        private class AssignTag : FormButtonControl
        {
            private DocumentView_E2 form;
            private DocumentView_E2 element;

            public AssignTag()
            {
            }

            public AssignTag(System.IntPtr _handle, object _form)
                : base(_handle)
            {
                form = (DocumentView_E2)_form;
                element = form;
            }

            public AssignTag(System.IntPtr _handle)
                : base(_handle)
            {
            }

            public override void clicked()
            {
                bool executionContextPushed = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+AssignTag::clicked", 898);
                    executionContextPushed = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.clicked", 1, "Fenvaza");
                    base.clicked();
                    Dynamics.AX.Application.TagDefinition_E2 tagDefinition = Dynamics.AX.Application.TagDefinition_E2.findFromRecordId(form.AddTagControl.text());
                    TagRef_E2.LinkTagRefToRecord(tagDefinition.RecId, element.docCursor(), true);
                    form.AddTagControl.text("");
                    form.TagItControl_E21.parmTags(form.TagItControl_E21.getTags());
                    form.TagItControl_E21.SendCommandToJavaScript();
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+AssignTag::clicked", 898);
                    if (executionContextPushed)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.clicked", 1, "Fenvaza");
                    }
                }
            }
        }

        private class ThumbnailCopy1 : FormWindowControl
        {
            private DocumentView_E2 form;
            private DocumentView_E2 element;

            public ThumbnailCopy1()
            {
            }

            public ThumbnailCopy1(System.IntPtr _handle, object _form)
                : base(_handle)
            {
                form = (DocumentView_E2)_form;
                element = form;
            }

            public ThumbnailCopy1(System.IntPtr _handle)
                : base(_handle)
            {
            }

            public override void clicked()
            {
                bool executionContextPushed = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+ThumbnailCopy1::clicked", 912);
                    executionContextPushed = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.clicked", 1, "Fenvaza");
                    base.clicked();
                    element.openDocViewer();
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+ThumbnailCopy1::clicked", 912);
                    if (executionContextPushed)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.clicked", 1, "Fenvaza");
                    }
                }
            }
        }

        private class ViewAttachments : FormButtonControl
        {
            private DocumentView_E2 form;
            private DocumentView_E2 element;

            public ViewAttachments()
            {
            }

            public ViewAttachments(System.IntPtr _handle, object _form)
                : base(_handle)
            {
                form = (DocumentView_E2)_form;
                element = form;
            }

            public ViewAttachments(System.IntPtr _handle)
                : base(_handle)
            {
            }

            public override void clicked()
            {
                bool executionContextPushed = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+ViewAttachments::clicked", 926);
                    executionContextPushed = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.clicked", 1, "Fenvaza");
                    base.clicked();
                    element.openDocViewer();
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+ViewAttachments::clicked", 926);
                    if (executionContextPushed)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.clicked", 1, "Fenvaza");
                    }
                }
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int FormId;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate editTablePreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate editTablePostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate editRecordPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate editRecordPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate initPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate initPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate runPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate runPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate closePreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate closePostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getDocuRefPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getDocuRefPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate openDocViewerPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate openDocViewerPostHandler;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> _xppExecutionContext;
        public DocuValue receipt;
        public DocuRef receiptRef;
        public int tagTableId;
        public Microsoft.Dynamics.Ax.Xpp.Common tagCursor;
        public long tagRecId;
        public Microsoft.Dynamics.Ax.Xpp.Common callerRef;
        public QueryBuildRange tagRange;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DocuRef _DocuRef;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Query _DocuRef_q;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private QueryRun _DocuRef_qr;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DocuValue _DocuValue;
        public FormDataSource DocuValue_ds;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Query _DocuValue_q;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private QueryRun _DocuValue_qr;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DocuRef _DocuRef_Rel;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Query _DocuRef_Rel_q;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private QueryRun _DocuRef_Rel_qr;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DocumentView_E2()
        {
            try
            {
                FormId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("FormRun");

                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("Form.DocumentView_E2");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        [System.Diagnostics.DebuggerHiddenAttribute()]
        public virtual string editTable(bool _set, string _table)
        {
            if (DocumentView_E2.DocumentView_E2CoCHelper.editTableList.Count <= 0)
            {
                return editTable_Original(_set, _table);
            }
            System.Collections.Generic.Stack<int> currentCoCMethodContext = null;
            try
            {
                currentCoCMethodContext = retrieveCurrentCoCMethodContext("editTable");
                currentCoCMethodContext.Push(0);
                return DocumentView_E2.DocumentView_E2CoCHelper.editTable(this, _set, _table);
            }
            finally
            {
                currentCoCMethodContext.Pop();
                if (currentCoCMethodContext.Count <= 0)
                {
                    removeCurrentCoCMethodContext("editTable");
                }
            }
        }

        public string editTable_Original(bool _set, string _table)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs eventArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            string returnValue;
            bool executionContextPushed = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::editTable", 34);
                executionContextPushed = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.editTable", 1, "Fenvaza");
                if (((object)DocumentView_E2.editTablePreHandler != null) || ((object)DocumentView_E2.editTablePostHandler != null))
                {
                    eventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((object)DocumentView_E2.editTablePreHandler != null)
                    {
                        eventArgs.addArg("_set", (object)_set);
                        eventArgs.addArg("_table", (object)Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_table, "TableLabel"));
                        DocumentView_E2.editTablePreHandler(eventArgs);
                        _set = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(eventArgs.getArg("_set"));
                        _table = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(eventArgs.getArg("_table"));
                    }
                }
                _table = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_table, "TableLabel");
                if (_set)
                {
                    int temp_tableId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.str2int(_table);
                    if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(temp_tableId))
                    {
                        tagTableId = temp_tableId;
                    }
                }
                if (tagTableId == 0)
                {
                    returnValue = "";
                }
                else
                {
                    returnValue = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tableid2pname(tagTableId);
                }
                if ((object)DocumentView_E2.editTablePostHandler != null)
                {
                    eventArgs.setArg("_set", (object)_set);
                    eventArgs.setArg("_table", (object)_table);
                    eventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue((object)returnValue);
                    DocumentView_E2.editTablePostHandler(eventArgs);
                    returnValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(eventArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::editTable", 34);
                if (executionContextPushed)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.editTable", 1, "Fenvaza");
                }
            }
            return returnValue;
        }

        [System.Diagnostics.DebuggerHiddenAttribute()]
        public virtual string editRecord(bool _set, string _record)
        {
            if (DocumentView_E2.DocumentView_E2CoCHelper.editRecordList.Count <= 0)
            {
                return editRecord_Original(_set, _record);
            }
            System.Collections.Generic.Stack<int> currentCoCMethodContext = null;
            try
            {
                currentCoCMethodContext = retrieveCurrentCoCMethodContext("editRecord");
                currentCoCMethodContext.Push(0);
                return DocumentView_E2.DocumentView_E2CoCHelper.editRecord(this, _set, _record);
            }
            finally
            {
                currentCoCMethodContext.Pop();
                if (currentCoCMethodContext.Count <= 0)
                {
                    removeCurrentCoCMethodContext("editRecord");
                }
            }
        }

        public string editRecord_Original(bool _set, string _record)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs eventArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            string returnValue;
            bool executionContextPushed = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::editRecord", 62);
                executionContextPushed = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.editRecord", 1, "Fenvaza");
                if (((object)DocumentView_E2.editRecordPreHandler != null) || ((object)DocumentView_E2.editRecordPostHandler != null))
                {
                    eventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((object)DocumentView_E2.editRecordPreHandler != null)
                    {
                        eventArgs.addArg("_set", (object)_set);
                        eventArgs.addArg("_record", (object)_record);
                        DocumentView_E2.editRecordPreHandler(eventArgs);
                        _set = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(eventArgs.getArg("_set"));
                        _record = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(eventArgs.getArg("_record"));
                    }
                }
                if (_set)
                {
                    long temp_tagRecId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.str2int64(_record);
                    if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(temp_tagRecId))
                    {
                        tagRecId = temp_tagRecId;
                    }
                    if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(tagRecId) && Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(tagTableId))
                    {
                        SysDictTable tagTable = ((SysDictTable)((new SysDictTable(tagTableId))).VerifyKernelClass());
                        Microsoft.Dynamics.Ax.Xpp.Common newTagCursor = tagTable.Makerecord();
                        if ((object)newTagCursor == null)
                        {
                            newTagCursor = new Microsoft.Dynamics.Ax.Xpp.Common();
                            newTagCursor.SetNullCursor();
                        }
                        tagCursor = newTagCursor;
                        tagCursor.Find(tagCursor.__tablehandle());
                        Microsoft.Dynamics.Ax.Xpp.Common tagCursor_RecId_2 = tagCursor;
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(tagCursor_RecId_2, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(tagCursor_RecId_2.__tablehandle(), "RecId")), new Microsoft.Dynamics.Ax.Xpp.valueNode(tagRecId), Microsoft.Dynamics.Ax.Xpp.CompareOperator.EQUAL), tagCursor);
                        tagCursor.EndFind();
                    }
                }
                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(tagCursor) && Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(tagTableId))
                {
                    SysDictTable tagTable_2 = ((SysDictTable)((new SysDictTable(tagTableId))).VerifyKernelClass());
                    returnValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(tagCursor.LoadField(tagTable_2.Titlefield1()));
                }
                else
                {
                    returnValue = "";
                }
                if ((object)DocumentView_E2.editRecordPostHandler != null)
                {
                    eventArgs.setArg("_set", (object)_set);
                    eventArgs.setArg("_record", (object)_record);
                    eventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue((object)returnValue);
                    DocumentView_E2.editRecordPostHandler(eventArgs);
                    returnValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(eventArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::editRecord", 62);
                if (executionContextPushed)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.editRecord", 1, "Fenvaza");
                }
            }
            return returnValue;
        }

        [System.Diagnostics.DebuggerHiddenAttribute()]
        public override void init()
        {
            if (DocumentView_E2.DocumentView_E2CoCHelper.initList.Count <= 0)
            {
                init_Original();
            }
            else
            {
                System.Collections.Generic.Stack<int> currentCoCMethodContext = null;
                try
                {
                    currentCoCMethodContext = retrieveCurrentCoCMethodContext("init");
                    currentCoCMethodContext.Push(0);
                    DocumentView_E2.DocumentView_E2CoCHelper.init(this);
                }
                finally
                {
                    currentCoCMethodContext.Pop();
                    if (currentCoCMethodContext.Count <= 0)
                    {
                        removeCurrentCoCMethodContext("init");
                    }
                }
            }
        }

        public void init_Original()
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs eventArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool executionContextPushed = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::init", 211);
                executionContextPushed = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.init", 1, "Fenvaza");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodStarted("`init", this);
                try
                {
                    using (Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                    {
                        __InitializeExtDesign(this);
                    }
                    if (((object)DocumentView_E2.initPreHandler != null) || ((object)DocumentView_E2.initPostHandler != null))
                    {
                        eventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                        if ((object)DocumentView_E2.initPreHandler != null)
                        {
                            DocumentView_E2.initPreHandler(eventArgs);
                        }
                    }
                    base.init();
                    bool hasArgsRecord = false;
                    if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(args()))
                    {
                        Microsoft.Dynamics.Ax.Xpp.Common argsRecord = args().record();
                        if ((object)argsRecord == null)
                        {
                            argsRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
                            argsRecord.SetNullCursor();
                        }
                        hasArgsRecord = Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(argsRecord);
                    }
                    if (hasArgsRecord && (args().dataset() == Dynamics.AX.Application.DocuRef.__k_DocuRefId))
                    {
                        Microsoft.Dynamics.Ax.Xpp.XppObjectBase caller = args().caller();
                        Microsoft.Dynamics.Ax.Xpp.Common receiptRecord = args().record();
                        if ((object)receiptRecord == null)
                        {
                            receiptRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
                            receiptRecord.SetNullCursor();
                        }
                        if (receiptRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                        {
                            receiptRef = (DocuRef)receiptRecord.GetMapTable();
                        }
                        else
                        {
                            receiptRef = new DocuRef();
                            receiptRef.SetNullCursor();
                        }
                        if ((Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(caller) && Form.formRunHasMethod((xFormRun)caller, "getCallerDocu")))
                        {
                            object callerDocu = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(Microsoft.Dynamics.Ax.Xpp.XppObjectBase.MakeReflectionCallOnObjectType(caller, "getCallerDocu", new object[0]));
                            if (callerDocu != null)
                            {
                                callerRef = (Microsoft.Dynamics.Ax.Xpp.Common)callerDocu;
                            }
                            else
                            {
                                callerRef = new Microsoft.Dynamics.Ax.Xpp.Common();
                                callerRef.SetNullCursor();
                            }
                            if (Form.formRunHasMethod((xFormRun)caller, "getDocuRef"))
                            {
                                object callerDocuRef = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(Microsoft.Dynamics.Ax.Xpp.XppObjectBase.MakeReflectionCallOnObjectType(caller, "getDocuRef", new object[0]));
                                Microsoft.Dynamics.Ax.Xpp.Common callerDocuRefRecord = callerDocuRef as Microsoft.Dynamics.Ax.Xpp.Common;
                                if (callerDocuRefRecord != null && callerDocuRefRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                                {
                                    receiptRef = (DocuRef)callerDocuRefRecord.GetMapTable();
                                }
                                else
                                {
                                    receiptRef = new DocuRef();
                                    receiptRef.SetNullCursor();
                                }
                                args().lookupRecord(receiptRef);
                            }
                            this.DocuRef = receiptRef;
                            FormDataSource docuRef_ds_1 = (FormDataSource)receiptRef.dataSource();
                            DocuRef_ds.query(docuRef_ds_1.query());
                        }
                        else
                        {
                            Microsoft.Dynamics.Ax.Xpp.Common receiptRecord_2 = args().record();
                            if ((object)receiptRecord_2 == null)
                            {
                                receiptRecord_2 = new Microsoft.Dynamics.Ax.Xpp.Common();
                                receiptRecord_2.SetNullCursor();
                            }
                            if (receiptRecord_2.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                            {
                                receiptRef = (DocuRef)receiptRecord_2.GetMapTable();
                            }
                            else
                            {
                                receiptRef = new DocuRef();
                                receiptRef.SetNullCursor();
                            }
                            receipt = Dynamics.AX.Application.DocuValue.find(receiptRef.ValueRecId);
                            DocuRef_ds.query().dataSourceName("DocuRef").addRange(Dynamics.AX.Application.DocuRef.__k_RefRecId_ID).value(Global.queryValue(receiptRef.RefRecId));
                            DocuRef_ds.query().dataSourceName("DocuRef").addRange(Dynamics.AX.Application.DocuRef.__k_RefTableId_ID).value(Global.queryValue(receiptRef.RefTableId));
                            DocuRef_ds.query().dataSourceName("DocuRef").addRange(Dynamics.AX.Application.DocuRef.__k_RefCompanyId_ID).value(Global.queryValue(receiptRef.RefCompanyId));
                        }
                    }
                    else
                    {
                        bool hasArgsValueRecord = false;
                        if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(args()))
                        {
                            Microsoft.Dynamics.Ax.Xpp.Common argsValueRecord = args().record();
                            if ((object)argsValueRecord == null)
                            {
                                argsValueRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
                                argsValueRecord.SetNullCursor();
                            }
                            hasArgsValueRecord = Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(argsValueRecord);
                        }
                        if (hasArgsValueRecord && (args().dataset() == Dynamics.AX.Application.DocuValue.__k_DocuValueId))
                        {
                            Microsoft.Dynamics.Ax.Xpp.Common valueRecord = args().record();
                            if ((object)valueRecord == null)
                            {
                                valueRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
                                valueRecord.SetNullCursor();
                            }
                            if (valueRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                            {
                                receipt = (DocuValue)valueRecord.GetMapTable();
                            }
                            else
                            {
                                receipt = new DocuValue();
                                receipt.SetNullCursor();
                            }
                            DocuRef_ds.query().dataSourceName("DocuValue").addRange(65534).value(Global.queryValue(((Microsoft.Dynamics.Ax.Xpp.Common)receipt).RecId));
                        }
                        else
                        {
                            DocuRef_ds.query().dataSourceName("DocuRef").addRange(65534).value(Global.queryValue(0));
                        }
                    }
                    updateButtonVisibilities();
                    int table = callerRef.TableId;
                    if (table == 0)
                    {
                        table = receiptRef.RefTableId;
                    }
                    if (DragDropHelper_E2.checkDocuLink() || !DragDropHelper_E2.checkTableSetup(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tableid2name(table)))
                    {
                        TagGroup.visible(false);
                        TagitGroup.visible(false);
                    }
                    else
                    {
                        QueryBuildDataSource tagRefDS = DocuRef_ds.query().dataSourceTable(TagRef_E2.__k_TagRef_E2Id);
                        if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(tagRefDS))
                        {
                            int n = 0;
                            for (n = 1; n <= DocuRef_ds.query().dataSourceCount(); n++)
                            {
                                tagRefDS = DocuRef_ds.query().dataSourceNo(n);
                                if (tagRefDS.table() == Dynamics.AX.Application.TagDefinition_E2.__k_TagDefinition_E2Id)
                                {
                                    break;
                                }
                            }
                        }
                        if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(tagRefDS))
                        {
                            QueryBuildDataSource bq = DocuRef_ds.query().dataSourceName("DocuRef").addDataSource(TagRef_E2.__k_TagRef_E2Id);
                            bq.addLink(65534, TagRef_E2.__k_RefRecId_ID);
                            bq.addLink(65535, TagRef_E2.__k_RefTableId_ID);
                            bq.joinMode(JoinMode.OuterJoin);
                            QueryBuildDataSource be = bq.addDataSource(Dynamics.AX.Application.TagDefinition_E2.__k_TagDefinition_E2Id);
                            be.addLink(TagRef_E2.__k_TagRefId_ID, 65534);
                            be.joinMode(JoinMode.OuterJoin);
                            tagRange = SysQuery.findOrCreateRange(be, Dynamics.AX.Application.TagDefinition_E2.__k_TagName_ID);
                        }
                        else
                        {
                            tagRange = SysQuery.findOrCreateRange(tagRefDS, Dynamics.AX.Application.TagDefinition_E2.__k_TagName_ID);
                        }
                        bool allowTag = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean((int)Dynamics.AX.Application.DragDropParameters_E2.find().TagCreation);
                        TagGroup.visible(allowTag);
                        TagItControl_E21.enabled(allowTag);
                        TagItControl_E21.allowEdit(allowTag);
                    }
                    if ((object)DocumentView_E2.initPostHandler != null)
                    {
                        eventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                        DocumentView_E2.initPostHandler(eventArgs);
                    }
                }
                finally
                {
                    Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodEnded("`init", this);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::init", 211);
                if (executionContextPushed)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.init", 1, "Fenvaza");
                }
            }
        }

        private void updateButtonVisibilities()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::updateButtonVisibilities", 236);
                FormRun callerFormRun = (FormRun)(args().caller());
                if ((Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(callerFormRun) && (callerFormRun.design().windowType() == FormWindowType.Dialog)))
                {
                    return;
                }
                if ((Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(callerFormRun) && (callerFormRun.design().style() == FormStyle.LookupList)))
                {
                    return;
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::updateButtonVisibilities", 236);
            }
        }

        private void refreshCaller()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::refreshCaller", 252);
                Microsoft.Dynamics.Ax.Xpp.XppObjectBase callerFormRun = args().caller();
                if ((Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(callerFormRun) && Form.formRunHasMethod((xFormRun)callerFormRun, "refresh")))
                {
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::refreshCaller", 252);
            }
        }

        private string getLanguageId()
        {
            string returnValue;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::getLanguageId", 258);
                string info_language_0 = ((xInfo)(new xInfo()).VerifyKernelClass()).language();
                returnValue = SrsReportRunUtil.getSpecificCultureName(info_language_0);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::getLanguageId", 258);
            }

            return returnValue;
        }

        private string getPdfFileName()
        {
            string returnValue;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::getPdfFileName", 268);
                string tmp_receiptRef_originalFileName_3 = receiptRef.originalFileName();
                returnValue = tmp_receiptRef_originalFileName_3;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::getPdfFileName", 268);
            }

            return returnValue;
        }

        [System.Diagnostics.DebuggerHiddenAttribute()]
        public override void run()
        {
            if (DocumentView_E2.DocumentView_E2CoCHelper.runList.Count <= 0)
            {
                run_Original();
            }
            else
            {
                System.Collections.Generic.Stack<int> currentCoCMethodContext = null;
                try
                {
                    currentCoCMethodContext = retrieveCurrentCoCMethodContext("run");
                    currentCoCMethodContext.Push(0);
                    DocumentView_E2.DocumentView_E2CoCHelper.run(this);
                }
                finally
                {
                    currentCoCMethodContext.Pop();
                    if (currentCoCMethodContext.Count <= 0)
                    {
                        removeCurrentCoCMethodContext("run");
                    }
                }
            }
        }

        public void run_Original()
        {
            bool executionContextPushed = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs eventArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::run", 285);
                executionContextPushed = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.run", 1, "Fenvaza");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodStarted("`run", this);
                try
                {
                    if (((object)DocumentView_E2.runPreHandler != null) || ((object)DocumentView_E2.runPostHandler != null))
                    {
                        eventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                        if ((object)DocumentView_E2.runPreHandler != null)
                        {
                            DocumentView_E2.runPreHandler(eventArgs);
                        }
                    }
                    base.run();
                    this.forceLegacyGrid();
                    DocuRef_ds.positionToRecord(receiptRef);
                    args().lookupRecord(receiptRef);
                    DocuRef_ds.research(true);
                    if ((object)DocumentView_E2.runPostHandler != null)
                    {
                        eventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                        DocumentView_E2.runPostHandler(eventArgs);
                    }
                }
                finally
                {
                    Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodEnded("`run", (xFormRun)this);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::run", 285);
                if (executionContextPushed)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.run", 1, "Fenvaza");
                }
            }
        }

        [System.Diagnostics.DebuggerHiddenAttribute()]
        public override void close()
        {
            if (DocumentView_E2.DocumentView_E2CoCHelper.closeList.Count <= 0)
            {
                close_Original();
            }
            else
            {
                System.Collections.Generic.Stack<int> currentCoCMethodContext = null;
                try
                {
                    currentCoCMethodContext = retrieveCurrentCoCMethodContext("close");
                    currentCoCMethodContext.Push(0);
                    DocumentView_E2.DocumentView_E2CoCHelper.close(this);
                }
                finally
                {
                    currentCoCMethodContext.Pop();
                    if (currentCoCMethodContext.Count <= 0)
                    {
                        removeCurrentCoCMethodContext("close");
                    }
                }
            }
        }

        public void close_Original()
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs eventArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool executionContextPushed = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::close", 295);
                executionContextPushed = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.close", 1, "Fenvaza");
                if (((object)DocumentView_E2.closePreHandler != null) || ((object)DocumentView_E2.closePostHandler != null))
                {
                    eventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((object)DocumentView_E2.closePreHandler != null)
                    {
                        DocumentView_E2.closePreHandler(eventArgs);
                    }
                }
                base.close();
                refreshCaller();
                if ((object)DocumentView_E2.closePostHandler != null)
                {
                    eventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    DocumentView_E2.closePostHandler(eventArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::close", 295);
                if (executionContextPushed)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.close", 1, "Fenvaza");
                }
            }
        }

        private void selectDocuRefRecord(DocuRef _docuRef)
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::selectDocuRefRecord", 313);
                DocuRef_ds.positionToRecord(this.DocuRef);
                openDocViewer();
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::selectDocuRefRecord", 313);
            }
        }

        [System.Diagnostics.DebuggerHiddenAttribute()]
        public virtual Microsoft.Dynamics.Ax.Xpp.Common getDocuRef()
        {
            if (DocumentView_E2.DocumentView_E2CoCHelper.getDocuRefList.Count <= 0)
            {
                return getDocuRef_Original();
            }
            System.Collections.Generic.Stack<int> currentCoCMethodContext = null;
            try
            {
                currentCoCMethodContext = retrieveCurrentCoCMethodContext("getDocuRef");
                currentCoCMethodContext.Push(0);
                return DocumentView_E2.DocumentView_E2CoCHelper.getDocuRef(this);
            }
            finally
            {
                currentCoCMethodContext.Pop();
                if (currentCoCMethodContext.Count <= 0)
                {
                    removeCurrentCoCMethodContext("getDocuRef");
                }
            }
        }

        public Microsoft.Dynamics.Ax.Xpp.Common getDocuRef_Original()
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs eventArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            Microsoft.Dynamics.Ax.Xpp.Common returnValue;
            bool executionContextPushed = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::getDocuRef", 318);
                executionContextPushed = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.getDocuRef", 1, "Fenvaza");
                if (((object)DocumentView_E2.getDocuRefPreHandler != null) || ((object)DocumentView_E2.getDocuRefPostHandler != null))
                {
                    eventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((object)DocumentView_E2.getDocuRefPreHandler != null)
                    {
                        DocumentView_E2.getDocuRefPreHandler(eventArgs);
                    }
                }
                returnValue = DocuRef_Rel;
                if ((object)DocumentView_E2.getDocuRefPostHandler != null)
                {
                    eventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue((object)returnValue);
                    DocumentView_E2.getDocuRefPostHandler(eventArgs);
                    object handlerReturnValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(eventArgs.getReturnValue());
                    if (handlerReturnValue != null)
                    {
                        returnValue = (Microsoft.Dynamics.Ax.Xpp.Common)handlerReturnValue;
                    }
                    else
                    {
                        returnValue = new Microsoft.Dynamics.Ax.Xpp.Common();
                        returnValue.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::getDocuRef", 318);
                if (executionContextPushed)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.getDocuRef", 1, "Fenvaza");
                }
            }
            return returnValue;
        }

        [System.Diagnostics.DebuggerHiddenAttribute()]
        public virtual void openDocViewer()
        {
            if (DocumentView_E2.DocumentView_E2CoCHelper.openDocViewerList.Count <= 0)
            {
                openDocViewer_Original();
            }
            else
            {
                System.Collections.Generic.Stack<int> currentCoCMethodContext = null;
                try
                {
                    currentCoCMethodContext = retrieveCurrentCoCMethodContext("openDocViewer");
                    currentCoCMethodContext.Push(0);
                    DocumentView_E2.DocumentView_E2CoCHelper.openDocViewer(this);
                }
                finally
                {
                    currentCoCMethodContext.Pop();
                    if (currentCoCMethodContext.Count <= 0)
                    {
                        removeCurrentCoCMethodContext("openDocViewer");
                    }
                }
            }
        }

        public void openDocViewer_Original()
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs eventArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool executionContextPushed = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::openDocViewer", 332);
                executionContextPushed = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.openDocViewer", 1, "Fenvaza");
                if (((object)DocumentView_E2.openDocViewerPreHandler != null) || ((object)DocumentView_E2.openDocViewerPostHandler != null))
                {
                    eventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((object)DocumentView_E2.openDocViewerPreHandler != null)
                    {
                        DocumentView_E2.openDocViewerPreHandler(eventArgs);
                    }
                }
                MenuFunction m = ((MenuFunction)((new MenuFunction("DocumentView_E2", MenuItemType.Display)).VerifyKernelClass()));
                m.copyCallerQuery(CopyCallerQuery.No);
                Args a = ((Args)((new Args()).VerifyKernelClass()));
                a.record(DocuRef_Rel);
                m.run(a);
                if ((object)DocumentView_E2.openDocViewerPostHandler != null)
                {
                    eventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    DocumentView_E2.openDocViewerPostHandler(eventArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::openDocViewer", 332);
                if (executionContextPushed)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.openDocViewer", 1, "Fenvaza");
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public override void __InitMember()
        {
            bool MethodExecutionContextPushed = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::__InitMember", 0);
                MethodExecutionContextPushed = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.__InitMember", 1, "Fenvaza");
                DocumentView_E2.DocuRefDataSource DocuRef_ds_local = (DocumentView_E2.DocuRefDataSource)base.dataSource("DocuRef");
                DocuRef_ds = DocuRef_ds_local;
                FormDataSource DocuValue_ds_local = (FormDataSource)base.dataSource("DocuValue");
                DocuValue_ds = DocuValue_ds_local;
                DocumentView_E2.DocuRefRelDataSource DocuRef_Rel_ds_local = (DocumentView_E2.DocuRefRelDataSource)base.dataSource("DocuRef_Rel");
                DocuRef_Rel_ds = DocuRef_Rel_ds_local;
                int DocumentActionsIdx = this.controlId("DocumentActions");
                FormButtonGroupControl DocumentActions_local = (FormButtonGroupControl)base.control(DocumentActionsIdx);
                DocumentActions = DocumentActions_local;
                int NavigationGroupIdx = this.controlId("NavigationGroup");
                FormGroupControl NavigationGroup_local = (FormGroupControl)base.control(NavigationGroupIdx);
                NavigationGroup = NavigationGroup_local;
                int DocumentsIdx = this.controlId("Documents");
                FormGridControl Documents_local = (FormGridControl)base.control(DocumentsIdx);
                Documents = Documents_local;
                int TagitGroupIdx = this.controlId("TagitGroup");
                FormGroupControl TagitGroup_local = (FormGroupControl)base.control(TagitGroupIdx);
                TagitGroup = TagitGroup_local;
                int TagItControl_E21Idx = this.controlId("TagItControl_E21");
                TagItControl_E2 TagItControl_E21_local = (TagItControl_E2)base.control(TagItControl_E21Idx);
                TagItControl_E21 = TagItControl_E21_local;
                int TagGroupIdx = this.controlId("TagGroup");
                FormGroupControl TagGroup_local = (FormGroupControl)base.control(TagGroupIdx);
                TagGroup = TagGroup_local;
                int TableLookupIdx = this.controlId("TableLookup");
                DocumentView_E2.TableLookup TableLookup_local = (DocumentView_E2.TableLookup)base.control(TableLookupIdx);
                TableLookupControl = TableLookup_local;
                int TableIdentifierIdx = this.controlId("TableIdentifier");
                DocumentView_E2.TableIdentifier TableIdentifier_local = (DocumentView_E2.TableIdentifier)base.control(TableIdentifierIdx);
                TableIdentifierControl = TableIdentifier_local;
                int RecordLookupIdx = this.controlId("RecordLookup");
                DocumentView_E2.RecordLookup RecordLookup_local = (DocumentView_E2.RecordLookup)base.control(RecordLookupIdx);
                RecordLookupControl = RecordLookup_local;
                int RecordIdentifierIdx = this.controlId("RecordIdentifier");
                DocumentView_E2.RecordIdentifier RecordIdentifier_local = (DocumentView_E2.RecordIdentifier)base.control(RecordIdentifierIdx);
                RecordIdentifierControl = RecordIdentifier_local;
                int AddTagIdx = this.controlId("AddTag");
                DocumentView_E2.AddTag AddTag_local = (DocumentView_E2.AddTag)base.control(AddTagIdx);
                AddTagControl = AddTag_local;
                int ViewerTabIdx = this.controlId("ViewerTab");
                FormTabControl ViewerTab_local = (FormTabControl)base.control(ViewerTabIdx);
                ViewerTab = ViewerTab_local;
                int PreviousRecordIdx = this.controlId("PreviousRecord");
                FormCommandButtonControl PreviousRecord_local = (FormCommandButtonControl)base.control(PreviousRecordIdx);
                PreviousRecord = PreviousRecord_local;
                int DocuViewerContainer1Idx = this.controlId("DocuViewerContainer1");
                DocuViewerContainer_ettach DocuViewerContainer1_local = (DocuViewerContainer_ettach)base.control(DocuViewerContainer1Idx);
                DocuViewerContainer1 = DocuViewerContainer1_local;
                int AttachmentsGrpIdx = this.controlId("AttachmentsGrp");
                FormGroupControl AttachmentsGrp_local = (FormGroupControl)base.control(AttachmentsGrpIdx);
                AttachmentsGrp = AttachmentsGrp_local;
                int RefAttachmentsListIdx = this.controlId("RefAttachmentsList");
                FormGridControl RefAttachmentsList_local = (FormGridControl)base.control(RefAttachmentsListIdx);
                RefAttachmentsList = RefAttachmentsList_local;
                int DocuValue_FileNameIdx = this.controlId("DocuValue_FileName");
                FormStringControl DocuValue_FileName_local = (FormStringControl)base.control(DocuValue_FileNameIdx);
                DocuValue_FileName = DocuValue_FileName_local;
                int ViewAttachmentsIdx = this.controlId("ViewAttachments");
                DocumentView_E2.ViewAttachments ViewAttachments_local = (DocumentView_E2.ViewAttachments)base.control(ViewAttachmentsIdx);
                ViewAttachmentsControl = ViewAttachments_local;
                int NextRecordIdx = this.controlId("NextRecord");
                FormCommandButtonControl NextRecord_local = (FormCommandButtonControl)base.control(NextRecordIdx);
                NextRecord = NextRecord_local;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::__InitMember", 0);
                if (MethodExecutionContextPushed)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.__InitMember", 1, "Fenvaza");
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public override void __InitDataMethods()
        {
            bool MethodExecutionContextPushed = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::__InitDataMethods", 0);
                MethodExecutionContextPushed = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.__InitDataMethods", 1, "Fenvaza");
                addDisplayMethod("editTable", 2, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("TableLabel"), 0);
                addDisplayMethod("editRecord", 2, 0, 0, 0);
                addDisplayMethod("fileExtension", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("smmFileExtension"), 0, "DocuRef", true);
                addDisplayMethod("fileType", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("FilenameType"), 0, "DocuRef", true);
                addDisplayMethod("tableLabel", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("TableLabel"), 0, "DocuRef", true);
                addDisplayMethod("firstLine", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("FirstLine"), 0, "DocuRef", true);
                addDisplayMethod("isValueAttached", 1, 20, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("DocuIsValueAttached"), 0, "DocuRef", true);
                addDisplayMethod("originalFileName", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("Filename"), 0, "DocuRef", true);
                addDisplayMethod("refCaption", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("TableCaption"), 0, "DocuRef", true);
                addDisplayMethod("refTablename", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("TableName"), 0, "DocuRef", true);
                addDisplayMethod("url", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("URL"), 0, "DocuRef", true);
                addDisplayMethod("DocuRef_E2_Extension.getThumbnail_E2", 3, 7, 0, Dynamics.AX.Application.DocuRef.__k_DocuRefId, "DocuRef", true);
                addDisplayMethod("DocuRef_E2_Extension.tableLabelE2", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("TableLabel"), 0, "DocuRef", true);
                addDisplayMethod("DocuRef_E2_Extension.fileIdentifier_E2", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef", true);
                addDisplayMethod("DocuRef_E2_Extension.fileDetails_E2", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef", true);
                addDisplayMethod("DocuRef_E2_Extension.recordIdentifiers_E2", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef", true);
                addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "DocuRef", true);
                addDisplayMethod("getThumbnail_E2", 3, 7, 0, Dynamics.AX.Application.DocuRef.__k_DocuRefId, "DocuRef", false); addDisplayMethod("fileName", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("Filename"), 0, "DocuValue", true);
                addDisplayMethod("fileNameValue", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("Filename"), 0, "DocuValue", true);
                addDisplayMethod("GetFriendlyTimeSpan", 1, 0, 0, 0, "DocuValue", true);
                addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "DocuValue", true);
                addDisplayMethod("fileExtension", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("smmFileExtension"), 0, "DocuRef_Rel", true);
                addDisplayMethod("fileType", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("FilenameType"), 0, "DocuRef_Rel", true);
                addDisplayMethod("tableLabel", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("TableLabel"), 0, "DocuRef_Rel", true);
                addDisplayMethod("firstLine", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("FirstLine"), 0, "DocuRef_Rel", true);
                addDisplayMethod("isValueAttached", 1, 20, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("DocuIsValueAttached"), 0, "DocuRef_Rel", true);
                addDisplayMethod("originalFileName", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("Filename"), 0, "DocuRef_Rel", true);
                addDisplayMethod("refCaption", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("TableCaption"), 0, "DocuRef_Rel", true);
                addDisplayMethod("refTablename", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("TableName"), 0, "DocuRef_Rel", true);
                addDisplayMethod("url", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("URL"), 0, "DocuRef_Rel", true);
                addDisplayMethod("DocuRef_E2_Extension.getThumbnail_E2", 3, 7, 0, Dynamics.AX.Application.DocuRef.__k_DocuRefId, "DocuRef_Rel", true);
                addDisplayMethod("DocuRef_E2_Extension.tableLabelE2", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("TableLabel"), 0, "DocuRef_Rel", true);
                addDisplayMethod("DocuRef_E2_Extension.fileIdentifier_E2", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef_Rel", true);
                addDisplayMethod("DocuRef_E2_Extension.fileDetails_E2", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef_Rel", true);
                addDisplayMethod("DocuRef_E2_Extension.recordIdentifiers_E2", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef_Rel", true);
                addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "DocuRef_Rel", true);
                addDisplayMethod("getThumbnail_E2", 3, 7, 0, Dynamics.AX.Application.DocuRef.__k_DocuRefId, "DocuRef_Rel", false);
                if (null == DocumentView_E2__extensionDataMethods)
                {
                    DocumentView_E2__extensionDataMethods = Microsoft.Dynamics.Ax.Xpp.FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("DocumentView_E2");
                }
                DocumentView_E2__extensionDataMethods(this);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::__InitDataMethods", 0);
                if (MethodExecutionContextPushed)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.__InitDataMethods", 1, "Fenvaza");
                }
            }
        }

        private System.Collections.Generic.Stack<int> retrieveCurrentCoCMethodContext(string stackName)
        {
            if ((this._xppExecutionContext == null))
            {
                this._xppExecutionContext = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> currentCoCMethodContext;
            if (_xppExecutionContext.TryGetValue(stackName, out currentCoCMethodContext))
            {
                return currentCoCMethodContext;
            }
            else
            {
                currentCoCMethodContext = new System.Collections.Generic.Stack<int>();
                this._xppExecutionContext.Add(stackName, currentCoCMethodContext);
                return currentCoCMethodContext;
            }
        }

        private void removeCurrentCoCMethodContext(string stackName)
        {
            this._xppExecutionContext.Remove(stackName);
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            [System.Diagnostics.DebuggerHiddenAttribute()]
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DocumentView_E2), this);
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DocuRef DocuRef
        {
            get
            {
                if ((_DocuRef == null))
                {
                    FormObjectSet ds_1 = this.dataSource("DocuRef");
                    if ((ds_1 == null))
                    {
                        return new DocuRef();
                    }
                    _DocuRef = ((object)ds_1.cursor() as DocuRef);
                }
                return _DocuRef;
            }
            set
            {
                this._DocuRef = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Query DocuRef_q
        {
            get
            {
                if ((_DocuRef_q == null))
                {
                    FormObjectSet ds_1 = this.dataSource("DocuRef");
                    _DocuRef_q = ((object)((FormDataSource)ds_1).query() as Query);
                }
                return this._DocuRef_q;
            }
            set
            {
                this._DocuRef_q = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private QueryRun DocuRef_qr
        {
            get
            {
                if ((_DocuRef_qr == null))
                {
                    FormObjectSet ds_1 = this.dataSource("DocuRef");
                    _DocuRef_qr = ((object)((FormDataSource)ds_1).queryRun() as QueryRun);
                }
                return this._DocuRef_qr;
            }
            set
            {
                this._DocuRef_qr = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DocuValue DocuValue
        {
            get
            {
                if ((_DocuValue == null))
                {
                    FormObjectSet ds_1 = this.dataSource("DocuValue");
                    if ((ds_1 == null))
                    {
                        return new DocuValue();
                    }
                    _DocuValue = ((object)ds_1.cursor() as DocuValue);
                }
                return _DocuValue;
            }
            set
            {
                this._DocuValue = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Query DocuValue_q
        {
            get
            {
                if ((_DocuValue_q == null))
                {
                    FormObjectSet ds_1 = this.dataSource("DocuValue");
                    _DocuValue_q = ((object)((FormDataSource)ds_1).query() as Query);
                }
                return this._DocuValue_q;
            }
            set
            {
                this._DocuValue_q = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private QueryRun DocuValue_qr
        {
            get
            {
                if ((_DocuValue_qr == null))
                {
                    FormObjectSet ds_1 = this.dataSource("DocuValue");
                    _DocuValue_qr = ((object)((FormDataSource)ds_1).queryRun() as QueryRun);
                }
                return this._DocuValue_qr;
            }
            set
            {
                this._DocuValue_qr = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DocuRef DocuRef_Rel
        {
            get
            {
                if ((_DocuRef_Rel == null))
                {
                    FormObjectSet ds_1 = this.dataSource("DocuRef_Rel");
                    if ((ds_1 == null))
                    {
                        return new DocuRef();
                    }
                    _DocuRef_Rel = ((object)ds_1.cursor() as DocuRef);
                }
                return _DocuRef_Rel;
            }
            set
            {
                this._DocuRef_Rel = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Query DocuRef_Rel_q
        {
            get
            {
                if ((_DocuRef_Rel_q == null))
                {
                    FormObjectSet ds_1 = this.dataSource("DocuRef_Rel");
                    _DocuRef_Rel_q = ((object)((FormDataSource)ds_1).query() as Query);
                }
                return this._DocuRef_Rel_q;
            }
            set
            {
                this._DocuRef_Rel_q = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private QueryRun DocuRef_Rel_qr
        {
            get
            {
                if ((_DocuRef_Rel_qr == null))
                {
                    FormObjectSet ds_1 = this.dataSource("DocuRef_Rel");
                    _DocuRef_Rel_qr = ((object)((FormDataSource)ds_1).queryRun() as QueryRun);
                }
                return this._DocuRef_Rel_qr;
            }
            set
            {
                this._DocuRef_Rel_qr = value;
            }
        }
        public FormDataSource DocuRef_ds;
        public FormDataSource DocuRef_Rel_ds;
        public FormButtonGroupControl DocumentActions;
        public FormGroupControl NavigationGroup;
        public FormGridControl Documents;
        public FormGroupControl TagitGroup;
        public TagItControl_E2 TagItControl_E21;
        public FormGroupControl TagGroup;
        private TableLookup TableLookupControl;
        private TableIdentifier TableIdentifierControl;
        private RecordLookup RecordLookupControl;
        private RecordIdentifier RecordIdentifierControl;
        private AddTag AddTagControl;
        public FormTabControl ViewerTab;
        public FormCommandButtonControl PreviousRecord;
        public DocuViewerContainer_ettach DocuViewerContainer1;
        public FormGroupControl AttachmentsGrp;
        public FormGridControl RefAttachmentsList;
        public FormStringControl DocuValue_FileName;
        private ViewAttachments ViewAttachmentsControl;
        public FormCommandButtonControl NextRecord;
        public Form form;
        public DocumentView_E2 element;
        private xArgs xArgs;
        private static System.Action<xFormRun> DocumentView_E2__extensionDataMethods = null;

        public DocumentView_E2()
            : base()
        {
            this.__InitFields();
            Args tmpParm = new Args();
            tmpParm.name("DocumentView_E2");
            this.__SetupArgs(tmpParm);
        }

        private void __InitFields()
        {
            receipt = new DocuValue();
            receiptRef = new DocuRef();
            tagCursor = new Microsoft.Dynamics.Ax.Xpp.Common();
            callerRef = new Microsoft.Dynamics.Ax.Xpp.Common();
        }

        public override int handle()
        {
            return FormId;
        }

        public override int kernelhandle()
        {
            return FormId;
        }

        private void __SetupArgs(xArgs _args)
        {
            this.xArgs = _args;
            if (this.xArgs.@object() == null)
            {
                this.xArgs.name("DocumentView_E2");
            }
            this.element = this;
            this.@new(this.xArgs);
            form = this.form();
            base.RegisterXppILImplementation("Forms.DocumentView_E2");
        }

        public DocumentView_E2(xArgs _xArgs)
            : base()
        {
            this.__InitFields();
            this.__SetupArgs(_xArgs);
        }

        internal static Form __InitializeExtDesign(FormRun formRun)
        {
            bool MethodExecutionContextPushed = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::__InitializeExtDesign", 213);
                MethodExecutionContextPushed = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.__InitializeExtDesign", 1, "Fenvaza");
                Form tmpForm = formRun.form();
                FormBuildDesign tmpDesign = null;
                FormBuildControl tmpParentControl = null;
                FormBuildDataSource tmpDocuRef_ds = null;
                FormBuildDataSource tmpDocuValue_ds = null;
                FormBuildDataSource tmpDocuRef_Rel_ds = null;
                QuickFilterControlBuild tmpNavigationGroupQuickFilterControl = null;
                FormBuildStringControl tmpFilterTags = null;
                TagItControlBuild_E2 tmpTagItControl_E21 = null;
                FormBindingDataField tmpTagItControl_E21Field = null;
                FormBuildStringControl tmpDocuRef_RecordIdentifiers = null;
                DocuViewerFullscreenHostControlBuilder_E2 tmpDocuViewerFullscreenHost = null;
                DocuViewerContainerBuild_ettach tmpDocuViewerContainer1 = null;
                tmpDesign = tmpForm.design();
                tmpDocuRef_ds = tmpForm.dataSource("DocuRef");
                tmpDocuValue_ds = tmpForm.dataSource("DocuValue");
                tmpDocuRef_Rel_ds = tmpForm.dataSource("DocuRef_Rel");
                tmpParentControl = tmpDesign.control("NavigationGroup") as FormBuildControl;
                tmpNavigationGroupQuickFilterControl = (QuickFilterControlBuild)tmpParentControl.addControlEx("QuickFilterControl", "QuickFilterControl", null, true);
                tmpNavigationGroupQuickFilterControl.name("QuickFilterControl");
                tmpNavigationGroupQuickFilterControl.width(0, ColumnWidth.Max);
                tmpNavigationGroupQuickFilterControl.targetControlName("Documents");
                tmpParentControl = tmpDesign.control("TagitGroup") as FormBuildControl;
                tmpFilterTags = (FormBuildStringControl)(tmpDesign.control("FilterTags") as FormBuildControl);
                tmpTagItControl_E21 = (TagItControlBuild_E2)tmpParentControl.addControlEx("TagItControl_E2", "TagItControl_E21", tmpFilterTags);
                tmpTagItControl_E21.autoDeclaration(true);
                tmpTagItControl_E21.name("TagItControl_E21");
                tmpTagItControl_E21.neededPermission(Permission.Write);
                tmpTagItControl_E21.dataSource("DocuRef");
                tmpTagItControl_E21.parmDataSource("DocuRef");
                tmpTagItControl_E21Field = new FormBindingDataField();
                tmpTagItControl_E21Field.parmDataSource("DocuRef");
                tmpTagItControl_E21Field.parmDataField("RecordIdentifiers_E2");
                tmpTagItControl_E21.parmTags(tmpTagItControl_E21Field);
                tmpParentControl = tmpDesign.control("Header") as FormBuildControl;
                tmpDocuRef_RecordIdentifiers = (FormBuildStringControl)(tmpDesign.control("DocuRef_RecordIdentifiers") as FormBuildControl);
                tmpDocuViewerFullscreenHost = (DocuViewerFullscreenHostControlBuilder_E2)tmpParentControl.addControlEx("DocuViewerFullscreenHostControl_E2", "DocuViewerFullscreenHost", tmpDocuRef_RecordIdentifiers);
                tmpDocuViewerFullscreenHost.name("DocuViewerFullscreenHost");
                tmpParentControl = tmpDesign.control("ContentGroup") as FormBuildControl;
                tmpDocuViewerContainer1 = (DocuViewerContainerBuild_ettach)tmpParentControl.addControlEx("DocuViewerContainer_ettach", "DocuViewerContainer1", null, true);
                tmpDocuViewerContainer1.autoDeclaration(true);
                tmpDocuViewerContainer1.name("DocuViewerContainer1");
                tmpDocuViewerContainer1.neededPermission(Permission.Write);
                tmpDocuViewerContainer1.autoDeclaration(true);
                tmpDocuViewerContainer1.name("DocuViewerContainer1");
                tmpDocuViewerContainer1.neededPermission(Permission.Write);
                tmpDocuViewerContainer1.height(0, ColumnWidth.Max);
                tmpDocuViewerContainer1.width(0, ColumnWidth.Max);
                tmpDocuViewerContainer1.imageAnnotatorControllerClassName("DocuRefImageAnnotatorController");
                tmpDocuViewerContainer1.dataSource("DocuRef");
                tmpDocuViewerContainer1.disableDelete(Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id("boolean"), "True")));
                tmpDocuViewerContainer1.disableUpload(Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id("boolean"), "True")));
                tmpDocuViewerContainer1.disableURL(Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id("boolean"), "False")));
                tmpDocuViewerContainer1.disableNotes(Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id("boolean"), "False")));
                tmpDocuViewerContainer1.disableAnnotator(Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id("boolean"), "False")));
                tmpDocuViewerContainer1.disableDocumentViewer(Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id("boolean"), "False")));
                tmpDocuViewerContainer1.maxWidth(0);
                tmpDocuViewerContainer1.maxHeight(0);
                tmpDocuViewerContainer1.showScanProcessInfo(Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id("boolean"), "False")));
                tmpDocuViewerContainer1.isPreviewForm(Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id("boolean"), "False")));
                return tmpForm;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::__InitializeExtDesign", 213);
                if (MethodExecutionContextPushed)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.__InitializeExtDesign", 1, "Fenvaza");
                }
            }
        }

        public class DocumentView_E2CoCHelper
        {
            public static System.Collections.Generic.List<DocumentView_E2.editTableDelegate> editTableList = new System.Collections.Generic.List<DocumentView_E2.editTableDelegate>(4);
            public static System.Collections.Generic.List<System.Type> editTableTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DocumentView_E2.editRecordDelegate> editRecordList = new System.Collections.Generic.List<DocumentView_E2.editRecordDelegate>(4);
            public static System.Collections.Generic.List<System.Type> editRecordTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DocumentView_E2.initDelegate> initList = new System.Collections.Generic.List<DocumentView_E2.initDelegate>(4);
            public static System.Collections.Generic.List<System.Type> initTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DocumentView_E2.runDelegate> runList = new System.Collections.Generic.List<DocumentView_E2.runDelegate>(4);
            public static System.Collections.Generic.List<System.Type> runTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DocumentView_E2.closeDelegate> closeList = new System.Collections.Generic.List<DocumentView_E2.closeDelegate>(4);
            public static System.Collections.Generic.List<System.Type> closeTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DocumentView_E2.getDocuRefDelegate> getDocuRefList = new System.Collections.Generic.List<DocumentView_E2.getDocuRefDelegate>(4);
            public static System.Collections.Generic.List<System.Type> getDocuRefTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DocumentView_E2.openDocViewerDelegate> openDocViewerList = new System.Collections.Generic.List<DocumentView_E2.openDocViewerDelegate>(4);
            public static System.Collections.Generic.List<System.Type> openDocViewerTypeList = new System.Collections.Generic.List<System.Type>(4);

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static string editTable(DocumentView_E2 instance, bool _set, string _table)
            {
                System.Collections.Generic.Stack<int> currentCoCMethodContext = instance.retrieveCurrentCoCMethodContext("editTable");
                System.Collections.Generic.Stack<int> __currentCoCMethodContext = currentCoCMethodContext;
                if ((currentCoCMethodContext != null) && !((editTableList == null) || (__currentCoCMethodContext.Count == 0)))
                {
                    int tmpCoCMethodStackLocalCounter = __currentCoCMethodContext.Peek();
                    if (tmpCoCMethodStackLocalCounter < editTableList.Count)
                    {
                        while (tmpCoCMethodStackLocalCounter < editTableTypeList.Count)
                        {
                            bool tmpIsCoCNextCallNotOverriden = instance.GetType().Equals(editTableTypeList[tmpCoCMethodStackLocalCounter]) || instance.GetType().IsSubclassOf(editTableTypeList[tmpCoCMethodStackLocalCounter]);
                            if (tmpIsCoCNextCallNotOverriden)
                            {
                                break;
                            }
                            tmpCoCMethodStackLocalCounter++;
                        }
                        if (tmpCoCMethodStackLocalCounter < editTableList.Count)
                        {
                            DocumentView_E2.editTableDelegate tmpCallerCoCMethod = editTableList[tmpCoCMethodStackLocalCounter];
                            DocumentView_E2 _instance = instance;
                            bool _set_ = _set;
                            string _table_ = _table;
                            __currentCoCMethodContext.Pop();
                            __currentCoCMethodContext.Push(tmpCoCMethodStackLocalCounter + 1);
                            return tmpCallerCoCMethod(_instance, _set_, _table_);
                        }
                        else
                        {
                            __currentCoCMethodContext.Pop();
                            __currentCoCMethodContext.Push(tmpCoCMethodStackLocalCounter);
                        }
                    }
                }
                return instance.editTable_Original(_set, _table);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static string editRecord(DocumentView_E2 instance, bool _set, string _record)
            {
                System.Collections.Generic.Stack<int> currentCoCMethodContext = instance.retrieveCurrentCoCMethodContext("editRecord");
                System.Collections.Generic.Stack<int> __currentCoCMethodContext = currentCoCMethodContext;
                if ((currentCoCMethodContext != null) && !((editRecordList == null) || (__currentCoCMethodContext.Count == 0)))
                {
                    int tmpCoCMethodStackLocalCounter = __currentCoCMethodContext.Peek();
                    if (tmpCoCMethodStackLocalCounter < editRecordList.Count)
                    {
                        while (tmpCoCMethodStackLocalCounter < editRecordTypeList.Count)
                        {
                            bool tmpIsCoCNextCallNotOverriden = instance.GetType().Equals(editRecordTypeList[tmpCoCMethodStackLocalCounter]) || instance.GetType().IsSubclassOf(editRecordTypeList[tmpCoCMethodStackLocalCounter]);
                            if (tmpIsCoCNextCallNotOverriden)
                            {
                                break;
                            }
                            tmpCoCMethodStackLocalCounter++;
                        }
                        if (tmpCoCMethodStackLocalCounter < editRecordList.Count)
                        {
                            DocumentView_E2.editRecordDelegate tmpCallerCoCMethod = editRecordList[tmpCoCMethodStackLocalCounter];
                            DocumentView_E2 _instance = instance;
                            bool _set_ = _set;
                            string _record_ = _record;
                            __currentCoCMethodContext.Pop();
                            __currentCoCMethodContext.Push(tmpCoCMethodStackLocalCounter + 1);
                            return tmpCallerCoCMethod(_instance, _set_, _record_);
                        }
                        else
                        {
                            __currentCoCMethodContext.Pop();
                            __currentCoCMethodContext.Push(tmpCoCMethodStackLocalCounter);
                        }
                    }
                }
                return instance.editRecord_Original(_set, _record);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static void init(DocumentView_E2 instance)
            {
                System.Collections.Generic.Stack<int> currentCoCMethodContext = instance.retrieveCurrentCoCMethodContext("init");
                System.Collections.Generic.Stack<int> __currentCoCMethodContext = currentCoCMethodContext;
                if ((currentCoCMethodContext != null) && !((initList == null) || (__currentCoCMethodContext.Count == 0)))
                {
                    int tmpCoCMethodStackLocalCounter = __currentCoCMethodContext.Peek();
                    if (tmpCoCMethodStackLocalCounter < initList.Count)
                    {
                        while (tmpCoCMethodStackLocalCounter < initTypeList.Count)
                        {
                            bool tmpIsCoCNextCallNotOverriden = instance.GetType().Equals(initTypeList[tmpCoCMethodStackLocalCounter]) || instance.GetType().IsSubclassOf(initTypeList[tmpCoCMethodStackLocalCounter]);
                            if (tmpIsCoCNextCallNotOverriden)
                            {
                                break;
                            }
                            tmpCoCMethodStackLocalCounter++;
                        }
                        if (tmpCoCMethodStackLocalCounter < initList.Count)
                        {
                            DocumentView_E2.initDelegate tmpCallerCoCMethod = initList[tmpCoCMethodStackLocalCounter];
                            DocumentView_E2 _instance = instance;
                            __currentCoCMethodContext.Pop();
                            __currentCoCMethodContext.Push(tmpCoCMethodStackLocalCounter + 1);
                            tmpCallerCoCMethod(_instance);
                            return;
                        }
                        else
                        {
                            __currentCoCMethodContext.Pop();
                            __currentCoCMethodContext.Push(tmpCoCMethodStackLocalCounter);
                        }
                    }
                }
                instance.init_Original();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static void run(DocumentView_E2 instance)
            {
                System.Collections.Generic.Stack<int> currentCoCMethodContext = instance.retrieveCurrentCoCMethodContext("run");
                System.Collections.Generic.Stack<int> __currentCoCMethodContext = currentCoCMethodContext;
                if ((currentCoCMethodContext != null) && !((runList == null) || (__currentCoCMethodContext.Count == 0)))
                {
                    int tmpCoCMethodStackLocalCounter = __currentCoCMethodContext.Peek();
                    if (tmpCoCMethodStackLocalCounter < runList.Count)
                    {
                        while (tmpCoCMethodStackLocalCounter < runTypeList.Count)
                        {
                            bool tmpIsCoCNextCallNotOverriden = instance.GetType().Equals(runTypeList[tmpCoCMethodStackLocalCounter]) || instance.GetType().IsSubclassOf(runTypeList[tmpCoCMethodStackLocalCounter]);
                            if (tmpIsCoCNextCallNotOverriden)
                            {
                                break;
                            }
                            tmpCoCMethodStackLocalCounter++;
                        }
                        if (tmpCoCMethodStackLocalCounter < runList.Count)
                        {
                            DocumentView_E2.runDelegate tmpCallerCoCMethod = runList[tmpCoCMethodStackLocalCounter];
                            DocumentView_E2 _instance = instance;
                            __currentCoCMethodContext.Pop();
                            __currentCoCMethodContext.Push(tmpCoCMethodStackLocalCounter + 1);
                            tmpCallerCoCMethod(_instance);
                            return;
                        }
                        else
                        {
                            __currentCoCMethodContext.Pop();
                            __currentCoCMethodContext.Push(tmpCoCMethodStackLocalCounter);
                        }
                    }
                }
                instance.run_Original();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static void close(DocumentView_E2 instance)
            {
                System.Collections.Generic.Stack<int> currentCoCMethodContext = instance.retrieveCurrentCoCMethodContext("close");
                System.Collections.Generic.Stack<int> __currentCoCMethodContext = currentCoCMethodContext;
                if ((currentCoCMethodContext != null) && !((closeList == null) || (__currentCoCMethodContext.Count == 0)))
                {
                    int tmpCoCMethodStackLocalCounter = __currentCoCMethodContext.Peek();
                    if (tmpCoCMethodStackLocalCounter < closeList.Count)
                    {
                        while (tmpCoCMethodStackLocalCounter < closeTypeList.Count)
                        {
                            bool tmpIsCoCNextCallNotOverriden = instance.GetType().Equals(closeTypeList[tmpCoCMethodStackLocalCounter]) || instance.GetType().IsSubclassOf(closeTypeList[tmpCoCMethodStackLocalCounter]);
                            if (tmpIsCoCNextCallNotOverriden)
                            {
                                break;
                            }
                            tmpCoCMethodStackLocalCounter++;
                        }
                        if (tmpCoCMethodStackLocalCounter < closeList.Count)
                        {
                            DocumentView_E2.closeDelegate tmpCallerCoCMethod = closeList[tmpCoCMethodStackLocalCounter];
                            DocumentView_E2 _instance = instance;
                            __currentCoCMethodContext.Pop();
                            __currentCoCMethodContext.Push(tmpCoCMethodStackLocalCounter + 1);
                            tmpCallerCoCMethod(_instance);
                            return;
                        }
                        else
                        {
                            __currentCoCMethodContext.Pop();
                            __currentCoCMethodContext.Push(tmpCoCMethodStackLocalCounter);
                        }
                    }
                }
                instance.close_Original();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static Microsoft.Dynamics.Ax.Xpp.Common getDocuRef(DocumentView_E2 instance)
            {
                System.Collections.Generic.Stack<int> currentCoCMethodContext = instance.retrieveCurrentCoCMethodContext("getDocuRef");
                System.Collections.Generic.Stack<int> __currentCoCMethodContext = currentCoCMethodContext;
                if ((currentCoCMethodContext != null) && !((getDocuRefList == null) || (__currentCoCMethodContext.Count == 0)))
                {
                    int tmpCoCMethodStackLocalCounter = __currentCoCMethodContext.Peek();
                    if (tmpCoCMethodStackLocalCounter < getDocuRefList.Count)
                    {
                        while (tmpCoCMethodStackLocalCounter < getDocuRefTypeList.Count)
                        {
                            bool tmpIsCoCNextCallNotOverriden = instance.GetType().Equals(getDocuRefTypeList[tmpCoCMethodStackLocalCounter]) || instance.GetType().IsSubclassOf(getDocuRefTypeList[tmpCoCMethodStackLocalCounter]);
                            if (tmpIsCoCNextCallNotOverriden)
                            {
                                break;
                            }
                            tmpCoCMethodStackLocalCounter++;
                        }
                        if (tmpCoCMethodStackLocalCounter < getDocuRefList.Count)
                        {
                            DocumentView_E2.getDocuRefDelegate tmpCallerCoCMethod = getDocuRefList[tmpCoCMethodStackLocalCounter];
                            DocumentView_E2 _instance = instance;
                            __currentCoCMethodContext.Pop();
                            __currentCoCMethodContext.Push(tmpCoCMethodStackLocalCounter + 1);
                            return tmpCallerCoCMethod(_instance);
                        }
                        else
                        {
                            __currentCoCMethodContext.Pop();
                            __currentCoCMethodContext.Push(tmpCoCMethodStackLocalCounter);
                        }
                    }
                }
                return instance.getDocuRef_Original();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static void openDocViewer(DocumentView_E2 instance)
            {
                System.Collections.Generic.Stack<int> currentCoCMethodContext = instance.retrieveCurrentCoCMethodContext("openDocViewer");
                System.Collections.Generic.Stack<int> __currentCoCMethodContext = currentCoCMethodContext;
                if ((currentCoCMethodContext != null) && !((openDocViewerList == null) || (__currentCoCMethodContext.Count == 0)))
                {
                    int tmpCoCMethodStackLocalCounter = __currentCoCMethodContext.Peek();
                    if (tmpCoCMethodStackLocalCounter < openDocViewerList.Count)
                    {
                        while (tmpCoCMethodStackLocalCounter < openDocViewerTypeList.Count)
                        {
                            bool tmpIsCoCNextCallNotOverriden = instance.GetType().Equals(openDocViewerTypeList[tmpCoCMethodStackLocalCounter]) || instance.GetType().IsSubclassOf(openDocViewerTypeList[tmpCoCMethodStackLocalCounter]);
                            if (tmpIsCoCNextCallNotOverriden)
                            {
                                break;
                            }
                            tmpCoCMethodStackLocalCounter++;
                        }
                        if (tmpCoCMethodStackLocalCounter < openDocViewerList.Count)
                        {
                            DocumentView_E2.openDocViewerDelegate tmpCallerCoCMethod = openDocViewerList[tmpCoCMethodStackLocalCounter];
                            DocumentView_E2 _instance = instance;
                            __currentCoCMethodContext.Pop();
                            __currentCoCMethodContext.Push(tmpCoCMethodStackLocalCounter + 1);
                            tmpCallerCoCMethod(_instance);
                            return;
                        }
                        else
                        {
                            __currentCoCMethodContext.Pop();
                            __currentCoCMethodContext.Push(tmpCoCMethodStackLocalCounter);
                        }
                    }
                }
                instance.openDocViewer_Original();
            }
        }

        public delegate void closeDelegate(DocumentView_E2 instance);
        public delegate string editRecordDelegate(DocumentView_E2 instance, bool _set, string _record);
        public delegate string editTableDelegate(DocumentView_E2 instance, bool _set, string _table);
        public delegate Microsoft.Dynamics.Ax.Xpp.Common getDocuRefDelegate(DocumentView_E2 instance);
        public delegate void initDelegate(DocumentView_E2 instance);
        public delegate void openDocViewerDelegate(DocumentView_E2 instance);
        public delegate void runDelegate(DocumentView_E2 instance);
    }
}
#pragma warning restore 108
