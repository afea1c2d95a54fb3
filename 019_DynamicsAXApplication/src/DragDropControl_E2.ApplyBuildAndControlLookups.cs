namespace Dynamics.AX.Application
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;

    public partial class DragDropControl_E2 : FileUpload
    {
        public void RefreshDocuContextImpl(string _controlName)
        {
            bool publisherScoped = false;
            XppPrePostArgs preParms = null;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::RefreshDocuContext", 157u);
                publisherScoped = ManagedSessionState.EnterPublisherScope("class:DragDropControl_E2.RefreshDocuContext", 2, "Fenvaza");
                if (RefreshDocuContextPreHandler != null || RefreshDocuContextPostHandler != null)
                {
                    preParms = new XppPrePostArgs(this);
                    if (RefreshDocuContextPreHandler != null)
                    {
                        preParms.addArg("_controlName", _controlName);
                        RefreshDocuContextPreHandler(preParms);
                        _controlName = CastHelper.ObjectToString(preParms.getArg("_controlName"));
                    }
                }
                {
                    FormRun formRun;
                    formRun = (FormRun)this.formRun();
                    if (TrueFalseHelper.TrueFalse(formRun))
                    {
                        if (!string.IsNullOrEmpty(_controlName))
                        {
                            FormRun callerFormRun;
                            FormControl controlFromName = null;
                            FormControl selectedControl = null;
                            callerFormRun = (FormRun)this.formRun();
                            XppObjectBase caller;
                            caller = callerFormRun.args().caller();
                            if (TrueFalseHelper.TrueFalse(callerFormRun) && TrueFalseHelper.TrueFalse(caller) && !string.IsNullOrEmpty(_controlName))
                            {
                                controlFromName = getControlFromName((FormRun)callerFormRun.args().caller(), _controlName);
                                selectedControl = (FormControl)XppObjectBase.MakeReflectionCallOnObjectType(caller, "selectedControl", new object[0]);
                                if (TrueFalseHelper.TrueFalse(controlFromName) && (selectedControl.id() != controlFromName.id()))
                                {
                                    XppObjectBase.MakeReflectionCallOnObjectType(caller, "selectControl", new object[] { controlFromName });
                                }
                            }
                            if (TrueFalseHelper.TrueFalse(caller))
                            {
                                XppObjectBase.MakeReflectionCallOnObjectType(caller, "DocuSelect_E2", new object[] { _controlName });
                            }
                        }
                    }
                }
                if (RefreshDocuContextPostHandler != null)
                {
                    preParms.setArg("_controlName", _controlName);
                    preParms.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    RefreshDocuContextPostHandler(preParms);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::RefreshDocuContext", 157u);
                if (publisherScoped)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropControl_E2.RefreshDocuContext", 2, "Fenvaza");
                }
            }
        }

        private Common getDocuCursor()
        {
            Common returnValue;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::getDocuCursor", 163u);
                XppObjectBase run;
                run = this.formRun();
                object callerDocu;
                callerDocu = CastHelper.ObjectToCommon(XppObjectBase.MakeReflectionCallOnObjectType(run, "getCallerDocu", new object[0]));
                Common returnObject;
                if (callerDocu != null)
                {
                    returnObject = (Common)callerDocu;
                }
                else
                {
                    returnObject = new Common();
                    returnObject.SetNullCursor();
                }
                returnValue = returnObject;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::getDocuCursor", 163u);
            }

            return returnValue;
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        protected void @new(FormBuildControl _build, FormRun _formRun)
        {
            bool publisherScoped = false;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::new", 203u);
                publisherScoped = ManagedSessionState.EnterPublisherScope("class:DragDropControl_E2.new", 2, "Fenvaza");
                base.@new(_build, _formRun);
                this.setTemplateId("DragDropControl_E2");
                DragDropLicenseType_E2 licenseType;
                {
                    DragDropParameters_E2 parameters;
                    parameters = DragDropParameters_E2.find();
                    licenseType = parameters.getFunc();
                }
                if ((licenseType == DragDropLicenseType_E2.Full) || (licenseType == DragDropLicenseType_E2.Read))
                {
                    this.setResourceBundleName("/Resources/Html/DragDropFullControl_E2");
                }
                else if ((licenseType == DragDropLicenseType_E2.Extra) || (licenseType == DragDropLicenseType_E2.All))
                {
                    this.setResourceBundleName("/Resources/Html/DragDropExtraControl_E2");
                }
                else
                {
                    this.setResourceBundleName("/Resources/Html/DragDropBasicControl_E2");
                }
                formNameProperty = properties.addProperty("parmFormName", Types.String);
                cursorEnabledProperty = properties.addProperty("parmDocCursorEnabled", Types.Integer, 1);
                columnDropEnabledProperty = properties.addProperty("parmColumnDropEnabled", Types.Integer, 0);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::new", 203u);
                if (publisherScoped)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropControl_E2.new", 2, "Fenvaza");
                }
            }
        }

        protected DragDropControl_E2(FormBuildControl _build, FormRun _formRun)
        {
            InitializeFields();
            if (__shouldCallNew(typeof(DragDropControl_E2)))
            {
                @new(_build, _formRun);
            }
        }

        [DebuggerHidden]
        public override void applyBuild()
        {
            if (DragDropControl_E2CoCHelper.applyBuildList.Count <= 0)
            {
                applyBuildOriginal();
                return;
            }

            Stack<int> callStack = null;
            try
            {
                callStack = getChainOfCommandStack("applyBuild");
                callStack.Push(0);
                DragDropControl_E2CoCHelper.applyBuild(this);
            }
            finally
            {
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    removeChainOfCommandStack("applyBuild");
                }
            }
        }

        public void applyBuildOriginal()
        {
            bool publisherScoped = false;
            XppPrePostArgs preParms = null;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::applyBuild", 220u);
                publisherScoped = ManagedSessionState.EnterPublisherScope("class:DragDropControl_E2.applyBuild", 2, "Fenvaza");
                if (applyBuildPreHandler != null || applyBuildPostHandler != null)
                {
                    preParms = new XppPrePostArgs(this);
                    if (applyBuildPreHandler != null)
                    {
                        applyBuildPreHandler(preParms);
                    }
                }
                base.applyBuild();
                this.setFormName();
                if (applyBuildPostHandler != null)
                {
                    preParms.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    applyBuildPostHandler(preParms);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::applyBuild", 220u);
                if (publisherScoped)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropControl_E2.applyBuild", 2, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public virtual void setFormName()
        {
            if (DragDropControl_E2CoCHelper.setFormNameList.Count <= 0)
            {
                setFormNameOriginal();
                return;
            }

            Stack<int> callStack = null;
            try
            {
                callStack = getChainOfCommandStack("setFormName");
                callStack.Push(0);
                DragDropControl_E2CoCHelper.setFormName(this);
            }
            finally
            {
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    removeChainOfCommandStack("setFormName");
                }
            }
        }

        public void setFormNameOriginal()
        {
            XppPrePostArgs preParms = null;
            bool publisherScoped = false;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::setFormName", 235u);
                publisherScoped = ManagedSessionState.EnterPublisherScope("class:DragDropControl_E2.setFormName", 2, "Fenvaza");
                if (setFormNamePreHandler != null || setFormNamePostHandler != null)
                {
                    preParms = new XppPrePostArgs(this);
                    if (setFormNamePreHandler != null)
                    {
                        setFormNamePreHandler(preParms);
                    }
                }
                FormRun formRun_;
                XppObjectBase caller;
                formRun_ = (FormRun)this.formRun();
                caller = formRun_.args().caller();
                if (!TrueFalseHelper.TrueFalse(caller))
                {
                    this.parmFormName(this.formRun().name(), false);
                }
                else
                {
                    this.parmFormName(CastHelper.ObjectToString(XppObjectBase.MakeReflectionCallOnObjectType(caller, "name", new object[0])), false);
                }
                if (setFormNamePostHandler != null)
                {
                    preParms.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    setFormNamePostHandler(preParms);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::setFormName", 235u);
                if (publisherScoped)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropControl_E2.setFormName", 2, "Fenvaza");
                }
            }
        }

        private Map getFieldsFromGridControl(FormControl _fc, int _tableId)
        {
            FormGridControl fc;
            int counter;
            int i;
            Map ret;
            FormReferenceGroupControl rgf;
            int j;
            FormControl cur;
            FieldBinding fb;
            int fieldId;
            QueryBuildDataSource qbds;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::getFieldsFromGridControl", 326u);
                fc = _fc as FormGridControl;
                ret = new Map(Types.Integer, Types.Container);
                counter = 0;
                fieldId = 0;
                for (i = 1; i <= fc.controlCount(); i++)
                {
                    if (PredefinedFunctions.classidget(fc.controlNum(i), FormControl.__k_FormControlId) == FormReferenceGroupControl.__k_FormReferenceGroupControlId)
                    {
                        rgf = (FormReferenceGroupControl)fc.controlNum(i);
                        for (j = 1; j <= rgf.controlCount(); j++)
                        {
                            cur = rgf.controlNum(j);
                            if (TrueFalseHelper.TrueFalse(cur))
                            {
                                fb = cur.fieldBinding();
                                if (TrueFalseHelper.TrueFalse(fb))
                                {
                                    if (TrueFalseHelper.TrueFalse(fb.fieldId()))
                                    {
                                        FormDataSource fds;
                                        fds = this.getFDSFromControl(_fc);
                                        qbds = null;
                                        if (TrueFalseHelper.TrueFalse(fds))
                                        {
                                            qbds = fds.query().dataSourceTable(fb.tableId());
                                        }
                                        if (TrueFalseHelper.TrueFalse(qbds) && qbds.enabled())
                                        {
                                            fieldId = fb.fieldId();
                                            ret.insert(counter,
                                                new object[]
                                                {
                                                    fb.tableId(),
                                                    fieldId
                                                });
                                            counter = counter + 1;
                                            if (counter >= 3)
                                            {
                                                i = fc.controlCount() + 1;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (TrueFalseHelper.TrueFalse(fc.controlNum(i)))
                    {
                        fb = fc.controlNum(i).fieldBinding();
                        if (TrueFalseHelper.TrueFalse(fb))
                        {
                            if (TrueFalseHelper.TrueFalse(fb.fieldId()))
                            {
                                FormDataSource fds_1;
                                fds_1 = this.getFDSFromControl(_fc);
                                QueryBuildDataSource qbds_1 = null;
                                if (TrueFalseHelper.TrueFalse(fds_1))
                                {
                                    qbds_1 = fds_1.query().dataSourceTable(fb.tableId());
                                }
                                if (TrueFalseHelper.TrueFalse(qbds_1) && qbds_1.enabled())
                                {
                                    fieldId = fb.fieldId();
                                    ret.insert(counter,
                                        new object[]
                                        {
                                            fb.tableId(),
                                            fieldId
                                        });
                                    counter = counter + 1;
                                    if (counter >= 3)
                                    {
                                        i = fc.controlCount() + 1;
                                    }
                                }
                            }
                        }
                    }
                }
                return ret;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::getFieldsFromGridControl", 326u);
            }
        }

        private FormDataSource getFDSFromControl(FormControl _fc)
        {
            int i;
            FormBuildControl frm;
            FormRun frmeRn;
            FormBuildControl fcn;
            FormControl xcntrl;
            FormDataSource fds;
            FormDataSource containerFds;
            FormControl ctrl;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::getFDSFromControl", 417u);
                fds = _fc.dataSourceObject();
                if (EqualHelper.Equal(_fc, this))
                {
                    if (TrueFalseHelper.TrueFalse(this.formRun().docCursor()))
                    {
                        fds = (FormDataSource)(FormObjectSet)this.formRun().docCursor().dataSource();
                    }
                }
                else if (TrueFalseHelper.TrueFalse(fds))
                {
                    return fds;
                }
                else
                {
                    int tbl = 0;
                    i = 0;
                    frm = _fc.build();
                    frmeRn = (FormRun)_fc.formRun();
                    if (TrueFalseHelper.TrueFalse(frmeRn))
                    {
                        for (i = 1; i <= frm.controlCount(); i = i + 1)
                        {
                            fcn = frm.controlNum(i);
                            if (TrueFalseHelper.TrueFalse(fcn) && fcn.isContainer())
                            {
                                xcntrl = ((xFormRun)frmeRn).design().control(fcn.id());
                                if (TrueFalseHelper.TrueFalse(xcntrl))
                                {
                                    containerFds = xcntrl.dataSourceObject();
                                    if (TrueFalseHelper.TrueFalse(containerFds))
                                    {
                                        if (tbl == 0)
                                        {
                                            tbl = containerFds.table();
                                        }
                                        fds = containerFds;
                                        if (TrueFalseHelper.TrueFalse(containerFds.table()) && (tbl != containerFds.table()))
                                        {
                                            fds = null;
                                            i = frm.controlCount() + 1;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    ctrl = _fc.parentControl();
                    while (TrueFalseHelper.TrueFalse(ctrl) && !TrueFalseHelper.TrueFalse(fds))
                    {
                        fds = ctrl.dataSourceObject();
                        if (!TrueFalseHelper.TrueFalse(fds))
                        {
                            ctrl = ctrl.parentControl();
                        }
                    }
                }

                if (TrueFalseHelper.TrueFalse(fds))
                {
                    return fds;
                }

                XppObjectBase oset = null;
                XppObjectBase run;
                run = _fc.formRun();
                if (!(TrueFalseHelper.TrueFalse(_fc.parentControl())))
                {
                    oset = _fc.formDataSourceBindingObject();
                    if (!(TrueFalseHelper.TrueFalse(oset)))
                    {
                        oset = (XppObjectBase)XppObjectBase.MakeReflectionCallOnObjectType(run, "objectSet", new object[0]);
                    }
                }
                if (!(TrueFalseHelper.TrueFalse(oset)) && TrueFalseHelper.TrueFalse(_fc.parentControl()))
                {
                    oset = _fc.parentControl().dataSourceObject();
                }
                if (TrueFalseHelper.TrueFalse(oset))
                {
                    fds = oset as FormDataSource;
                }
                if (!TrueFalseHelper.TrueFalse(formRecord) && !TrueFalseHelper.TrueFalse(fds) && TrueFalseHelper.TrueFalse(this.formRun().docCursor()))
                {
                    fds = (FormDataSource)(FormObjectSet)this.formRun().docCursor().dataSource();
                }
                return fds;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::getFDSFromControl", 417u);
            }
        }

        private string getControlName(string _controlName)
        {
            int n;
            string returnValue;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::getControlName", 436u);
                if (!string.IsNullOrEmpty(_controlName))
                {
                    n = PredefinedFunctions.StrScan(_controlName, "_", 1, PredefinedFunctions.Strlen(_controlName));
                    for (; TrueFalseHelper.TrueFalse(n); n = PredefinedFunctions.StrScan(_controlName, "_", 1, PredefinedFunctions.Strlen(_controlName)))
                    {
                        _controlName = PredefinedFunctions.delstr(_controlName, 1, n);
                    }
                }
                returnValue = _controlName;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::getControlName", 436u);
            }

            return returnValue;
        }

        private FormControl getControlFromName(FormRun _fr, string _name)
        {
            FormControl ctrl;
            int cClassID;
            FormPartControl fpCtrl;
            List controlList;
            ListEnumerator enumerator;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::getControlFromName", 482u);
                if (!TrueFalseHelper.TrueFalse(_name) || !TrueFalseHelper.TrueFalse(_fr))
                {
                    return null;
                }
                ctrl = ((xFormRun)_fr).design().controlName(_name);
                if (TrueFalseHelper.TrueFalse(ctrl))
                {
                    return ctrl;
                }
                controlList = _fr.controlList();
                enumerator = controlList.getEnumerator();
                while (enumerator.Movenext())
                {
                    ctrl = (FormControl)enumerator.Current();
                    if (EqualHelper.Equal(ctrl.name(), _name))
                    {
                        return ctrl;
                    }
                    if (TrueFalseHelper.TrueFalse(ctrl.build()) && ctrl.build().isContainer())
                    {
                        cClassID = PredefinedFunctions.classidget(ctrl, FormControl.__k_FormControlId);
                        if ((cClassID != FormPartControl.__k_FormPartControlId) && (cClassID != FormPartReferenceControl.__k_FormPartReferenceControlId))
                        {
                            continue;
                        }

                        fpCtrl = ctrl as FormPartControl;
                        if (EqualHelper.Equal(fpCtrl.targetName(), _name))
                        {
                            return ctrl;
                        }
                    }
                }

                string cName = getControlName(_name);
                if (EqualHelper.Equal(cName, _name))
                {
                    return null;
                }
                return getControlFromName(_fr, cName);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::getControlFromName", 482u);
            }
        }
    }
}
