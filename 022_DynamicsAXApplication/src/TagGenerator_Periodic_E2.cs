namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [CompilerType(CompilerElementType.Class)]
    public class TagGenerator_Periodic_E2 : RunBaseBatch
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TagGenerator_Periodic_E2Id;
        public static XppPrePostDelegate canGoBatchJournalPreHandler;
        public static XppPrePostDelegate canGoBatchJournalPostHandler;
        public static XppPrePostDelegate packPreHandler;
        public static XppPrePostDelegate packPostHandler;
        public static XppPrePostDelegate unpackPreHandler;
        public static XppPrePostDelegate unpackPostHandler;
        public static XppPrePostDelegate constructPreHandler;
        public static XppPrePostDelegate constructPostHandler;
        public static XppPrePostDelegate descriptionPreHandler;
        public static XppPrePostDelegate descriptionPostHandler;
        public static XppPrePostDelegate mainPreHandler;
        public static XppPrePostDelegate mainPostHandler;
        public static XppPrePostDelegate runPreHandler;
        public static XppPrePostDelegate runPostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> cocStacks;

        [DebuggerHidden]
        public TagGenerator_Periodic_E2()
        {
            if (this.__shouldCallNew(typeof(TagGenerator_Periodic_E2)))
            {
                base.@new();
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static TagGenerator_Periodic_E2()
        {
            try
            {
                __k_TagGenerator_Periodic_E2Id = PredefinedFunctions.ClassName2Id("TagGenerator_Periodic_E2");
                return;
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        public override int handle()
        {
            return __k_TagGenerator_Periodic_E2Id;
        }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(Type e)
        {
            return (e == typeof(TagGenerator_Periodic_E2));
        }

        [DebuggerHidden]
        public override bool canGoBatchJournal()
        {
            if (TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.canGoBatchJournalList.Count <= 0)
            {
                if (TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.canGoBatchJournalOverride != null)
                {
                    return TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.canGoBatchJournalOverride(this);
                }
                return this.canGoBatchJournalImpl();
            }
            Stack<int> stack = null;
            try
            {
                stack = this.getCocStack("canGoBatchJournal");
                stack.Push(0);
                return TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.nextCanGoBatchJournal(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCocStack("canGoBatchJournal");
                }
            }
        }

        public bool canGoBatchJournalImpl()
        {
            XppPrePostArgs eventArgs = null;
            bool inPublisherScope = false;
            bool result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Periodic_E2.xpp", "Dynamics.AX.Application.TagGenerator_Periodic_E2::canGoBatchJournal", 7u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Periodic_E2.canGoBatchJournal", 60, "Fenvaza");
                if ((canGoBatchJournalPreHandler != null) || (canGoBatchJournalPostHandler != null))
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (canGoBatchJournalPreHandler != null)
                    {
                        canGoBatchJournalPreHandler(eventArgs);
                    }
                }
                result = true;
                if (canGoBatchJournalPostHandler != null)
                {
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(result);
                    canGoBatchJournalPostHandler(eventArgs);
                    result = CastHelper.ToBoolean(eventArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Periodic_E2.xpp", "Dynamics.AX.Application.TagGenerator_Periodic_E2::canGoBatchJournal", 7u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Periodic_E2.canGoBatchJournal", 60, "Fenvaza");
                }
            }
            return result;
        }

        [DebuggerHidden]
        public override object[] pack()
        {
            if (TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.packList.Count <= 0)
            {
                if (TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.packOverride != null)
                {
                    return TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.packOverride(this);
                }
                return this.packImpl();
            }
            Stack<int> stack = null;
            try
            {
                stack = this.getCocStack("pack");
                stack.Push(0);
                return TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.nextPack(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCocStack("pack");
                }
            }
        }

        public object[] packImpl()
        {
            XppPrePostArgs eventArgs = null;
            bool inPublisherScope = false;
            object[] result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Periodic_E2.xpp", "Dynamics.AX.Application.TagGenerator_Periodic_E2::pack", 12u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Periodic_E2.pack", 60, "Fenvaza");
                if ((packPreHandler != null) || (packPostHandler != null))
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (packPreHandler != null)
                    {
                        packPreHandler(eventArgs);
                    }
                }
                result = ContainerHelper.connull;
                if (packPostHandler != null)
                {
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(result);
                    packPostHandler(eventArgs);
                    result = CastHelper.ObjectToContainer(eventArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Periodic_E2.xpp", "Dynamics.AX.Application.TagGenerator_Periodic_E2::pack", 12u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Periodic_E2.pack", 60, "Fenvaza");
                }
            }
            return result;
        }

        [DebuggerHidden]
        public override bool unpack([In] object[] packedClass)
        {
            if (TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.unpackList.Count <= 0)
            {
                if (TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.unpackOverride != null)
                {
                    return TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.unpackOverride(this, packedClass);
                }
                return this.unpackImpl(packedClass);
            }
            Stack<int> stack = null;
            try
            {
                stack = this.getCocStack("unpack");
                stack.Push(0);
                return TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.nextUnpack(this, packedClass);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCocStack("unpack");
                }
            }
        }

        public bool unpackImpl([In] object[] packedClass)
        {
            XppPrePostArgs eventArgs = null;
            bool inPublisherScope = false;
            bool result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Periodic_E2.xpp", "Dynamics.AX.Application.TagGenerator_Periodic_E2::unpack", 18u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Periodic_E2.unpack", 60, "Fenvaza");
                if ((unpackPreHandler != null) || (unpackPostHandler != null))
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (unpackPreHandler != null)
                    {
                        eventArgs.addArg("packedClass", packedClass);
                        unpackPreHandler(eventArgs);
                        packedClass = CastHelper.ObjectToContainer(eventArgs.getArg("packedClass"));
                    }
                }
                result = true;
                if (unpackPostHandler != null)
                {
                    eventArgs.setArg("packedClass", packedClass);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(result);
                    unpackPostHandler(eventArgs);
                    result = CastHelper.ToBoolean(eventArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Periodic_E2.xpp", "Dynamics.AX.Application.TagGenerator_Periodic_E2::unpack", 18u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Periodic_E2.unpack", 60, "Fenvaza");
                }
            }
            return result;
        }

        [DebuggerHidden]
        public static TagGenerator_Periodic_E2 construct()
        {
            if (TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.constructList.Count <= 0)
            {
                if (TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.constructOverride != null)
                {
                    return TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.constructOverride();
                }
                return constructImpl();
            }
            try
            {
                if (getConstructStack() == null)
                {
                    setConstructStack(new Stack<int>());
                }
                getConstructStack().Push(0);
                return TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.nextConstruct(null);
            }
            finally
            {
                getConstructStack().Pop();
                if (getConstructStack().Count <= 0)
                {
                    setConstructStack(null);
                }
            }
        }

        public static TagGenerator_Periodic_E2 constructImpl()
        {
            XppPrePostArgs eventArgs = null;
            bool inPublisherScope = false;
            TagGenerator_Periodic_E2 result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Periodic_E2.xpp", "Dynamics.AX.Application.TagGenerator_Periodic_E2::construct", 23u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Periodic_E2.construct", 60, "Fenvaza");
                if ((constructPreHandler != null) || (constructPostHandler != null))
                {
                    eventArgs = new XppPrePostArgs(null);
                    if (constructPreHandler != null)
                    {
                        constructPreHandler(eventArgs);
                    }
                }
                result = new TagGenerator_Periodic_E2();
                if (constructPostHandler != null)
                {
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(result);
                    constructPostHandler(eventArgs);
                    result = (TagGenerator_Periodic_E2) eventArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Periodic_E2.xpp", "Dynamics.AX.Application.TagGenerator_Periodic_E2::construct", 23u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Periodic_E2.construct", 60, "Fenvaza");
                }
            }
            return result;
        }

        [DebuggerHidden]
        public static string description()
        {
            if (TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.descriptionList.Count <= 0)
            {
                if (TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.descriptionOverride != null)
                {
                    return TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.descriptionOverride();
                }
                return descriptionImpl();
            }
            try
            {
                if (getDescriptionStack() == null)
                {
                    setDescriptionStack(new Stack<int>());
                }
                getDescriptionStack().Push(0);
                return TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.nextDescription(null);
            }
            finally
            {
                getDescriptionStack().Pop();
                if (getDescriptionStack().Count <= 0)
                {
                    setDescriptionStack(null);
                }
            }
        }

        public static string descriptionImpl()
        {
            XppPrePostArgs eventArgs = null;
            bool inPublisherScope = false;
            string result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Periodic_E2.xpp", "Dynamics.AX.Application.TagGenerator_Periodic_E2::description", 28u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Periodic_E2.description", 60, "Fenvaza");
                if ((descriptionPreHandler != null) || (descriptionPostHandler != null))
                {
                    eventArgs = new XppPrePostArgs(null);
                    if (descriptionPreHandler != null)
                    {
                        descriptionPreHandler(eventArgs);
                    }
                }
                result = "Document Tag Generator - Periodic Task";
                if (descriptionPostHandler != null)
                {
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(result);
                    descriptionPostHandler(eventArgs);
                    result = CastHelper.ObjectToString(eventArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Periodic_E2.xpp", "Dynamics.AX.Application.TagGenerator_Periodic_E2::description", 28u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Periodic_E2.description", 60, "Fenvaza");
                }
            }
            return result;
        }

        [DebuggerHidden]
        protected override bool canRunInNewSession()
        {
            if (TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.canRunInNewSessionList.Count <= 0)
            {
                if (TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.canRunInNewSessionOverride != null)
                {
                    return TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.canRunInNewSessionOverride(this);
                }
                return this.canRunInNewSessionImpl();
            }
            Stack<int> stack = null;
            try
            {
                stack = this.getCocStack("canRunInNewSession");
                stack.Push(0);
                return TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.nextCanRunInNewSession(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCocStack("canRunInNewSession");
                }
            }
        }

        protected bool canRunInNewSessionImpl()
        {
            bool inPublisherScope = false;
            bool result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Periodic_E2.xpp", "Dynamics.AX.Application.TagGenerator_Periodic_E2::canRunInNewSession", 33u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Periodic_E2.canRunInNewSession", 60, "Fenvaza");
                result = false;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Periodic_E2.xpp", "Dynamics.AX.Application.TagGenerator_Periodic_E2::canRunInNewSession", 33u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Periodic_E2.canRunInNewSession", 60, "Fenvaza");
                }
            }
            return result;
        }

        [DebuggerHidden]
        public static void main([In] Args _args)
        {
            if (TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.mainList.Count <= 0)
            {
                if (TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.mainOverride != null)
                {
                    TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.mainOverride(_args);
                    return;
                }
                mainImpl(_args);
                return;
            }
            try
            {
                if (getMainStack() == null)
                {
                    setMainStack(new Stack<int>());
                }
                getMainStack().Push(0);
                TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.nextMain(null, _args);
            }
            finally
            {
                getMainStack().Pop();
                if (getMainStack().Count <= 0)
                {
                    setMainStack(null);
                }
            }
        }

        public static void mainImpl([In] Args _args)
        {
            bool inPublisherScope = false;
            XppPrePostArgs eventArgs = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Periodic_E2.xpp", "Dynamics.AX.Application.TagGenerator_Periodic_E2::main", 41u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Periodic_E2.main", 60, "Fenvaza");
                if ((mainPreHandler != null) || (mainPostHandler != null))
                {
                    eventArgs = new XppPrePostArgs(null);
                    if (mainPreHandler != null)
                    {
                        eventArgs.addArg("_args", _args);
                        mainPreHandler(eventArgs);
                        _args = (Args) eventArgs.getArg("_args");
                    }
                }
                TagGenerator_Periodic_E2 tagGenerator = construct();
                if (tagGenerator.prompt())
                {
                    tagGenerator.runOperation();
                }
                if (mainPostHandler != null)
                {
                    eventArgs.setArg("_args", _args);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    mainPostHandler(eventArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Periodic_E2.xpp", "Dynamics.AX.Application.TagGenerator_Periodic_E2::main", 41u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Periodic_E2.main", 60, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public override void run()
        {
            if (TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.runList.Count <= 0)
            {
                if (TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.runOverride != null)
                {
                    TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.runOverride(this);
                    return;
                }
                this.runImpl();
                return;
            }
            Stack<int> stack = null;
            try
            {
                stack = this.getCocStack("run");
                stack.Push(0);
                TagGenerator_Periodic_E2.TagGenerator_Periodic_E2CoCHelper.nextRun(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCocStack("run");
                }
            }
        }

        public void runImpl()
        {
            bool inPublisherScope = false;
            XppPrePostArgs eventArgs = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Periodic_E2.xpp", "Dynamics.AX.Application.TagGenerator_Periodic_E2::run", 46u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Periodic_E2.run", 60, "Fenvaza");
                if ((runPreHandler != null) || (runPostHandler != null))
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (runPreHandler != null)
                    {
                        runPreHandler(eventArgs);
                    }
                }
                TagGenerator_E2.initializeBaseDocTags(false);
                if (runPostHandler != null)
                {
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    runPostHandler(eventArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Periodic_E2.xpp", "Dynamics.AX.Application.TagGenerator_Periodic_E2::run", 46u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Periodic_E2.run", 60, "Fenvaza");
                }
            }
        }

        private Stack<int> getCocStack(string methodName)
        {
            if (this.cocStacks == null)
            {
                this.cocStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> stack = null;
            if (!this.cocStacks.TryGetValue(methodName, out stack))
            {
                stack = new Stack<int>();
                this.cocStacks.Add(methodName, stack);
            }
            return stack;
        }

        private void removeCocStack(string methodName)
        {
            this.cocStacks.Remove(methodName);
        }

        [SpecialName]
        public static Stack<int> getConstructStack()
        {
            return (Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_Periodic_E2).TypeHandle.Value, 1));
        }

        [SpecialName]
        public static void setConstructStack(Stack<int> stack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_Periodic_E2).TypeHandle.Value, 1), stack);
        }

        [SpecialName]
        public static Stack<int> getDescriptionStack()
        {
            return (Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_Periodic_E2).TypeHandle.Value, 2));
        }

        [SpecialName]
        public static void setDescriptionStack(Stack<int> stack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_Periodic_E2).TypeHandle.Value, 2), stack);
        }

        [SpecialName]
        public static Stack<int> getMainStack()
        {
            return (Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_Periodic_E2).TypeHandle.Value, 3));
        }

        [SpecialName]
        public static void setMainStack(Stack<int> stack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_Periodic_E2).TypeHandle.Value, 3), stack);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TagGenerator_Periodic_E2), this);
            }
        }

        public class TagGenerator_Periodic_E2CoCHelper
        {
            public static CanGoBatchJournalHandler canGoBatchJournalOverride = null;
            public static PackHandler packOverride = null;
            public static UnpackHandler unpackOverride = null;
            public static ConstructHandler constructOverride = null;
            public static DescriptionHandler descriptionOverride = null;
            public static CanRunInNewSessionHandler canRunInNewSessionOverride = null;
            public static MainHandler mainOverride = null;
            public static RunHandler runOverride = null;
            public static List<CanGoBatchJournalHandler> canGoBatchJournalList = new List<CanGoBatchJournalHandler>(4);
            public static List<Type> canGoBatchJournalTypeList = new List<Type>(4);
            public static List<PackHandler> packList = new List<PackHandler>(4);
            public static List<Type> packTypeList = new List<Type>(4);
            public static List<UnpackHandler> unpackList = new List<UnpackHandler>(4);
            public static List<Type> unpackTypeList = new List<Type>(4);
            public static List<ConstructHandler> constructList = new List<ConstructHandler>(4);
            public static List<DescriptionHandler> descriptionList = new List<DescriptionHandler>(4);
            public static List<CanRunInNewSessionHandler> canRunInNewSessionList = new List<CanRunInNewSessionHandler>(4);
            public static List<Type> canRunInNewSessionTypeList = new List<Type>(4);
            public static List<MainHandler> mainList = new List<MainHandler>(4);
            public static List<RunHandler> runList = new List<RunHandler>(4);
            public static List<Type> runTypeList = new List<Type>(4);

            [DebuggerHidden]
            public static bool nextCanGoBatchJournal(TagGenerator_Periodic_E2 instance)
            {
                Stack<int> stack = instance.getCocStack("canGoBatchJournal");
                if ((stack != null) && (canGoBatchJournalList != null) && (stack.Count != 0))
                {
                    int index = stack.Peek();
                    if (index < canGoBatchJournalList.Count)
                    {
                        while ((index < canGoBatchJournalTypeList.Count)
                            && !instance.GetType().Equals(canGoBatchJournalTypeList[index])
                            && !instance.GetType().IsSubclassOf(canGoBatchJournalTypeList[index]))
                        {
                            index++;
                        }
                        if (index < canGoBatchJournalList.Count)
                        {
                            CanGoBatchJournalHandler handler = canGoBatchJournalList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            return handler(instance);
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                if (canGoBatchJournalOverride != null)
                {
                    return canGoBatchJournalOverride(instance);
                }
                return instance.canGoBatchJournalImpl();
            }

            [DebuggerHidden]
            public static object[] nextPack(TagGenerator_Periodic_E2 instance)
            {
                Stack<int> stack = instance.getCocStack("pack");
                if ((stack != null) && (packList != null) && (stack.Count != 0))
                {
                    int index = stack.Peek();
                    if (index < packList.Count)
                    {
                        while ((index < packTypeList.Count)
                            && !instance.GetType().Equals(packTypeList[index])
                            && !instance.GetType().IsSubclassOf(packTypeList[index]))
                        {
                            index++;
                        }
                        if (index < packList.Count)
                        {
                            PackHandler handler = packList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            return handler(instance);
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                if (packOverride != null)
                {
                    return packOverride(instance);
                }
                return instance.packImpl();
            }

            [DebuggerHidden]
            public static bool nextUnpack(TagGenerator_Periodic_E2 instance, object[] arg0)
            {
                Stack<int> stack = instance.getCocStack("unpack");
                if ((stack != null) && (unpackList != null) && (stack.Count != 0))
                {
                    int index = stack.Peek();
                    if (index < unpackList.Count)
                    {
                        while ((index < unpackTypeList.Count)
                            && !instance.GetType().Equals(unpackTypeList[index])
                            && !instance.GetType().IsSubclassOf(unpackTypeList[index]))
                        {
                            index++;
                        }
                        if (index < unpackList.Count)
                        {
                            UnpackHandler handler = unpackList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            return handler(instance, arg0);
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                if (unpackOverride != null)
                {
                    return unpackOverride(instance, arg0);
                }
                return instance.unpackImpl(arg0);
            }

            [DebuggerHidden]
            public static TagGenerator_Periodic_E2 nextConstruct(TagGenerator_Periodic_E2 instance)
            {
                Stack<int> stack = TagGenerator_Periodic_E2.getConstructStack();
                if ((stack != null) && (constructList != null) && (stack.Count != 0))
                {
                    int index = stack.Peek();
                    if (index < constructList.Count)
                    {
                        ConstructHandler handler = constructList[index];
                        stack.Pop();
                        stack.Push(index + 1);
                        return handler();
                    }
                }
                if (constructOverride != null)
                {
                    return constructOverride();
                }
                return TagGenerator_Periodic_E2.constructImpl();
            }

            [DebuggerHidden]
            public static string nextDescription(TagGenerator_Periodic_E2 instance)
            {
                Stack<int> stack = TagGenerator_Periodic_E2.getDescriptionStack();
                if ((stack != null) && (descriptionList != null) && (stack.Count != 0))
                {
                    int index = stack.Peek();
                    if (index < descriptionList.Count)
                    {
                        DescriptionHandler handler = descriptionList[index];
                        stack.Pop();
                        stack.Push(index + 1);
                        return handler();
                    }
                }
                if (descriptionOverride != null)
                {
                    return descriptionOverride();
                }
                return TagGenerator_Periodic_E2.descriptionImpl();
            }

            [DebuggerHidden]
            public static bool nextCanRunInNewSession(TagGenerator_Periodic_E2 instance)
            {
                Stack<int> stack = instance.getCocStack("canRunInNewSession");
                if ((stack != null) && (canRunInNewSessionList != null) && (stack.Count != 0))
                {
                    int index = stack.Peek();
                    if (index < canRunInNewSessionList.Count)
                    {
                        while ((index < canRunInNewSessionTypeList.Count)
                            && !instance.GetType().Equals(canRunInNewSessionTypeList[index])
                            && !instance.GetType().IsSubclassOf(canRunInNewSessionTypeList[index]))
                        {
                            index++;
                        }
                        if (index < canRunInNewSessionList.Count)
                        {
                            CanRunInNewSessionHandler handler = canRunInNewSessionList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            return handler(instance);
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                if (canRunInNewSessionOverride != null)
                {
                    return canRunInNewSessionOverride(instance);
                }
                return instance.canRunInNewSessionImpl();
            }

            [DebuggerHidden]
            public static void nextMain(TagGenerator_Periodic_E2 instance, Args arg0)
            {
                Stack<int> stack = TagGenerator_Periodic_E2.getMainStack();
                if ((stack != null) && (mainList != null) && (stack.Count != 0))
                {
                    int index = stack.Peek();
                    if (index < mainList.Count)
                    {
                        MainHandler handler = mainList[index];
                        stack.Pop();
                        stack.Push(index + 1);
                        handler(arg0);
                        return;
                    }
                }
                if (mainOverride != null)
                {
                    mainOverride(arg0);
                    return;
                }
                TagGenerator_Periodic_E2.mainImpl(arg0);
            }

            [DebuggerHidden]
            public static void nextRun(TagGenerator_Periodic_E2 instance)
            {
                Stack<int> stack = instance.getCocStack("run");
                if ((stack != null) && (runList != null) && (stack.Count != 0))
                {
                    int index = stack.Peek();
                    if (index < runList.Count)
                    {
                        while ((index < runTypeList.Count)
                            && !instance.GetType().Equals(runTypeList[index])
                            && !instance.GetType().IsSubclassOf(runTypeList[index]))
                        {
                            index++;
                        }
                        if (index < runList.Count)
                        {
                            RunHandler handler = runList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            handler(instance);
                            return;
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                if (runOverride != null)
                {
                    runOverride(instance);
                    return;
                }
                instance.runImpl();
            }
        }

        public delegate bool CanGoBatchJournalHandler(TagGenerator_Periodic_E2 p0);

        public delegate bool CanRunInNewSessionHandler(TagGenerator_Periodic_E2 p0);

        public delegate TagGenerator_Periodic_E2 ConstructHandler();

        public delegate string DescriptionHandler();

        public delegate void MainHandler(Args p0);

        public delegate object[] PackHandler(TagGenerator_Periodic_E2 p0);

        public delegate void RunHandler(TagGenerator_Periodic_E2 p0);

        public delegate bool UnpackHandler(TagGenerator_Periodic_E2 p0, object[] p1);
    }
}
