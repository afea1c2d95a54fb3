using System;
using System.Collections.Specialized;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace Dynamics.AX.Application.Forms
{
    [CompilerType(CompilerElementType.Form)]
    public class DocuTypeRelation_E2 : FormRun
    {
        private class Tablelabel : FormDataObject
        {
            [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DocuTypeRelation_E2 _form;
            [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DocuTypeRelation_E2 _element;
            private DocuTypeRelation_E2 form
            {
                get { return this._form; }
                set { this._form = value; }
            }
            private DocuTypeRelation_E2 element
            {
                get { return this._element; }
                set { this._element = value; }
            }
            public Tablelabel(IntPtr _e, object _p) : base(_e)
            {
                form = (DocuTypeRelation_E2)_p;
                element = form;
            }
            public Tablelabel()
            {
            }
            public Tablelabel(IntPtr _e) : base(_e)
            {
            }
            public override void lookup([In] FormControl _formControl, [In] string _filterStr)
            {
                bool _xppStackPairUTMsessionStarted = false;
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeRelation_E2+Tablelabel::lookup", 86u);
                try
                {
                    _xppStackPairUTMsessionStarted = ManagedSessionState.EnterPublisherScope("form:DocuTypeRelation_E2.lookup", 60u, "Fenvaza");
                    FormStringControl lookupcontrol = _formControl as FormStringControl;
                    Args args = (Args)new Args("SysTableLookUp").VerifyKernelClass();
                    Query query = (Query)new Query().VerifyKernelClass();
                    SysTableFieldLookup tableFieldLookup = new SysTableFieldLookup(query);
                    TmpSysTableField localtabfield = new TmpSysTableField();
                    StringEnumerator tablenamelist = MetadataSupport.TableNames();
                    while (tablenamelist.MoveNext() != false)
                    {
                        localtabfield.TableLabel = EdtHelper.GetEdtStringTruncated(tablenamelist.Current, "TableLabel");
                        localtabfield.DictTableId = PredefinedFunctions.Tablename2id(localtabfield.TableLabel);
                        Microsoft.Dynamics.AX.Metadata.MetaModel.AxTable ax_Table = MetadataSupport.GetTable(localtabfield.DictTableId);
                        if (ax_Table != null)
                        {
                            localtabfield.TableName = EdtHelper.GetEdtStringTruncated(ax_Table.Modules, "TableName");
                            SysDictTable dictTable = SysDictTable.newTableId(localtabfield.DictTableId);
                            localtabfield.TableName = EdtHelper.GetEdtStringTruncated(dictTable.Label(), "TableName");
                            if (dictTable.Issystemtable() == false)
                            {
                                localtabfield.Insert();
                            }
                        }
                    }
                    Query queryTableName = (Query)new Query().VerifyKernelClass();
                    QueryBuildDataSource qbTableName = queryTableName.addDataSource(TmpSysTableField.__k_TmpSysTableFieldId);
                    qbTableName.addSortField(TmpSysTableField.__k_TableLabel_ID);
                    SysTableLookup sysTableLookup = SysTableLookup.newParameters(TmpSysTableField.__k_TmpSysTableFieldId, lookupcontrol);
                    sysTableLookup.parmTmpBuffer(localtabfield);
                    sysTableLookup.parmQuery(queryTableName);
                    sysTableLookup.addLookupfield(TmpSysTableField.__k_TableName_ID);
                    sysTableLookup.addLookupfield(TmpSysTableField.__k_TableLabel_ID, true);
                    sysTableLookup.performFormLookup();
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeRelation_E2+Tablelabel::lookup", 86u);
                    if (_xppStackPairUTMsessionStarted)
                    {
                        ManagedSessionState.LeavePublisherScope("form:DocuTypeRelation_E2.lookup", 60u, "Fenvaza");
                    }
                }
            }

            public override bool validate()
            {
                bool _xppStackPairUTMsessionStarted = false;
                bool _retVal = false;
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeRelation_E2+Tablelabel::validate", 102u);
                try
                {
                    _xppStackPairUTMsessionStarted = ManagedSessionState.EnterPublisherScope("form:DocuTypeRelation_E2.validate", 60u, "Fenvaza");
                    _retVal = base.validate();
                    if (string.IsNullOrEmpty(form.mg.Tablelabel) == false)
                    {
                        form.mg.Table_Id = PredefinedFunctions.Tablename2id(form.mg.Tablelabel);
                    }
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeRelation_E2+Tablelabel::validate", 102u);
                    if (_xppStackPairUTMsessionStarted)
                    {
                        ManagedSessionState.LeavePublisherScope("form:DocuTypeRelation_E2.validate", 60u, "Fenvaza");
                    }
                }
                return _retVal;
            }

        }

        public static XppPrePostDelegate bt;
        public static XppPrePostDelegate bu;
        public static XppPrePostDelegate bv;
        public static XppPrePostDelegate bw;
        public static XppPrePostDelegate bx;
        public static XppPrePostDelegate bz;
        private Dynamics.AX.Application.DocuTypeRelation_E2 mg
        {
            get
            {
                if (_DocuTypeRelation_E2 == null)
                {
                    FormObjectSet ds = this.dataSource("DocuTypeRelation_E2");
                    if (ds != null)
                    {
                        _DocuTypeRelation_E2 = ds.cursor() as Dynamics.AX.Application.DocuTypeRelation_E2;
                    }
                    else
                    {
                        return new Dynamics.AX.Application.DocuTypeRelation_E2();
                    }
                }
                return _DocuTypeRelation_E2;
            }
            set
            {
                _DocuTypeRelation_E2 = value;
            }
        }

        private Query DocuTypeRelation_E2_q
        {
            get
            {
                if (_DocuTypeRelation_E2_q == null)
                {
                    FormObjectSet ds = this.dataSource("DocuTypeRelation_E2");
                    _DocuTypeRelation_E2_q = ((FormDataSource)ds).query() as Query;
                }
                return _DocuTypeRelation_E2_q;
            }
            set
            {
                _DocuTypeRelation_E2_q = value;
            }
        }

        private QueryRun DocuTypeRelation_E2_qr
        {
            get
            {
                if (_DocuTypeRelation_E2_qr == null)
                {
                    FormObjectSet ds = this.dataSource("DocuTypeRelation_E2");
                    _DocuTypeRelation_E2_qr = ((FormDataSource)ds).queryRun() as QueryRun;
                }
                return _DocuTypeRelation_E2_qr;
            }
            set
            {
                _DocuTypeRelation_E2_qr = value;
            }
        }

        public FormDataSource DocuTypeRelation_E2_ds;
        public Form form;
        public DocuTypeRelation_E2 element;
        private xArgs xArgs;
        private void __InitFields()
        {
        }
        public override int handle()
        {
            return bs;
        }
        public override int kernelhandle()
        {
            return bs;
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DocuTypeRelation_E2()
        {
            try
            {
                bs = PredefinedFunctions.ClassName2Id("FormRun");
            }
            catch (Exception e)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitMember()
        {
            bool _xppStackPairUTMsessionStarted = false;
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeRelation_E2::__InitMember", 0u);
            try
            {
                _xppStackPairUTMsessionStarted = ManagedSessionState.EnterPublisherScope("form:DocuTypeRelation_E2.__InitMember", 60u, "Fenvaza");
                FormDataSource localDataSource;
                XppPrePostArgs args = default(XppPrePostArgs);
                localDataSource = (FormDataSource)this.dataSource("DocuTypeRelation_E2");
                DocuTypeRelation_E2_ds = localDataSource;
                if (bt != null || bu != null)
                {
                    args = new XppPrePostArgs(this);
                    if (bt != null)
                    {
                        bt.Invoke(args);
                    }
                }
                if (bu != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    bu.Invoke(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeRelation_E2::__InitMember", 0u);
                if (_xppStackPairUTMsessionStarted)
                {
                    ManagedSessionState.LeavePublisherScope("form:DocuTypeRelation_E2.__InitMember", 60u, "Fenvaza");
                }
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitDataMethods()
        {
            bool _xppStackPairUTMsessionStarted = false;
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeRelation_E2::__InitDataMethods", 0u);
            try
            {
                _xppStackPairUTMsessionStarted = ManagedSessionState.EnterPublisherScope("form:DocuTypeRelation_E2.__InitDataMethods", 60u, "Fenvaza");
                if (CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                {
                    CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("DocuTypeRelation_E2");
                }
                CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions((xFormRun)this);
                XppPrePostArgs localArgs = default(XppPrePostArgs);
                if (bv != null || bw != null)
                {
                    localArgs = new XppPrePostArgs(this);
                    if (bv != null)
                    {
                        bv.Invoke(localArgs);
                    }
                }
                if (bw != null)
                {
                    localArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    bw.Invoke(localArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeRelation_E2::__InitDataMethods", 0u);
                if (_xppStackPairUTMsessionStarted)
                {
                    ManagedSessionState.LeavePublisherScope("form:DocuTypeRelation_E2.__InitDataMethods", 60u, "Fenvaza");
                }
            }
        }

        public override void init()
        {
            bool _xppStackPairUTMsessionStarted = false;
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeRelation_E2::init", 0u);
            try
            {
                _xppStackPairUTMsessionStarted = ManagedSessionState.EnterPublisherScope("form:DocuTypeRelation_E2.init", 60u, "Fenvaza");
                ReflectionCallHelper.TrackFormInitializationMethodStarted("init", (xFormRun)this);
                try
                {
                    using (ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                    {
                        __InitializeExtDesign((FormRun)this);
                    }
                    XppPrePostArgs localArgs = default(XppPrePostArgs);
                    if (bx != null || bz != null)
                    {
                        localArgs = new XppPrePostArgs(this);
                        if (bx != null)
                        {
                            bx.Invoke(localArgs);
                        }
                    }
                    base.init();
                    if (bz != null)
                    {
                        localArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        bz.Invoke(localArgs);
                    }
                }
                finally
                {
                    ReflectionCallHelper.TrackFormInitializationMethodEnded("init", (xFormRun)this);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeRelation_E2::init", 0u);
                if (_xppStackPairUTMsessionStarted)
                {
                    ManagedSessionState.LeavePublisherScope("form:DocuTypeRelation_E2.init", 60u, "Fenvaza");
                }
            }
        }

        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int bs;
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dynamics.AX.Application.DocuTypeRelation_E2 _DocuTypeRelation_E2;
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query _DocuTypeRelation_E2_q;
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _DocuTypeRelation_E2_qr;
        internal static Form __InitializeExtDesign([In] FormRun formRun)
        {
            bool _xppStackPairUTMsessionStarted = false;
            Form _retVal;
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeRelation_E2::__InitializeExtDesign", 41u);
            try
            {
                _xppStackPairUTMsessionStarted = ManagedSessionState.EnterPublisherScope("form:DocuTypeRelation_E2.__InitializeExtDesign", 60u, "Fenvaza");
                _retVal = formRun.form();
                FormBuildDesign formBuildDesign;
                FormBuildControl formBuildControl;
                FormBuildDataSource formBuildDataSource;
                FormBuildActionPaneControl actionPaneControl;
                FormBuildGroupControl groupControl;
                QuickFilterControlBuild quickFilterControlBuild;
                FormBuildGridControl formBuildGroupControl;
                FormBuildComboBoxControl comboBolTableName;
                FormBuildStringControl formBuildComboBoxControl;
                FormBuildComboBoxControl comboBolTableLabel;
                FormBuildStringControl formBuildStringControl;
                formBuildDesign = _retVal.design();
                formBuildDataSource = _retVal.dataSource("DocuTypeRelation_E2");
                formBuildDataSource.RegisterXppDataFieldILImplementation("Tablelabel",
                "Forms.DocuTypeRelation_E2+FormDataField.DocuTypeRelation_E2.Tablelabel");

                formBuildControl = formBuildDesign.control("FormGroupControl1") as FormBuildControl;
                quickFilterControlBuild = (QuickFilterControlBuild)formBuildControl.addControlEx("QuickFilterControl", "QuickFilterControl1", null, true);
                quickFilterControlBuild.name("QuickFilterControl1");
                quickFilterControlBuild.targetControlName("FormGridControl1");
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeRelation_E2::__InitializeExtDesign", 41u);
                if (_xppStackPairUTMsessionStarted)
                {
                    ManagedSessionState.LeavePublisherScope("form:DocuTypeRelation_E2.__InitializeExtDesign", 60u, "Fenvaza");
                }
            }
            return _retVal;
        }

        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal Object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DocuTypeRelation_E2), this);
            }
        }

        private static Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;
        private void __SetupArgs(xArgs _args)
        {
            this.xArgs = _args;
            if (this.xArgs.@object() == null)
            {
                this.xArgs.name("DocuTypeRelation_E2");
            }
            element = this;
            @new(this.xArgs);
            form = base.form();
            this.RegisterXppILImplementation("Forms.DocuTypeRelation_E2");
        }

        public DocuTypeRelation_E2(xArgs _args)
        {
            this.__InitFields();
            this.__SetupArgs(_args);
        }

        public DocuTypeRelation_E2()
        {
            this.__InitFields();
            Args _tempArg = new Args();
            _tempArg.name("DocuTypeRelation_E2");
            this.__SetupArgs(_tempArg);
        }
        public class DocuTypeRelation_E2CoCHelper
        {
            public DocuTypeRelation_E2CoCHelper()
            {
            }

            static DocuTypeRelation_E2CoCHelper()
            {
            }
        }
    }
}
