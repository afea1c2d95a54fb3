using Microsoft.Dynamics.AX.XppExecutionTraces;
using static Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces;

using System.Diagnostics;
using System.CodeDom.Compiler;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using System;
using System.Runtime.InteropServices;

namespace Dynamics.AX.Application.Forms
{
    /// <summary>
    /// Form DragDropControl_SelectDS_E2
    /// </summary>
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute((Microsoft.Dynamics.Ax.Xpp.CompilerElementType)1)]
    public class DragDropControl_SelectDS_E2 : FormRun
    {
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int formRunClassId;

        public static XppPrePostDelegate preSetdsSelector;
        public static XppPrePostDelegate postSetdsSelector;
        public static XppPrePostDelegate preSetdsMap;
        public static XppPrePostDelegate postSetdsMap;
        public static XppPrePostDelegate preSetFieldMap;
        public static XppPrePostDelegate postSetFieldMap;
        public static XppPrePostDelegate preGetFieldMap;
        public static XppPrePostDelegate postGetFieldMap;
        public static XppPrePostDelegate preInit;
        public static XppPrePostDelegate postInit;
        public static XppPrePostDelegate preInitDSSelector;
        public static XppPrePostDelegate postInitDSSelector;
        public static XppPrePostDelegate preShowRecords;
        public static XppPrePostDelegate postShowRecords;
        public static XppPrePostDelegate preSelectControl;
        public static XppPrePostDelegate postSelectControl;
        public static XppPrePostDelegate preRun;
        public static XppPrePostDelegate postRun;
        public static XppPrePostDelegate preCloseSelect;
        public static XppPrePostDelegate postCloseSelect;
        public static XppPrePostDelegate preCloseSelectRecord;
        public static XppPrePostDelegate postCloseSelectRecord;
        public static XppPrePostDelegate preCloseOk;
        public static XppPrePostDelegate postCloseOk;
        public static XppPrePostDelegate preInitMember;
        public static XppPrePostDelegate postInitMember;
        public static XppPrePostDelegate preInitDataMethods;
        public static XppPrePostDelegate postInitDataMethods;

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> overrideStacks;

        public FormRun sourceForm;

        public DragDropHelper_E2 callerClass;

        public FormDataSourceSelector_E2 dsSelector;

        public Map dsMap;

        public Map fieldMap;

        /// <summary>
        /// Form data source wrapper class for datasource FormDataSourceSelector_E2.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private FormDataSourceSelector_E2 _FormDataSourceSelector_E2;
        public FormDataSource FormDataSourceSelector_E2_ds;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private Query _FormDataSourceSelector_E2_q;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private QueryRun _FormDataSourceSelector_E2_qr;

        /// <summary>
        /// Form data source wrapper class for datasource FormDataRecordSelectorStore_E2.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private FormDataRecordSelectorStore_E2 _FormDataRecordSelectorStore_E2;
        public FormDataSource FormDataRecordSelectorStore_E2_ds;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private Query _FormDataRecordSelectorStore_E2_q;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private QueryRun _FormDataRecordSelectorStore_E2_qr;

        public FormTabPageControl DataSources;

        private Records recordsPage;

        private DataSourceRecordSelector recordSelectorGrid;

        private Identifier identifierControl;

        public FormStringControl Identifier2;

        public FormStringControl Identifier3;

        public Form form = null;

        public DragDropControl_SelectDS_E2 element = null;

        private xArgs xArgs;

        private static System.Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;

        /// <summary>
        /// Initializes an instance of the <c>DragDropControl_SelectDS_E2</c> class.
        /// </summary>
        public DragDropControl_SelectDS_E2()
        {
            __InitFields();

            Args args = new Args();
            ((xArgs)args).name("DragDropControl_SelectDS_E2");
            __SetupArgs(args);
        }

        private void __InitFields()
        {
            dsSelector = new FormDataSourceSelector_E2();
        }

        public override int handle()
        {
            return formRunClassId;
        }

        public override int kernelhandle()
        {
            return formRunClassId;
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DragDropControl_SelectDS_E2()
        {
            try
            {
                formRunClassId = PredefinedFunctions.ClassName2Id("FormRun");
            }
            catch (System.Exception exception)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        [DebuggerHidden]
        public virtual void setdsSelector([In] FormDataSourceSelector_E2 _dsSelector)
        {
            if ((DragDropControl_SelectDS_E2CoCHelper.setdsSelectorList.Count <= 0))
            {
                if ((DragDropControl_SelectDS_E2CoCHelper.setdsSelectorReplacement != null))
                {
                    DragDropControl_SelectDS_E2CoCHelper.setdsSelectorReplacement(this, _dsSelector);
                    return;
                }
                // Call the non-extended method
                this.setdsSelectorCore(_dsSelector);
                return;
            }
            // Call the extended methods
            global::System.Collections.Generic.Stack<int> num = default(global::System.Collections.Generic.Stack<int>);
            try
            {
                num = this.getOverrideStack("setdsSelector");
                num.Push(0);
                DragDropControl_SelectDS_E2CoCHelper.callNextSetdsSelector(this, _dsSelector);
            }
            finally
            {
                num.Pop();
                bool flag = !(num.Count > 0);
                if ((flag))
                {
                    this.removeOverrideStack("setdsSelector");
                }
            }
        }

        public void setdsSelectorCore([In] FormDataSourceSelector_E2 _dsSelector)
        {
            XppPrePostArgs xppPrePostArg = default(XppPrePostArgs);
            bool flag1 = false;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropControl_SelectDS_E2.xpp", "Dynamics.AX.Application.Forms.DragDropControl_SelectDS_E2::setdsSelector", 19);
                flag1 = ManagedSessionState.EnterPublisherScope("form:DragDropControl_SelectDS_E2.setdsSelector", 60, "Fenvaza");
                bool flag = preSetdsSelector != null || postSetdsSelector != null;
                if ((flag))
                {
                    xppPrePostArg = new XppPrePostArgs(this);
                    bool flag2 = preSetdsSelector != null;
                    if ((flag2))
                    {
                        xppPrePostArg.addArg("_dsSelector", _dsSelector);
                        preSetdsSelector(xppPrePostArg);
                        object argValue = CastHelper.ObjectToCommon(xppPrePostArg.getArg("_dsSelector"));
                        Common argRecord = argValue as Common;
                        FormDataSourceSelector_E2 newSelector;
                        if (argRecord != null && argRecord.GetType() != typeof(Common))
                        {
                            newSelector = (FormDataSourceSelector_E2)argRecord.GetMapTable();
                        }
                        else
                        {
                            newSelector = new FormDataSourceSelector_E2();
                            ((Common)newSelector).SetNullCursor();
                        }
                        _dsSelector = newSelector;
                    }
                }
                this.dsSelector = _dsSelector;
                bool flag3 = postSetdsSelector != null;
                if ((flag3))
                {
                    xppPrePostArg.setArg("_dsSelector", _dsSelector);
                    xppPrePostArg.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    postSetdsSelector(xppPrePostArg);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropControl_SelectDS_E2.xpp", "Dynamics.AX.Application.Forms.DragDropControl_SelectDS_E2::setdsSelector", 19);
                bool flag4 = flag1;
                if ((flag4))
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropControl_SelectDS_E2.setdsSelector", 60, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public virtual void setdsMap([In] Map _dsMap)
        {
            if ((DragDropControl_SelectDS_E2CoCHelper.setdsMapList.Count <= 0))
            {
                if ((DragDropControl_SelectDS_E2CoCHelper.setdsMapReplacement != null))
                {
                    DragDropControl_SelectDS_E2CoCHelper.setdsMapReplacement(this, _dsMap);
                    return;
                }
                // Call the non-extended method
                this.setdsMapCore(_dsMap);
                return;
            }
            // Call the extended methods
            global::System.Collections.Generic.Stack<int> num = default(global::System.Collections.Generic.Stack<int>);
            try
            {
                num = this.getOverrideStack("setdsMap");
                num.Push(0);
                DragDropControl_SelectDS_E2CoCHelper.callNextSetdsMap(this, _dsMap);
            }
            finally
            {
                num.Pop();
                bool flag = !(num.Count > 0);
                if ((flag))
                {
                    this.removeOverrideStack("setdsMap");
                }
            }
        }

        public void setdsMapCore([In] Map _dsMap)
        {
            bool flag1 = false;
            XppPrePostArgs xppPrePostArg = default(XppPrePostArgs);

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropControl_SelectDS_E2.xpp", "Dynamics.AX.Application.Forms.DragDropControl_SelectDS_E2::setdsMap", 24);
                flag1 = ManagedSessionState.EnterPublisherScope("form:DragDropControl_SelectDS_E2.setdsMap", 60, "Fenvaza");
                bool flag = preSetdsMap != null || postSetdsMap != null;
                if ((flag))
                {
                    xppPrePostArg = new XppPrePostArgs(this);
                    bool flag2 = preSetdsMap != null;
                    if ((flag2))
                    {
                        xppPrePostArg.addArg("_dsMap", _dsMap);
                        preSetdsMap(xppPrePostArg);
                        _dsMap = (Map)xppPrePostArg.getArg("_dsMap");
                    }
                }
                this.dsMap = _dsMap;
                bool flag3 = postSetdsMap != null;
                if ((flag3))
                {
                    xppPrePostArg.setArg("_dsMap", _dsMap);
                    xppPrePostArg.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    postSetdsMap(xppPrePostArg);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropControl_SelectDS_E2.xpp", "Dynamics.AX.Application.Forms.DragDropControl_SelectDS_E2::setdsMap", 24);
                bool flag4 = flag1;
                if ((flag4))
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropControl_SelectDS_E2.setdsMap", 60, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public virtual void setFieldMap([In] Map _fieldMap)
        {
            if ((DragDropControl_SelectDS_E2CoCHelper.setFieldMapList.Count <= 0))
            {
                if ((DragDropControl_SelectDS_E2CoCHelper.setFieldMapReplacement != null))
                {
                    DragDropControl_SelectDS_E2CoCHelper.setFieldMapReplacement(this, _fieldMap);
                    return;
                }
                // Call the non-extended method
                this.setFieldMapCore(_fieldMap);
                return;
            }
            // Call the extended methods
            global::System.Collections.Generic.Stack<int> num = default(global::System.Collections.Generic.Stack<int>);
            try
            {
                num = this.getOverrideStack("setFieldMap");
                num.Push(0);
                DragDropControl_SelectDS_E2CoCHelper.callNextSetFieldMap(this, _fieldMap);
            }
            finally
            {
                num.Pop();
                bool flag = !(num.Count > 0);
                if ((flag))
                {
                    this.removeOverrideStack("setFieldMap");
                }
            }
        }

        public void setFieldMapCore([In] Map _fieldMap)
        {
            bool flag1 = false;
            XppPrePostArgs xppPrePostArg = default(XppPrePostArgs);

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropControl_SelectDS_E2.xpp", "Dynamics.AX.Application.Forms.DragDropControl_SelectDS_E2::setFieldMap", 30);
                flag1 = ManagedSessionState.EnterPublisherScope("form:DragDropControl_SelectDS_E2.setFieldMap", 60, "Fenvaza");
                bool flag = preSetFieldMap != null || postSetFieldMap != null;
                if ((flag))
                {
                    xppPrePostArg = new XppPrePostArgs(this);
                    bool flag2 = preSetFieldMap != null;
                    if ((flag2))
                    {
                        xppPrePostArg.addArg("_fieldMap", _fieldMap);
                        preSetFieldMap(xppPrePostArg);
                        _fieldMap = (Map)xppPrePostArg.getArg("_fieldMap");
                    }
                }
                this.fieldMap = _fieldMap;
                bool flag3 = postSetFieldMap != null;
                if ((flag3))
                {
                    xppPrePostArg.setArg("_fieldMap", _fieldMap);
                    xppPrePostArg.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    postSetFieldMap(xppPrePostArg);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropControl_SelectDS_E2.xpp", "Dynamics.AX.Application.Forms.DragDropControl_SelectDS_E2::setFieldMap", 30);
                bool flag4 = flag1;
                if ((flag4))
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropControl_SelectDS_E2.setFieldMap", 60, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public virtual Map getFieldMap()
        {
            if ((DragDropControl_SelectDS_E2CoCHelper.getFieldMapList.Count <= 0))
            {
                if ((DragDropControl_SelectDS_E2CoCHelper.getFieldMapReplacement != null))
                {
                    return DragDropControl_SelectDS_E2CoCHelper.getFieldMapReplacement(this);
                }
                // Call the non-extended method
                return this.getFieldMapCore();
            }
            // Call the extended methods
            global::System.Collections.Generic.Stack<int> num = default(global::System.Collections.Generic.Stack<int>);
            try
            {
                num = this.getOverrideStack("getFieldMap");
                num.Push(0);
                return DragDropControl_SelectDS_E2CoCHelper.callNextGetFieldMap(this);
            }
            finally
            {
                num.Pop();
                bool flag = !(num.Count > 0);
                if ((flag))
                {
                    this.removeOverrideStack("getFieldMap");
                }
            }
        }

        public Map getFieldMapCore()
        {
            XppPrePostArgs xppPrePostArg = default(XppPrePostArgs);
            bool flag1 = false;
            Map result;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropControl_SelectDS_E2.xpp", "Dynamics.AX.Application.Forms.DragDropControl_SelectDS_E2::getFieldMap", 35);
                flag1 = ManagedSessionState.EnterPublisherScope("form:DragDropControl_SelectDS_E2.getFieldMap", 60, "Fenvaza");
                bool flag = preGetFieldMap != null || postGetFieldMap != null;
                if ((flag))
                {
                    xppPrePostArg = new XppPrePostArgs(this);
                    bool flag2 = preGetFieldMap != null;
                    if ((flag2))
                    {
                        preGetFieldMap(xppPrePostArg);
                    }
                }
                result = this.fieldMap;

                bool flag3 = postGetFieldMap != null;
                if ((flag3))
                {
                    xppPrePostArg.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArg.setReturnValue(result);
                    postGetFieldMap(xppPrePostArg);
                    result = (Map)xppPrePostArg.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropControl_SelectDS_E2.xpp", "Dynamics.AX.Application.Forms.DragDropControl_SelectDS_E2::getFieldMap", 35);
                bool flag4 = flag1;
                if ((flag4))
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropControl_SelectDS_E2.getFieldMap", 60, "Fenvaza");
                }
            }

            return result;
        }

        [DebuggerHidden]
        public override void init()
        {
            if ((DragDropControl_SelectDS_E2CoCHelper.initList.Count <= 0))
            {
                if ((DragDropControl_SelectDS_E2CoCHelper.initReplacement != null))
                {
                    DragDropControl_SelectDS_E2CoCHelper.initReplacement(this);
                    return;
                }
                // Call the non-extended method
                this.initCore();
                return;
            }
            // Call the extended methods
            global::System.Collections.Generic.Stack<int> num = default(global::System.Collections.Generic.Stack<int>);
            try
            {
                num = this.getOverrideStack("init");
                num.Push(0);
                DragDropControl_SelectDS_E2CoCHelper.callNextInit(this);
            }
            finally
            {
                num.Pop();
                bool flag = !(num.Count > 0);
                if ((flag))
                {
                    this.removeOverrideStack("init");
                }
            }
        }

        public void initCore()
        {
            XppPrePostArgs xppPrePostArg = default(XppPrePostArgs);
            bool flag1 = false;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropControl_SelectDS_E2.xpp", "Dynamics.AX.Application.Forms.DragDropControl_SelectDS_E2::init", 81);
                flag1 = ManagedSessionState.EnterPublisherScope("form:DragDropControl_SelectDS_E2.init", 60, "Fenvaza");
                ReflectionCallHelper.TrackFormInitializationMethodStarted("`init", (xFormRun)this);
                try
                {
                    using (ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                    {
                        DragDropControl_SelectDS_E2.__InitializeExtDesign(this);
                    }
                    bool flag = preInit != null || postInit != null;
                    if ((flag))
                    {
                        xppPrePostArg = new XppPrePostArgs(this);
                        bool flag2 = preInit != null;
                        if ((flag2))
                        {
                            preInit(xppPrePostArg);
                        }
                    }
                    base.init();
                    bool flag3 = !(TrueFalseHelper.TrueFalse(this.args().caller()));
                    if ((flag3))
                    {
                        this.lifecycleHelper().cancelFormInitialization(ExceptionKind.Error, Error.wrongUseOfFunction("DragDropControl_SelectDS_E2.init"));
                    }
                    else
                    {
                        XppObjectBase xppObjectBase = this.args().caller();
                        int num = PredefinedFunctions.classidget(xppObjectBase, PredefinedFunctions.ClassName2Id("Object"));
                        bool flag4 = EqualHelper.Equal(num, DragDropHelper_E2.__k_DragDropHelper_E2Id);
                        if ((flag4))
                        {
                            this.callerClass = (DragDropHelper_E2)this.args().caller();
                        }
                        else
                        {
                            Dialog dialog = (Dialog)xppObjectBase;
                            this.callerClass = (DragDropHelper_E2)XppObjectBase.MakeReflectionCallOnObjectType(xppObjectBase, "caller", new object[0]);
                        }
                        this.fieldMap = this.callerClass.getfieldMap();
                        this.DataSources.expand();
                        this.recordsPage.collapse();
                        this.sourceForm = this.callerClass.getcallerForm();
                        this.dsSelector = this.callerClass.getfdsSelector();
                        this.dsMap = this.callerClass.getfdsMap();
                        this.initDSSelector();
                    }
                    bool flag5 = postInit != null;
                    if ((flag5))
                    {
                        xppPrePostArg.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        postInit(xppPrePostArg);
                    }
                }
                finally
                {
                    ReflectionCallHelper.TrackFormInitializationMethodEnded("`init", (xFormRun)this);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropControl_SelectDS_E2.xpp", "Dynamics.AX.Application.Forms.DragDropControl_SelectDS_E2::init", 81);
                bool flag6 = flag1;
                if ((flag6))
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropControl_SelectDS_E2.init", 60, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public virtual void initDSSelector()
        {
            if ((DragDropControl_SelectDS_E2CoCHelper.initDSSelectorList.Count <= 0))
            {
                if ((DragDropControl_SelectDS_E2CoCHelper.initDSSelectorReplacement != null))
                {
                    DragDropControl_SelectDS_E2CoCHelper.initDSSelectorReplacement(this);
                    return;
                }
                // Call the non-extended method
                this.initDSSelectorCore();
                return;
            }
            // Call the extended methods
            global::System.Collections.Generic.Stack<int> num = default(global::System.Collections.Generic.Stack<int>);
            try
            {
                num = this.getOverrideStack("initDSSelector");
                num.Push(0);
                DragDropControl_SelectDS_E2CoCHelper.callNextInitDSSelector(this);
            }
            finally
            {
                num.Pop();
                bool flag = !(num.Count > 0);
                if ((flag))
                {
                    this.removeOverrideStack("initDSSelector");
                }
            }
        }

        public void initDSSelectorCore()
        {
            bool flag1 = false;
            XppPrePostArgs xppPrePostArg = default(XppPrePostArgs);

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropControl_SelectDS_E2.xpp", "Dynamics.AX.Application.Forms.DragDropControl_SelectDS_E2::initDSSelector", 94);
                flag1 = ManagedSessionState.EnterPublisherScope("form:DragDropControl_SelectDS_E2.initDSSelector", 60, "Fenvaza");
                bool flag = preInitDSSelector != null || postInitDSSelector != null;
                if ((flag))
                {
                    xppPrePostArg = new XppPrePostArgs(this);
                    bool flag2 = preInitDSSelector != null;
                    if ((flag2))
                    {
                        preInitDSSelector(xppPrePostArg);
                    }
                }
                this.dsSelector.Search(this.dsSelector.__tablehandle());
                while (this.dsSelector.NextRec())
                {
                    this.FormDataSourceSelector_E2.DataSource = this.dsSelector.DataSource;
                    this.FormDataSourceSelector_E2.DataSourceID = this.dsSelector.DataSourceID;
                    this.FormDataSourceSelector_E2.Table = this.dsSelector.Table;
                    this.FormDataSourceSelector_E2.DataSourceTableId = this.dsSelector.DataSourceTableId;
                    this.FormDataSourceSelector_E2.IsRecommendation = this.dsSelector.IsRecommendation;
                    ((Common)this.FormDataSourceSelector_E2).Insert();
                }
                bool flag3 = postInitDSSelector != null;
                if ((flag3))
                {
                    xppPrePostArg.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    postInitDSSelector(xppPrePostArg);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropControl_SelectDS_E2.xpp", "Dynamics.AX.Application.Forms.DragDropControl_SelectDS_E2::initDSSelector", 94);
                bool flag4 = flag1;
                if ((flag4))
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropControl_SelectDS_E2.initDSSelector", 60, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public virtual void showRecords()
        {
            if ((DragDropControl_SelectDS_E2CoCHelper.showRecordsList.Count <= 0))
            {
                if ((DragDropControl_SelectDS_E2CoCHelper.showRecordsReplacement != null))
                {
                    DragDropControl_SelectDS_E2CoCHelper.showRecordsReplacement(this);
                    return;
                }
                // Call the non-extended method
                this.showRecordsCore();
                return;
            }
            // Call the extended methods
            global::System.Collections.Generic.Stack<int> num = default(global::System.Collections.Generic.Stack<int>);
            try
            {
                num = this.getOverrideStack("showRecords");
                num.Push(0);
                DragDropControl_SelectDS_E2CoCHelper.callNextShowRecords(this);
            }
            finally
            {
                num.Pop();
                bool flag = !(num.Count > 0);
                if ((flag))
                {
                    this.removeOverrideStack("showRecords");
                }
            }
        }

        public void showRecordsCore()
        {
            bool flag1 = false;
            XppPrePostArgs xppPrePostArg = default(XppPrePostArgs);

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropControl_SelectDS_E2.xpp", "Dynamics.AX.Application.Forms.DragDropControl_SelectDS_E2::showRecords", 120);
                flag1 = ManagedSessionState.EnterPublisherScope("form:DragDropControl_SelectDS_E2.showRecords", 60, "Fenvaza");
                bool flag = preShowRecords != null || postShowRecords != null;
                if ((flag))
                {
                    xppPrePostArg = new XppPrePostArgs(this);
                    bool flag2 = preShowRecords != null;
                    if ((flag2))
                    {
                        preShowRecords(xppPrePostArg);
                    }
                }
                this.DataSources.collapse();
                this.recordsPage.expand();
                FormDataSource formDataSource = (FormDataSource)this.dsMap.lookup(this.FormDataSourceSelector_E2.DataSourceID);
                DragDropHelper_E2.populateTempStoreFromDS(formDataSource, this.FormDataRecordSelectorStore_E2, CastHelper.ToBoolean((int)this.FormDataSourceSelector_E2.IsRecommendation), this.fieldMap);
                FormDataRecordSelectorStore_E2 formDataRecordSelectorStore_E2 = new FormDataRecordSelectorStore_E2();
                ((Common)formDataRecordSelectorStore_E2).setTmpData((Common)this.FormDataRecordSelectorStore_E2);
                ((Common)formDataRecordSelectorStore_E2).Find(formDataRecordSelectorStore_E2.__tablehandle());
                FieldList fieldList = new FieldList();
                int fieldId = PredefinedFunctions.Fieldname2id(formDataRecordSelectorStore_E2.__tablehandle(), "RecId");
                fieldList.Add(fieldId, 121);
                ((Common)formDataRecordSelectorStore_E2).AggregationList(fieldList);
                ((Common)formDataRecordSelectorStore_E2).EndFind();
                bool flag3 = EqualHelper.Equal(((Common)formDataRecordSelectorStore_E2).RecId, 1);
                if ((flag3))
                {
                    this.callerClass.parmRecord(Global.con2Buf(this.FormDataRecordSelectorStore_E2.PackedRecord));
                    this.closeSelectRecord((Common)this.FormDataRecordSelectorStore_E2);
                }
                this.FormDataRecordSelectorStore_E2_ds.research();
                bool flag4 = postShowRecords != null;
                if ((flag4))
                {
                    xppPrePostArg.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    postShowRecords(xppPrePostArg);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropControl_SelectDS_E2.xpp", "Dynamics.AX.Application.Forms.DragDropControl_SelectDS_E2::showRecords", 120);
                bool flag5 = flag1;
                if ((flag5))
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropControl_SelectDS_E2.showRecords", 60, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public override bool selectControl([In] FormControl _control)
        {
            if ((DragDropControl_SelectDS_E2CoCHelper.selectControlList.Count <= 0))
            {
                if ((DragDropControl_SelectDS_E2CoCHelper.selectControlReplacement != null))
                {
                    return DragDropControl_SelectDS_E2CoCHelper.selectControlReplacement(this, _control);
                }
                // Call the non-extended method
                return this.selectControlCore(_control);
            }
            // Call the extended methods
            global::System.Collections.Generic.Stack<int> num = default(global::System.Collections.Generic.Stack<int>);
            try
            {
                num = this.getOverrideStack("selectControl");
                num.Push(0);
                return DragDropControl_SelectDS_E2CoCHelper.callNextSelectControl(this, _control);
            }
            finally
            {
                num.Pop();
                bool flag = !(num.Count > 0);
                if ((flag))
                {
                    this.removeOverrideStack("selectControl");
                }
            }
        }

        public bool selectControlCore([In] FormControl _control)
        {
            XppPrePostArgs xppPrePostArg = default(XppPrePostArgs);
            bool flag1 = false;
            bool result;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropControl_SelectDS_E2.xpp", "Dynamics.AX.Application.Forms.DragDropControl_SelectDS_E2::selectControl", 156);
                flag1 = ManagedSessionState.EnterPublisherScope("form:DragDropControl_SelectDS_E2.selectControl", 60, "Fenvaza");
                bool flag = preSelectControl != null || postSelectControl != null;
                if ((flag))
                {
                    xppPrePostArg = new XppPrePostArgs(this);
                    bool flag2 = preSelectControl != null;
                    if ((flag2))
                    {
                        xppPrePostArg.addArg("_control", _control);
                        preSelectControl(xppPrePostArg);
                        _control = (FormControl)xppPrePostArg.getArg("_control");
                    }
                }
                bool flag3 = false;
                flag3 = base.selectControl(_control);
                bool flag4 = TrueFalseHelper.TrueFalse(_control);
                if ((flag4))
                {
                    FormDataSource formDataSource = _control.dataSourceObject();
                    bool flag5 = TrueFalseHelper.TrueFalse(formDataSource) && formDataSource.table() == FormDataSourceSelector_E2.__k_FormDataSourceSelector_E2Id;
                    if ((flag5))
                    {
                        this.showRecords();
                    }
                }
                bool flag6 = TrueFalseHelper.TrueFalse(this.FormDataRecordSelectorStore_E2.RecId);
                if ((flag6))
                {
                    this.callerClass.parmRecord(Global.con2Buf(this.FormDataRecordSelectorStore_E2.PackedRecord));
                }
                result = flag3;

                bool flag7 = postSelectControl != null;
                if ((flag7))
                {
                    xppPrePostArg.setArg("_control", _control);
                    xppPrePostArg.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArg.setReturnValue(result);
                    postSelectControl(xppPrePostArg);
                    result = CastHelper.ToBoolean(xppPrePostArg.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropControl_SelectDS_E2.xpp", "Dynamics.AX.Application.Forms.DragDropControl_SelectDS_E2::selectControl", 156);
                bool flag8 = flag1;
                if ((flag8))
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropControl_SelectDS_E2.selectControl", 60, "Fenvaza");
                }
            }

            return result;
        }

        [DebuggerHidden]
        public override void run()
        {
            if ((DragDropControl_SelectDS_E2CoCHelper.runList.Count <= 0))
            {
                if ((DragDropControl_SelectDS_E2CoCHelper.runReplacement != null))
                {
                    DragDropControl_SelectDS_E2CoCHelper.runReplacement(this);
                    return;
                }
                // Call the non-extended method
                this.runCore();
                return;
            }
            // Call the extended methods
            global::System.Collections.Generic.Stack<int> num = default(global::System.Collections.Generic.Stack<int>);
            try
            {
                num = this.getOverrideStack("run");
                num.Push(0);
                DragDropControl_SelectDS_E2CoCHelper.callNextRun(this);
            }
            finally
            {
                num.Pop();
                bool flag = !(num.Count > 0);
                if ((flag))
                {
                    this.removeOverrideStack("run");
                }
            }
        }

        public void runCore()
        {
            bool flag1 = false;
            XppPrePostArgs xppPrePostArg = default(XppPrePostArgs);

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropControl_SelectDS_E2.xpp", "Dynamics.AX.Application.Forms.DragDropControl_SelectDS_E2::run", 173);
                flag1 = ManagedSessionState.EnterPublisherScope("form:DragDropControl_SelectDS_E2.run", 60, "Fenvaza");
                ReflectionCallHelper.TrackFormInitializationMethodStarted("`run", (xFormRun)this);
                try
                {
                    bool flag = preRun != null || postRun != null;
                    if ((flag))
                    {
                        xppPrePostArg = new XppPrePostArgs(this);
                        bool flag2 = preRun != null;
                        if ((flag2))
                        {
                            preRun(xppPrePostArg);
                        }
                    }
                    base.run();
                    FormDataSourceSelector_E2 formDataSourceSelector_E = new FormDataSourceSelector_E2();
                    ((Common)formDataSourceSelector_E).setTmpData((Common)this.FormDataSourceSelector_E2);
                    ((Common)formDataSourceSelector_E).Find(formDataSourceSelector_E.__tablehandle());
                    FieldList fieldList = new FieldList();
                    int fieldId = PredefinedFunctions.Fieldname2id(formDataSourceSelector_E.__tablehandle(), "RecId");
                    fieldList.Add(fieldId, 121);
                    ((Common)formDataSourceSelector_E).AggregationList(fieldList);
                    ((Common)formDataSourceSelector_E).EndFind();
                    bool flag3 = EqualHelper.Equal(((Common)formDataSourceSelector_E).RecId, 1);
                    if ((flag3))
                    {
                        this.showRecords();
                    }
                    bool flag5 = postRun != null;
                    if ((flag5))
                    {
                        xppPrePostArg.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        postRun(xppPrePostArg);
                    }
                }
                finally
                {
                    ReflectionCallHelper.TrackFormInitializationMethodEnded("`run", (xFormRun)this);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropControl_SelectDS_E2.xpp", "Dynamics.AX.Application.Forms.DragDropControl_SelectDS_E2::run", 173);
                bool flag4 = flag1;
                if ((flag4))
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropControl_SelectDS_E2.run", 60, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public override void closeSelect([In] string _selectString)
        {
            if ((DragDropControl_SelectDS_E2CoCHelper.closeSelectList.Count <= 0))
            {
                if ((DragDropControl_SelectDS_E2CoCHelper.closeSelectReplacement != null))
                {
                    DragDropControl_SelectDS_E2CoCHelper.closeSelectReplacement(this, _selectString);
                    return;
                }
                // Call the non-extended method
                this.closeSelectCore(_selectString);
                return;
            }
            // Call the extended methods
            global::System.Collections.Generic.Stack<int> num = default(global::System.Collections.Generic.Stack<int>);
            try
            {
                num = this.getOverrideStack("closeSelect");
                num.Push(0);
                DragDropControl_SelectDS_E2CoCHelper.callNextCloseSelect(this, _selectString);
            }
            finally
            {
                num.Pop();
                bool flag = !(num.Count > 0);
                if ((flag))
                {
                    this.removeOverrideStack("closeSelect");
                }
            }
        }

        public void closeSelectCore([In] string _selectString)
        {
            bool flag1 = false;
            XppPrePostArgs xppPrePostArg = default(XppPrePostArgs);

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropControl_SelectDS_E2.xpp", "Dynamics.AX.Application.Forms.DragDropControl_SelectDS_E2::closeSelect", 182);
                flag1 = ManagedSessionState.EnterPublisherScope("form:DragDropControl_SelectDS_E2.closeSelect", 60, "Fenvaza");
                bool flag = preCloseSelect != null || postCloseSelect != null;
                if ((flag))
                {
                    xppPrePostArg = new XppPrePostArgs(this);
                    bool flag2 = preCloseSelect != null;
                    if ((flag2))
                    {
                        xppPrePostArg.addArg("_selectString", _selectString);
                        preCloseSelect(xppPrePostArg);
                        _selectString = CastHelper.ObjectToString(xppPrePostArg.getArg("_selectString"));
                    }
                }
                base.closeSelect(_selectString);
                bool flag3 = postCloseSelect != null;
                if ((flag3))
                {
                    xppPrePostArg.setArg("_selectString", _selectString);
                    xppPrePostArg.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    postCloseSelect(xppPrePostArg);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropControl_SelectDS_E2.xpp", "Dynamics.AX.Application.Forms.DragDropControl_SelectDS_E2::closeSelect", 182);
                bool flag4 = flag1;
                if ((flag4))
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropControl_SelectDS_E2.closeSelect", 60, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public override void closeSelectRecord([In] Common _selectedRecord)
        {
            if ((DragDropControl_SelectDS_E2CoCHelper.closeSelectRecordList.Count <= 0))
            {
                if ((DragDropControl_SelectDS_E2CoCHelper.closeSelectRecordReplacement != null))
                {
                    DragDropControl_SelectDS_E2CoCHelper.closeSelectRecordReplacement(this, _selectedRecord);
                    return;
                }
                // Call the non-extended method
                this.closeSelectRecordCore(_selectedRecord);
                return;
            }
            // Call the extended methods
            global::System.Collections.Generic.Stack<int> num = default(global::System.Collections.Generic.Stack<int>);
            try
            {
                num = this.getOverrideStack("closeSelectRecord");
                num.Push(0);
                DragDropControl_SelectDS_E2CoCHelper.callNextCloseSelectRecord(this, _selectedRecord);
            }
            finally
            {
                num.Pop();
                bool flag = !(num.Count > 0);
                if ((flag))
                {
                    this.removeOverrideStack("closeSelectRecord");
                }
            }
        }

        public void closeSelectRecordCore([In] Common _selectedRecord)
        {
            bool flag1 = false;
            XppPrePostArgs xppPrePostArg = default(XppPrePostArgs);

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropControl_SelectDS_E2.xpp", "Dynamics.AX.Application.Forms.DragDropControl_SelectDS_E2::closeSelectRecord", 191);
                flag1 = ManagedSessionState.EnterPublisherScope("form:DragDropControl_SelectDS_E2.closeSelectRecord", 60, "Fenvaza");
                bool flag = preCloseSelectRecord != null || postCloseSelectRecord != null;
                if ((flag))
                {
                    xppPrePostArg = new XppPrePostArgs(this);
                    bool flag2 = preCloseSelectRecord != null;
                    if ((flag2))
                    {
                        xppPrePostArg.addArg("_selectedRecord", _selectedRecord);
                        preCloseSelectRecord(xppPrePostArg);
                        object argValue = CastHelper.ObjectToCommon(xppPrePostArg.getArg("_selectedRecord"));
                        Common newRecord;
                        if (argValue != null)
                        {
                            newRecord = (Common)argValue;
                        }
                        else
                        {
                            newRecord = new Common();
                            newRecord.SetNullCursor();
                        }
                        _selectedRecord = newRecord;
                    }
                }
                base.closeSelectRecord(_selectedRecord);
                bool flag3 = postCloseSelectRecord != null;
                if ((flag3))
                {
                    xppPrePostArg.setArg("_selectedRecord", _selectedRecord);
                    xppPrePostArg.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    postCloseSelectRecord(xppPrePostArg);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropControl_SelectDS_E2.xpp", "Dynamics.AX.Application.Forms.DragDropControl_SelectDS_E2::closeSelectRecord", 191);
                bool flag4 = flag1;
                if ((flag4))
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropControl_SelectDS_E2.closeSelectRecord", 60, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public override void closeOk()
        {
            if ((DragDropControl_SelectDS_E2CoCHelper.closeOkList.Count <= 0))
            {
                if ((DragDropControl_SelectDS_E2CoCHelper.closeOkReplacement != null))
                {
                    DragDropControl_SelectDS_E2CoCHelper.closeOkReplacement(this);
                    return;
                }
                // Call the non-extended method
                this.closeOkCore();
                return;
            }
            // Call the extended methods
            global::System.Collections.Generic.Stack<int> num = default(global::System.Collections.Generic.Stack<int>);
            try
            {
                num = this.getOverrideStack("closeOk");
                num.Push(0);
                DragDropControl_SelectDS_E2CoCHelper.callNextCloseOk(this);
            }
            finally
            {
                num.Pop();
                bool flag = !(num.Count > 0);
                if ((flag))
                {
                    this.removeOverrideStack("closeOk");
                }
            }
        }

        public void closeOkCore()
        {
            bool flag1 = false;
            XppPrePostArgs xppPrePostArg = default(XppPrePostArgs);

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropControl_SelectDS_E2.xpp", "Dynamics.AX.Application.Forms.DragDropControl_SelectDS_E2::closeOk", 199);
                flag1 = ManagedSessionState.EnterPublisherScope("form:DragDropControl_SelectDS_E2.closeOk", 60, "Fenvaza");
                bool flag = preCloseOk != null || postCloseOk != null;
                if ((flag))
                {
                    xppPrePostArg = new XppPrePostArgs(this);
                    bool flag2 = preCloseOk != null;
                    if ((flag2))
                    {
                        preCloseOk(xppPrePostArg);
                    }
                }
                base.closeOk();
                bool flag3 = postCloseOk != null;
                if ((flag3))
                {
                    xppPrePostArg.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    postCloseOk(xppPrePostArg);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropControl_SelectDS_E2.xpp", "Dynamics.AX.Application.Forms.DragDropControl_SelectDS_E2::closeOk", 199);
                bool flag4 = flag1;
                if ((flag4))
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropControl_SelectDS_E2.closeOk", 60, "Fenvaza");
                }
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitMember()
        {
            bool flag1 = false;
            XppPrePostArgs _xppPrePostArgs = default(XppPrePostArgs);

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropControl_SelectDS_E2.xpp", "Dynamics.AX.Application.Forms.DragDropControl_SelectDS_E2::__InitMember", 0);
                flag1 = ManagedSessionState.EnterPublisherScope("form:DragDropControl_SelectDS_E2.__InitMember", 60, "Fenvaza");

                FormDataSourceSelector_E2_ds = (FormDataSource)base.dataSource("FormDataSourceSelector_E2");

                FormDataRecordSelectorStore_E2_ds = (FormDataSource)base.dataSource("FormDataRecordSelectorStore_E2");

                int num = this.controlId("DataSources");
                DataSources = (FormTabPageControl)base.control(num);

                int num2 = this.controlId("Records");
                recordsPage = (Records)base.control(num2);

                int num3 = this.controlId("DataSourceRecordSelector");
                recordSelectorGrid = (DataSourceRecordSelector)base.control(num3);

                int num4 = this.controlId("Identifier");
                identifierControl = (Identifier)base.control(num4);

                int num5 = this.controlId("Identifier2");
                Identifier2 = (FormStringControl)base.control(num5);

                int num6 = this.controlId("Identifier3");
                Identifier3 = (FormStringControl)base.control(num6);

                bool flag = preInitMember != null || postInitMember != null;
                if ((flag))
                {
                    _xppPrePostArgs = new XppPrePostArgs(this);
                    bool flag2 = preInitMember != null;
                    if ((flag2))
                    {
                        preInitMember(_xppPrePostArgs);
                    }
                }
                bool flag3 = postInitMember != null;
                if ((flag3))
                {
                    _xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    postInitMember(_xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropControl_SelectDS_E2.xpp", "Dynamics.AX.Application.Forms.DragDropControl_SelectDS_E2::__InitMember", 0);
                bool flag4 = flag1;
                if ((flag4))
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropControl_SelectDS_E2.__InitMember", 60, "Fenvaza");
                }
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitDataMethods()
        {
            bool flag1 = false;
            XppPrePostArgs _xppPrePostArgs = default(XppPrePostArgs);

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropControl_SelectDS_E2.xpp", "Dynamics.AX.Application.Forms.DragDropControl_SelectDS_E2::__InitDataMethods", 0);
                flag1 = ManagedSessionState.EnterPublisherScope("form:DragDropControl_SelectDS_E2.__InitDataMethods", 60, "Fenvaza");
                if (CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                {
                    CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions =
                        FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("DragDropControl_SelectDS_E2");
                }
                CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions((xFormRun)this);
                bool flag = preInitDataMethods != null || postInitDataMethods != null;
                if ((flag))
                {
                    _xppPrePostArgs = new XppPrePostArgs(this);
                    bool flag2 = preInitDataMethods != null;
                    if ((flag2))
                    {
                        preInitDataMethods(_xppPrePostArgs);
                    }
                }
                bool flag3 = postInitDataMethods != null;
                if ((flag3))
                {
                    _xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    postInitDataMethods(_xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropControl_SelectDS_E2.xpp", "Dynamics.AX.Application.Forms.DragDropControl_SelectDS_E2::__InitDataMethods", 0);
                bool flag4 = flag1;
                if ((flag4))
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropControl_SelectDS_E2.__InitDataMethods", 60, "Fenvaza");
                }
            }
        }

        private System.Collections.Generic.Stack<int> getOverrideStack(string _overrideKey)
        {
            if (overrideStacks == null)
                overrideStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            System.Collections.Generic.Stack<int> _result;
            if (overrideStacks.TryGetValue(_overrideKey, out _result))
                return _result;
            _result = new System.Collections.Generic.Stack<int>();
            overrideStacks.Add(_overrideKey, _result);
            return _result;
        }
        private void removeOverrideStack(string _overrideKey)
        {
            overrideStacks.Remove(_overrideKey);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.Forms.DragDropControl_SelectDS_E2), this);
            }
        }

        /// <summary>
        /// The data source wrapper class for datasource FormDataSourceSelector_E2.
        /// </summary>
        private FormDataSourceSelector_E2 FormDataSourceSelector_E2
        {
            get
            {
                if (_FormDataSourceSelector_E2 == null)
                {
                    FormObjectSet formObjectSet = this.dataSource("FormDataSourceSelector_E2");
                    if ((formObjectSet == null))
                    {
                        return new FormDataSourceSelector_E2();
                    }
                    _FormDataSourceSelector_E2 = formObjectSet.cursor() as FormDataSourceSelector_E2;
                }
                return _FormDataSourceSelector_E2;
            }
            set
            {
                _FormDataSourceSelector_E2 = value;
            }
        }

        private Query FormDataSourceSelector_E2_q
        {
            get
            {
                if (_FormDataSourceSelector_E2_q == null)
                {
                    FormObjectSet formObjectSet = this.dataSource("FormDataSourceSelector_E2");
                    _FormDataSourceSelector_E2_q = ((FormDataSource)formObjectSet).query() as Query;
                }
                return _FormDataSourceSelector_E2_q;
            }
            set
            {
                _FormDataSourceSelector_E2_q = value;
            }
        }

        private QueryRun FormDataSourceSelector_E2_qr
        {
            get
            {
                if (_FormDataSourceSelector_E2_qr == null)
                {
                    FormObjectSet formObjectSet = this.dataSource("FormDataSourceSelector_E2");
                    _FormDataSourceSelector_E2_qr = ((FormDataSource)formObjectSet).queryRun() as QueryRun;
                }
                return _FormDataSourceSelector_E2_qr;
            }
            set
            {
                _FormDataSourceSelector_E2_qr = value;
            }
        }

        /// <summary>
        /// The data source wrapper class for datasource FormDataRecordSelectorStore_E2.
        /// </summary>
        private FormDataRecordSelectorStore_E2 FormDataRecordSelectorStore_E2
        {
            get
            {
                if (_FormDataRecordSelectorStore_E2 == null)
                {
                    FormObjectSet formObjectSet = this.dataSource("FormDataRecordSelectorStore_E2");
                    if ((formObjectSet == null))
                    {
                        return new FormDataRecordSelectorStore_E2();
                    }
                    _FormDataRecordSelectorStore_E2 = formObjectSet.cursor() as FormDataRecordSelectorStore_E2;
                }
                return _FormDataRecordSelectorStore_E2;
            }
            set
            {
                _FormDataRecordSelectorStore_E2 = value;
            }
        }

        private Query FormDataRecordSelectorStore_E2_q
        {
            get
            {
                if (_FormDataRecordSelectorStore_E2_q == null)
                {
                    FormObjectSet formObjectSet = this.dataSource("FormDataRecordSelectorStore_E2");
                    _FormDataRecordSelectorStore_E2_q = ((FormDataSource)formObjectSet).query() as Query;
                }
                return _FormDataRecordSelectorStore_E2_q;
            }
            set
            {
                _FormDataRecordSelectorStore_E2_q = value;
            }
        }

        private QueryRun FormDataRecordSelectorStore_E2_qr
        {
            get
            {
                if (_FormDataRecordSelectorStore_E2_qr == null)
                {
                    FormObjectSet formObjectSet = this.dataSource("FormDataRecordSelectorStore_E2");
                    _FormDataRecordSelectorStore_E2_qr = ((FormDataSource)formObjectSet).queryRun() as QueryRun;
                }
                return _FormDataRecordSelectorStore_E2_qr;
            }
            set
            {
                _FormDataRecordSelectorStore_E2_qr = value;
            }
        }

        private void __SetupArgs(xArgs _args)
        {
            xArgs = _args;

            if (xArgs.@object() == null)
            {
                xArgs.name("DragDropControl_SelectDS_E2");
            }
            element = this;

            base.@new(xArgs);

            form = base.form();

            RegisterXppILImplementation("Forms.DragDropControl_SelectDS_E2");
        }

        public DragDropControl_SelectDS_E2(xArgs _args)
        {
            __InitFields();
            __SetupArgs(_args);
        }

        /// <summary>
        /// Enables the <c>DragDropControl_SelectDS_E2</c> form to be used on client.
        /// </summary>
        /// <param name="_formRun">
        /// The form to be used.
        /// </param>
        /// <returns>
        /// Returns the <c>Form</c>
        /// </returns>
        /// <remarks>
        /// This method is used only as infrastructure. It is not intended to be used or overridden in code.
        /// </remarks>
        internal static Form __InitializeExtDesign([In] FormRun _formRun)
        {
            bool flag1 = false;
            Form result;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropControl_SelectDS_E2.xpp", "Dynamics.AX.Application.Forms.DragDropControl_SelectDS_E2::__InitializeExtDesign", 63);
                flag1 = ManagedSessionState.EnterPublisherScope("form:DragDropControl_SelectDS_E2.__InitializeExtDesign", 60, "Fenvaza");
                Form form = ((xFormRun)_formRun).form();
                FormBuildDesign formBuildDesign = null;
                FormBuildControl formBuildControl = null;
                FormBuildDataSource formBuildDataSource = null;
                FormBuildDataSource formBuildDataSource2 = null;
                QuickFilterControlBuild quickFilterControlBuild = null;
                formBuildDesign = form.design();
                formBuildDataSource = form.dataSource("FormDataSourceSelector_E2");
                formBuildDataSource2 = form.dataSource("FormDataRecordSelectorStore_E2");
                formBuildControl = (formBuildDesign.control("QuickFilterGroup") as FormBuildControl);
                quickFilterControlBuild = (QuickFilterControlBuild)formBuildControl.addControlEx("QuickFilterControl", "QuickFilterControl", (FormBuildControl)null, true);
                quickFilterControlBuild.name("QuickFilterControl");
                quickFilterControlBuild.targetControlName("FormControlFieldSelector_Grid");
                quickFilterControlBuild.defaultColumnName("FormControlFieldSelector_Grid_Field");
                result = form;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropControl_SelectDS_E2.xpp", "Dynamics.AX.Application.Forms.DragDropControl_SelectDS_E2::__InitializeExtDesign", 63);
                bool flag2 = flag1;
                if ((flag2))
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropControl_SelectDS_E2.__InitializeExtDesign", 60, "Fenvaza");
                }
            }

            return result;
        }

        private class Records : FormTabPageControl
        {
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            private DragDropControl_SelectDS_E2 _form;

            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            private DragDropControl_SelectDS_E2 _element;

            private DragDropControl_SelectDS_E2 form
            {
                get
                {
                    return _form;
                }
                set
                {
                    _form = value;
                }
            }

            private DragDropControl_SelectDS_E2 element
            {
                get
                {
                    return _element;
                }
                set
                {
                    _element = value;
                }
            }

            public Records()
            {
                return;
            }

            public Records(IntPtr _nativePointer, object _parentControl) : base(_nativePointer)
            {
                form = (DragDropControl_SelectDS_E2)_parentControl;

                element = form;
            }

            public Records(IntPtr _nativePointer) : base(_nativePointer)
            {
                return;
            }

            public override void expand()
            {
                bool flag1 = false;

                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropControl_SelectDS_E2.xpp", "Dynamics.AX.Application.Forms.DragDropControl_SelectDS_E2+Records::expand", 219);
                    flag1 = ManagedSessionState.EnterPublisherScope("form:DragDropControl_SelectDS_E2.expand", 60, "Fenvaza");
                    Common common = new Common();

                    SysDictTable sysDictTable = (SysDictTable)new SysDictTable(form.FormDataSourceSelector_E2.DataSourceTableId).VerifyKernelClass();
                    Common madeRecord = sysDictTable.Makerecord();
                    if (madeRecord == null)
                    {
                        madeRecord = new Common();
                        madeRecord.SetNullCursor();
                    }
                    common = madeRecord;

                    DragDropRecordID_E2 dragDropRecordID_E = DragDropRecordID_E2.construct(common, element.getFieldMap());
                    form.identifierControl.label(dragDropRecordID_E.getFieldLabel1());
                    form.Identifier2.label(dragDropRecordID_E.getFieldLabel2());
                    form.Identifier3.label(dragDropRecordID_E.getFieldLabel3());
                    base.expand();
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropControl_SelectDS_E2.xpp", "Dynamics.AX.Application.Forms.DragDropControl_SelectDS_E2+Records::expand", 219);
                    bool flag2 = flag1;
                    if ((flag2))
                    {
                        ManagedSessionState.LeavePublisherScope("form:DragDropControl_SelectDS_E2.expand", 60, "Fenvaza");
                    }
                }
            }
        }

        private class DataSourceRecordSelector : FormGridControl
        {
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            private DragDropControl_SelectDS_E2 _form;

            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            private DragDropControl_SelectDS_E2 _element;

            private DragDropControl_SelectDS_E2 form
            {
                get
                {
                    return _form;
                }
                set
                {
                    _form = value;
                }
            }

            private DragDropControl_SelectDS_E2 element
            {
                get
                {
                    return _element;
                }
                set
                {
                    _element = value;
                }
            }

            public DataSourceRecordSelector()
            {
                return;
            }

            public DataSourceRecordSelector(IntPtr _nativePointer, object _parentControl) : base(_nativePointer)
            {
                form = (DragDropControl_SelectDS_E2)_parentControl;

                element = form;
            }

            public DataSourceRecordSelector(IntPtr _nativePointer) : base(_nativePointer)
            {
                return;
            }

            public override void enter()
            {
                bool flag1 = false;

                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropControl_SelectDS_E2.xpp", "Dynamics.AX.Application.Forms.DragDropControl_SelectDS_E2+DataSourceRecordSelector::enter", 235);
                    flag1 = ManagedSessionState.EnterPublisherScope("form:DragDropControl_SelectDS_E2.enter", 60, "Fenvaza");
                    base.enter();
                    form.callerClass.parmRecord(Global.con2Buf(form.FormDataRecordSelectorStore_E2.PackedRecord));
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropControl_SelectDS_E2.xpp", "Dynamics.AX.Application.Forms.DragDropControl_SelectDS_E2+DataSourceRecordSelector::enter", 235);
                    bool flag2 = flag1;
                    if ((flag2))
                    {
                        ManagedSessionState.LeavePublisherScope("form:DragDropControl_SelectDS_E2.enter", 60, "Fenvaza");
                    }
                }
            }

            public override int sort([In] Microsoft.Dynamics.Ax.Xpp.SortOrder _sortDirection)
            {
                bool flag1 = false;
                int result;

                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropControl_SelectDS_E2.xpp", "Dynamics.AX.Application.Forms.DragDropControl_SelectDS_E2+DataSourceRecordSelector::sort", 249);
                    flag1 = ManagedSessionState.EnterPublisherScope("form:DragDropControl_SelectDS_E2.sort", 60, "Fenvaza");
                    int num = 0;
                    num = base.sort(_sortDirection);
                    result = num;
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropControl_SelectDS_E2.xpp", "Dynamics.AX.Application.Forms.DragDropControl_SelectDS_E2+DataSourceRecordSelector::sort", 249);
                    bool flag2 = flag1;
                    if ((flag2))
                    {
                        ManagedSessionState.LeavePublisherScope("form:DragDropControl_SelectDS_E2.sort", 60, "Fenvaza");
                    }
                }

                return result;
            }
        }

        private class Identifier : FormStringControl
        {
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            private DragDropControl_SelectDS_E2 _form;

            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            private DragDropControl_SelectDS_E2 _element;

            private DragDropControl_SelectDS_E2 form
            {
                get
                {
                    return _form;
                }
                set
                {
                    _form = value;
                }
            }

            private DragDropControl_SelectDS_E2 element
            {
                get
                {
                    return _element;
                }
                set
                {
                    _element = value;
                }
            }

            public Identifier()
            {
                return;
            }

            public Identifier(IntPtr _nativePointer, object _parentControl) : base(_nativePointer)
            {
                form = (DragDropControl_SelectDS_E2)_parentControl;

                element = form;
            }

            public Identifier(IntPtr _nativePointer) : base(_nativePointer)
            {
                return;
            }

            public override int mouseUp([In] int _x, [In] int _y, [In] int _button, [In] bool _Ctrl, [In] bool _Shift)
            {
                bool flag1 = false;
                int result;

                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropControl_SelectDS_E2.xpp", "Dynamics.AX.Application.Forms.DragDropControl_SelectDS_E2+Identifier::mouseUp", 272);
                    flag1 = ManagedSessionState.EnterPublisherScope("form:DragDropControl_SelectDS_E2.mouseUp", 60, "Fenvaza");
                    int num = 0;
                    num = base.mouseUp(_x, _y, _button, _Ctrl, _Shift);
                    result = num;
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropControl_SelectDS_E2.xpp", "Dynamics.AX.Application.Forms.DragDropControl_SelectDS_E2+Identifier::mouseUp", 272);
                    bool flag2 = flag1;
                    if ((flag2))
                    {
                        ManagedSessionState.LeavePublisherScope("form:DragDropControl_SelectDS_E2.mouseUp", 60, "Fenvaza");
                    }
                }

                return result;
            }

            public override void enter()
            {
                bool flag1 = false;

                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropControl_SelectDS_E2.xpp", "Dynamics.AX.Application.Forms.DragDropControl_SelectDS_E2+Identifier::enter", 280);
                    flag1 = ManagedSessionState.EnterPublisherScope("form:DragDropControl_SelectDS_E2.enter", 60, "Fenvaza");
                    base.enter();
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropControl_SelectDS_E2.xpp", "Dynamics.AX.Application.Forms.DragDropControl_SelectDS_E2+Identifier::enter", 280);
                    bool flag2 = flag1;
                    if ((flag2))
                    {
                        ManagedSessionState.LeavePublisherScope("form:DragDropControl_SelectDS_E2.enter", 60, "Fenvaza");
                    }
                }
            }

            public override int sort([In] Microsoft.Dynamics.Ax.Xpp.SortOrder _sortDirection)
            {
                bool flag1 = false;
                int result;

                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropControl_SelectDS_E2.xpp", "Dynamics.AX.Application.Forms.DragDropControl_SelectDS_E2+Identifier::sort", 294);
                    flag1 = ManagedSessionState.EnterPublisherScope("form:DragDropControl_SelectDS_E2.sort", 60, "Fenvaza");
                    int num = 0;
                    num = base.sort(_sortDirection);
                    result = num;
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropControl_SelectDS_E2.xpp", "Dynamics.AX.Application.Forms.DragDropControl_SelectDS_E2+Identifier::sort", 294);
                    bool flag2 = flag1;
                    if ((flag2))
                    {
                        ManagedSessionState.LeavePublisherScope("form:DragDropControl_SelectDS_E2.sort", 60, "Fenvaza");
                    }
                }

                return result;
            }
        }

        public class DragDropControl_SelectDS_E2CoCHelper
        {
            public static SetdsSelectorHandler setdsSelectorReplacement;
            public static SetdsMapHandler setdsMapReplacement;
            public static SetFieldMapHandler setFieldMapReplacement;
            public static GetFieldMapHandler getFieldMapReplacement;
            public static InitHandler initReplacement;
            public static InitDSSelectorHandler initDSSelectorReplacement;
            public static ShowRecordsHandler showRecordsReplacement;
            public static SelectControlHandler selectControlReplacement;
            public static RunHandler runReplacement;
            public static CloseSelectHandler closeSelectReplacement;
            public static CloseSelectRecordHandler closeSelectRecordReplacement;
            public static CloseOkHandler closeOkReplacement;

            public static System.Collections.Generic.List<SetdsSelectorHandler> setdsSelectorList = new System.Collections.Generic.List<SetdsSelectorHandler>(4);
            public static System.Collections.Generic.List<System.Type> setdsSelectorTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<SetdsMapHandler> setdsMapList = new System.Collections.Generic.List<SetdsMapHandler>(4);
            public static System.Collections.Generic.List<System.Type> setdsMapTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<SetFieldMapHandler> setFieldMapList = new System.Collections.Generic.List<SetFieldMapHandler>(4);
            public static System.Collections.Generic.List<System.Type> setFieldMapTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<GetFieldMapHandler> getFieldMapList = new System.Collections.Generic.List<GetFieldMapHandler>(4);
            public static System.Collections.Generic.List<System.Type> getFieldMapTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<InitHandler> initList = new System.Collections.Generic.List<InitHandler>(4);
            public static System.Collections.Generic.List<System.Type> initTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<InitDSSelectorHandler> initDSSelectorList = new System.Collections.Generic.List<InitDSSelectorHandler>(4);
            public static System.Collections.Generic.List<System.Type> initDSSelectorTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<ShowRecordsHandler> showRecordsList = new System.Collections.Generic.List<ShowRecordsHandler>(4);
            public static System.Collections.Generic.List<System.Type> showRecordsTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<SelectControlHandler> selectControlList = new System.Collections.Generic.List<SelectControlHandler>(4);
            public static System.Collections.Generic.List<System.Type> selectControlTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<RunHandler> runList = new System.Collections.Generic.List<RunHandler>(4);
            public static System.Collections.Generic.List<System.Type> runTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<CloseSelectHandler> closeSelectList = new System.Collections.Generic.List<CloseSelectHandler>(4);
            public static System.Collections.Generic.List<System.Type> closeSelectTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<CloseSelectRecordHandler> closeSelectRecordList = new System.Collections.Generic.List<CloseSelectRecordHandler>(4);
            public static System.Collections.Generic.List<System.Type> closeSelectRecordTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<CloseOkHandler> closeOkList = new System.Collections.Generic.List<CloseOkHandler>(4);
            public static System.Collections.Generic.List<System.Type> closeOkTypeList = new System.Collections.Generic.List<System.Type>(4);

            [DebuggerHidden]
            public static void callNextSetdsSelector(DragDropControl_SelectDS_E2 instance, FormDataSourceSelector_E2 arg0)
            {
                global::System.Collections.Generic.Stack<int> stack = instance.getOverrideStack("setdsSelector");

                if (stack != null && setdsSelectorList != null && stack.Count != 0)
                {
                    // Find the index for extension starting point
                    int num;
                    if ((num = stack.Peek()) < setdsSelectorList.Count)
                    {
                        for (; num < setdsSelectorTypeList.Count; num++)
                        {
                            if (instance.GetType().Equals(setdsSelectorTypeList[num])
                                || instance.GetType().IsSubclassOf(setdsSelectorTypeList[num])) { break; }
                        }
                        if (num < setdsSelectorList.Count)
                        {
                            SetdsSelectorHandler handler = setdsSelectorList[num];
                            stack.Pop();
                            stack.Push(num + 1);
                            handler(instance, arg0);
                            return;
                        }
                        stack.Pop();
                        stack.Push(num);
                    }
                }

                // call to instance method
                if (setdsSelectorReplacement != null)
                {
                    setdsSelectorReplacement(instance, arg0);
                }
                else
                {
                    instance.setdsSelectorCore(arg0);
                }
            }

            [DebuggerHidden]
            public static void callNextSetdsMap(DragDropControl_SelectDS_E2 instance, Map arg0)
            {
                global::System.Collections.Generic.Stack<int> stack = instance.getOverrideStack("setdsMap");

                if (stack != null && setdsMapList != null && stack.Count != 0)
                {
                    // Find the index for extension starting point
                    int num;
                    if ((num = stack.Peek()) < setdsMapList.Count)
                    {
                        for (; num < setdsMapTypeList.Count; num++)
                        {
                            if (instance.GetType().Equals(setdsMapTypeList[num])
                                || instance.GetType().IsSubclassOf(setdsMapTypeList[num])) { break; }
                        }
                        if (num < setdsMapList.Count)
                        {
                            SetdsMapHandler handler = setdsMapList[num];
                            stack.Pop();
                            stack.Push(num + 1);
                            handler(instance, arg0);
                            return;
                        }
                        stack.Pop();
                        stack.Push(num);
                    }
                }

                // call to instance method
                if (setdsMapReplacement != null)
                {
                    setdsMapReplacement(instance, arg0);
                }
                else
                {
                    instance.setdsMapCore(arg0);
                }
            }

            [DebuggerHidden]
            public static void callNextSetFieldMap(DragDropControl_SelectDS_E2 instance, Map arg0)
            {
                global::System.Collections.Generic.Stack<int> stack = instance.getOverrideStack("setFieldMap");

                if (stack != null && setFieldMapList != null && stack.Count != 0)
                {
                    // Find the index for extension starting point
                    int num;
                    if ((num = stack.Peek()) < setFieldMapList.Count)
                    {
                        for (; num < setFieldMapTypeList.Count; num++)
                        {
                            if (instance.GetType().Equals(setFieldMapTypeList[num])
                                || instance.GetType().IsSubclassOf(setFieldMapTypeList[num])) { break; }
                        }
                        if (num < setFieldMapList.Count)
                        {
                            SetFieldMapHandler handler = setFieldMapList[num];
                            stack.Pop();
                            stack.Push(num + 1);
                            handler(instance, arg0);
                            return;
                        }
                        stack.Pop();
                        stack.Push(num);
                    }
                }

                // call to instance method
                if (setFieldMapReplacement != null)
                {
                    setFieldMapReplacement(instance, arg0);
                }
                else
                {
                    instance.setFieldMapCore(arg0);
                }
            }

            [DebuggerHidden]
            public static Map callNextGetFieldMap(DragDropControl_SelectDS_E2 instance)
            {
                global::System.Collections.Generic.Stack<int> stack = instance.getOverrideStack("getFieldMap");

                if (stack != null && getFieldMapList != null && stack.Count != 0)
                {
                    // Find the index for extension starting point
                    int num;
                    if ((num = stack.Peek()) < getFieldMapList.Count)
                    {
                        for (; num < getFieldMapTypeList.Count; num++)
                        {
                            if (instance.GetType().Equals(getFieldMapTypeList[num])
                                || instance.GetType().IsSubclassOf(getFieldMapTypeList[num])) { break; }
                        }
                        if (num < getFieldMapList.Count)
                        {
                            GetFieldMapHandler handler = getFieldMapList[num];
                            stack.Pop();
                            stack.Push(num + 1);
                            return handler(instance);
                        }
                        stack.Pop();
                        stack.Push(num);
                    }
                }

                // call to instance method
                if (getFieldMapReplacement != null)
                {
                    return getFieldMapReplacement(instance);
                }
                else
                {
                    return instance.getFieldMapCore();
                }
            }

            [DebuggerHidden]
            public static void callNextInit(DragDropControl_SelectDS_E2 instance)
            {
                global::System.Collections.Generic.Stack<int> stack = instance.getOverrideStack("init");

                if (stack != null && initList != null && stack.Count != 0)
                {
                    // Find the index for extension starting point
                    int num;
                    if ((num = stack.Peek()) < initList.Count)
                    {
                        for (; num < initTypeList.Count; num++)
                        {
                            if (instance.GetType().Equals(initTypeList[num])
                                || instance.GetType().IsSubclassOf(initTypeList[num])) { break; }
                        }
                        if (num < initList.Count)
                        {
                            InitHandler handler = initList[num];
                            stack.Pop();
                            stack.Push(num + 1);
                            handler(instance);
                            return;
                        }
                        stack.Pop();
                        stack.Push(num);
                    }
                }

                // call to instance method
                if (initReplacement != null)
                {
                    initReplacement(instance);
                }
                else
                {
                    instance.initCore();
                }
            }

            [DebuggerHidden]
            public static void callNextInitDSSelector(DragDropControl_SelectDS_E2 instance)
            {
                global::System.Collections.Generic.Stack<int> stack = instance.getOverrideStack("initDSSelector");

                if (stack != null && initDSSelectorList != null && stack.Count != 0)
                {
                    // Find the index for extension starting point
                    int num;
                    if ((num = stack.Peek()) < initDSSelectorList.Count)
                    {
                        for (; num < initDSSelectorTypeList.Count; num++)
                        {
                            if (instance.GetType().Equals(initDSSelectorTypeList[num])
                                || instance.GetType().IsSubclassOf(initDSSelectorTypeList[num])) { break; }
                        }
                        if (num < initDSSelectorList.Count)
                        {
                            InitDSSelectorHandler handler = initDSSelectorList[num];
                            stack.Pop();
                            stack.Push(num + 1);
                            handler(instance);
                            return;
                        }
                        stack.Pop();
                        stack.Push(num);
                    }
                }

                // call to instance method
                if (initDSSelectorReplacement != null)
                {
                    initDSSelectorReplacement(instance);
                }
                else
                {
                    instance.initDSSelectorCore();
                }
            }

            [DebuggerHidden]
            public static void callNextShowRecords(DragDropControl_SelectDS_E2 instance)
            {
                global::System.Collections.Generic.Stack<int> stack = instance.getOverrideStack("showRecords");

                if (stack != null && showRecordsList != null && stack.Count != 0)
                {
                    // Find the index for extension starting point
                    int num;
                    if ((num = stack.Peek()) < showRecordsList.Count)
                    {
                        for (; num < showRecordsTypeList.Count; num++)
                        {
                            if (instance.GetType().Equals(showRecordsTypeList[num])
                                || instance.GetType().IsSubclassOf(showRecordsTypeList[num])) { break; }
                        }
                        if (num < showRecordsList.Count)
                        {
                            ShowRecordsHandler handler = showRecordsList[num];
                            stack.Pop();
                            stack.Push(num + 1);
                            handler(instance);
                            return;
                        }
                        stack.Pop();
                        stack.Push(num);
                    }
                }

                // call to instance method
                if (showRecordsReplacement != null)
                {
                    showRecordsReplacement(instance);
                }
                else
                {
                    instance.showRecordsCore();
                }
            }

            [DebuggerHidden]
            public static bool callNextSelectControl(DragDropControl_SelectDS_E2 instance, FormControl arg0)
            {
                global::System.Collections.Generic.Stack<int> stack = instance.getOverrideStack("selectControl");

                if (stack != null && selectControlList != null && stack.Count != 0)
                {
                    // Find the index for extension starting point
                    int num;
                    if ((num = stack.Peek()) < selectControlList.Count)
                    {
                        for (; num < selectControlTypeList.Count; num++)
                        {
                            if (instance.GetType().Equals(selectControlTypeList[num])
                                || instance.GetType().IsSubclassOf(selectControlTypeList[num])) { break; }
                        }
                        if (num < selectControlList.Count)
                        {
                            SelectControlHandler handler = selectControlList[num];
                            stack.Pop();
                            stack.Push(num + 1);
                            return handler(instance, arg0);
                        }
                        stack.Pop();
                        stack.Push(num);
                    }
                }

                // call to instance method
                if (selectControlReplacement != null)
                {
                    return selectControlReplacement(instance, arg0);
                }
                else
                {
                    return instance.selectControlCore(arg0);
                }
            }

            [DebuggerHidden]
            public static void callNextRun(DragDropControl_SelectDS_E2 instance)
            {
                global::System.Collections.Generic.Stack<int> stack = instance.getOverrideStack("run");

                if (stack != null && runList != null && stack.Count != 0)
                {
                    // Find the index for extension starting point
                    int num;
                    if ((num = stack.Peek()) < runList.Count)
                    {
                        for (; num < runTypeList.Count; num++)
                        {
                            if (instance.GetType().Equals(runTypeList[num])
                                || instance.GetType().IsSubclassOf(runTypeList[num])) { break; }
                        }
                        if (num < runList.Count)
                        {
                            RunHandler handler = runList[num];
                            stack.Pop();
                            stack.Push(num + 1);
                            handler(instance);
                            return;
                        }
                        stack.Pop();
                        stack.Push(num);
                    }
                }

                // call to instance method
                if (runReplacement != null)
                {
                    runReplacement(instance);
                }
                else
                {
                    instance.runCore();
                }
            }

            [DebuggerHidden]
            public static void callNextCloseSelect(DragDropControl_SelectDS_E2 instance, string arg0)
            {
                global::System.Collections.Generic.Stack<int> stack = instance.getOverrideStack("closeSelect");

                if (stack != null && closeSelectList != null && stack.Count != 0)
                {
                    // Find the index for extension starting point
                    int num;
                    if ((num = stack.Peek()) < closeSelectList.Count)
                    {
                        for (; num < closeSelectTypeList.Count; num++)
                        {
                            if (instance.GetType().Equals(closeSelectTypeList[num])
                                || instance.GetType().IsSubclassOf(closeSelectTypeList[num])) { break; }
                        }
                        if (num < closeSelectList.Count)
                        {
                            CloseSelectHandler handler = closeSelectList[num];
                            stack.Pop();
                            stack.Push(num + 1);
                            handler(instance, arg0);
                            return;
                        }
                        stack.Pop();
                        stack.Push(num);
                    }
                }

                // call to instance method
                if (closeSelectReplacement != null)
                {
                    closeSelectReplacement(instance, arg0);
                }
                else
                {
                    instance.closeSelectCore(arg0);
                }
            }

            [DebuggerHidden]
            public static void callNextCloseSelectRecord(DragDropControl_SelectDS_E2 instance, Common arg0)
            {
                global::System.Collections.Generic.Stack<int> stack = instance.getOverrideStack("closeSelectRecord");

                if (stack != null && closeSelectRecordList != null && stack.Count != 0)
                {
                    // Find the index for extension starting point
                    int num;
                    if ((num = stack.Peek()) < closeSelectRecordList.Count)
                    {
                        for (; num < closeSelectRecordTypeList.Count; num++)
                        {
                            if (instance.GetType().Equals(closeSelectRecordTypeList[num])
                                || instance.GetType().IsSubclassOf(closeSelectRecordTypeList[num])) { break; }
                        }
                        if (num < closeSelectRecordList.Count)
                        {
                            CloseSelectRecordHandler handler = closeSelectRecordList[num];
                            stack.Pop();
                            stack.Push(num + 1);
                            handler(instance, arg0);
                            return;
                        }
                        stack.Pop();
                        stack.Push(num);
                    }
                }

                // call to instance method
                if (closeSelectRecordReplacement != null)
                {
                    closeSelectRecordReplacement(instance, arg0);
                }
                else
                {
                    instance.closeSelectRecordCore(arg0);
                }
            }

            [DebuggerHidden]
            public static void callNextCloseOk(DragDropControl_SelectDS_E2 instance)
            {
                global::System.Collections.Generic.Stack<int> stack = instance.getOverrideStack("closeOk");

                if (stack != null && closeOkList != null && stack.Count != 0)
                {
                    // Find the index for extension starting point
                    int num;
                    if ((num = stack.Peek()) < closeOkList.Count)
                    {
                        for (; num < closeOkTypeList.Count; num++)
                        {
                            if (instance.GetType().Equals(closeOkTypeList[num])
                                || instance.GetType().IsSubclassOf(closeOkTypeList[num])) { break; }
                        }
                        if (num < closeOkList.Count)
                        {
                            CloseOkHandler handler = closeOkList[num];
                            stack.Pop();
                            stack.Push(num + 1);
                            handler(instance);
                            return;
                        }
                        stack.Pop();
                        stack.Push(num);
                    }
                }

                // call to instance method
                if (closeOkReplacement != null)
                {
                    closeOkReplacement(instance);
                }
                else
                {
                    instance.closeOkCore();
                }
            }

        }
        public delegate void SetdsSelectorHandler(DragDropControl_SelectDS_E2 _instance, FormDataSourceSelector_E2 _dsSelector);
        public delegate void SetdsMapHandler(DragDropControl_SelectDS_E2 _instance, Map _dsMap);
        public delegate void SetFieldMapHandler(DragDropControl_SelectDS_E2 _instance, Map _fieldMap);
        public delegate Map GetFieldMapHandler(DragDropControl_SelectDS_E2 _instance);
        public delegate void InitHandler(DragDropControl_SelectDS_E2 _instance);
        public delegate void InitDSSelectorHandler(DragDropControl_SelectDS_E2 _instance);
        public delegate void ShowRecordsHandler(DragDropControl_SelectDS_E2 _instance);
        public delegate bool SelectControlHandler(DragDropControl_SelectDS_E2 _instance, FormControl _control);
        public delegate void RunHandler(DragDropControl_SelectDS_E2 _instance);
        public delegate void CloseSelectHandler(DragDropControl_SelectDS_E2 _instance, string _selectString);
        public delegate void CloseSelectRecordHandler(DragDropControl_SelectDS_E2 _instance, Common _selectedRecord);
        public delegate void CloseOkHandler(DragDropControl_SelectDS_E2 _instance);
    }
}
