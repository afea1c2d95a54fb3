namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Class DragDropResult_E2
    /// </summary>
    [CompilerType(CompilerElementType.Class)]
    public partial class DragDropResult_E2 : XppObjectBase
    {
        // Auxiliary types
        public delegate string ParmLicense_aadtenantWrapperDelegate(DragDropResult_E2 _this, string p1);
        public delegate string ParmLicense_adminEmailWrapperDelegate(DragDropResult_E2 _this, string p1);
        public delegate int ParmLicense_blockedWrapperDelegate(DragDropResult_E2 _this, int p1);
        public delegate string ParmLicense_dynamicsURLWrapperDelegate(DragDropResult_E2 _this, string p1);
        public delegate string ParmLicense_expiryDateWrapperDelegate(DragDropResult_E2 _this, string p1);
        public delegate int ParmLicense_licenseTypeWrapperDelegate(DragDropResult_E2 _this, int p1);
        public delegate int ParmLicense_reenableWrapperDelegate(DragDropResult_E2 _this, int p1);
        public delegate int ParmLicense_unblockWrapperDelegate(DragDropResult_E2 _this, int p1);
        public delegate string ParmLicense_aadtenantReplacementDelegate(DragDropResult_E2 _this, string p1, bool p2);
        public delegate string ParmLicense_adminEmailReplacementDelegate(DragDropResult_E2 _this, string p1, bool p2);
        public delegate int ParmLicense_blockedReplacementDelegate(DragDropResult_E2 _this, int p1, bool p2);
        public delegate string ParmLicense_dynamicsURLReplacementDelegate(DragDropResult_E2 _this, string p1, bool p2);
        public delegate string ParmLicense_expiryDateReplacementDelegate(DragDropResult_E2 _this, string p1, bool p2);
        public delegate int ParmLicense_licenseTypeReplacementDelegate(DragDropResult_E2 _this, int p1, bool p2);
        public delegate int ParmLicense_reenableReplacementDelegate(DragDropResult_E2 _this, int p1, bool p2);
        public delegate int ParmLicense_unblockReplacementDelegate(DragDropResult_E2 _this, int p1, bool p2);

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DragDropResult_E2), this);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DragDropResult_E2Id;
        public string License_aadtenant;
        public string License_adminEmail;
        public string License_dynamicsURL;
        public string License_expiryDate;
        public int License_licenseType;
        public int License_unblock;
        public int License_reenable;
        public int License_blocked;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DragDropResult_E2()
        {
            try
            {
                __k_DragDropResult_E2Id = PredefinedFunctions.ClassName2Id("DragDropResult_E2");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }
        
        private void __InitFields()
        {
            License_aadtenant = PredefinedFunctions.GetNullString();
            License_adminEmail = PredefinedFunctions.GetNullString();
            License_dynamicsURL = PredefinedFunctions.GetNullString();
            License_expiryDate = PredefinedFunctions.GetNullString();
        }
        
        [DebuggerHidden()]
        public DragDropResult_E2()
        {
            __InitFields();
        }

        public override int handle()
        {
            return __k_DragDropResult_E2Id;
        }

        public static XppPrePostDelegate parmLicense_aadtenantPreHandler;
        public static XppPrePostDelegate parmLicense_aadtenantPostHandler;
        public static XppPrePostDelegate parmLicense_adminEmailPreHandler;
        public static XppPrePostDelegate parmLicense_adminEmailPostHandler;
        public static XppPrePostDelegate parmLicense_dynamicsURLPreHandler;
        public static XppPrePostDelegate parmLicense_dynamicsURLPostHandler;
        public static XppPrePostDelegate parmLicense_expiryDatePreHandler;
        public static XppPrePostDelegate parmLicense_expiryDatePostHandler;
        public static XppPrePostDelegate parmLicense_licenseTypePreHandler;
        public static XppPrePostDelegate parmLicense_licenseTypePostHandler;
        public static XppPrePostDelegate parmLicense_unblockPreHandler;
        public static XppPrePostDelegate parmLicense_unblockPostHandler;
        public static XppPrePostDelegate parmLicense_reenablePreHandler;
        public static XppPrePostDelegate parmLicense_reenablePostHandler;
        public static XppPrePostDelegate parmLicense_blockedPreHandler;
        public static XppPrePostDelegate parmLicense_blockedPostHandler;

        public class DragDropResult_E2CoCHelper
        {
            public static ParmLicense_aadtenantReplacementDelegate parmLicense_aadtenantReplacement;
            public static ParmLicense_adminEmailReplacementDelegate parmLicense_adminEmailReplacement;
            public static ParmLicense_dynamicsURLReplacementDelegate parmLicense_dynamicsURLReplacement;
            public static ParmLicense_expiryDateReplacementDelegate parmLicense_expiryDateReplacement;
            public static ParmLicense_licenseTypeReplacementDelegate parmLicense_licenseTypeReplacement;
            public static ParmLicense_unblockReplacementDelegate parmLicense_unblockReplacement;
            public static ParmLicense_reenableReplacementDelegate parmLicense_reenableReplacement;
            public static ParmLicense_blockedReplacementDelegate parmLicense_blockedReplacement;
            public static List<ParmLicense_aadtenantWrapperDelegate> parmLicense_aadtenantList = new List<ParmLicense_aadtenantWrapperDelegate>(4);
            public static List<Type> parmLicense_aadtenantTypeList = new List<Type>(4);
            public static List<ParmLicense_adminEmailWrapperDelegate> parmLicense_adminEmailList = new List<ParmLicense_adminEmailWrapperDelegate>(4);
            public static List<Type> parmLicense_adminEmailTypeList = new List<Type>(4);
            public static List<ParmLicense_dynamicsURLWrapperDelegate> parmLicense_dynamicsURLList = new List<ParmLicense_dynamicsURLWrapperDelegate>(4);
            public static List<Type> parmLicense_dynamicsURLTypeList = new List<Type>(4);
            public static List<ParmLicense_expiryDateWrapperDelegate> parmLicense_expiryDateList = new List<ParmLicense_expiryDateWrapperDelegate>(4);
            public static List<Type> parmLicense_expiryDateTypeList = new List<Type>(4);
            public static List<ParmLicense_licenseTypeWrapperDelegate> parmLicense_licenseTypeList = new List<ParmLicense_licenseTypeWrapperDelegate>(4);
            public static List<Type> parmLicense_licenseTypeTypeList = new List<Type>(4);
            public static List<ParmLicense_unblockWrapperDelegate> parmLicense_unblockList = new List<ParmLicense_unblockWrapperDelegate>(4);
            public static List<Type> parmLicense_unblockTypeList = new List<Type>(4);
            public static List<ParmLicense_reenableWrapperDelegate> parmLicense_reenableList = new List<ParmLicense_reenableWrapperDelegate>(4);
            public static List<Type> parmLicense_reenableTypeList = new List<Type>(4);
            public static List<ParmLicense_blockedWrapperDelegate> parmLicense_blockedList = new List<ParmLicense_blockedWrapperDelegate>(4);
            public static List<Type> parmLicense_blockedTypeList = new List<Type>(4);

            [DebuggerHidden()]
            public static string nextParmLicense_aadtenant(DragDropResult_E2 instance, string arg0, bool e)
            {
                Stack<int> pipelineIndex = instance.getPipelineIndex("parmLicense_aadtenant");
                Stack<int> indexStack = pipelineIndex;
                if (pipelineIndex != null && parmLicense_aadtenantList != null && indexStack.Count != 0)
                {
                    int index;
                    if ((index = indexStack.Peek()) < parmLicense_aadtenantList.Count)
                    {
                        while (index < parmLicense_aadtenantTypeList.Count && !(instance.GetType().Equals(parmLicense_aadtenantTypeList[index]) || instance.GetType().IsSubclassOf(parmLicense_aadtenantTypeList[index])))
                            index++;
                        
                        if (index >= parmLicense_aadtenantList.Count)
                        {
                            indexStack.Pop();
                            indexStack.Push(index);
                        }
                        else
                        {
                            ParmLicense_aadtenantWrapperDelegate parm = parmLicense_aadtenantList[index];
                            DragDropResult_E2 _this = instance;
                            string _arg0 = arg0;
                            Stack<int> _indexStack = indexStack;
                            _indexStack.Pop();
                            _indexStack.Push(index + 1);
                            return parm(_this, _arg0);
                        }
                    }
                }

                return (parmLicense_aadtenantReplacement != null) ? parmLicense_aadtenantReplacement(instance, arg0, e) : instance.parmLicense_aadtenantCore(arg0, e);
            }

            [DebuggerHidden()]
            public static string nextParmLicense_adminEmail(DragDropResult_E2 instance, string arg0, bool e)
            {
                Stack<int> pipelineIndex = instance.getPipelineIndex("parmLicense_adminEmail");
                Stack<int> indexStack = pipelineIndex;
                if (pipelineIndex != null && parmLicense_adminEmailList != null && indexStack.Count != 0)
                {
                    int index;
                    if ((index = indexStack.Peek()) < parmLicense_adminEmailList.Count)
                    {
                        while (index < parmLicense_adminEmailTypeList.Count && !(instance.GetType().Equals(parmLicense_adminEmailTypeList[index]) || instance.GetType().IsSubclassOf(parmLicense_adminEmailTypeList[index])))
                            index++;
                        
                        if (index >= parmLicense_adminEmailList.Count)
                        {
                            indexStack.Pop();
                            indexStack.Push(index);
                        }
                        else
                        {
                            ParmLicense_adminEmailWrapperDelegate parm = parmLicense_adminEmailList[index];
                            DragDropResult_E2 _this = instance;
                            string _arg0 = arg0;
                            Stack<int> _indexStack = indexStack;
                            _indexStack.Pop();
                            _indexStack.Push(index + 1);
                            return parm(_this, _arg0);
                        }
                    }
                }

                return (parmLicense_adminEmailReplacement != null) ? parmLicense_adminEmailReplacement(instance, arg0, e) : instance.parmLicense_adminEmailCore(arg0, e);
            }

            [DebuggerHidden()]
            public static string nextParmLicense_dynamicsURL(DragDropResult_E2 instance, string arg0, bool e)
            {
                Stack<int> pipelineIndex = instance.getPipelineIndex("parmLicense_dynamicsURL");
                Stack<int> indexStack = pipelineIndex;
                if (pipelineIndex != null && parmLicense_dynamicsURLList != null && indexStack.Count != 0)
                {
                    int index;
                    if ((index = indexStack.Peek()) < parmLicense_dynamicsURLList.Count)
                    {
                        while (index < parmLicense_dynamicsURLTypeList.Count && !(instance.GetType().Equals(parmLicense_dynamicsURLTypeList[index]) || instance.GetType().IsSubclassOf(parmLicense_dynamicsURLTypeList[index])))
                            index++;
                        
                        if (index >= parmLicense_dynamicsURLList.Count)
                        {
                            indexStack.Pop();
                            indexStack.Push(index);
                        }
                        else
                        {
                            ParmLicense_dynamicsURLWrapperDelegate parm = parmLicense_dynamicsURLList[index];
                            DragDropResult_E2 _this = instance;
                            string _arg0 = arg0;
                            Stack<int> _indexStack = indexStack;
                            _indexStack.Pop();
                            _indexStack.Push(index + 1);
                            return parm(_this, _arg0);
                        }
                    }
                }

                return (parmLicense_dynamicsURLReplacement != null) ? parmLicense_dynamicsURLReplacement(instance, arg0, e) : instance.parmLicense_dynamicsURLCore(arg0, e);
            }

            [DebuggerHidden()]
            public static string nextParmLicense_expiryDate(DragDropResult_E2 instance, string arg0, bool e)
            {
                Stack<int> pipelineIndex = instance.getPipelineIndex("parmLicense_expiryDate");
                Stack<int> indexStack = pipelineIndex;
                if (pipelineIndex != null && parmLicense_expiryDateList != null && indexStack.Count != 0)
                {
                    int index;
                    if ((index = indexStack.Peek()) < parmLicense_expiryDateList.Count)
                    {
                        while (index < parmLicense_expiryDateTypeList.Count && !(instance.GetType().Equals(parmLicense_expiryDateTypeList[index]) || instance.GetType().IsSubclassOf(parmLicense_expiryDateTypeList[index])))
                            index++;
                        
                        if (index >= parmLicense_expiryDateList.Count)
                        {
                            indexStack.Pop();
                            indexStack.Push(index);
                        }
                        else
                        {
                            ParmLicense_expiryDateWrapperDelegate parm = parmLicense_expiryDateList[index];
                            DragDropResult_E2 _this = instance;
                            string _arg0 = arg0;
                            Stack<int> _indexStack = indexStack;
                            _indexStack.Pop();
                            _indexStack.Push(index + 1);
                            return parm(_this, _arg0);
                        }
                    }
                }

                return (parmLicense_expiryDateReplacement != null) ? parmLicense_expiryDateReplacement(instance, arg0, e) : instance.parmLicense_expiryDateCore(arg0, e);
            }

            [DebuggerHidden()]
            public static int nextParmLicense_licenseType(DragDropResult_E2 instance, int arg0, bool e)
            {
                Stack<int> pipelineIndex = instance.getPipelineIndex("parmLicense_licenseType");
                Stack<int> indexStack = pipelineIndex;
                if (pipelineIndex != null && parmLicense_licenseTypeList != null && indexStack.Count != 0)
                {
                    int index;
                    if ((index = indexStack.Peek()) < parmLicense_licenseTypeList.Count)
                    {
                        while (index < parmLicense_licenseTypeTypeList.Count && !(instance.GetType().Equals(parmLicense_licenseTypeTypeList[index]) || instance.GetType().IsSubclassOf(parmLicense_licenseTypeTypeList[index])))
                            index++;
                        
                        if (index >= parmLicense_licenseTypeList.Count)
                        {
                            indexStack.Pop();
                            indexStack.Push(index);
                        }
                        else
                        {
                            ParmLicense_licenseTypeWrapperDelegate parm = parmLicense_licenseTypeList[index];
                            DragDropResult_E2 _this = instance;
                            int _arg0 = arg0;
                            Stack<int> _indexStack = indexStack;
                            _indexStack.Pop();
                            _indexStack.Push(index + 1);
                            return parm(_this, _arg0);
                        }
                    }
                }

                return (parmLicense_licenseTypeReplacement != null) ? parmLicense_licenseTypeReplacement(instance, arg0, e) : instance.parmLicense_licenseTypeCore(arg0, e);
            }

            [DebuggerHidden()]
            public static int nextParmLicense_unblock(DragDropResult_E2 instance, int arg0, bool e)
            {
                Stack<int> pipelineIndex = instance.getPipelineIndex("parmLicense_unblock");
                Stack<int> indexStack = pipelineIndex;
                if (pipelineIndex != null && parmLicense_unblockList != null && indexStack.Count != 0)
                {
                    int index;
                    if ((index = indexStack.Peek()) < parmLicense_unblockList.Count)
                    {
                        while (index < parmLicense_unblockTypeList.Count && !(instance.GetType().Equals(parmLicense_unblockTypeList[index]) || instance.GetType().IsSubclassOf(parmLicense_unblockTypeList[index])))
                            index++;
                        
                        if (index >= parmLicense_unblockList.Count)
                        {
                            indexStack.Pop();
                            indexStack.Push(index);
                        }
                        else
                        {
                            ParmLicense_unblockWrapperDelegate parm = parmLicense_unblockList[index];
                            DragDropResult_E2 _this = instance;
                            int _arg0 = arg0;
                            Stack<int> _indexStack = indexStack;
                            _indexStack.Pop();
                            _indexStack.Push(index + 1);
                            return parm(_this, _arg0);
                        }
                    }
                }

                return (parmLicense_unblockReplacement != null) ? parmLicense_unblockReplacement(instance, arg0, e) : instance.parmLicense_unblockCore(arg0, e);
            }

            [DebuggerHidden()]
            public static int nextParmLicense_reenable(DragDropResult_E2 instance, int arg0, bool e)
            {
                Stack<int> pipelineIndex = instance.getPipelineIndex("parmLicense_reenable");
                Stack<int> indexStack = pipelineIndex;
                if (pipelineIndex != null && parmLicense_reenableList != null && indexStack.Count != 0)
                {
                    int index;
                    if ((index = indexStack.Peek()) < parmLicense_reenableList.Count)
                    {
                        while (index < parmLicense_reenableTypeList.Count && !(instance.GetType().Equals(parmLicense_reenableTypeList[index]) || instance.GetType().IsSubclassOf(parmLicense_reenableTypeList[index])))
                            index++;
                        
                        if (index >= parmLicense_reenableList.Count)
                        {
                            indexStack.Pop();
                            indexStack.Push(index);
                        }
                        else
                        {
                            ParmLicense_reenableWrapperDelegate parm = parmLicense_reenableList[index];
                            DragDropResult_E2 _this = instance;
                            int _arg0 = arg0;
                            Stack<int> _indexStack = indexStack;
                            _indexStack.Pop();
                            _indexStack.Push(index + 1);
                            return parm(_this, _arg0);
                        }
                    }
                }

                return (parmLicense_reenableReplacement != null) ? parmLicense_reenableReplacement(instance, arg0, e) : instance.parmLicense_reenableCore(arg0, e);
            }

            [DebuggerHidden()]
            public static int nextParmLicense_blocked(DragDropResult_E2 instance, int arg0, bool e)
            {
                Stack<int> pipelineIndex = instance.getPipelineIndex("parmLicense_blocked");
                Stack<int> indexStack = pipelineIndex;
                if (pipelineIndex != null && parmLicense_blockedList != null && indexStack.Count != 0)
                {
                    int index;
                    if ((index = indexStack.Peek()) < parmLicense_blockedList.Count)
                    {
                        while (index < parmLicense_blockedTypeList.Count && !(instance.GetType().Equals(parmLicense_blockedTypeList[index]) || instance.GetType().IsSubclassOf(parmLicense_blockedTypeList[index])))
                            index++;
                        
                        if (index >= parmLicense_blockedList.Count)
                        {
                            indexStack.Pop();
                            indexStack.Push(index);
                        }
                        else
                        {
                            ParmLicense_blockedWrapperDelegate parm = parmLicense_blockedList[index];
                            DragDropResult_E2 _this = instance;
                            int _arg0 = arg0;
                            Stack<int> _indexStack = indexStack;
                            _indexStack.Pop();
                            _indexStack.Push(index + 1);
                            return parm(_this, _arg0);
                        }
                    }
                }

                return (parmLicense_blockedReplacement != null) ? parmLicense_blockedReplacement(instance, arg0, e) : instance.parmLicense_blockedCore(arg0, e);
            }

        }

        [DataMember(Name = "License_aadtenant")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_parmLicense_aadtenant
        {
            get
            {
                return parmLicense_aadtenant();
            }
            set
            {
                parmLicense_aadtenant(value);
            }
        }
        
        [DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMember("License_aadtenant")]
        [OptionalParameterGeneratedMethod()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual string parmLicense_aadtenant([In] string _License_aadtenant, [In, DefaultParameterValue(true)] bool e)
        {
            if (e) _License_aadtenant = License_aadtenant;
            if (DragDropResult_E2CoCHelper.parmLicense_aadtenantList.Count <= 0)
            {
                return (DragDropResult_E2CoCHelper.parmLicense_aadtenantReplacement != null) ? DragDropResult_E2CoCHelper.parmLicense_aadtenantReplacement(this, _License_aadtenant, e) : parmLicense_aadtenantCore(_License_aadtenant, e);
            }
            Stack<int> pipelineIndex = null;
            try
            {
                pipelineIndex = getPipelineIndex("parmLicense_aadtenant");
                pipelineIndex.Push(0);
                return DragDropResult_E2CoCHelper.nextParmLicense_aadtenant(this, _License_aadtenant, e);
            }
            finally
            {
                pipelineIndex.Pop();
                if (pipelineIndex.Count <= 0)
                    removePipelineIndex("parmLicense_aadtenant");
            }

        }

        /// <summary>
        /// Returns License_aadtenant
        /// </summary>
        /// <param name="_License_aadtenant">
        /// License_aadtenant
        /// </param>
        /// <returns>
        /// License_aadtenant
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod()]
        public string parmLicense_aadtenantCore([In] string _License_aadtenant, [In, DefaultParameterValue(true)] bool e)
        {
            XppPrePostArgs preArgs = null;
            bool hasPublisherScope = false;
            string retVal;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropResult_E2.xpp", "Dynamics.AX.Application.DragDropResult_E2::parmLicense_aadtenant", 18);
                hasPublisherScope = ManagedSessionState.EnterPublisherScope("class:DragDropResult_E2.parmLicense_aadtenant", 60, "Fenvaza");
                if (DragDropResult_E2.parmLicense_aadtenantPreHandler != null || DragDropResult_E2.parmLicense_aadtenantPostHandler != null)
                {
                    preArgs = new XppPrePostArgs(this);
                    if (DragDropResult_E2.parmLicense_aadtenantPreHandler != null)
                    {
                        preArgs.addArg("_License_aadtenant", _License_aadtenant);
                        DragDropResult_E2.parmLicense_aadtenantPreHandler(preArgs);
                        _License_aadtenant = CastHelper.ObjectToString(preArgs.getArg("_License_aadtenant"));
                    }
                }

                License_aadtenant = _License_aadtenant;
                retVal = License_aadtenant;
                if (DragDropResult_E2.parmLicense_aadtenantPostHandler != null)
                {
                    preArgs.setArg("_License_aadtenant", _License_aadtenant);
                    preArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    preArgs.setReturnValue(retVal);
                    DragDropResult_E2.parmLicense_aadtenantPostHandler(preArgs);
                    retVal = CastHelper.ObjectToString(preArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropResult_E2.xpp", "Dynamics.AX.Application.DragDropResult_E2::parmLicense_aadtenant", 18);
                if (hasPublisherScope)
                    ManagedSessionState.LeavePublisherScope("class:DragDropResult_E2.parmLicense_aadtenant", 60, "Fenvaza");
            }

            return retVal;
        }

        [DataMember(Name = "License_adminEmail")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_parmLicense_adminEmail
        {
            get
            {
                return parmLicense_adminEmail();
            }
            set
            {
                parmLicense_adminEmail(value);
            }
        }
        
        [DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMember("License_adminEmail")]
        [OptionalParameterGeneratedMethod()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual string parmLicense_adminEmail([In] string _License_adminEmail, [In, DefaultParameterValue(true)] bool e)
        {
            if (e) _License_adminEmail = License_adminEmail;
            if (DragDropResult_E2CoCHelper.parmLicense_adminEmailList.Count <= 0)
            {
                return (DragDropResult_E2CoCHelper.parmLicense_adminEmailReplacement != null) ? DragDropResult_E2CoCHelper.parmLicense_adminEmailReplacement(this, _License_adminEmail, e) : parmLicense_adminEmailCore(_License_adminEmail, e);
            }
            Stack<int> pipelineIndex = null;
            try
            {
                pipelineIndex = getPipelineIndex("parmLicense_adminEmail");
                pipelineIndex.Push(0);
                return DragDropResult_E2CoCHelper.nextParmLicense_adminEmail(this, _License_adminEmail, e);
            }
            finally
            {
                pipelineIndex.Pop();
                if (pipelineIndex.Count <= 0)
                    removePipelineIndex("parmLicense_adminEmail");
            }

        }

        /// <summary>
        /// Returns License_adminEmail
        /// </summary>
        /// <param name="_License_adminEmail">
        /// License_adminEmail
        /// </param>
        /// <returns>
        /// License_adminEmail
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod()]
        public string parmLicense_adminEmailCore([In] string _License_adminEmail, [In, DefaultParameterValue(true)] bool e)
        {
            XppPrePostArgs preArgs = null;
            bool hasPublisherScope = false;
            string retVal;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropResult_E2.xpp", "Dynamics.AX.Application.DragDropResult_E2::parmLicense_adminEmail", 25);
                hasPublisherScope = ManagedSessionState.EnterPublisherScope("class:DragDropResult_E2.parmLicense_adminEmail", 60, "Fenvaza");
                if (DragDropResult_E2.parmLicense_adminEmailPreHandler != null || DragDropResult_E2.parmLicense_adminEmailPostHandler != null)
                {
                    preArgs = new XppPrePostArgs(this);
                    if (DragDropResult_E2.parmLicense_adminEmailPreHandler != null)
                    {
                        preArgs.addArg("_License_adminEmail", _License_adminEmail);
                        DragDropResult_E2.parmLicense_adminEmailPreHandler(preArgs);
                        _License_adminEmail = CastHelper.ObjectToString(preArgs.getArg("_License_adminEmail"));
                    }
                }

                License_adminEmail = _License_adminEmail;
                retVal = License_adminEmail;
                if (DragDropResult_E2.parmLicense_adminEmailPostHandler != null)
                {
                    preArgs.setArg("_License_adminEmail", _License_adminEmail);
                    preArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    preArgs.setReturnValue(retVal);
                    DragDropResult_E2.parmLicense_adminEmailPostHandler(preArgs);
                    retVal = CastHelper.ObjectToString(preArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropResult_E2.xpp", "Dynamics.AX.Application.DragDropResult_E2::parmLicense_adminEmail", 25);
                if (hasPublisherScope)
                    ManagedSessionState.LeavePublisherScope("class:DragDropResult_E2.parmLicense_adminEmail", 60, "Fenvaza");
            }

            return retVal;
        }

        [DataMember(Name = "License_dynamicsURL")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_parmLicense_dynamicsURL
        {
            get
            {
                return parmLicense_dynamicsURL();
            }
            set
            {
                parmLicense_dynamicsURL(value);
            }
        }
        
        [DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMember("License_dynamicsURL")]
        [OptionalParameterGeneratedMethod()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual string parmLicense_dynamicsURL([In] string _License_dynamicsURL, [In, DefaultParameterValue(true)] bool e)
        {
            if (e) _License_dynamicsURL = License_dynamicsURL;
            if (DragDropResult_E2CoCHelper.parmLicense_dynamicsURLList.Count <= 0)
            {
                return (DragDropResult_E2CoCHelper.parmLicense_dynamicsURLReplacement != null) ? DragDropResult_E2CoCHelper.parmLicense_dynamicsURLReplacement(this, _License_dynamicsURL, e) : parmLicense_dynamicsURLCore(_License_dynamicsURL, e);
            }
            Stack<int> pipelineIndex = null;
            try
            {
                pipelineIndex = getPipelineIndex("parmLicense_dynamicsURL");
                pipelineIndex.Push(0);
                return DragDropResult_E2CoCHelper.nextParmLicense_dynamicsURL(this, _License_dynamicsURL, e);
            }
            finally
            {
                pipelineIndex.Pop();
                if (pipelineIndex.Count <= 0)
                    removePipelineIndex("parmLicense_dynamicsURL");
            }

        }

        /// <summary>
        /// Returns License_dynamicsURL
        /// </summary>
        /// <param name="_License_dynamicsURL">
        /// License_dynamicsURL
        /// </param>
        /// <returns>
        /// License_dynamicsURL
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod()]
        public string parmLicense_dynamicsURLCore([In] string _License_dynamicsURL, [In, DefaultParameterValue(true)] bool e)
        {
            XppPrePostArgs preArgs = null;
            bool hasPublisherScope = false;
            string retVal;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropResult_E2.xpp", "Dynamics.AX.Application.DragDropResult_E2::parmLicense_dynamicsURL", 32);
                hasPublisherScope = ManagedSessionState.EnterPublisherScope("class:DragDropResult_E2.parmLicense_dynamicsURL", 60, "Fenvaza");
                if (DragDropResult_E2.parmLicense_dynamicsURLPreHandler != null || DragDropResult_E2.parmLicense_dynamicsURLPostHandler != null)
                {
                    preArgs = new XppPrePostArgs(this);
                    if (DragDropResult_E2.parmLicense_dynamicsURLPreHandler != null)
                    {
                        preArgs.addArg("_License_dynamicsURL", _License_dynamicsURL);
                        DragDropResult_E2.parmLicense_dynamicsURLPreHandler(preArgs);
                        _License_dynamicsURL = CastHelper.ObjectToString(preArgs.getArg("_License_dynamicsURL"));
                    }
                }

                License_dynamicsURL = _License_dynamicsURL;
                retVal = License_dynamicsURL;
                if (DragDropResult_E2.parmLicense_dynamicsURLPostHandler != null)
                {
                    preArgs.setArg("_License_dynamicsURL", _License_dynamicsURL);
                    preArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    preArgs.setReturnValue(retVal);
                    DragDropResult_E2.parmLicense_dynamicsURLPostHandler(preArgs);
                    retVal = CastHelper.ObjectToString(preArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropResult_E2.xpp", "Dynamics.AX.Application.DragDropResult_E2::parmLicense_dynamicsURL", 32);
                if (hasPublisherScope)
                    ManagedSessionState.LeavePublisherScope("class:DragDropResult_E2.parmLicense_dynamicsURL", 60, "Fenvaza");
            }

            return retVal;
        }

        [DataMember(Name = "License_expiryDate")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_parmLicense_expiryDate
        {
            get
            {
                return parmLicense_expiryDate();
            }
            set
            {
                parmLicense_expiryDate(value);
            }
        }
        
        [DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMember("License_expiryDate")]
        [OptionalParameterGeneratedMethod()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual string parmLicense_expiryDate([In] string _License_expiryDate, [In, DefaultParameterValue(true)] bool e)
        {
            if (e) _License_expiryDate = License_expiryDate;
            if (DragDropResult_E2CoCHelper.parmLicense_expiryDateList.Count <= 0)
            {
                return (DragDropResult_E2CoCHelper.parmLicense_expiryDateReplacement != null) ? DragDropResult_E2CoCHelper.parmLicense_expiryDateReplacement(this, _License_expiryDate, e) : parmLicense_expiryDateCore(_License_expiryDate, e);
            }
            Stack<int> pipelineIndex = null;
            try
            {
                pipelineIndex = getPipelineIndex("parmLicense_expiryDate");
                pipelineIndex.Push(0);
                return DragDropResult_E2CoCHelper.nextParmLicense_expiryDate(this, _License_expiryDate, e);
            }
            finally
            {
                pipelineIndex.Pop();
                if (pipelineIndex.Count <= 0)
                    removePipelineIndex("parmLicense_expiryDate");
            }

        }

        /// <summary>
        /// Returns License_expiryDate
        /// </summary>
        /// <param name="_License_expiryDate">
        /// License_expiryDate
        /// </param>
        /// <returns>
        /// License_expiryDate
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod()]
        public string parmLicense_expiryDateCore([In] string _License_expiryDate, [In, DefaultParameterValue(true)] bool e)
        {
            XppPrePostArgs preArgs = null;
            bool hasPublisherScope = false;
            string retVal;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropResult_E2.xpp", "Dynamics.AX.Application.DragDropResult_E2::parmLicense_expiryDate", 39);
                hasPublisherScope = ManagedSessionState.EnterPublisherScope("class:DragDropResult_E2.parmLicense_expiryDate", 60, "Fenvaza");
                if (DragDropResult_E2.parmLicense_expiryDatePreHandler != null || DragDropResult_E2.parmLicense_expiryDatePostHandler != null)
                {
                    preArgs = new XppPrePostArgs(this);
                    if (DragDropResult_E2.parmLicense_expiryDatePreHandler != null)
                    {
                        preArgs.addArg("_License_expiryDate", _License_expiryDate);
                        DragDropResult_E2.parmLicense_expiryDatePreHandler(preArgs);
                        _License_expiryDate = CastHelper.ObjectToString(preArgs.getArg("_License_expiryDate"));
                    }
                }

                License_expiryDate = _License_expiryDate;
                retVal = License_expiryDate;
                if (DragDropResult_E2.parmLicense_expiryDatePostHandler != null)
                {
                    preArgs.setArg("_License_expiryDate", _License_expiryDate);
                    preArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    preArgs.setReturnValue(retVal);
                    DragDropResult_E2.parmLicense_expiryDatePostHandler(preArgs);
                    retVal = CastHelper.ObjectToString(preArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropResult_E2.xpp", "Dynamics.AX.Application.DragDropResult_E2::parmLicense_expiryDate", 39);
                if (hasPublisherScope)
                    ManagedSessionState.LeavePublisherScope("class:DragDropResult_E2.parmLicense_expiryDate", 60, "Fenvaza");
            }

            return retVal;
        }

        [DataMember(Name = "License_licenseType")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual int __k_parmLicense_licenseType
        {
            get
            {
                return parmLicense_licenseType();
            }
            set
            {
                parmLicense_licenseType(value);
            }
        }
        
        [DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMember("License_licenseType")]
        [OptionalParameterGeneratedMethod()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual int parmLicense_licenseType([In] int _License_licenseType, [In, DefaultParameterValue(true)] bool e)
        {
            if (e) _License_licenseType = License_licenseType;
            if (DragDropResult_E2CoCHelper.parmLicense_licenseTypeList.Count <= 0)
            {
                return (DragDropResult_E2CoCHelper.parmLicense_licenseTypeReplacement != null) ? DragDropResult_E2CoCHelper.parmLicense_licenseTypeReplacement(this, _License_licenseType, e) : parmLicense_licenseTypeCore(_License_licenseType, e);
            }
            Stack<int> pipelineIndex = null;
            try
            {
                pipelineIndex = getPipelineIndex("parmLicense_licenseType");
                pipelineIndex.Push(0);
                return DragDropResult_E2CoCHelper.nextParmLicense_licenseType(this, _License_licenseType, e);
            }
            finally
            {
                pipelineIndex.Pop();
                if (pipelineIndex.Count <= 0)
                    removePipelineIndex("parmLicense_licenseType");
            }

        }

        /// <summary>
        /// Returns License_licenseType
        /// </summary>
        /// <param name="_License_licenseType">
        /// License_licenseType
        /// </param>
        /// <returns>
        /// License_licenseType
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod()]
        public int parmLicense_licenseTypeCore([In] int _License_licenseType, [In, DefaultParameterValue(true)] bool e)
        {
            XppPrePostArgs preArgs = null;
            bool hasPublisherScope = false;
            int retVal;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropResult_E2.xpp", "Dynamics.AX.Application.DragDropResult_E2::parmLicense_licenseType", 46);
                hasPublisherScope = ManagedSessionState.EnterPublisherScope("class:DragDropResult_E2.parmLicense_licenseType", 60, "Fenvaza");
                if (DragDropResult_E2.parmLicense_licenseTypePreHandler != null || DragDropResult_E2.parmLicense_licenseTypePostHandler != null)
                {
                    preArgs = new XppPrePostArgs(this);
                    if (DragDropResult_E2.parmLicense_licenseTypePreHandler != null)
                    {
                        preArgs.addArg("_License_licenseType", _License_licenseType);
                        DragDropResult_E2.parmLicense_licenseTypePreHandler(preArgs);
                        _License_licenseType = CastHelper.ObjectToInt(preArgs.getArg("_License_licenseType"));
                    }
                }

                License_licenseType = _License_licenseType;
                retVal = License_licenseType;
                if (DragDropResult_E2.parmLicense_licenseTypePostHandler != null)
                {
                    preArgs.setArg("_License_licenseType", _License_licenseType);
                    preArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    preArgs.setReturnValue(retVal);
                    DragDropResult_E2.parmLicense_licenseTypePostHandler(preArgs);
                    retVal = CastHelper.ObjectToInt(preArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropResult_E2.xpp", "Dynamics.AX.Application.DragDropResult_E2::parmLicense_licenseType", 46);
                if (hasPublisherScope)
                    ManagedSessionState.LeavePublisherScope("class:DragDropResult_E2.parmLicense_licenseType", 60, "Fenvaza");
            }

            return retVal;
        }

        [DataMember(Name = "License_unblock")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual int __k_parmLicense_unblock
        {
            get
            {
                return parmLicense_unblock();
            }
            set
            {
                parmLicense_unblock(value);
            }
        }
        
        [DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMember("License_unblock")]
        [OptionalParameterGeneratedMethod()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual int parmLicense_unblock([In] int _License_unblock, [In, DefaultParameterValue(true)] bool e)
        {
            if (e) _License_unblock = License_unblock;
            if (DragDropResult_E2CoCHelper.parmLicense_unblockList.Count <= 0)
            {
                return (DragDropResult_E2CoCHelper.parmLicense_unblockReplacement != null) ? DragDropResult_E2CoCHelper.parmLicense_unblockReplacement(this, _License_unblock, e) : parmLicense_unblockCore(_License_unblock, e);
            }
            Stack<int> pipelineIndex = null;
            try
            {
                pipelineIndex = getPipelineIndex("parmLicense_unblock");
                pipelineIndex.Push(0);
                return DragDropResult_E2CoCHelper.nextParmLicense_unblock(this, _License_unblock, e);
            }
            finally
            {
                pipelineIndex.Pop();
                if (pipelineIndex.Count <= 0)
                    removePipelineIndex("parmLicense_unblock");
            }

        }

        /// <summary>
        /// Returns License_unblock
        /// </summary>
        /// <param name="_License_unblock">
        /// License_unblock
        /// </param>
        /// <returns>
        /// License_unblock
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod()]
        public int parmLicense_unblockCore([In] int _License_unblock, [In, DefaultParameterValue(true)] bool e)
        {
            XppPrePostArgs preArgs = null;
            bool hasPublisherScope = false;
            int retVal;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropResult_E2.xpp", "Dynamics.AX.Application.DragDropResult_E2::parmLicense_unblock", 53);
                hasPublisherScope = ManagedSessionState.EnterPublisherScope("class:DragDropResult_E2.parmLicense_unblock", 60, "Fenvaza");
                if (DragDropResult_E2.parmLicense_unblockPreHandler != null || DragDropResult_E2.parmLicense_unblockPostHandler != null)
                {
                    preArgs = new XppPrePostArgs(this);
                    if (DragDropResult_E2.parmLicense_unblockPreHandler != null)
                    {
                        preArgs.addArg("_License_unblock", _License_unblock);
                        DragDropResult_E2.parmLicense_unblockPreHandler(preArgs);
                        _License_unblock = CastHelper.ObjectToInt(preArgs.getArg("_License_unblock"));
                    }
                }

                License_unblock = _License_unblock;
                retVal = License_unblock;
                if (DragDropResult_E2.parmLicense_unblockPostHandler != null)
                {
                    preArgs.setArg("_License_unblock", _License_unblock);
                    preArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    preArgs.setReturnValue(retVal);
                    DragDropResult_E2.parmLicense_unblockPostHandler(preArgs);
                    retVal = CastHelper.ObjectToInt(preArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropResult_E2.xpp", "Dynamics.AX.Application.DragDropResult_E2::parmLicense_unblock", 53);
                if (hasPublisherScope)
                    ManagedSessionState.LeavePublisherScope("class:DragDropResult_E2.parmLicense_unblock", 60, "Fenvaza");
            }

            return retVal;
        }

        [DataMember(Name = "License_reenable")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual int __k_parmLicense_reenable
        {
            get
            {
                return parmLicense_reenable();
            }
            set
            {
                parmLicense_reenable(value);
            }
        }
        
        [DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMember("License_reenable")]
        [OptionalParameterGeneratedMethod()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual int parmLicense_reenable([In] int _License_reenable, [In, DefaultParameterValue(true)] bool e)
        {
            if (e) _License_reenable = License_reenable;
            if (DragDropResult_E2CoCHelper.parmLicense_reenableList.Count <= 0)
            {
                return (DragDropResult_E2CoCHelper.parmLicense_reenableReplacement != null) ? DragDropResult_E2CoCHelper.parmLicense_reenableReplacement(this, _License_reenable, e) : parmLicense_reenableCore(_License_reenable, e);
            }
            Stack<int> pipelineIndex = null;
            try
            {
                pipelineIndex = getPipelineIndex("parmLicense_reenable");
                pipelineIndex.Push(0);
                return DragDropResult_E2CoCHelper.nextParmLicense_reenable(this, _License_reenable, e);
            }
            finally
            {
                pipelineIndex.Pop();
                if (pipelineIndex.Count <= 0)
                    removePipelineIndex("parmLicense_reenable");
            }

        }

        /// <summary>
        /// Returns License_reenable
        /// </summary>
        /// <param name="_License_reenable">
        /// License_reenable
        /// </param>
        /// <returns>
        /// License_reenable
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod()]
        public int parmLicense_reenableCore([In] int _License_reenable, [In, DefaultParameterValue(true)] bool e)
        {
            XppPrePostArgs preArgs = null;
            bool hasPublisherScope = false;
            int retVal;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropResult_E2.xpp", "Dynamics.AX.Application.DragDropResult_E2::parmLicense_reenable", 60);
                hasPublisherScope = ManagedSessionState.EnterPublisherScope("class:DragDropResult_E2.parmLicense_reenable", 60, "Fenvaza");
                if (DragDropResult_E2.parmLicense_reenablePreHandler != null || DragDropResult_E2.parmLicense_reenablePostHandler != null)
                {
                    preArgs = new XppPrePostArgs(this);
                    if (DragDropResult_E2.parmLicense_reenablePreHandler != null)
                    {
                        preArgs.addArg("_License_reenable", _License_reenable);
                        DragDropResult_E2.parmLicense_reenablePreHandler(preArgs);
                        _License_reenable = CastHelper.ObjectToInt(preArgs.getArg("_License_reenable"));
                    }
                }

                License_reenable = _License_reenable;
                retVal = License_reenable;
                if (DragDropResult_E2.parmLicense_reenablePostHandler != null)
                {
                    preArgs.setArg("_License_reenable", _License_reenable);
                    preArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    preArgs.setReturnValue(retVal);
                    DragDropResult_E2.parmLicense_reenablePostHandler(preArgs);
                    retVal = CastHelper.ObjectToInt(preArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropResult_E2.xpp", "Dynamics.AX.Application.DragDropResult_E2::parmLicense_reenable", 60);
                if (hasPublisherScope)
                    ManagedSessionState.LeavePublisherScope("class:DragDropResult_E2.parmLicense_reenable", 60, "Fenvaza");
            }

            return retVal;
        }

        [DataMember(Name = "License_blocked")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual int __k_parmLicense_blocked
        {
            get
            {
                return parmLicense_blocked();
            }
            set
            {
                parmLicense_blocked(value);
            }
        }
        
        [DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMember("License_blocked")]
        [OptionalParameterGeneratedMethod()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual int parmLicense_blocked([In] int _License_blocked, [In, DefaultParameterValue(true)] bool e)
        {
            if (e) _License_blocked = License_blocked;
            if (DragDropResult_E2CoCHelper.parmLicense_blockedList.Count <= 0)
            {
                return (DragDropResult_E2CoCHelper.parmLicense_blockedReplacement != null) ? DragDropResult_E2CoCHelper.parmLicense_blockedReplacement(this, _License_blocked, e) : parmLicense_blockedCore(_License_blocked, e);
            }
            Stack<int> pipelineIndex = null;
            try
            {
                pipelineIndex = getPipelineIndex("parmLicense_blocked");
                pipelineIndex.Push(0);
                return DragDropResult_E2CoCHelper.nextParmLicense_blocked(this, _License_blocked, e);
            }
            finally
            {
                pipelineIndex.Pop();
                if (pipelineIndex.Count <= 0)
                    removePipelineIndex("parmLicense_blocked");
            }

        }

        /// <summary>
        /// Returns License_blocked
        /// </summary>
        /// <param name="_License_blocked">
        /// License_blocked
        /// </param>
        /// <returns>
        /// License_blocked
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod()]
        public int parmLicense_blockedCore([In] int _License_blocked, [In, DefaultParameterValue(true)] bool e)
        {
            XppPrePostArgs preArgs = null;
            bool hasPublisherScope = false;
            int retVal;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropResult_E2.xpp", "Dynamics.AX.Application.DragDropResult_E2::parmLicense_blocked", 67);
                hasPublisherScope = ManagedSessionState.EnterPublisherScope("class:DragDropResult_E2.parmLicense_blocked", 60, "Fenvaza");
                if (DragDropResult_E2.parmLicense_blockedPreHandler != null || DragDropResult_E2.parmLicense_blockedPostHandler != null)
                {
                    preArgs = new XppPrePostArgs(this);
                    if (DragDropResult_E2.parmLicense_blockedPreHandler != null)
                    {
                        preArgs.addArg("_License_blocked", _License_blocked);
                        DragDropResult_E2.parmLicense_blockedPreHandler(preArgs);
                        _License_blocked = CastHelper.ObjectToInt(preArgs.getArg("_License_blocked"));
                    }
                }

                License_blocked = _License_blocked;
                retVal = License_blocked;
                if (DragDropResult_E2.parmLicense_blockedPostHandler != null)
                {
                    preArgs.setArg("_License_blocked", _License_blocked);
                    preArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    preArgs.setReturnValue(retVal);
                    DragDropResult_E2.parmLicense_blockedPostHandler(preArgs);
                    retVal = CastHelper.ObjectToInt(preArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropResult_E2.xpp", "Dynamics.AX.Application.DragDropResult_E2::parmLicense_blocked", 67);
                if (hasPublisherScope)
                    ManagedSessionState.LeavePublisherScope("class:DragDropResult_E2.parmLicense_blocked", 60, "Fenvaza");
            }

            return retVal;
        }

        private System.Collections.Generic.Stack<int> getPipelineIndex(string methodName)
        {
            if (this.pipelineIndexes == null)
                this.pipelineIndexes = (new Dictionary<string, System.Collections.Generic.Stack<int>>());
            System.Collections.Generic.Stack<int> stack;
            if (this.pipelineIndexes.TryGetValue(methodName, out stack))
                return stack;
            stack = new Stack<int>();
            this.pipelineIndexes.Add(methodName, stack);
            return stack;
        }

        private void removePipelineIndex(string methodName)
        {
            this.pipelineIndexes.Remove(methodName);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, Stack<int>> pipelineIndexes;
    }
}
