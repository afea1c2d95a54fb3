using Microsoft.Dynamics.AX.Xpp.Support;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

#nullable enable
#pragma warning disable CS8981
#pragma warning disable CS8618

namespace Dynamics.AX.Application.Forms
{
[Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Form)]
public class DocuTypeColumnRelation_E2 : FormRun
{
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static readonly int formRunClassId;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Dynamics.AX.Application.DocuTypeColumnRelation_E2 _DocuTypeColumnRelation_E2;
    public FormDataSource DocuTypeColumnRelation_E2_ds;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Query _DocuTypeColumnRelation_E2_q;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private QueryRun _DocuTypeColumnRelation_E2_qr;
    public Form form;
    public DocuTypeColumnRelation_E2 element;
    private xArgs xArgs;
    private static System.Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;

public DocuTypeColumnRelation_E2()
{
    __InitFields();
    Args localArgs;
    localArgs = new Args();
    localArgs.name("DocuTypeColumnRelation_E2");
    this.__SetupArgs(localArgs);
}

private void __InitFields()
{
}

public override int handle()
{
    return formRunClassId;
}

public override int kernelhandle()
{
    return formRunClassId;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
    static DocuTypeColumnRelation_E2()
    {
        try
        {
            formRunClassId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("FormRun");
            Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("Form.DocuTypeColumnRelation_E2");
        }
        catch (System.Exception ex)
        {
            throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
        }
    }

[System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
public override void __InitMember()
{
    bool publisherScopeEntered = false;
    try
    {
        Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocuTypeColumnRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeColumnRelation_E2::__InitMember", ((uint)(0)));

        publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DocuTypeColumnRelation_E2.__InitMember", 2, "Fenvaza");

        FormDataSource localDocuTypeColumnRelation_E2_ds;

        localDocuTypeColumnRelation_E2_ds = (FormDataSource)this.dataSource("DocuTypeColumnRelation_E2");

        DocuTypeColumnRelation_E2_ds = localDocuTypeColumnRelation_E2_ds;
    }
    finally
    {
        Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocuTypeColumnRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeColumnRelation_E2::__InitMember", ((uint)(0)));

        if (publisherScopeEntered)
        {
            ManagedSessionState.LeavePublisherScope("form:DocuTypeColumnRelation_E2.__InitMember", 2, "Fenvaza");
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
public override void __InitDataMethods()
{
    bool publisherScopeEntered = false;
    try
    {
        Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocuTypeColumnRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeColumnRelation_E2::__InitDataMethods", ((uint)(0)));

        publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DocuTypeColumnRelation_E2.__InitDataMethods", 2, "Fenvaza");

        this.addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "DocuTypeColumnRelation_E2", true);

        if(CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
        {
            CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("DocuTypeColumnRelation_E2");
        }

        CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions.Invoke(this);
    }
    finally
    {
        Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocuTypeColumnRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeColumnRelation_E2::__InitDataMethods", ((uint)(0)));

        if (publisherScopeEntered)
        {
            ManagedSessionState.LeavePublisherScope("form:DocuTypeColumnRelation_E2.__InitDataMethods", 2, "Fenvaza");
        }
    }
}

public override void init()
{
    bool publisherScopeEntered = false;
    try
    {
        Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocuTypeColumnRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeColumnRelation_E2::init", ((uint)(0)));

        publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DocuTypeColumnRelation_E2.init", 2, "Fenvaza");

        ReflectionCallHelper.TrackFormInitializationMethodStarted("init", this);

        try
        {
            using (var initExtDesignTracer = ReflectionCallHelper.DisposableInitExtDesignETWEvent())
            {
                __InitializeExtDesign(this);
            }

            base.init();
        }
        finally
        {
            ReflectionCallHelper.TrackFormInitializationMethodEnded("init", this);
        }
    }
    finally
    {
        Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocuTypeColumnRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeColumnRelation_E2::init", ((uint)(0)));

        if (publisherScopeEntered)
        {
            ManagedSessionState.LeavePublisherScope("form:DocuTypeColumnRelation_E2.init", 2, "Fenvaza");
        }
    }
}

[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
internal object __Extensions => Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject((typeof(DocuTypeColumnRelation_E2)), this);

private Dynamics.AX.Application.DocuTypeColumnRelation_E2 DocuTypeColumnRelation_E2_record
{
    get
    {
        if (_DocuTypeColumnRelation_E2 == null)
        {
            FormObjectSet FormDataSource_this = this.dataSource("DocuTypeColumnRelation_E2");
            if(FormDataSource_this == null)
            {
                return  new Dynamics.AX.Application.DocuTypeColumnRelation_E2();
            }
            _DocuTypeColumnRelation_E2 = FormDataSource_this.cursor() as Dynamics.AX.Application.DocuTypeColumnRelation_E2;
        }
        return _DocuTypeColumnRelation_E2;
    }
set
    {
        _DocuTypeColumnRelation_E2 = value;
    }
}

private Query DocuTypeColumnRelation_E2_q
{
    get
    {
        if (_DocuTypeColumnRelation_E2_q == null)
        {
            FormObjectSet FormDataSource_this = this.dataSource("DocuTypeColumnRelation_E2");
            _DocuTypeColumnRelation_E2_q = ((FormDataSource)FormDataSource_this).query() as Query;
        }
        return _DocuTypeColumnRelation_E2_q;
    }
set
    {
        _DocuTypeColumnRelation_E2_q = value;
    }
}

private QueryRun DocuTypeColumnRelation_E2_qr
{
    get
    {
        if (_DocuTypeColumnRelation_E2_qr == null)
        {
            FormObjectSet FormDataSource_this = this.dataSource("DocuTypeColumnRelation_E2");
            _DocuTypeColumnRelation_E2_qr = ((FormDataSource)FormDataSource_this).queryRun() as QueryRun;
        }
        return _DocuTypeColumnRelation_E2_qr;
    }
set
    {
        _DocuTypeColumnRelation_E2_qr = value;
    }
}

    private void __SetupArgs(xArgs formArgs)
    {
        this.xArgs = formArgs;

        if (this.xArgs.@object() == null)
        {
            this.xArgs.name("DocuTypeColumnRelation_E2");
        }

    element = this;
    base.@new(this.xArgs);
    form = base.form();

    base.RegisterXppILImplementation("Forms.DocuTypeColumnRelation_E2");
    }

public DocuTypeColumnRelation_E2(xArgs _args)
{
    __InitFields();
    __SetupArgs(_args);
}

    internal static Form __InitializeExtDesign(FormRun formRun)
    {
        bool publisherScopeEntered = false;
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocuTypeColumnRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeColumnRelation_E2::__InitializeExtDesign", ((uint)(49)));

            publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DocuTypeColumnRelation_E2.__InitializeExtDesign", 2, "Fenvaza");

            Form builtForm = formRun.form();
            FormBuildDesign designBuild;
            FormBuildControl controlBuild;
            FormBuildDataSource dsBuild;
            QuickFilterControlBuild quickfilter_FormGridControl1;

            designBuild = builtForm.design();

            dsBuild = builtForm.dataSource("DocuTypeColumnRelation_E2");

            dsBuild.RegisterXppDataFieldILImplementation("FieldLabel", "Forms.DocuTypeColumnRelation_E2+FormDataField.DocuTypeColumnRelation_E2.FieldLabel");
            dsBuild.RegisterXppDataFieldILImplementation("Tablelabel", "Forms.DocuTypeColumnRelation_E2+FormDataField.DocuTypeColumnRelation_E2.Tablelabel");

            controlBuild = designBuild.control("FormGroupControl1") as FormBuildControl;
            quickfilter_FormGridControl1 = (QuickFilterControlBuild)controlBuild.addControlEx("QuickFilterControl", "QuickFilterControl1", null, true);
            quickfilter_FormGridControl1.name("QuickFilterControl1");
            quickfilter_FormGridControl1.targetControlName("FormGridControl1");
            return builtForm;
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocuTypeColumnRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeColumnRelation_E2::__InitializeExtDesign", ((uint)(49)));

            if (publisherScopeEntered)
            {
                ManagedSessionState.LeavePublisherScope("form:DocuTypeColumnRelation_E2.__InitializeExtDesign", 2, "Fenvaza");
            }
        }
    }

private class FieldLabel : FormDataObject
{
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private DocuTypeColumnRelation_E2 _form;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private DocuTypeColumnRelation_E2 _element;
    private DocuTypeColumnRelation_E2 form
    {
        set => _form = value;
        get => _form;
    }
    private DocuTypeColumnRelation_E2 element
    {
        set => _element = value;
        get => _element;
    }
    public FieldLabel(System.IntPtr nativeHandle, object ownerForm) : base(nativeHandle)
    {
        this.form = (DocuTypeColumnRelation_E2)ownerForm;
        this.element = this.form;
    }
    public FieldLabel()
    {
    }
    public FieldLabel(System.IntPtr nativeHandle) : base(nativeHandle)
    {
    }
public override void lookup(FormControl _formControl, string _filterStr)
{
    bool publisherScopeEntered = false;
    try
    {
        Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocuTypeColumnRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeColumnRelation_E2+FieldLabel::lookup", ((uint)(26)));

        publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DocuTypeColumnRelation_E2.lookup", 2, "Fenvaza");

        if (this.form.DocuTypeColumnRelation_E2_record.ColType == Dynamics.AX.Application.ExtensibleEnumValues.DragDropDocuColType_E2_Values.Control)
        {
            Dynamics.AX.Application.DocuTypeColumnRelation_E2.lookupControls(_formControl, this.form.DocuTypeColumnRelation_E2_record.Tablelabel);
        }
        else if (this.form.DocuTypeColumnRelation_E2_record.ColType == Dynamics.AX.Application.ExtensibleEnumValues.DragDropDocuColType_E2_Values.Field)
        {
            Dynamics.AX.Application.DocuTypeColumnRelation_E2.lookupFields(_formControl, this.form.DocuTypeColumnRelation_E2_record.Tablelabel);
        }
    }
    finally
    {
        Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocuTypeColumnRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeColumnRelation_E2+FieldLabel::lookup", ((uint)(26)));

        if (publisherScopeEntered)
        {
            ManagedSessionState.LeavePublisherScope("form:DocuTypeColumnRelation_E2.lookup", 2, "Fenvaza");
        }
    }
}


}

private class Tablelabel : FormDataObject
{
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private DocuTypeColumnRelation_E2 _form;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private DocuTypeColumnRelation_E2 _element;
    private DocuTypeColumnRelation_E2 form
    {
        set => _form = value;
        get => _form;
    }
    private DocuTypeColumnRelation_E2 element
    {
        set => _element = value;
        get => _element;
    }
    public Tablelabel(System.IntPtr nativeHandle, object ownerForm) : base(nativeHandle)
    {
        this.form = (DocuTypeColumnRelation_E2)ownerForm;
        this.element = this.form;
    }
    public Tablelabel()
    {
    }
    public Tablelabel(System.IntPtr nativeHandle) : base(nativeHandle)
    {
    }
public override void lookup(FormControl _formControl, string _filterStr)
{
    bool publisherScopeEntered = false;
    try
    {
        Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocuTypeColumnRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeColumnRelation_E2+Tablelabel::lookup", ((uint)(50)));

        publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DocuTypeColumnRelation_E2.lookup", 2, "Fenvaza");

        if (this.form.DocuTypeColumnRelation_E2_record.ColType == Dynamics.AX.Application.ExtensibleEnumValues.DragDropDocuColType_E2_Values.Control)
        {
            Dynamics.AX.Application.DragDropFormSetup_E2.lookupFormName((FormStringControl)_formControl);
        }
        else if (this.form.DocuTypeColumnRelation_E2_record.ColType == Dynamics.AX.Application.ExtensibleEnumValues.DragDropDocuColType_E2_Values.Field)
        {
            Dynamics.AX.Application.DocuTypeRelation_E2.lookupTableSysName(_formControl, Microsoft.Dynamics.Ax.Xpp.TableGroup.Main);
        }
    }
    finally
    {
        Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocuTypeColumnRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeColumnRelation_E2+Tablelabel::lookup", ((uint)(50)));

        if (publisherScopeEntered)
        {
            ManagedSessionState.LeavePublisherScope("form:DocuTypeColumnRelation_E2.lookup", 2, "Fenvaza");
        }
    }
}


}

public class DocuTypeColumnRelation_E2CoCHelper
{
    static DocuTypeColumnRelation_E2CoCHelper()
    {
    }
}
}
}
