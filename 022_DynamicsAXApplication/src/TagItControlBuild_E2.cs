namespace Dynamics.AX.Application
{
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;

    [CompilerTypeAttribute(default(CompilerElementType))]
    [FormDesignControlAttribute("Elysian Tag Control")]
    public partial class TagItControlBuild_E2 : FormBuildControl
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public readonly static int __k_TagItControlBuild_E2Id;
        public string datasource;
        public FormBindingDataField tagsField;
        public static XppPrePostDelegate dataSourcePreHandler;
        public static XppPrePostDelegate dataSourcePostHandler;
        public static XppPrePostDelegate parmTagsPreHandler;
        public static XppPrePostDelegate parmTagsPostHandler;
        public static XppPrePostDelegate parmDataSourcePreHandler;
        public static XppPrePostDelegate parmDataSourcePostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> chainPositions;

        /// <exception cref="System.ApplicationException">InvalidObjectIDAssignment: No ID could be assigned by runtime</exception>
        [GeneratedCode("xppc", "7.0.0.0")]
        static TagItControlBuild_E2()
        {
            try
            {
                __k_TagItControlBuild_E2Id = PredefinedFunctions.ClassName2Id("TagItControlBuild_E2");
            }
            catch (Exception e)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        [DebuggerHidden]
        public TagItControlBuild_E2()
        {
            __InitFields();
        }


        public TagItControlBuild_E2(FormContainer _proxyContainer) : base(_proxyContainer)
        {
            __InitFields();
        }

        private void __InitFields()
        {
            datasource = PredefinedFunctions.GetNullString();
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TagItControlBuild_E2), this);
            }
        }

        public override int handle()
        {
            return __k_TagItControlBuild_E2Id;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [FormDesignPropertyDataSourceAttribute]
        [FormDesignPropertyAttribute("Data source", "Data")]
        [DebuggerHidden]
        public virtual string dataSource([In] string _value, [In][DefaultParameterValue(true)] bool parameterOmitted)
        {
            if (parameterOmitted) _value = "";
            if (TagItControlBuild_E2CoCHelper.dataSourceList.Count <= 0)
            {
                if (TagItControlBuild_E2CoCHelper.dataSourceOverride != null)
                    return TagItControlBuild_E2CoCHelper.dataSourceOverride(this, _value, parameterOmitted);

                return this.dataSourceCore(_value, parameterOmitted);
            }

            Stack<int> stackOfIndexes = null;
            try
            {
                stackOfIndexes = __TryGetAP("dataSource");
                stackOfIndexes.Push(0);
                return TagItControlBuild_E2CoCHelper.dataSourceNext(this, _value, parameterOmitted);
            }
            finally
            {
                stackOfIndexes.Pop();
                if (stackOfIndexes.Count <= 0)
                    __RemoveAP("dataSource");
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public string dataSourceCore([In] string _value, [In][DefaultParameterValue(true)] bool parameterOmitted)
        {
            XppPrePostArgs _args = null;
            bool __execPopScope = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagItControlBuild_E2.xpp", "Dynamics.AX.Application.TagItControlBuild_E2::dataSource", 15UL);
                __execPopScope = ManagedSessionState.EnterPublisherScope("class:TagItControlBuild_E2.dataSource", 60, "Fenvaza");
                if (dataSourcePreHandler != null || dataSourcePostHandler != null)
                {
                    _args = new XppPrePostArgs(this);
                    if (dataSourcePreHandler != null)
                    {
                        _args.addArg("_value", _value);
                        dataSourcePreHandler(_args);
                        _value = CastHelper.ObjectToString(_args.getArg("_value"));
                    }
                }
                if (!parameterOmitted) datasource = _value;
                string __result = datasource;
                if (dataSourcePostHandler != null)
                {
                    _args.setArg("_value", _value);
                    _args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _args.setReturnValue(__result);
                    dataSourcePostHandler(_args);
                    __result = CastHelper.ObjectToString(_args.getReturnValue());
                }
                return __result;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagItControlBuild_E2.xpp", "Dynamics.AX.Application.TagItControlBuild_E2::dataSource", 15UL);
                if (__execPopScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagItControlBuild_E2.dataSource", 60, "Fenvaza");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [FormDesignComponentAttribute("Tags")]
        [DebuggerHidden]
        public virtual FormBindingDataField parmTags([In] FormBindingDataField _tagsField, [In][DefaultParameterValue(true)] bool parameterOmitted)
        {
            if (parameterOmitted) _tagsField = tagsField;
            if (TagItControlBuild_E2CoCHelper.parmTagsList.Count <= 0)
            {
                if (TagItControlBuild_E2CoCHelper.parmTagsOverride != null)
                    return TagItControlBuild_E2CoCHelper.parmTagsOverride(this, _tagsField, parameterOmitted);

                return this.parmTagsCore(_tagsField, parameterOmitted);
            }

            Stack<int> stackOfIndexes = null;
            try
            {
                stackOfIndexes = __TryGetAP("parmTags");
                stackOfIndexes.Push(0);
                return TagItControlBuild_E2CoCHelper.parmTagsNext(this, _tagsField, parameterOmitted);
            }
            finally
            {
                stackOfIndexes.Pop();
                if (stackOfIndexes.Count <= 0)
                    __RemoveAP("parmTags");
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public FormBindingDataField parmTagsCore([In] FormBindingDataField _tagsField, [In][DefaultParameterValue(true)] bool parameterOmitted)
        {
            XppPrePostArgs _args = null;
            bool __execPopScope = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagItControlBuild_E2.xpp", "Dynamics.AX.Application.TagItControlBuild_E2::parmTags", 26UL);
                __execPopScope = ManagedSessionState.EnterPublisherScope("class:TagItControlBuild_E2.parmTags", 60, "Fenvaza");
                if (parmTagsPreHandler != null || parmTagsPostHandler != null)
                {
                    _args = new XppPrePostArgs(this);
                    if (parmTagsPreHandler != null)
                    {
                        _args.addArg("_tagsField", _tagsField);
                        parmTagsPreHandler(_args);
                        _tagsField = (FormBindingDataField)_args.getArg("_tagsField");
                    }
                }
                if (!parameterOmitted) this.tagsField = _tagsField;
                FormBindingDataField __result = tagsField;
                if (parmTagsPostHandler != null)
                {
                    _args.setArg("_tagsField", _tagsField);
                    _args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _args.setReturnValue(__result);
                    parmTagsPostHandler(_args);
                    __result = (FormBindingDataField)_args.getReturnValue();
                }
                return __result;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagItControlBuild_E2.xpp", "Dynamics.AX.Application.TagItControlBuild_E2::parmTags", 26UL);
                if (__execPopScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagItControlBuild_E2.parmTags", 60, "Fenvaza");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [FormDesignPropertyDataSourceAttribute]
        [FormDesignPropertyAttribute("Data Source", "Data Binding")]
        [DebuggerHidden]
        public virtual string parmDataSource([In] string _dataSource, [In][DefaultParameterValue(true)] bool parameterOmitted)
        {
            if (parameterOmitted) _dataSource = this.datasource;
            if (TagItControlBuild_E2CoCHelper.parmDataSourceList.Count <= 0)
            {
                if (TagItControlBuild_E2CoCHelper.parmDataSourceOverride != null)
                    return TagItControlBuild_E2CoCHelper.parmDataSourceOverride(this, _dataSource, parameterOmitted);

                return this.parmDataSourceCore(_dataSource, parameterOmitted);
            }

            Stack<int> stackOfIndexes = null;
            try
            {
                stackOfIndexes = __TryGetAP("parmDataSource");
                stackOfIndexes.Push(0);
                return TagItControlBuild_E2CoCHelper.parmDataSourceNext(this, _dataSource, parameterOmitted);
            }
            finally
            {
                stackOfIndexes.Pop();
                if (stackOfIndexes.Count <= 0)
                    __RemoveAP("parmDataSource");
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public string parmDataSourceCore([In] string _dataSource, [In][DefaultParameterValue(true)] bool parameterOmitted)
        {
            XppPrePostArgs _args = null;
            bool __execPopScope = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagItControlBuild_E2.xpp", "Dynamics.AX.Application.TagItControlBuild_E2::parmDataSource", 37UL);
                __execPopScope = ManagedSessionState.EnterPublisherScope("class:TagItControlBuild_E2.parmDataSource", 60, "Fenvaza");
                if (parmDataSourcePreHandler != null || parmDataSourcePostHandler != null)
                {
                    _args = new XppPrePostArgs(this);
                    if (parmDataSourcePreHandler != null)
                    {
                        _args.addArg("_dataSource", _dataSource);
                        parmDataSourcePreHandler(_args);
                        _dataSource = CastHelper.ObjectToString(_args.getArg("_dataSource"));
                    }
                }
                if (!parameterOmitted) this.datasource = _dataSource;
                string __result = datasource;
                if (parmDataSourcePostHandler != null)
                {
                    _args.setArg("_dataSource", _dataSource);
                    _args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _args.setReturnValue(__result);
                    parmDataSourcePostHandler(_args);
                    __result = CastHelper.ObjectToString(_args.getReturnValue());
                }
                return __result;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagItControlBuild_E2.xpp", "Dynamics.AX.Application.TagItControlBuild_E2::parmDataSource", 37UL);
                if (__execPopScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagItControlBuild_E2.parmDataSource", 60, "Fenvaza");
                }
            }
        }

        private Stack<int> __TryGetAP(string methodName)
        {
            if (chainPositions == null) chainPositions = new Dictionary<string, Stack<int>>();

            Stack<int> AP;
            if (chainPositions.TryGetValue(methodName, out AP))
                return AP;

            var newStack = new Stack<int>();
            chainPositions.Add(methodName, newStack);
            return newStack;
        }

        private void __RemoveAP(string methodName)
        {
            chainPositions.Remove(methodName);
        }

        public class TagItControlBuild_E2CoCHelper
        {
            public static DataSourceOverrideDelegate dataSourceOverride;
            public static ParmTagsOverrideDelegate parmTagsOverride;
            public static ParmDataSourceOverrideDelegate parmDataSourceOverride;
            public static List<DataSourceChainDelegate> dataSourceList = new List<DataSourceChainDelegate>(4);
            public static List<Type> dataSourceTypeList = new List<Type>(4);
            public static List<ParmTagsChainDelegate> parmTagsList = new List<ParmTagsChainDelegate>(4);
            public static List<Type> parmTagsTypeList = new List<Type>(4);
            public static List<ParmDataSourceChainDelegate> parmDataSourceList = new List<ParmDataSourceChainDelegate>(4);
            public static List<Type> parmDataSourceTypeList = new List<Type>(4);

            [DebuggerHidden]
            public static string dataSourceNext(TagItControlBuild_E2 instance, string arg0, bool parameterOmitted)
            {
                Stack<int> dataSourceAP = instance.__TryGetAP("dataSource");
                Stack<int> stackOfIndexes = dataSourceAP;

                if (dataSourceAP != null && dataSourceList != null && stackOfIndexes.Count > 0)
                {
                    int index = stackOfIndexes.Peek();
                    if (index < dataSourceList.Count)
                    {
                        for (; index < dataSourceTypeList.Count; index++)
                        {
                            if (instance.GetType().Equals(dataSourceTypeList[index]) || instance.GetType().IsSubclassOf(dataSourceTypeList[index]))
                                break;
                        }

                        if (index >= dataSourceList.Count)
                        {
                            stackOfIndexes.Pop();
                            stackOfIndexes.Push(index);
                        }
                        else
                        {
                            DataSourceChainDelegate currentChainMethod = dataSourceList[index];
                            TagItControlBuild_E2 currentClassThis = instance;
                            string autoCoCnextParameterValue0 = arg0;

                            Stack<int> localStack = stackOfIndexes;
                            localStack.Pop();
                            localStack.Push(index + 1);
                            return currentChainMethod(currentClassThis, autoCoCnextParameterValue0);
                        }
                    }
                }

                if (dataSourceOverride != null)
                    return dataSourceOverride(instance, arg0, parameterOmitted);

                return instance.dataSourceCore(arg0, parameterOmitted);
            }

            [DebuggerHidden]
            public static FormBindingDataField parmTagsNext(TagItControlBuild_E2 instance, FormBindingDataField arg0, bool parameterOmitted)
            {
                Stack<int> parmTagsAP = instance.__TryGetAP("parmTags");
                Stack<int> stackOfIndexes = parmTagsAP;

                if (parmTagsAP != null && parmTagsList != null && stackOfIndexes.Count > 0)
                {
                    int index = stackOfIndexes.Peek();
                    if (index < parmTagsList.Count)
                    {
                        for (; index < parmTagsTypeList.Count; index++)
                        {
                            if (instance.GetType().Equals(parmTagsTypeList[index]) || instance.GetType().IsSubclassOf(parmTagsTypeList[index]))
                                break;
                        }

                        if (index >= parmTagsList.Count)
                        {
                            stackOfIndexes.Pop();
                            stackOfIndexes.Push(index);
                        }
                        else
                        {
                            ParmTagsChainDelegate currentChainMethod = parmTagsList[index];
                            TagItControlBuild_E2 currentClassThis = instance;
                            FormBindingDataField autoCoCnextParameterValue0 = arg0;

                            Stack<int> localStack = stackOfIndexes;
                            localStack.Pop();
                            localStack.Push(index + 1);
                            return currentChainMethod(currentClassThis, autoCoCnextParameterValue0);
                        }
                    }
                }

                if (parmTagsOverride != null)
                    return parmTagsOverride(instance, arg0, parameterOmitted);

                return instance.parmTagsCore(arg0, parameterOmitted);
            }

            [DebuggerHidden]
            public static string parmDataSourceNext(TagItControlBuild_E2 instance, string arg0, bool parameterOmitted)
            {
                Stack<int> parmDataSourceAP = instance.__TryGetAP("parmDataSource");
                Stack<int> stackOfIndexes = parmDataSourceAP;

                if (parmDataSourceAP != null && parmDataSourceList != null && stackOfIndexes.Count > 0)
                {
                    int index = stackOfIndexes.Peek();
                    if (index < parmDataSourceList.Count)
                    {
                        for (; index < parmDataSourceTypeList.Count; index++)
                        {
                            if (instance.GetType().Equals(parmDataSourceTypeList[index]) || instance.GetType().IsSubclassOf(parmDataSourceTypeList[index]))
                                break;
                        }

                        if (index >= parmDataSourceList.Count)
                        {
                            stackOfIndexes.Pop();
                            stackOfIndexes.Push(index);
                        }
                        else
                        {
                            ParmDataSourceChainDelegate currentChainMethod = parmDataSourceList[index];
                            TagItControlBuild_E2 currentClassThis = instance;
                            string autoCoCnextParameterValue0 = arg0;

                            Stack<int> localStack = stackOfIndexes;
                            localStack.Pop();
                            localStack.Push(index + 1);
                            return currentChainMethod(currentClassThis, autoCoCnextParameterValue0);
                        }
                    }
                }

                if (parmDataSourceOverride != null)
                    return parmDataSourceOverride(instance, arg0, parameterOmitted);

                return instance.parmDataSourceCore(arg0, parameterOmitted);
            }
        }

        public delegate string DataSourceChainDelegate(TagItControlBuild_E2 p0, string p1);

        public delegate string ParmDataSourceChainDelegate(TagItControlBuild_E2 p0, string p1);

        public delegate FormBindingDataField ParmTagsChainDelegate(TagItControlBuild_E2 p0, FormBindingDataField p1);

        public delegate string DataSourceOverrideDelegate(TagItControlBuild_E2 p0, string p1, bool p2);

        public delegate string ParmDataSourceOverrideDelegate(TagItControlBuild_E2 p0, string p1, bool p2);

        public delegate FormBindingDataField ParmTagsOverrideDelegate(TagItControlBuild_E2 p0, FormBindingDataField p1, bool p2);
    }
}
