using Microsoft.Dynamics.Ax.Xpp;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using ABL = Microsoft.Dynamics.Ax.Xpp;
using AxShared = Microsoft.Dynamics.Ax.Xpp.AxShared;
using Dynamics.AX.Application;
using Dynamics.AX.Application.ExtensibleEnumValues;

namespace Dynamics.AX.Application
{
    /// <summary>
    // Public partial class DragDropParameters_E2
    /// </summary>
    [Serializable]
    [CompilerType(CompilerElementType.Table)]
    [DebuggerTypeProxy(typeof(DragDropParameters_E2.DragDropParameters_E2DebuggerProxy))]
    public partial class DragDropParameters_E2 : Common
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DragDropParameters_E2Id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Key_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DocuTypeId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_FunctionalityType_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DragDropExpanded_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_License_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_LicenseStr_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DragDropFunctionality_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TagDynamicGeneration_E2_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_KeyIdx_Idx_ID;
        public static XppPrePostDelegate events_insert_pre;
        public static XppPrePostDelegate events_insert_post;
        public static XppPrePostDelegate events_update_pre;
        public static XppPrePostDelegate events_update_post;
        public static XppPrePostDelegate events_LicenseEdit_pre;
        public static XppPrePostDelegate events_LicenseEdit_post;
        public static XppPrePostDelegate events_find_pre;
        public static XppPrePostDelegate events_find_post;
        public static XppPrePostDelegate events_displayExpiryDate_pre;
        public static XppPrePostDelegate events_displayExpiryDate_post;
        public static XppPrePostDelegate events_displayLicensedTenant_pre;
        public static XppPrePostDelegate events_displayLicensedTenant_post;
        public static XppPrePostDelegate events_displayLicenseType_pre;
        public static XppPrePostDelegate events_displayLicenseType_post;
        public static XppPrePostDelegate events_validateField_pre;
        public static XppPrePostDelegate events_validateField_post;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> m_eventSubscriberCounters;

        private const int LicenseConfigType = 4;
        private const int LicenseConfigId = 2222;

        [GeneratedCode("xppc", "7.0.0.0")]
        static DragDropParameters_E2()
        {
            try
            {
                __k_DragDropParameters_E2Id = PredefinedFunctions.Tablename2id("DragDropParameters_E2");
                __k_Key_ID = PredefinedFunctions.Fieldname2id(__k_DragDropParameters_E2Id, "Key");
                __k_DocuTypeId_ID = PredefinedFunctions.Fieldname2id(__k_DragDropParameters_E2Id, "DocuTypeId");
                __k_FunctionalityType_ID = PredefinedFunctions.Fieldname2id(__k_DragDropParameters_E2Id, "FunctionalityType");
                __k_DragDropExpanded_ID = PredefinedFunctions.Fieldname2id(__k_DragDropParameters_E2Id, "DragDropExpanded");
                __k_License_ID = PredefinedFunctions.Fieldname2id(__k_DragDropParameters_E2Id, "License");
                __k_LicenseStr_ID = PredefinedFunctions.Fieldname2id(__k_DragDropParameters_E2Id, "LicenseStr");
                __k_DragDropFunctionality_ID = PredefinedFunctions.Fieldname2id(__k_DragDropParameters_E2Id, "DragDropFunctionality");
                __k_TagDynamicGeneration_E2_ID = PredefinedFunctions.Fieldname2id(__k_DragDropParameters_E2Id, "TagDynamicGeneration_E2");
                __k_KeyIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_DragDropParameters_E2Id, "KeyIdx");
            }
            catch (Exception e)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }


        /// <summary>
        /// A constructor for DragDropParameters_E2 
        /// </summary>
        public DragDropParameters_E2() : base(__k_DragDropParameters_E2Id) { }

        /// <summary>
        /// A constructor for DragDropParameters_E2 
        /// </summary>
        public DragDropParameters_E2(int _recId) : base(_recId) { }

        /// <summary>
        /// A constructor for DragDropParameters_E2 
        /// </summary>
        public DragDropParameters_E2(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _cursor) : base(_cursor) { }

        public override Common makeRecord()
        {
            return new DragDropParameters_E2();
        }


        public override bool HasOverridenInsertMethod()
        {
            return true;
        }


        public override bool HasOverridenUpdateMethod()
        {
            return true;
        }


        public int Key
        {
            get
            {
                return (int)this.Field(__k_Key_ID);
            }
            set
            {
                this.FieldSet(value, __k_Key_ID);
            }
        }
        public string DocuTypeId
        {
            get
            {
                return (string)this.Field(__k_DocuTypeId_ID);
            }
            set
            {
                this.FieldSet(value, __k_DocuTypeId_ID);
            }
        }
        public int FunctionalityType
        {
            get
            {
                return (int)this.Field(__k_FunctionalityType_ID);
            }
            set
            {
                this.FieldSet(value, __k_FunctionalityType_ID);
            }
        }
        public DragDropExpanded_E2 DragDropExpanded
        {
            get
            {
                return (DragDropExpanded_E2)this.Field(__k_DragDropExpanded_ID);
            }
            set
            {
                this.FieldSet(value, __k_DragDropExpanded_ID);
            }
        }
        public object[] License
        {
            get
            {
                return (object[])this.Field(__k_License_ID);
            }
            set
            {
                this.FieldSet(value, __k_License_ID);
            }
        }
        public string LicenseStr
        {
            get
            {
                return (string)this.Field(__k_LicenseStr_ID);
            }
            set
            {
                this.FieldSet(value, __k_LicenseStr_ID);
            }
        }
        public DragDropFunctionalityType_E2 DragDropFunctionality
        {
            get
            {
                return (DragDropFunctionalityType_E2)this.Field(__k_DragDropFunctionality_ID);
            }
            set
            {
                this.FieldSet(value, __k_DragDropFunctionality_ID);
            }
        }
        public NoYes TagDynamicGeneration_E2
        {
            get
            {
                return (NoYes)this.Field(__k_TagDynamicGeneration_E2_ID);
            }
            set
            {
                this.FieldSet(value, __k_TagDynamicGeneration_E2_ID);
            }
        }
        public override int __tablehandle()
        {
            return __k_DragDropParameters_E2Id;
        }


        new public DragDropParameters_E2 orig()
        {
            Common original = base.orig();
            DragDropParameters_E2 result;
            if (original.GetType() != typeof(Common))
            {
                result = (DragDropParameters_E2)original.GetMapTable();
            }
            else
            {
                result = new DragDropParameters_E2();
                result.SetNullCursor();
            }
            return result;
        }


        new public DragDropParameters_E2 data()
        {
            Common current = base.data();
            DragDropParameters_E2 result;
            if (current.GetType() != typeof(Common))
            {
                result = (DragDropParameters_E2)current.GetMapTable();
            }
            else
            {
                result = new DragDropParameters_E2();
                result.SetNullCursor();
            }
            return result;
        }


        public DragDropParameters_E2 data(Common other)
        {
            Common current = base.data(other);
            DragDropParameters_E2 result;
            if (current.GetType() != typeof(Common))
            {
                result = (DragDropParameters_E2)current.GetMapTable();
            }
            else
            {
                result = new DragDropParameters_E2();
                result.SetNullCursor();
            }
            return result;
        }

        /// <Summary>
        // Public method DragDropParameters_E2.Insert
        /// </Summary>
        [DebuggerHidden]
        public override void insert()
        {
            if (DragDropParameters_E2CoCHelper.insertList.Count <= 0)
            {
                if (DragDropParameters_E2CoCHelper.insertLicenseChecker != null)
                {
                    DragDropParameters_E2CoCHelper.insertLicenseChecker(this);
                    return;
                }
                this.insert_Non_UInt_Only();
            }
            else
            {
                Stack<int> counter = default(Stack<int>);
                try
                {
                    counter = incrementCounter("insert");
                    counter.Push(0);
                    DragDropParameters_E2CoCHelper.insert(this);
                }
                finally
                {
                    counter.Pop();
                    if (counter.Count <= 0) { decrementCounter("insert"); }
                }
            }
        }

        /// <Summary>
        // Public method DragDropParameters_E2.Insert
        /// </Summary>
        new public void insert_Non_UInt_Only()
        {
            bool _traceable = false;
            XppPrePostArgs _args = default(XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropParameters_E2.xpp", "Dynamics.AX.Application.DragDropParameters_E2::insert", 14);
                _traceable = ManagedSessionState.EnterPublisherScope("table:DragDropParameters_E2.insert", 60, "Fenvaza");
                if (null != events_insert_pre || null != events_insert_post)
                {
                    _args = new XppPrePostArgs(this);
                    if (null != events_insert_pre) events_insert_pre(_args);
                }
                Global.handleEncryptedTablePreInsert(this);
                base.Insert();
                Global.handleEncryptedTablePostInsert(this);
                if (null != events_insert_post)
                {
                    _args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    events_insert_post(_args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropParameters_E2.xpp", "Dynamics.AX.Application.DragDropParameters_E2::insert", 14);
                if (_traceable) ManagedSessionState.LeavePublisherScope("table:DragDropParameters_E2.insert", 60, "Fenvaza");
            }
        }


        /// <Summary>
        // Public method DragDropParameters_E2.Update
        /// </Summary>
        [DebuggerHidden]
        public override void update()
        {
            if (DragDropParameters_E2CoCHelper.updateList.Count <= 0)
            {
                if (DragDropParameters_E2CoCHelper.updateLicenseChecker != null)
                {
                    DragDropParameters_E2CoCHelper.updateLicenseChecker(this);
                    return;
                }
                this.update_Non_UInt_Only();
            }
            else
            {
                Stack<int> counter = default(Stack<int>);
                try
                {
                    counter = incrementCounter("update");
                    counter.Push(0);
                    DragDropParameters_E2CoCHelper.update(this);
                }
                finally
                {
                    counter.Pop();
                    if (counter.Count <= 0) { decrementCounter("update"); }
                }
            }
        }

        /// <Summary>
        // Public method DragDropParameters_E2.Update
        /// </Summary>
        new public void update_Non_UInt_Only()
        {
            bool _traceable = false;
            XppPrePostArgs _args = default(XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropParameters_E2.xpp", "Dynamics.AX.Application.DragDropParameters_E2::update", 21);
                _traceable = ManagedSessionState.EnterPublisherScope("table:DragDropParameters_E2.update", 60, "Fenvaza");
                if (null != events_update_pre || null != events_update_post)
                {
                    _args = new XppPrePostArgs(this);
                    if (null != events_update_pre) events_update_pre(_args);
                }
                Global.handleEncryptedTablePreUpdate(this);
                base.Update();
                Global.handleEncryptedTablePostUpdate(this);
                if (null != events_update_post)
                {
                    _args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    events_update_post(_args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropParameters_E2.xpp", "Dynamics.AX.Application.DragDropParameters_E2::update", 21);
                if (_traceable) ManagedSessionState.LeavePublisherScope("table:DragDropParameters_E2.update", 60, "Fenvaza");
            }
        }


        [DebuggerHidden]
        public virtual string LicenseEdit([In] bool _set, [In] string value)
        {
            if (DragDropParameters_E2CoCHelper.LicenseEditList.Count <= 0)
            {
                if (DragDropParameters_E2CoCHelper.LicenseEditWithArguments != null)
                {
                    return DragDropParameters_E2CoCHelper.LicenseEditWithArguments(this, _set, value);
                }
                return this.LicenseEdit_Non_UInt_Only(_set, value);
            }
            else
            {
                Stack<int> counter = default(Stack<int>);
                try
                {
                    counter = incrementCounter("LicenseEdit");
                    counter.Push(0);
                    return DragDropParameters_E2CoCHelper.LicenseEdit(this, _set, value);
                }
                finally
                {
                    counter.Pop();
                    if (counter.Count <= 0) { decrementCounter("LicenseEdit"); }
                }
            }
        }

        /// <Summary>
        // Public method DragDropParameters_E2.LicenseEdit
        /// </Summary>
        public string LicenseEdit_Non_UInt_Only([In] bool _set, [In] string value)
        {
            XppPrePostArgs _args = default(XppPrePostArgs);
            bool _traceable = false;
            string _result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropParameters_E2.xpp", "Dynamics.AX.Application.DragDropParameters_E2::LicenseEdit", 31);
                _traceable = ManagedSessionState.EnterPublisherScope("table:DragDropParameters_E2.LicenseEdit", 60, "Fenvaza");
                if (null != events_LicenseEdit_pre || null != events_LicenseEdit_post)
                {
                    _args = new XppPrePostArgs(this);
                    if (null != events_LicenseEdit_pre)
                    {
                        _args.addArg("_set", _set);
                        _args.addArg("value", EdtHelper.GetEdtStringTruncated(value, "SMTPPassword"));
                        events_LicenseEdit_pre(_args);
                        _set = CastHelper.ToBoolean(_args.getArg("_set"));
                        value = CastHelper.ObjectToString(_args.getArg("value"));
                    }
                }
                value = EdtHelper.GetEdtStringTruncated(value, "SMTPPassword");
                if (_set && !string.IsNullOrEmpty(value))
                {
                    Global.editEncryptedField(this, value, __k_License_ID, _set);
                }
                _result = "";
                if (null != events_LicenseEdit_post)
                {
                    _args.setArg("_set", _set);
                    _args.setArg("value", value);
                    _args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _args.setReturnValue(_result);
                    events_LicenseEdit_post(_args);
                    _result = CastHelper.ObjectToString(_args.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropParameters_E2.xpp", "Dynamics.AX.Application.DragDropParameters_E2::LicenseEdit", 31);
                if (_traceable) ManagedSessionState.LeavePublisherScope("table:DragDropParameters_E2.LicenseEdit", 60, "Fenvaza");
            }
            return _result;
        }

        /// <Summary>
        // Public Table Method DragDropParameters_E2.Find
        /// 
        /// Retrieves the parameter record, creating it when it does not exist yet.
        /// 
        /// Parameters:
        ///   _forupdate - Optional parameter that specifies if the record is locked for updates; default value: False.
        /// </Summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        public static DragDropParameters_E2 find([In] bool _forupdate, [In][DefaultParameterValue(true)] bool tempOptionalFlag)
        {
            if (tempOptionalFlag)
            {
                _forupdate = false;
            }
            if (DragDropParameters_E2CoCHelper.findList.Count <= 0)
            {
                if (DragDropParameters_E2CoCHelper.findForUpdateAndLicenseCheckerWithSelectForUpdate != null)
                {
                    return DragDropParameters_E2CoCHelper.findForUpdateAndLicenseCheckerWithSelectForUpdate(_forupdate, tempOptionalFlag);
                }
                return DragDropParameters_E2.find_Non_UInt_Only(_forupdate, tempOptionalFlag);
            }
            try
            {
                if (counter == null)
                {
                    counter = new Stack<int>();
                }
                counter.Push(0);
                return DragDropParameters_E2CoCHelper.find(null, _forupdate, tempOptionalFlag);
            }
            finally
            {
                counter.Pop();
                if (counter.Count <= 0) { counter = null; }
            }
        }


        [DebuggerHidden]
        public static DragDropParameters_E2 find()
        {
            bool _forupdate = default(bool);
            return DragDropParameters_E2.find(_forupdate, true);
        }


        [DebuggerHidden]
        public static DragDropParameters_E2 find([In] bool _forupdate)
        {
            return DragDropParameters_E2.find(_forupdate, false);
        }

        public static DragDropParameters_E2 find_Non_UInt_Only([In] bool _forupdate, [In][DefaultParameterValue(true)] bool tempOptionalFlag)
        {
            XppPrePostArgs _args = default(XppPrePostArgs);
            bool _traceable = false;
            DragDropParameters_E2 _return;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropParameters_E2.xpp", "Dynamics.AX.Application.DragDropParameters_E2::find", 50);
                _traceable = ManagedSessionState.EnterPublisherScope("table:DragDropParameters_E2.find", 60, "Fenvaza");
                if (null != events_find_pre || null != events_find_post)
                {
                    _args = new XppPrePostArgs(null);
                    if (null != events_find_pre)
                    {
                        _args.addArg("_forupdate", _forupdate);
                        events_find_pre(_args);
                        _forupdate = CastHelper.ToBoolean(_args.getArg("_forupdate"));
                    }
                }
                DragDropParameters_E2 parameters = new DragDropParameters_E2();
                parameters.selectForUpdate(_forupdate);
                parameters.@Find(parameters.__tablehandle());
                parameters.@Index(__k_KeyIdx_Idx_ID);
                parameters.FirstOnly();
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(parameters, __k_Key_ID), new valueNode(0), 18), parameters);
                parameters.EndFind();
                if (!TrueFalseHelper.TrueFalse(parameters) && !parameters.isTmp())
                {
                    Company.createParameter(parameters);
                }
                _return = parameters;
                if (null != events_find_post)
                {
                    _args.setArg("_forupdate", _forupdate);
                    _args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _args.setReturnValue(_return);
                    events_find_post(_args);
                    Common _return2 = CastHelper.ObjectToCommon(_args.getReturnValue());
                    if (_return2 != null && _return2.GetType() != typeof(Common))
                    {
                        _return = (DragDropParameters_E2)_return2.GetMapTable();
                    }
                    else
                    {
                        _return = new DragDropParameters_E2();
                        _return.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropParameters_E2.xpp", "Dynamics.AX.Application.DragDropParameters_E2::find", 50);
                if (_traceable) ManagedSessionState.LeavePublisherScope("table:DragDropParameters_E2.find", 60, "Fenvaza");
            }
            return _return;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        private object[] funcData([In] bool _newVal, [In] bool _verbose, [In][DefaultParameterValue(true)] bool tempCheckInBaseFields, [In][DefaultParameterValue(true)] bool tempOptionalFlag)
        {
            DragDropParameters_E2 _this = this;
            if (tempCheckInBaseFields)
            {
                _newVal = (TrueFalseHelper.TrueFalse(_this.orig()) && (!EqualHelper.Equal(this.LicenseStr, _this.orig().LicenseStr)));
            }
            if (tempOptionalFlag)
            {
                _verbose = false;
            }
            if (DragDropParameters_E2CoCHelper.funcDataWithArgumentsAndLicenseChecker != null)
            {
                return DragDropParameters_E2CoCHelper.funcDataWithArgumentsAndLicenseChecker(this, _newVal, _verbose, tempCheckInBaseFields, tempOptionalFlag);
            }
            return this.funcData_Non_UInt_Only(_newVal, _verbose, tempCheckInBaseFields, tempOptionalFlag);
        }

        /// <summary>
        /// Verifies the system recognises the license info. Function-plus-date combination.
        /// </summary>
        /// <param name="_newVal">
        /// A boolean value is TRUE if a new License Key has been entered
        /// </param>
        /// <param name="_verbose">
        /// If this is TRUE, error messages will appear when receiving invalid inputs for the license string.
        /// </param>
        /// <returns>
        /// Returns whether the license is valid, the license functionality code and the date until when the license will remain active
        /// </returns>
        private object[] funcData_Non_UInt_Only([In] bool _newVal, [In] bool _verbose, [In][DefaultParameterValue(true)] bool tempCheckInBaseFields, [In][DefaultParameterValue(true)] bool tempOptionalFlag)
        {
            int divisor = 2;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropParameters_E2.xpp", "Dynamics.AX.Application.DragDropParameters_E2::funcData", 386);
                LicenseCheck check = new LicenseCheck(this);
                check.newVal = _newVal;

                if (!TrueFalseHelper.TrueFalse(LicenseStr))
                {
                    return DragDropParameters_E2.resultContainer(true, 2222, Global.dateNull());
                }

                SysGlobalObjectCache sgoc = null;
                object[] cacheResult = ContainerHelper.connull;
                string sCacheGroup = "_ddLicenseCache";
                sgoc = new SysGlobalObjectCache();
                object[] findKey = new object[2];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(LicenseStr), 1, findKey);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(sCacheGroup), 0, findKey);
                cacheResult = sgoc.find("ddLicenseCache", findKey);
                if (!EqualHelper.Equal(cacheResult, ContainerHelper.connull))
                {
                    if (EqualHelper.Equal(PredefinedFunctions.qpeek(cacheResult, 1), (object)true))
                    {
                        if (EqualHelper.Equal((Enum)check.invalidAttemptLevel(), (Enum)DragDropLicenseType_E2.None))
                        {
                            return cacheResult;
                        }
                    }
                }

                int functionalityType = 0;
                bool isValid = true;
                AxShared.Date dateOfExpiry = PredefinedFunctions.GetNullDate();
                List licenseCodes = Global.strSplit(LicenseStr, "-");
                ListEnumerator le = licenseCodes.getEnumerator();
                object[] codes = ContainerHelper.connull;
                while (le.Movenext())
                {
                    codes = PlusHelper.Plus(codes, (object)le.Current());
                }
                string domain = xInfo.licenseName();
                string tenantId = domain;
                List tenantSplit = Global.strSplit(tenantId, ".");
                ListEnumerator te = tenantSplit.getEnumerator();
                te.Movenext();
                string subtenant = CastHelper.ObjectToString(te.Current());
                string tc1 = PredefinedFunctions.GetNullString();
                string tc2 = PredefinedFunctions.GetNullString();
                string tc3 = PredefinedFunctions.GetNullString();
                string tc4 = PredefinedFunctions.GetNullString();
                string ub1 = PredefinedFunctions.GetNullString();
                string ub2 = PredefinedFunctions.GetNullString();
                string ub3 = PredefinedFunctions.GetNullString();
                string ub4 = PredefinedFunctions.GetNullString();
                if (!string.IsNullOrEmpty(subtenant))
                {
                    int thirdIdx = PredefinedFunctions.qfind(DragDropHelper_E2.charIndex, new object[] { PredefinedFunctions.Substr(subtenant, 3, 1) });
                    int lastIdx = PredefinedFunctions.qfind(DragDropHelper_E2.charIndex, new object[] { PredefinedFunctions.Substr(subtenant, PredefinedFunctions.Strlen(subtenant), 1) });
                    int firstIdx = PredefinedFunctions.qfind(DragDropHelper_E2.charIndex, new object[] { PredefinedFunctions.Substr(subtenant, 1, 1) });
                    int middleIdx = PredefinedFunctions.qfind(DragDropHelper_E2.charIndex, new object[] { PredefinedFunctions.Substr(subtenant, CastHelper.RealToInt((decimal)PredefinedFunctions.Strlen(subtenant) / (decimal)divisor), 1) });
                    tc1 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(DragDropHelper_E2.tenantIndex, thirdIdx));
                    tc2 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(DragDropHelper_E2.tenantIndex, lastIdx));
                    tc3 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(DragDropHelper_E2.tenantIndex, firstIdx));
                    tc4 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(DragDropHelper_E2.tenantIndex, middleIdx));
                    ub1 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(DragDropHelper_E2.numIndex, middleIdx));
                    ub2 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(DragDropHelper_E2.tenantIndex, thirdIdx));
                    ub3 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(DragDropHelper_E2.numIndex, lastIdx));
                    ub4 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(DragDropHelper_E2.tenantIndex, firstIdx));
                }

                string section1 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(codes, 1));
                string section2 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(codes, 2));
                string section3 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(codes, 3));
                string section4 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(codes, 4));
                string dateDay = PredefinedFunctions.Substr(section1, 1, 1);
                string cs1 = PredefinedFunctions.Substr(section1, 2, 1);
                string cr1 = PredefinedFunctions.Substr(section1, 3, 1);
                string ten1 = PredefinedFunctions.Substr(section1, 4, 1);
                string date1 = PredefinedFunctions.Substr(section1, PredefinedFunctions.Strlen(section1), 1);
                string dateMth = PredefinedFunctions.Substr(section2, 1, 1);
                string cs2 = PredefinedFunctions.Substr(section2, 2, 1);
                string cr2 = PredefinedFunctions.Substr(section2, 3, 1);
                string ten2 = PredefinedFunctions.Substr(section2, 4, 1);
                string date2 = PredefinedFunctions.Substr(section2, PredefinedFunctions.Strlen(section2), 1);
                string dateYr = PredefinedFunctions.Substr(section3, 1, 1);
                string cs3 = PredefinedFunctions.Substr(section3, 2, 1);
                string cr3 = PredefinedFunctions.Substr(section3, 3, 1);
                string ten3 = PredefinedFunctions.Substr(section3, 4, 1);
                string date3 = PredefinedFunctions.Substr(section3, PredefinedFunctions.Strlen(section3), 1);
                string tenantLen = PredefinedFunctions.Substr(section4, 1, 1);
                string cs4 = PredefinedFunctions.Substr(section4, 2, 1);
                string cr4 = PredefinedFunctions.Substr(section4, 3, 1);
                string ten4 = PredefinedFunctions.Substr(section4, 4, 1);
                string date4 = PredefinedFunctions.Substr(section4, PredefinedFunctions.Strlen(section4), 1);

                if (check.invalidAttemptLevel() != DragDropLicenseType_E2.None
                    && EqualHelper.Equal(ten1, ub1) && EqualHelper.Equal(ten2, ub2) && EqualHelper.Equal(ten3, ub3) && EqualHelper.Equal(ten4, ub4))
                {
                    check.resetInvalidAttempts();
                }
                else
                {
                    DragDropLicenseType_E2 level = check.invalidAttemptLevel();
                    if (EqualHelper.Equal((Enum)level, (Enum)DragDropLicenseType_E2.SevenUsers))
                    {
                        check.registerInvalidLicense();
                        return DragDropParameters_E2.resultContainer(false, 98765, Global.dateNull());
                    }
                    if (EqualHelper.Equal((Enum)level, (Enum)DragDropLicenseType_E2.TenUsers))
                    {
                        return DragDropParameters_E2.resultContainer(false, 56789, Global.dateNull());
                    }
                    if (!string.IsNullOrEmpty(ten1) && !EqualHelper.Equal(ten1, tc1))
                    {
                        return check.registerInvalidLicense();
                    }
                    if (!string.IsNullOrEmpty(ten2) && !EqualHelper.Equal(ten2, tc2))
                    {
                        return check.registerInvalidLicense();
                    }
                    if (!string.IsNullOrEmpty(ten3) && !EqualHelper.Equal(ten3, tc3))
                    {
                        return check.registerInvalidLicense();
                    }
                    if (!string.IsNullOrEmpty(ten4) && !EqualHelper.Equal(ten4, tc4))
                    {
                        return check.registerInvalidLicense();
                    }
                }

                DragDropLicenseType_E2 currentLevel = check.invalidAttemptLevel();
                if (EqualHelper.Equal((Enum)currentLevel, (Enum)DragDropLicenseType_E2.SevenUsers))
                {
                    check.registerInvalidLicense();
                    return DragDropParameters_E2.resultContainer(false, 98765, Global.dateNull());
                }
                if (EqualHelper.Equal((Enum)currentLevel, (Enum)DragDropLicenseType_E2.TenUsers))
                {
                    return DragDropParameters_E2.resultContainer(false, 56789, Global.dateNull());
                }

                int dayofdate = PredefinedFunctions.qfind(DragDropHelper_E2.charIndex, new object[] { dateDay });
                int mthofdate = PredefinedFunctions.qfind(DragDropHelper_E2.charIndex, new object[] { dateMth });
                int yearofdate = PredefinedFunctions.qfind(DragDropHelper_E2.charIndex, new object[] { dateYr }) + 2019;
                int lengthoftenant = PredefinedFunctions.qfind(DragDropHelper_E2.charIndex, new object[] { tenantLen });
                if (lengthoftenant != PredefinedFunctions.Strlen(domain))
                {
                    return check.registerInvalidLicense();
                }
                dateOfExpiry = PredefinedFunctions.Str2Date(PredefinedFunctions.strfmt("%1-%2-%3", new object[] { yearofdate, mthofdate, dayofdate }), 321);
                if (!TrueFalseHelper.TrueFalse(dateOfExpiry))
                {
                    return check.registerInvalidLicense();
                }
                int d1 = PredefinedFunctions.qfind(DragDropHelper_E2.numIndex, new object[] { cr1 });
                int d2 = PredefinedFunctions.qfind(DragDropHelper_E2.numIndex, new object[] { cr2 });
                int d3 = PredefinedFunctions.qfind(DragDropHelper_E2.numIndex, new object[] { cr3 }) + 2019;
                int d4 = PredefinedFunctions.qfind(DragDropHelper_E2.numIndex, new object[] { cr4 });
                if (d1 != lengthoftenant || d2 != dayofdate || d3 != yearofdate || d4 != mthofdate)
                {
                    return check.registerInvalidLicense();
                }
                string date_1 = PredefinedFunctions.Substr(PredefinedFunctions.int2str(yearofdate - 2019), 1, 1);
                string date_2 = PredefinedFunctions.Substr(PredefinedFunctions.int2str(lengthoftenant), 1, 1);
                string date_3 = PredefinedFunctions.Substr(PredefinedFunctions.int2str(mthofdate), 1, 1);
                string date_4 = PredefinedFunctions.Substr(PredefinedFunctions.int2str(dayofdate), 1, 1);
                if (!EqualHelper.Equal(date1, date_1) || !EqualHelper.Equal(date2, date_2) || !EqualHelper.Equal(date3, date_3) || !EqualHelper.Equal(date4, date_4))
                {
                    return check.registerInvalidLicense();
                }
                int code1 = PredefinedFunctions.qfind(DragDropHelper_E2.listIndex, new object[] { cs1 });
                int code2 = PredefinedFunctions.qfind(DragDropHelper_E2.listIndex, new object[] { cs2 });
                int code3 = PredefinedFunctions.qfind(DragDropHelper_E2.listIndex, new object[] { cs3 });
                int code4 = PredefinedFunctions.qfind(DragDropHelper_E2.listIndex, new object[] { cs4 });
                string funstr = PredefinedFunctions.strfmt("%1%2%3%4", new object[] { code1, code2, code3, code4 });
                functionalityType = PredefinedFunctions.str2int(funstr);
                if (functionalityType == 2277 && LessThanHelper.LessThan(dateOfExpiry, PredefinedFunctions.systemdateget()))
                {
                    functionalityType = 5454;
                }
                cacheResult = DragDropParameters_E2.resultContainer(isValid, functionalityType, dateOfExpiry);
                object[] insertKey = new object[2];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(LicenseStr), 1, insertKey);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(sCacheGroup), 0, insertKey);
                sgoc.insert("ddLicenseCache", insertKey, cacheResult);
                return DragDropParameters_E2.resultContainer(isValid, functionalityType, dateOfExpiry);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropParameters_E2.xpp", "Dynamics.AX.Application.DragDropParameters_E2::funcData", 386);
            }
        }

        private static object[] resultContainer(bool isValid, int functionalityType, AxShared.Date dateOfExpiry)
        {
            object[] result = new object[3];
            PredefinedFunctions.AddToContainer(dateOfExpiry, 2, result);
            PredefinedFunctions.AddToContainer(functionalityType, 1, result);
            PredefinedFunctions.AddToContainer(isValid, 0, result);
            return result;
        }


        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        [Dynamics.AX.Application.Attributes.Wrappable(false)]
        [Dynamics.AX.Application.Attributes.Hookable(false)]
        public virtual DragDropLicenseType_E2 getFunc([In] bool _licenseOnly, [In][DefaultParameterValue(true)] bool tempOptionalFlag)
        {
            if (tempOptionalFlag)
            {
                _licenseOnly = false;
            }
            if (DragDropParameters_E2CoCHelper.GetFuncWithArgumentsAndLicenseChecker != null)
            {
                return DragDropParameters_E2CoCHelper.GetFuncWithArgumentsAndLicenseChecker(this, _licenseOnly, tempOptionalFlag);
            }
            return this.getFunc_Non_UInt_Only(_licenseOnly, tempOptionalFlag);
        }

        /// <Summary>
        // Public method DragDropParameters_E2.GetFunc
        /// </Summary>
        public DragDropLicenseType_E2 getFunc_Non_UInt_Only([In] bool _licenseOnly, [In][DefaultParameterValue(true)] bool tempOptionalFlag)
        {
            bool _traceable = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropParameters_E2.xpp", "Dynamics.AX.Application.DragDropParameters_E2::getFunc", 424);
                _traceable = ManagedSessionState.EnterPublisherScope("table:DragDropParameters_E2.getFunc", 60, "Fenvaza");
                bool isValid = false;
                int functionalityType = 0;
                AxShared.Date dateOfExpiry = PredefinedFunctions.GetNullDate();
                if (_licenseOnly == false && DragDropFunctionality == DragDropFunctionalityType_E2_Values.Disabled)
                {
                    return DragDropLicenseType_E2.TenUsers;
                }
                object[] t_0 = this.funcData(false);
                isValid = CastHelper.ToBoolean(PredefinedFunctions.qpeek(t_0, 1));
                functionalityType = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(t_0, 2));
                dateOfExpiry = CastHelper.ObjectToDate(PredefinedFunctions.qpeek(t_0, 3));
                switch (functionalityType)
                {
                    case 3699:
                        if (_licenseOnly == false && DragDropFunctionality == DragDropFunctionalityType_E2_Values.Basic)
                        {
                            return DragDropLicenseType_E2.Basic;
                        }
                        return DragDropLicenseType_E2.Enterprise;
                    case 8193:
                        return DragDropLicenseType_E2.Basic;
                    case 5454:
                        return DragDropLicenseType_E2.ExpiredLicense;
                    case 98765:
                        return DragDropLicenseType_E2.SevenUsers;
                    case 56789:
                        return DragDropLicenseType_E2.TenUsers;
                    default:
                        return DragDropLicenseType_E2.None;
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropParameters_E2.xpp", "Dynamics.AX.Application.DragDropParameters_E2::getFunc", 424);
                if (_traceable) ManagedSessionState.LeavePublisherScope("table:DragDropParameters_E2.getFunc", 60, "Fenvaza");
            }
        }


        [DebuggerHidden]
        public virtual AxShared.Date displayExpiryDate()
        {
            if (DragDropParameters_E2CoCHelper.displayExpiryDateList.Count <= 0)
            {
                if (DragDropParameters_E2CoCHelper.DisplayExpiryDateWithLicenseChecker != null)
                {
                    return DragDropParameters_E2CoCHelper.DisplayExpiryDateWithLicenseChecker(this);
                }
                return this.displayExpiryDate_Non_UInt_Only();
            }
            else
            {
                Stack<int> counter = default(Stack<int>);
                try
                {
                    counter = incrementCounter("displayExpiryDate");
                    counter.Push(0);
                    return DragDropParameters_E2CoCHelper.displayExpiryDate(this);
                }
                finally
                {
                    counter.Pop();
                    if (counter.Count <= 0) { decrementCounter("displayExpiryDate"); }
                }
            }
        }

        /// <Summary>
        // Public method DragDropParameters_E2.DisplayExpiryDate
        /// </Summary>
        public AxShared.Date displayExpiryDate_Non_UInt_Only()
        {
            XppPrePostArgs _args = default(XppPrePostArgs);
            bool _traceable = false;
            AxShared.Date _return;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropParameters_E2.xpp", "Dynamics.AX.Application.DragDropParameters_E2::displayExpiryDate", 435);
                _traceable = ManagedSessionState.EnterPublisherScope("table:DragDropParameters_E2.displayExpiryDate", 60, "Fenvaza");
                if (null != events_displayExpiryDate_pre || null != events_displayExpiryDate_post)
                {
                    _args = new XppPrePostArgs(this);
                    if (null != events_displayExpiryDate_pre) events_displayExpiryDate_pre(_args);
                }
                bool isValid = false;
                int functionalityType = 0;
                AxShared.Date dateOfExpiry = PredefinedFunctions.GetNullDate();
                object[] t = this.funcData(false);
                isValid = CastHelper.ToBoolean(PredefinedFunctions.qpeek(t, 1));
                functionalityType = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(t, 2));
                dateOfExpiry = CastHelper.ObjectToDate(PredefinedFunctions.qpeek(t, 3));
                _return = dateOfExpiry;
                if (null != events_displayExpiryDate_post)
                {
                    _args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _args.setReturnValue(_return);
                    events_displayExpiryDate_post(_args);
                    _return = CastHelper.ObjectToDate(_args.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropParameters_E2.xpp", "Dynamics.AX.Application.DragDropParameters_E2::displayExpiryDate", 435);
                if (_traceable) ManagedSessionState.LeavePublisherScope("table:DragDropParameters_E2.displayExpiryDate", 60, "Fenvaza");
            }
            return _return;
        }


        [DebuggerHidden]
        public virtual string displayLicensedTenant()
        {
            if (DragDropParameters_E2CoCHelper.displayLicensedTenantList.Count <= 0)
            {
                if (DragDropParameters_E2CoCHelper.DisplayLicensedTenantWithLicenseChecker != null)
                {
                    return DragDropParameters_E2CoCHelper.DisplayLicensedTenantWithLicenseChecker(this);
                }
                return this.displayLicensedTenant_Non_UInt_Only();
            }
            else
            {
                Stack<int> counter = default(Stack<int>);
                try
                {
                    counter = incrementCounter("displayLicensedTenant");
                    counter.Push(0);
                    return DragDropParameters_E2CoCHelper.displayLicensedTenant(this);
                }
                finally
                {
                    counter.Pop();
                    if (counter.Count <= 0) { decrementCounter("displayLicensedTenant"); }
                }
            }
        }

        /// <Summary>
        // Public method DragDropParameters_E2.DisplayLicensedTenant
        /// </Summary>
        public string displayLicensedTenant_Non_UInt_Only()
        {
            XppPrePostArgs _args = default(XppPrePostArgs);
            bool _traceable = false;
            string _return;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropParameters_E2.xpp", "Dynamics.AX.Application.DragDropParameters_E2::displayLicensedTenant", 442);
                _traceable = ManagedSessionState.EnterPublisherScope("table:DragDropParameters_E2.displayLicensedTenant", 60, "Fenvaza");
                if (null != events_displayLicensedTenant_pre || null != events_displayLicensedTenant_post)
                {
                    _args = new XppPrePostArgs(this);
                    if (null != events_displayLicensedTenant_pre) events_displayLicensedTenant_pre(_args);
                }
                string _sub = xInfo.licenseName();
                _return = _sub;
                if (null != events_displayLicensedTenant_post)
                {
                    _args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _args.setReturnValue(_return);
                    events_displayLicensedTenant_post(_args);
                    _return = CastHelper.ObjectToString(_args.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropParameters_E2.xpp", "Dynamics.AX.Application.DragDropParameters_E2::displayLicensedTenant", 442);
                if (_traceable) ManagedSessionState.LeavePublisherScope("table:DragDropParameters_E2.displayLicensedTenant", 60, "Fenvaza");
            }
            return _return;
        }


        [DebuggerHidden]
        public virtual DragDropLicenseType_E2 displayLicenseType()
        {
            if (DragDropParameters_E2CoCHelper.displayLicenseTypeList.Count <= 0)
            {
                if (DragDropParameters_E2CoCHelper.DisplayLicenseTypeWithLicenseChecker != null)
                {
                    return DragDropParameters_E2CoCHelper.DisplayLicenseTypeWithLicenseChecker(this);
                }
                return this.displayLicenseType_Non_UInt_Only();
            }
            else
            {
                Stack<int> counter = default(Stack<int>);
                try
                {
                    counter = incrementCounter("displayLicenseType");
                    counter.Push(0);
                    return DragDropParameters_E2CoCHelper.displayLicenseType(this);
                }
                finally
                {
                    counter.Pop();
                    if (counter.Count <= 0) { decrementCounter("displayLicenseType"); }
                }
            }
        }

        /// <Summary>
        // Public method DragDropParameters_E2.DisplayLicenseType
        /// </Summary>
        public DragDropLicenseType_E2 displayLicenseType_Non_UInt_Only()
        {
            XppPrePostArgs _args = default(XppPrePostArgs);
            bool _traceable = false;
            DragDropLicenseType_E2 _return;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropParameters_E2.xpp", "Dynamics.AX.Application.DragDropParameters_E2::displayLicenseType", 447);
                _traceable = ManagedSessionState.EnterPublisherScope("table:DragDropParameters_E2.displayLicenseType", 60, "Fenvaza");
                if (null != events_displayLicenseType_pre || null != events_displayLicenseType_post)
                {
                    _args = new XppPrePostArgs(this);
                    if (null != events_displayLicenseType_pre) events_displayLicenseType_pre(_args);
                }
                _return = getFunc();
                if (null != events_displayLicenseType_post)
                {
                    _args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _args.setReturnValue(_return);
                    events_displayLicenseType_post(_args);
                    _return = (DragDropLicenseType_E2)CastHelper.ObjectToInt(_args.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropParameters_E2.xpp", "Dynamics.AX.Application.DragDropParameters_E2::displayLicenseType", 447);
                if (_traceable) ManagedSessionState.LeavePublisherScope("table:DragDropParameters_E2.displayLicenseType", 60, "Fenvaza");
            }
            return _return;
        }

        [DebuggerHidden]
        public override bool validateField([In] int _fieldIdToCheck)
        {
            if (DragDropParameters_E2CoCHelper.validateFieldList.Count <= 0)
            {
                if (DragDropParameters_E2CoCHelper.validateFieldLicenseChecker != null)
                {
                    return DragDropParameters_E2CoCHelper.validateFieldLicenseChecker(this, _fieldIdToCheck);
                }
                return this.validateField_Non_UInt_Only(_fieldIdToCheck);
            }
            else
            {
                Stack<int> counter = default(Stack<int>);
                try
                {
                    counter = incrementCounter("validateField");
                    counter.Push(0);
                    return DragDropParameters_E2CoCHelper.validateField(this, _fieldIdToCheck);
                }
                finally
                {
                    counter.Pop();
                    if (counter.Count <= 0) { decrementCounter("validateField"); }
                }
            }
        }

        /// <Summary>
        /// Validates a value of a specific field in the buffer.
        /// </Summary>
        /// <Parameters>
        /// _fieldIdToCheck = The ID of the field to be validated
        /// Returns = Returns true if the field is valid; false otherwise
        /// </Parameters>
        public bool validateField_Non_UInt_Only([In] int _fieldIdToCheck)
        {
            XppPrePostArgs _args = default(XppPrePostArgs);
            bool _traceable = false;
            bool _return;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropParameters_E2.xpp", "Dynamics.AX.Application.DragDropParameters_E2::validateField", 477);
                _traceable = ManagedSessionState.EnterPublisherScope("table:DragDropParameters_E2.validateField", 60, "Fenvaza");
                if (null != events_validateField_pre || null != events_validateField_post)
                {
                    _args = new XppPrePostArgs(this);
                    if (null != events_validateField_pre)
                    {
                        _args.addArg("_fieldIdToCheck", _fieldIdToCheck);
                        events_validateField_pre(_args);
                        _fieldIdToCheck = CastHelper.ObjectToInt(_args.getArg("_fieldIdToCheck"));
                    }
                }
                bool ret = false;
                ret = base.Validatefield(_fieldIdToCheck);
                if (EqualHelper.Equal(_fieldIdToCheck, __k_LicenseStr_ID))
                {
                    bool isValid = false;
                    int functionalityType = 0;
                    AxShared.Date dateOfExpiry = PredefinedFunctions.GetNullDate();
                    object[] t = this.funcData();
                    isValid = CastHelper.ToBoolean(PredefinedFunctions.qpeek(t, 1));
                    functionalityType = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(t, 2));
                    dateOfExpiry = CastHelper.ObjectToDate(PredefinedFunctions.qpeek(t, 3));
                    if (!isValid)
                    {
                        Global.checkFailed(PredefinedFunctions.strfmt("Invalid License", new object[0]));
                    }
                }
                _return = ret;
                if (null != events_validateField_post)
                {
                    _args.setArg("_fieldIdToCheck", _fieldIdToCheck);
                    _args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _args.setReturnValue(_return);
                    events_validateField_post(_args);
                    _return = CastHelper.ToBoolean(_args.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropParameters_E2.xpp", "Dynamics.AX.Application.DragDropParameters_E2::validateField", 477);
                if (_traceable) ManagedSessionState.LeavePublisherScope("table:DragDropParameters_E2.validateField", 60, "Fenvaza");
            }
            return _return;
        }

        private Stack<int> incrementCounter(string eventName)
        {
            if (m_eventSubscriberCounters == null)
            {
                m_eventSubscriberCounters = new Dictionary<string, Stack<int>>();
            }

            Stack<int> eventSubscriberCounter;
            if (m_eventSubscriberCounters.TryGetValue(eventName, out eventSubscriberCounter))
            {
                return eventSubscriberCounter;
            }
            else
            {
                eventSubscriberCounter = new Stack<int>();
                m_eventSubscriberCounters.Add(eventName, eventSubscriberCounter);
                return eventSubscriberCounter;
            }
        }

        private void decrementCounter(string eventName)
        {
            m_eventSubscriberCounters.Remove(eventName);
        }

        public static Stack<int> counter
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropParameters_E2).TypeHandle.Value, 1));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropParameters_E2).TypeHandle.Value, 1), value);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions { get { return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DragDropParameters_E2), this); } }

        public class DragDropParameters_E2DebuggerProxy
        {
            private DragDropParameters_E2 debuggedObject;

            public DragDropParameters_E2DebuggerProxy(DragDropParameters_E2 debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public int? Key
            {
                get { return (int?)debuggedObject.GetDebuggerDisplay("Key"); }
                set { debuggedObject.SetNullableFieldValue("Key", value); }
            }

            public string DocuTypeId
            {
                get { return (string)debuggedObject.GetDebuggerDisplay("DocuTypeId"); }
                set { debuggedObject.SetNullableFieldValue("DocuTypeId", value); }
            }

            public int? FunctionalityType
            {
                get { return (int?)debuggedObject.GetDebuggerDisplay("FunctionalityType"); }
                set { debuggedObject.SetNullableFieldValue("FunctionalityType", value); }
            }

            public DragDropExpanded_E2? DragDropExpanded
            {
                get
                {
                    var __dynAxValue = debuggedObject.GetDebuggerDisplay("DragDropExpanded");
                    return __dynAxValue != null ? new DragDropExpanded_E2?((DragDropExpanded_E2)(int)__dynAxValue) : null;
                }
                set { debuggedObject.SetNullableFieldValue("DragDropExpanded", value); }
            }

            public object[] License
            {
                get { return (object[])debuggedObject.GetDebuggerDisplay("License"); }
                set { debuggedObject.SetNullableFieldValue("License", value); }
            }

            public string LicenseStr
            {
                get { return (string)debuggedObject.GetDebuggerDisplay("LicenseStr"); }
                set { debuggedObject.SetNullableFieldValue("LicenseStr", value); }
            }

            public DragDropFunctionalityType_E2? DragDropFunctionality
            {
                get
                {
                    var __dynAxValue = debuggedObject.GetDebuggerDisplay("DragDropFunctionality");
                    return __dynAxValue != null ? new DragDropFunctionalityType_E2?((DragDropFunctionalityType_E2)(int)__dynAxValue) : null;
                }
                set { debuggedObject.SetNullableFieldValue("DragDropFunctionality", value); }
            }

            public NoYes? TagDynamicGeneration_E2
            {
                get
                {
                    var __dynAxValue = debuggedObject.GetDebuggerDisplay("TagDynamicGeneration_E2");
                    return __dynAxValue != null ? new NoYes?((NoYes)(int)__dynAxValue) : null;
                }
                set { debuggedObject.SetNullableFieldValue("TagDynamicGeneration_E2", value); }
            }

            public object Base_Fields
            {
                get { TableSystemFields mapper = new TableSystemFields(debuggedObject); return mapper; }
            }

            public object Extension_Fields
            {
                get { TableExtensionFields mapper = new TableExtensionFields(debuggedObject); return mapper; }
            }
        }

        /// <summary>
        /// Shared state and steps of the license check.
        /// </summary>
        private sealed class LicenseCheck
        {
            public bool newVal;
            private DragDropParameters_E2 parameters;

            public LicenseCheck(DragDropParameters_E2 parameters)
            {
                this.parameters = parameters;
            }

            /// <summary>
            /// Records a newly entered invalid license and returns an invalid result.
            /// </summary>
            public object[] registerInvalidLicense()
            {
                if (newVal)
                {
                    TagDefinition_E2.createTagFromRecord(parameters, PredefinedFunctions.remove(parameters.LicenseStr, "-"));
                    DocuRef docuRef = new DocuRef();
                    docuRef.@Find(docuRef.__tablehandle());
                    docuRef.ForUpdate();
                    binNode t_0 = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefRecId_ID), new valueNode(parameters.RecId), 18);
                    binNode t_1 = PredefinedFunctions.newBinNode(t_0, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefTableId_ID), new valueNode(__k_DragDropParameters_E2Id), 18), 13);
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(t_1, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefCompanyId_ID), new valueNode("dat"), 18), 13), docuRef);
                    docuRef.EndFind();
                    docuRef.RefRecId = parameters.RecId;
                    docuRef.RefTableId = __k_DragDropParameters_E2Id;
                    docuRef.RefCompanyId = EdtHelper.GetEdtStringTruncated("dat", "SelectableDataArea");
                    docuRef.ValueRecId = PlusHelper.Plus(docuRef.ValueRecId, 1);
                    docuRef.Write();
                    SysConfig sysConfig = new SysConfig();
                    PredefinedFunctions.ttsbegin();
                    sysConfig.@Find(sysConfig.__tablehandle());
                    sysConfig.ForUpdate();
                    binNode t_2 = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(sysConfig, SysConfig.__k_configType_ID), new valueNode(LicenseConfigType), 18);
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(t_2, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(sysConfig, SysConfig.__k_id_ID), new valueNode(LicenseConfigId), 18), 13), sysConfig);
                    sysConfig.EndFind();
                    sysConfig.configType = (ConfigType)LicenseConfigType;
                    sysConfig.id = LicenseConfigId;
                    sysConfig.value = xInfo.licenseName();
                    sysConfig.userCount = sysConfig.userCount + 1;
                    sysConfig.Write();
                    PredefinedFunctions.ttscommit();
                }
                return DragDropParameters_E2.resultContainer(false, 0, Global.dateNull());
            }

            /// <summary>
            /// Rates how often invalid licenses have been entered.
            /// </summary>
            public DragDropLicenseType_E2 invalidAttemptLevel()
            {
                TagDefinition_E2 tagDefinition = new TagDefinition_E2();
                tagDefinition.@Find(tagDefinition.__tablehandle());
                FieldList tagFields = new FieldList();
                tagFields.Add(PredefinedFunctions.Fieldname2id(tagDefinition.__tablehandle(), "RecId"), 121);
                tagDefinition.AggregationList(tagFields);
                binNode t_0 = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagDefinition, TagDefinition_E2.__k_RefRecId_ID), new valueNode(parameters.RecId), 18);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(t_0, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagDefinition, TagDefinition_E2.__k_RefTableId_ID), new valueNode(__k_DragDropParameters_E2Id), 18), 13), tagDefinition);
                tagDefinition.EndFind();
                if (GreaterThanHelper.GreaterThan(tagDefinition.RecId, 10))
                {
                    return DragDropLicenseType_E2.TenUsers;
                }
                if (GreaterThanHelper.GreaterThan(tagDefinition.RecId, 5))
                {
                    return DragDropLicenseType_E2.SevenUsers;
                }

                DocuRef docuRef = new DocuRef();
                docuRef.@Find(docuRef.__tablehandle());
                FieldList docuFields = new FieldList();
                docuFields.Add(DocuRef.__k_ValueRecId_ID, 0);
                docuRef.AggregationList(docuFields);
                binNode t_1 = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefRecId_ID), new valueNode(parameters.RecId), 18);
                binNode t_2 = PredefinedFunctions.newBinNode(t_1, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefTableId_ID), new valueNode(__k_DragDropParameters_E2Id), 18), 13);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(t_2, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefCompanyId_ID), new valueNode("dat"), 18), 13), docuRef);
                docuRef.EndFind();
                if (GreaterThanHelper.GreaterThan(docuRef.ValueRecId, 10))
                {
                    return DragDropLicenseType_E2.TenUsers;
                }
                if (GreaterThanHelper.GreaterThan(docuRef.ValueRecId, 5))
                {
                    return DragDropLicenseType_E2.SevenUsers;
                }

                SysConfig sysConfig = new SysConfig();
                sysConfig.@Find(sysConfig.__tablehandle());
                FieldList configFields = new FieldList();
                configFields.Add(SysConfig.__k_userCount_ID, 0);
                sysConfig.AggregationList(configFields);
                binNode t_3 = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(sysConfig, SysConfig.__k_configType_ID), new valueNode(LicenseConfigType), 18);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(t_3, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(sysConfig, SysConfig.__k_id_ID), new valueNode(LicenseConfigId), 18), 13), sysConfig);
                sysConfig.EndFind();
                if (sysConfig.userCount > 10)
                {
                    return DragDropLicenseType_E2.TenUsers;
                }
                if (sysConfig.userCount > 5)
                {
                    return DragDropLicenseType_E2.SevenUsers;
                }
                return DragDropLicenseType_E2.None;
            }

            /// <summary>
            /// Clears the records of invalid license entries.
            /// </summary>
            public void resetInvalidAttempts()
            {
                PredefinedFunctions.ttsbegin();
                TagDefinition_E2 tagDefinition = new TagDefinition_E2();
                tagDefinition.skipDataMethods(true);
                tagDefinition.skipDeleteMethod(true);
                tagDefinition.@Find(tagDefinition.__tablehandle());
                binNode t_0 = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagDefinition, TagDefinition_E2.__k_RefRecId_ID), new valueNode(parameters.RecId), 18);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(t_0, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagDefinition, TagDefinition_E2.__k_RefTableId_ID), new valueNode(__k_DragDropParameters_E2Id), 18), 13), tagDefinition);
                tagDefinition.DeleteAll();

                DocuRef docuRef = new DocuRef();
                docuRef.skipDataMethods(true);
                docuRef.UpdateStart();
                PredefinedFunctions.Where(new valueNode(0), docuRef);
                docuRef.UpdateField(DocuRef.__k_ValueRecId_ID);
                binNode t_1 = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefRecId_ID), new valueNode(parameters.RecId), 18);
                binNode t_2 = PredefinedFunctions.newBinNode(t_1, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefTableId_ID), new valueNode(__k_DragDropParameters_E2Id), 18), 13);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(t_2, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefCompanyId_ID), new valueNode("dat"), 18), 13), docuRef);
                docuRef.UpdateAll();

                SysConfig sysConfig = new SysConfig();
                sysConfig.skipDataMethods(true);
                sysConfig.UpdateStart();
                PredefinedFunctions.Where(new valueNode(0), sysConfig);
                sysConfig.UpdateField(SysConfig.__k_userCount_ID);
                binNode t_3 = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(sysConfig, SysConfig.__k_configType_ID), new valueNode(LicenseConfigType), 18);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(t_3, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(sysConfig, SysConfig.__k_id_ID), new valueNode(LicenseConfigId), 18), 13), sysConfig);
                sysConfig.UpdateAll();
                PredefinedFunctions.ttscommit();
            }
        }

        public delegate void InsertHandler(DragDropParameters_E2 _instance);		// Delegate for DragDropParameters_E2.insert extensions
        public delegate void UpdateHandler(DragDropParameters_E2 _instance);		// Delegate for DragDropParameters_E2.update extensions
        public delegate AxShared.Date DisplayExpiryDateHandler(DragDropParameters_E2 _instance);		// Delegate for DragDropParameters_E2.displayExpiryDate extensions
        public delegate DragDropLicenseType_E2 DisplayLicenseTypeHandler(DragDropParameters_E2 _instance);		// Delegate for DragDropParameters_E2.displayLicenseType extensions
        public delegate string DisplayLicensedTenantHandler(DragDropParameters_E2 _instance);		// Delegate for DragDropParameters_E2.displayLicensedTenant extensions

        public delegate DragDropParameters_E2 FindHandler(bool forUpdate); 		// Delegate for DragDropParameters_E2.find extensions
        public delegate string LicenseEditHandler(DragDropParameters_E2 _instance, bool _set, string value);		// Delegate for DragDropParameters_E2.LicenseEdit extensions
        public delegate DragDropParameters_E2 FindWithFlagHandler(bool forUpdate, bool tempOptionalFlag);		// Delegate for DragDropParameters_E2.find extensions
        public delegate object[] FuncDataHandler(DragDropParameters_E2 _instance, bool _newVal, bool _verbose, bool tempCheckInBaseFields, bool tempOptionalFlag);		// Delegate for DragDropParameters_E2.funcData extensions
        public delegate DragDropLicenseType_E2 GetFuncHandler(DragDropParameters_E2 _instance, bool _licenseOnly, bool tempOptionalFlag);		// Delegate for DragDropParameters_E2.getFunc extensions
        public delegate bool ValidateFieldHandler(DragDropParameters_E2 _instance, int _fieldIdToCheck);		// Delegate for DragDropParameters_E2.validateField extensions
        public class DragDropParameters_E2CoCHelper
        {
            // *** Method pre/post setups.
            public static InsertHandler insertLicenseChecker;
            public static List<InsertHandler> insertList = new List<InsertHandler>(4);
            public static List<Type> insertTypeList = new List<Type>(4);

            [DebuggerHidden]
            public static void insert(DragDropParameters_E2 _instance)
            {
                Stack<int> counter = _instance.incrementCounter("insert");
                var counter2 = counter;
                if (counter != null && insertList != null && counter2.Count > 0)
                {
                    int i = counter2.Peek();
                    if (i < insertList.Count)
                    {
                        while (i < insertTypeList.Count)
                        {
                            bool exactType = _instance.GetType().Equals(insertTypeList[i]) || _instance.GetType().IsSubclassOf(insertTypeList[i]);
                            if (exactType)
                            {
                                break;
                            }
                            i++;
                        }
                        if (i < insertList.Count)
                        {
                            var dlgt = insertList[i];
                            var __param_instance = _instance;
                            var counterStack = counter2;
                            counterStack.Pop();
                            counterStack.Push(i + 1);
                            dlgt(__param_instance);
                            return;
                        }
                        else
                        {
                            counter2.Pop();
                            counter2.Push(i);
                        }
                    }
                }
                if (insertLicenseChecker != null) { insertLicenseChecker(_instance); return; }
                _instance.insert_Non_UInt_Only();
            }
            public static UpdateHandler updateLicenseChecker;
            public static List<UpdateHandler> updateList = new List<UpdateHandler>(4);
            public static List<Type> updateTypeList = new List<Type>(4);

            [DebuggerHidden]
            public static void update(DragDropParameters_E2 _instance)
            {
                Stack<int> counter = _instance.incrementCounter("update");
                var counter2 = counter;
                if (counter != null && updateList != null && counter2.Count > 0)
                {
                    int i = counter2.Peek();
                    if (i < updateList.Count)
                    {
                        while (i < updateTypeList.Count)
                        {
                            bool exactType = _instance.GetType().Equals(updateTypeList[i]) || _instance.GetType().IsSubclassOf(updateTypeList[i]);
                            if (exactType)
                            {
                                break;
                            }
                            i++;
                        }
                        if (i < updateList.Count)
                        {
                            var dlgt = updateList[i];
                            var __param_instance = _instance;
                            var counterStack = counter2;
                            counterStack.Pop();
                            counterStack.Push(i + 1);
                            dlgt(__param_instance);
                            return;
                        }
                        else
                        {
                            counter2.Pop();
                            counter2.Push(i);
                        }
                    }
                }
                if (updateLicenseChecker != null) { updateLicenseChecker(_instance); return; }
                _instance.update_Non_UInt_Only();
            }
            public static LicenseEditHandler LicenseEditWithArguments;
            public static List<LicenseEditHandler> LicenseEditList = new List<LicenseEditHandler>(4);
            public static List<Type> LicenseEditTypeList = new List<Type>(4);

            [DebuggerHidden]
            public static string LicenseEdit(DragDropParameters_E2 _instance, bool arg0, string arg1)
            {
                Stack<int> counter = _instance.incrementCounter("LicenseEdit");
                var counter2 = counter;
                if (counter != null && LicenseEditList != null && counter2.Count > 0)
                {
                    int i = counter2.Peek();
                    if (i < LicenseEditList.Count)
                    {
                        while (i < LicenseEditTypeList.Count)
                        {
                            bool exactType = _instance.GetType().Equals(LicenseEditTypeList[i]) || _instance.GetType().IsSubclassOf(LicenseEditTypeList[i]);
                            if (exactType)
                            {
                                break;
                            }
                            i++;
                        }
                        if (i < LicenseEditList.Count)
                        {
                            var dlgt = LicenseEditList[i];
                            var __param_instance = _instance;
                            var __param_arg0 = arg0;
                            var __param_arg1 = arg1;
                            var counterStack = counter2;
                            counterStack.Pop();
                            counterStack.Push(i + 1);
                            return dlgt(__param_instance, __param_arg0, __param_arg1);
                        }
                        else
                        {
                            counter2.Pop();
                            counter2.Push(i);
                        }
                    }
                }
                if (LicenseEditWithArguments != null) { return LicenseEditWithArguments(_instance, arg0, arg1); }
                return _instance.LicenseEdit_Non_UInt_Only(arg0, arg1);
            }
            public static List<FindHandler> findList = new List<FindHandler>(4);

            [DebuggerHidden]
            public static DragDropParameters_E2 find(DragDropParameters_E2 _instance, bool arg0, bool arg1)
            {
                Stack<int> counter = DragDropParameters_E2.counter;
                var counter2 = counter;
                if (counter != null && findList != null && counter2.Count > 0)
                {
                    int i = counter2.Peek();
                    if (i < findList.Count)
                    {
                        var dlgt = findList[i];
                        var __param_arg0 = arg0;
                        var counterStack = counter2;
                        counterStack.Pop();
                        counterStack.Push(i + 1);
                        return dlgt(__param_arg0);
                    }
                }
                if (findForUpdateAndLicenseCheckerWithSelectForUpdate != null) { return findForUpdateAndLicenseCheckerWithSelectForUpdate(arg0, arg1); }
                return DragDropParameters_E2.find_Non_UInt_Only(arg0, arg1);
            }
            public static FindWithFlagHandler findForUpdateAndLicenseCheckerWithSelectForUpdate;

            public static FuncDataHandler funcDataWithArgumentsAndLicenseChecker;

            public static GetFuncHandler GetFuncWithArgumentsAndLicenseChecker;
            public static DisplayExpiryDateHandler DisplayExpiryDateWithLicenseChecker;
            public static List<DisplayExpiryDateHandler> displayExpiryDateList = new List<DisplayExpiryDateHandler>(4);
            public static List<Type> displayExpiryDateTypeList = new List<Type>(4);

            [DebuggerHidden]
            public static AxShared.Date displayExpiryDate(DragDropParameters_E2 _instance)
            {
                Stack<int> counter = _instance.incrementCounter("displayExpiryDate");
                var counter2 = counter;
                if (counter != null && displayExpiryDateList != null && counter2.Count > 0)
                {
                    int i = counter2.Peek();
                    if (i < displayExpiryDateList.Count)
                    {
                        while (i < displayExpiryDateTypeList.Count)
                        {
                            bool exactType = _instance.GetType().Equals(displayExpiryDateTypeList[i]) || _instance.GetType().IsSubclassOf(displayExpiryDateTypeList[i]);
                            if (exactType)
                            {
                                break;
                            }
                            i++;
                        }
                        if (i < displayExpiryDateList.Count)
                        {
                            var dlgt = displayExpiryDateList[i];
                            var __param_this = _instance;
                            var counterStack = counter2;
                            counterStack.Pop();
                            counterStack.Push(i + 1);
                            return dlgt(__param_this);
                        }
                        else
                        {
                            counter2.Pop();
                            counter2.Push(i);
                        }
                    }
                }
                if (DisplayExpiryDateWithLicenseChecker != null) { return DisplayExpiryDateWithLicenseChecker(_instance); }
                return _instance.displayExpiryDate_Non_UInt_Only();
            }
            public static DisplayLicensedTenantHandler DisplayLicensedTenantWithLicenseChecker;
            public static List<DisplayLicensedTenantHandler> displayLicensedTenantList = new List<DisplayLicensedTenantHandler>(4);
            public static List<Type> displayLicensedTenantTypeList = new List<Type>(4);

            [DebuggerHidden]
            public static string displayLicensedTenant(DragDropParameters_E2 _instance)
            {
                Stack<int> counter = _instance.incrementCounter("displayLicensedTenant");
                var counter2 = counter;
                if (counter != null && displayLicensedTenantList != null && counter2.Count > 0)
                {
                    int i = counter2.Peek();
                    if (i < displayLicensedTenantList.Count)
                    {
                        while (i < displayLicensedTenantTypeList.Count)
                        {
                            bool exactType = _instance.GetType().Equals(displayLicensedTenantTypeList[i]) || _instance.GetType().IsSubclassOf(displayLicensedTenantTypeList[i]);
                            if (exactType)
                            {
                                break;
                            }
                            i++;
                        }
                        if (i < displayLicensedTenantList.Count)
                        {
                            var dlgt = displayLicensedTenantList[i];
                            var __param_this = _instance;
                            var counterStack = counter2;
                            counterStack.Pop();
                            counterStack.Push(i + 1);
                            return dlgt(__param_this);
                        }
                        else
                        {
                            counter2.Pop();
                            counter2.Push(i);
                        }
                    }
                }
                if (DisplayLicensedTenantWithLicenseChecker != null) { return DisplayLicensedTenantWithLicenseChecker(_instance); }
                return _instance.displayLicensedTenant_Non_UInt_Only();
            }
            public static DisplayLicenseTypeHandler DisplayLicenseTypeWithLicenseChecker;
            public static List<DisplayLicenseTypeHandler> displayLicenseTypeList = new List<DisplayLicenseTypeHandler>(4);
            public static List<Type> displayLicenseTypeTypeList = new List<Type>(4);

            [DebuggerHidden]
            public static DragDropLicenseType_E2 displayLicenseType(DragDropParameters_E2 _instance)
            {
                Stack<int> counter = _instance.incrementCounter("displayLicenseType");
                var counter2 = counter;
                if (counter != null && displayLicenseTypeList != null && counter2.Count > 0)
                {
                    int i = counter2.Peek();
                    if (i < displayLicenseTypeList.Count)
                    {
                        while (i < displayLicenseTypeTypeList.Count)
                        {
                            bool exactType = _instance.GetType().Equals(displayLicenseTypeTypeList[i]) || _instance.GetType().IsSubclassOf(displayLicenseTypeTypeList[i]);
                            if (exactType)
                            {
                                break;
                            }
                            i++;
                        }
                        if (i < displayLicenseTypeList.Count)
                        {
                            var dlgt = displayLicenseTypeList[i];
                            var __param_this = _instance;
                            var counterStack = counter2;
                            counterStack.Pop();
                            counterStack.Push(i + 1);
                            return dlgt(__param_this);
                        }
                        else
                        {
                            counter2.Pop();
                            counter2.Push(i);
                        }
                    }
                }
                if (DisplayLicenseTypeWithLicenseChecker != null) { return DisplayLicenseTypeWithLicenseChecker(_instance); }
                return _instance.displayLicenseType_Non_UInt_Only();
            }
            public static ValidateFieldHandler validateFieldLicenseChecker;
            public static List<ValidateFieldHandler> validateFieldList = new List<ValidateFieldHandler>(4);
            public static List<Type> validateFieldTypeList = new List<Type>(4);

            [DebuggerHidden]
            public static bool validateField(DragDropParameters_E2 _instance, int arg0)
            {
                Stack<int> counter = _instance.incrementCounter("validateField");
                var counter2 = counter;
                if (counter != null && validateFieldList != null && counter2.Count > 0)
                {
                    int i = counter2.Peek();
                    if (i < validateFieldList.Count)
                    {
                        while (i < validateFieldTypeList.Count)
                        {
                            bool exactType = _instance.GetType().Equals(validateFieldTypeList[i]) || _instance.GetType().IsSubclassOf(validateFieldTypeList[i]);
                            if (exactType)
                            {
                                break;
                            }
                            i++;
                        }
                        if (i < validateFieldList.Count)
                        {
                            var dlgt = validateFieldList[i];
                            var __param_instance = _instance;
                            var __param_arg0 = arg0;
                            var counterStack = counter2;
                            counterStack.Pop();
                            counterStack.Push(i + 1);
                            return dlgt(__param_instance, __param_arg0);
                        }
                        else
                        {
                            counter2.Pop();
                            counter2.Push(i);
                        }
                    }
                }
                if (validateFieldLicenseChecker != null) { return validateFieldLicenseChecker(_instance, arg0); }
                return _instance.validateField_Non_UInt_Only(arg0);
            }
        }
    }
}
