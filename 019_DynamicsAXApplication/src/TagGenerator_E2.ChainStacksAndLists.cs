/*
 * Keeps per-session counter stacks for a set of TagGenerator_E2 methods, and dispatches calls
 * through chains of registered delegates before reaching each method's base implementation. The
 * getters and setters store one Stack<int> per slot in session storage, keyed by this type's
 * handle and a slot number. The nested helper holds process-wide static lists of delegates, some
 * paired with type lists. Its call methods read the top of a counter stack as the index of the
 * next delegate, advance that top, then invoke the delegate, and call the _Parent method once the
 * index reaches the end of the list. A chain is only walked when its stack exists and already
 * holds a value, so a starting index must be pushed before the call; otherwise the base runs
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;
namespace Dynamics.AX.Application
{
    public partial class TagGenerator_E2 : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        /// <summary>
        /// Each getter/setter pair below keeps one Stack&lt;int&gt; per session, under a key built
        /// from this class's type handle and a slot number. getConstructFuncStack and
        /// setConstructFuncStack share slot 2, getGenerateTagsFuncStack and
        /// setGenerateTagsFuncStack slot 3, and so on up to getInitializeBaseTableSetupFuncStack
        /// and setInitializeBaseTableSetupFuncStack at slot 19. A getter and its setter must use
        /// the same number, and no two pairs may share one, or a getter reads a stack its setter
        /// never wrote.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> getConstructFuncStack()
        {
            // The cast lets a null through as null, but throws InvalidCastException if this key
            // holds an object of any other type, so nothing else may be stored under slot 2.
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TagGenerator_E2).TypeHandle.Value.ToInt64(), 2));
        }

        /// <summary>
        /// Writes slot 2, the slot getConstructFuncStack reads. Storing null here is passed on as
        /// it is.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static void setConstructFuncStack(System.Collections.Generic.Stack<int> stack)
        {
            // The key is built from the same type handle and slot 2 as in getConstructFuncStack,
            // and that shared key is the only link between the pair.
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TagGenerator_E2).TypeHandle.Value.ToInt64(), 2), stack);
        }

        /// <summary>
        /// Reads slot 3. Like every getter here, its cast throws if the slot holds anything other
        /// than a Stack&lt;int&gt;.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> getGenerateTagsFuncStack()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TagGenerator_E2).TypeHandle.Value.ToInt64(), 3));
        }

        /// <summary>
        /// Writes slot 3, the slot getGenerateTagsFuncStack reads.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static void setGenerateTagsFuncStack(System.Collections.Generic.Stack<int> stack)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TagGenerator_E2).TypeHandle.Value.ToInt64(), 3), stack);
        }

        /// <summary>
        /// Reads slot 4, written by setCopyTagsFromChildFuncStack.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> getCopyTagsFromChildFuncStack()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TagGenerator_E2).TypeHandle.Value.ToInt64(), 4));
        }

        /// <summary>
        /// Writes slot 4; changing this number alone would split the pair.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static void setCopyTagsFromChildFuncStack(System.Collections.Generic.Stack<int> stack)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TagGenerator_E2).TypeHandle.Value.ToInt64(), 4), stack);
        }

        /// <summary>
        /// Reads slot 5, written by setInitializeBaseDocTagsFuncStack.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> getInitializeBaseDocTagsFuncStack()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TagGenerator_E2).TypeHandle.Value.ToInt64(), 5));
        }

        /// <summary>
        /// Writes slot 5.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static void setInitializeBaseDocTagsFuncStack(System.Collections.Generic.Stack<int> stack)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TagGenerator_E2).TypeHandle.Value.ToInt64(), 5), stack);
        }

        /// <summary>
        /// Reads slot 6. It is distinct from slot 5 even though both names end in DocTags.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> getInitializeCursorDocTagsFuncStack()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TagGenerator_E2).TypeHandle.Value.ToInt64(), 6));
        }

        /// <summary>
        /// Writes slot 6.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static void setInitializeCursorDocTagsFuncStack(System.Collections.Generic.Stack<int> stack)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TagGenerator_E2).TypeHandle.Value.ToInt64(), 6), stack);
        }

        /// <summary>
        /// Reads slot 7. Note the DocuRef spelling, which separates it from the DocRef getter at
        /// slot 8.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> getCreateDocuRefTagsAsyncFuncStack()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TagGenerator_E2).TypeHandle.Value.ToInt64(), 7));
        }

        /// <summary>
        /// Writes slot 7.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static void setCreateDocuRefTagsAsyncFuncStack(System.Collections.Generic.Stack<int> stack)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TagGenerator_E2).TypeHandle.Value.ToInt64(), 7), stack);
        }

        /// <summary>
        /// Reads slot 8, the DocRef stack, which is not the same as the DocuRef stacks at slots 7
        /// and 9.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> getGenerateDocRefTagsAsyncFuncStack()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TagGenerator_E2).TypeHandle.Value.ToInt64(), 8));
        }

        /// <summary>
        /// Writes slot 8.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static void setGenerateDocRefTagsAsyncFuncStack(System.Collections.Generic.Stack<int> stack)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TagGenerator_E2).TypeHandle.Value.ToInt64(), 8), stack);
        }

        /// <summary>
        /// Reads slot 9, the Single variant, kept apart from slot 7.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> getGenerateDocuRefTagsAsyncSingleFuncStack()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TagGenerator_E2).TypeHandle.Value.ToInt64(), 9));
        }

        /// <summary>
        /// Writes slot 9.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static void setGenerateDocuRefTagsAsyncSingleFuncStack(System.Collections.Generic.Stack<int> stack)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TagGenerator_E2).TypeHandle.Value.ToInt64(), 9), stack);
        }

        /// <summary>
        /// Reads slot 10, written by setProcessAsyncDataExecutionResultFuncStack.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> getProcessAsyncDataExecutionResultFuncStack()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TagGenerator_E2).TypeHandle.Value.ToInt64(), 10));
        }

        /// <summary>
        /// Writes slot 10.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static void setProcessAsyncDataExecutionResultFuncStack(System.Collections.Generic.Stack<int> stack)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TagGenerator_E2).TypeHandle.Value.ToInt64(), 10), stack);
        }

        /// <summary>
        /// Reads slot 11. The Single variant at slot 12 and the Child variant at slot 13 each have
        /// their own stack.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> getCreateDocTagsAsyncFuncStack()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TagGenerator_E2).TypeHandle.Value.ToInt64(), 11));
        }

        /// <summary>
        /// Writes slot 11.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static void setCreateDocTagsAsyncFuncStack(System.Collections.Generic.Stack<int> stack)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TagGenerator_E2).TypeHandle.Value.ToInt64(), 11), stack);
        }

        /// <summary>
        /// Reads slot 12.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> getCreateDocTagsAsyncSingleFuncStack()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TagGenerator_E2).TypeHandle.Value.ToInt64(), 12));
        }

        /// <summary>
        /// Writes slot 12.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static void setCreateDocTagsAsyncSingleFuncStack(System.Collections.Generic.Stack<int> stack)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TagGenerator_E2).TypeHandle.Value.ToInt64(), 12), stack);
        }

        /// <summary>
        /// Reads slot 13.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> getCreateChildDocTagsAsyncSingleFuncStack()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TagGenerator_E2).TypeHandle.Value.ToInt64(), 13));
        }

        /// <summary>
        /// Writes slot 13.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static void setCreateChildDocTagsAsyncSingleFuncStack(System.Collections.Generic.Stack<int> stack)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TagGenerator_E2).TypeHandle.Value.ToInt64(), 13), stack);
        }

        /// <summary>
        /// Reads slot 14, written by setRemoveCopiedDuplicatesFuncStack.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> getRemoveCopiedDuplicatesFuncStack()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TagGenerator_E2).TypeHandle.Value.ToInt64(), 14));
        }

        /// <summary>
        /// Writes slot 14.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static void setRemoveCopiedDuplicatesFuncStack(System.Collections.Generic.Stack<int> stack)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TagGenerator_E2).TypeHandle.Value.ToInt64(), 14), stack);
        }

        /// <summary>
        /// Reads slot 15, written by setCreateBaseTagsAsyncFuncStack.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> getCreateBaseTagsAsyncFuncStack()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TagGenerator_E2).TypeHandle.Value.ToInt64(), 15));
        }

        /// <summary>
        /// Writes slot 15.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static void setCreateBaseTagsAsyncFuncStack(System.Collections.Generic.Stack<int> stack)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TagGenerator_E2).TypeHandle.Value.ToInt64(), 15), stack);
        }

        /// <summary>
        /// Reads slot 16, written by setBaseTableListFuncStack.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> getBaseTableListFuncStack()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TagGenerator_E2).TypeHandle.Value.ToInt64(), 16));
        }

        /// <summary>
        /// Writes slot 16.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static void setBaseTableListFuncStack(System.Collections.Generic.Stack<int> stack)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TagGenerator_E2).TypeHandle.Value.ToInt64(), 16), stack);
        }

        /// <summary>
        /// Reads slot 17, written by setDefaultFeaturesFuncStack.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> getDefaultFeaturesFuncStack()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TagGenerator_E2).TypeHandle.Value.ToInt64(), 17));
        }

        /// <summary>
        /// Writes slot 17.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static void setDefaultFeaturesFuncStack(System.Collections.Generic.Stack<int> stack)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TagGenerator_E2).TypeHandle.Value.ToInt64(), 17), stack);
        }

        /// <summary>
        /// Reads slot 18, written by setInitializeFeatureTableFuncStack.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> getInitializeFeatureTableFuncStack()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TagGenerator_E2).TypeHandle.Value.ToInt64(), 18));
        }

        /// <summary>
        /// Writes slot 18.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static void setInitializeFeatureTableFuncStack(System.Collections.Generic.Stack<int> stack)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TagGenerator_E2).TypeHandle.Value.ToInt64(), 18), stack);
        }

        /// <summary>
        /// Reads slot 19, the highest slot in use here, so a new pair added to this set would take
        /// slot 20.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> getInitializeBaseTableSetupFuncStack()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TagGenerator_E2).TypeHandle.Value.ToInt64(), 19));
        }

        /// <summary>
        /// Writes slot 19.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static void setInitializeBaseTableSetupFuncStack(System.Collections.Generic.Stack<int> stack)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TagGenerator_E2).TypeHandle.Value.ToInt64(), 19), stack);
        }
        /// <summary>
        /// RootHidden makes the debugger show the members of the returned object directly under
        /// this instance instead of a separate __Extensions node.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                // Collects the extensions attached to this object, looked up by TagGenerator_E2's
                // type; the getter has no side effects on the instance.
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TagGenerator_E2), this);
            }
        }
        public partial class TagGenerator_E2CoCHelper
        {
            /// <summary>
            /// Each XxxList holds the delegates registered for one method, in the order they are
            /// called. Where an XxxTypeList exists, its entry at the same index is the type that
            /// delegate applies to. The dispatchers read both lists with one index, so they must
            /// stay the same length and order. The capacity of 4 is only a starting size. These
            /// fields are static, so one set of registrations serves every instance and session in
            /// the process. shouldPropagateTagList has no type list, and callShouldPropagateTag
            /// walks it without any type check.
            /// </summary>
            public static System.Collections.Generic.List<TagGenerator_E2.RecordPairCheckHandler> shouldPropagateTagList = new System.Collections.Generic.List<TagGenerator_E2.RecordPairCheckHandler>(4);
            /// <summary>
            /// Entries for parmisDocuCopy are invoked with the instance and only the first bool;
            /// callParmisDocuCopy never hands them its second bool.
            /// </summary>
            public static System.Collections.Generic.List<TagGenerator_E2.InstanceFlagCheckHandler> parmisDocuCopyList = new System.Collections.Generic.List<TagGenerator_E2.InstanceFlagCheckHandler>(4);
            /// <summary>
            /// Matched by index against parmisDocuCopyList in callParmisDocuCopy.
            /// </summary>
            public static System.Collections.Generic.List<System.Type> parmisDocuCopyTypeList = new System.Collections.Generic.List<System.Type>(4);
            /// <summary>
            /// Entries for parmCursor take the instance and one record and return a record, which
            /// callParmCursor returns unchanged.
            /// </summary>
            public static System.Collections.Generic.List<TagGenerator_E2.RecordMapHandler> parmCursorList = new System.Collections.Generic.List<TagGenerator_E2.RecordMapHandler>(4);
            /// <summary>
            /// Filter for parmCursorList, read with the same index in callParmCursor.
            /// </summary>
            public static System.Collections.Generic.List<System.Type> parmCursorTypeList = new System.Collections.Generic.List<System.Type>(4);
            /// <summary>
            /// Entries for initCursor take only the instance and return nothing.
            /// </summary>
            public static System.Collections.Generic.List<TagGenerator_E2.InstanceHandler> initCursorList = new System.Collections.Generic.List<TagGenerator_E2.InstanceHandler>(4);
            /// <summary>
            /// Filter for initCursorList, read by callInitCursor.
            /// </summary>
            public static System.Collections.Generic.List<System.Type> initCursorTypeList = new System.Collections.Generic.List<System.Type>(4);
            /// <summary>
            /// Entries for isDocumentLink take only the instance and return a bool.
            /// </summary>
            public static System.Collections.Generic.List<TagGenerator_E2.InstanceCheckHandler> isDocumentLinkList = new System.Collections.Generic.List<TagGenerator_E2.InstanceCheckHandler>(4);
            /// <summary>
            /// Filter for isDocumentLinkList, read by callIsDocumentLink.
            /// </summary>
            public static System.Collections.Generic.List<System.Type> isDocumentLinkTypeList = new System.Collections.Generic.List<System.Type>(4);
            /// <summary>
            /// createRelations, copyTagRelations and parmTagDefinition each pair a delegate list
            /// with a type list, following the same index rule as the filtered lists above.
            /// </summary>
            public static System.Collections.Generic.List<TagGenerator_E2.CreateRelationsHandler> createRelationsList = new System.Collections.Generic.List<TagGenerator_E2.CreateRelationsHandler>(4);
            public static System.Collections.Generic.List<System.Type> createRelationsTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TagGenerator_E2.CopyTagRelationsHandler> copyTagRelationsList = new System.Collections.Generic.List<TagGenerator_E2.CopyTagRelationsHandler>(4);
            public static System.Collections.Generic.List<System.Type> copyTagRelationsTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TagGenerator_E2.ParmTagDefinitionHandler> parmTagDefinitionList = new System.Collections.Generic.List<TagGenerator_E2.ParmTagDefinitionHandler>(4);
            public static System.Collections.Generic.List<System.Type> parmTagDefinitionTypeList = new System.Collections.Generic.List<System.Type>(4);
            /// <summary>
            /// constructList, GenerateTagsList and CopyTagsFromChildList have no type lists, so any
            /// walk over them cannot filter by the instance's type.
            /// </summary>
            public static System.Collections.Generic.List<TagGenerator_E2.ConstructHandler> constructList = new System.Collections.Generic.List<TagGenerator_E2.ConstructHandler>(4);
            public static System.Collections.Generic.List<TagGenerator_E2.GenerateTagsHandler> GenerateTagsList = new System.Collections.Generic.List<TagGenerator_E2.GenerateTagsHandler>(4);
            public static System.Collections.Generic.List<TagGenerator_E2.CopyTagsFromChildHandler> CopyTagsFromChildList = new System.Collections.Generic.List<TagGenerator_E2.CopyTagsFromChildHandler>(4);
            /// <summary>
            /// The relation lists for documents, customers, vendors and projects each come with a
            /// type list of the same position.
            /// </summary>
            public static System.Collections.Generic.List<TagGenerator_E2.CreateDocRelationsHandler> createDocRelationsList = new System.Collections.Generic.List<TagGenerator_E2.CreateDocRelationsHandler>(4);
            public static System.Collections.Generic.List<System.Type> createDocRelationsTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TagGenerator_E2.CreateCustTableRelationsHandler> createCustTableRelationsList = new System.Collections.Generic.List<TagGenerator_E2.CreateCustTableRelationsHandler>(4);
            public static System.Collections.Generic.List<System.Type> createCustTableRelationsTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TagGenerator_E2.CreateVendTableRelationsHandler> createVendTableRelationsList = new System.Collections.Generic.List<TagGenerator_E2.CreateVendTableRelationsHandler>(4);
            public static System.Collections.Generic.List<System.Type> createVendTableRelationsTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TagGenerator_E2.CreateProjTableRelationsHandler> createProjTableRelationsList = new System.Collections.Generic.List<TagGenerator_E2.CreateProjTableRelationsHandler>(4);
            public static System.Collections.Generic.List<System.Type> createProjTableRelationsTypeList = new System.Collections.Generic.List<System.Type>(4);
            /// <summary>
            /// From here through initializeBaseTableSetupList, each delegate list stands alone
            /// without a type list.
            /// </summary>
            public static System.Collections.Generic.List<TagGenerator_E2.InitializeBaseDocTagsHandler> initializeBaseDocTagsList = new System.Collections.Generic.List<TagGenerator_E2.InitializeBaseDocTagsHandler>(4);
            public static System.Collections.Generic.List<TagGenerator_E2.InitializeCursorDocTagsHandler> initializeCursorDocTagsList = new System.Collections.Generic.List<TagGenerator_E2.InitializeCursorDocTagsHandler>(4);
            public static System.Collections.Generic.List<TagGenerator_E2.CreateDocuRefTagsAsyncHandler> createDocuRefTagsAsyncList = new System.Collections.Generic.List<TagGenerator_E2.CreateDocuRefTagsAsyncHandler>(4);
            public static System.Collections.Generic.List<TagGenerator_E2.GenerateDocRefTagsAsyncHandler> generateDocRefTagsAsyncList = new System.Collections.Generic.List<TagGenerator_E2.GenerateDocRefTagsAsyncHandler>(4);
            public static System.Collections.Generic.List<TagGenerator_E2.GenerateDocuRefTagsAsyncSingleHandler> generateDocuRefTagsAsyncSingleList = new System.Collections.Generic.List<TagGenerator_E2.GenerateDocuRefTagsAsyncSingleHandler>(4);
            public static System.Collections.Generic.List<TagGenerator_E2.ProcessAsyncDataExecutionResultHandler> processAsyncDataExecutionResultList = new System.Collections.Generic.List<TagGenerator_E2.ProcessAsyncDataExecutionResultHandler>(4);
            public static System.Collections.Generic.List<TagGenerator_E2.CreateDocTagsAsyncHandler> createDocTagsAsyncList = new System.Collections.Generic.List<TagGenerator_E2.CreateDocTagsAsyncHandler>(4);
            public static System.Collections.Generic.List<TagGenerator_E2.CreateDocTagsAsyncSingleHandler> createDocTagsAsyncSingleList = new System.Collections.Generic.List<TagGenerator_E2.CreateDocTagsAsyncSingleHandler>(4);
            public static System.Collections.Generic.List<TagGenerator_E2.CreateChildDocTagsAsyncSingleHandler> createChildDocTagsAsyncSingleList = new System.Collections.Generic.List<TagGenerator_E2.CreateChildDocTagsAsyncSingleHandler>(4);
            public static System.Collections.Generic.List<TagGenerator_E2.RemoveCopiedDuplicatesHandler> removeCopiedDuplicatesList = new System.Collections.Generic.List<TagGenerator_E2.RemoveCopiedDuplicatesHandler>(4);
            public static System.Collections.Generic.List<TagGenerator_E2.CreateBaseTagsAsyncHandler> createBaseTagsAsyncList = new System.Collections.Generic.List<TagGenerator_E2.CreateBaseTagsAsyncHandler>(4);
            public static System.Collections.Generic.List<TagGenerator_E2.BaseTableListHandler> baseTableListList = new System.Collections.Generic.List<TagGenerator_E2.BaseTableListHandler>(4);
            public static System.Collections.Generic.List<TagGenerator_E2.DefaultFeaturesHandler> defaultFeaturesList = new System.Collections.Generic.List<TagGenerator_E2.DefaultFeaturesHandler>(4);
            public static System.Collections.Generic.List<TagGenerator_E2.InitializeFeatureTableHandler> initializeFeatureTableList = new System.Collections.Generic.List<TagGenerator_E2.InitializeFeatureTableHandler>(4);
            public static System.Collections.Generic.List<TagGenerator_E2.InitializeBaseTableSetupHandler> initializeBaseTableSetupList = new System.Collections.Generic.List<TagGenerator_E2.InitializeBaseTableSetupHandler>(4);
            /// <summary>
            /// The two remaining relation lists again pair each delegate with a type entry.
            /// </summary>
            public static System.Collections.Generic.List<TagGenerator_E2.CreateInventTableRelationsHandler> createInventTableRelationsList = new System.Collections.Generic.List<TagGenerator_E2.CreateInventTableRelationsHandler>(4);
            public static System.Collections.Generic.List<System.Type> createInventTableRelationsTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TagGenerator_E2.CreateEcoResProductRelationsHandler> createEcoResProductRelationsList = new System.Collections.Generic.List<TagGenerator_E2.CreateEcoResProductRelationsHandler>(4);
            public static System.Collections.Generic.List<System.Type> createEcoResProductRelationsTypeList = new System.Collections.Generic.List<System.Type>(4);

            /// <summary>
            /// Dispatches shouldPropagateTag through its registered entries, then the base. The top
            /// of the stack is the index of the next entry to run. With three entries and a top of
            /// 0, entry 0 runs with the top set to 1. If it calls on, entry 1 runs with the top at
            /// 2, then entry 2 with the top at 3. The next call sees 3, which is not below the
            /// count of 3, so shouldPropagateTag_Parent runs.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public static bool callShouldPropagateTag(TagGenerator_E2 instance, Microsoft.Dynamics.Ax.Xpp.Common arg0, Microsoft.Dynamics.Ax.Xpp.Common arg1, bool arg2)
            {
                // The stack comes from the static GetSessionCounterStack, not from the instance.
                // The instance plays no part in choosing the entry.
                System.Collections.Generic.Stack<int> _context = TagGenerator_E2.GetSessionCounterStack();
                // A null stack, a null list or an empty stack all skip the entries, so with
                // nothing registered shouldPropagateTag_Parent runs directly.
                if (_context != null && shouldPropagateTagList != null && _context.Count > 0)
                {
                    // Peek reads the next index without removing it; the value is replaced only
                    // below, once an entry is chosen.
                    int _contextTop = _context.Peek();
                    // A top at or past the count goes to the base, and the top is left as it is,
                    // so later calls on the same stack also go to the base.
                    if (_contextTop < shouldPropagateTagList.Count)
                    {
                        // The top is advanced before the entry runs, so a call back into this
                        // dispatcher from inside the entry sees the next index; advancing after
                        // the call would make an entry that calls on re-run itself without end.
                        _context.Pop();
                        _context.Push(_contextTop + 1);
                        // The entry gets the three arguments but not the instance. Its result is
                        // returned as is, and the advanced top is not restored afterwards, even if
                        // the entry throws.
                        return shouldPropagateTagList[_contextTop].Invoke(arg0, arg1, arg2);
                    }
                }
                // The base is static and also receives no instance.
                return TagGenerator_E2.shouldPropagateTag_Parent(arg0, arg1, arg2);
            }

            /// <summary>
            /// Same chain walk as callShouldPropagateTag, but it only runs entries registered for
            /// the instance's own type or one of its base types. For example, with type list [A,
            /// B], an instance of a subclass of B and a top of 0, entry 0 is skipped. Entry 1 runs
            /// and the top becomes 2.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public static bool callParmisDocuCopy(TagGenerator_E2 instance, bool arg0, bool arg1)
            {
                // The stack is looked up on the instance by method name. callParmisDocuCopy,
                // callParmCursor, callInitCursor and callIsDocumentLink each use their own name, so
                // their positions are tracked separately.
                System.Collections.Generic.Stack<int> _context = instance.GetCounterStack("parmisDocuCopy");
                // The same guard as in callShouldPropagateTag: a null or empty stack, or a null
                // list, sends the call straight to the base.
                if (_context != null && parmisDocuCopyList != null && _context.Count > 0)
                {
                    int _contextTop = _context.Peek();
                    // This first check uses the delegate list's count; the type search below may
                    // still move the index past it.
                    if (_contextTop < parmisDocuCopyList.Count)
                    {
                        // The loop is bounded by the type list's count, so an index at or past its
                        // end stops the search and is then only checked against the delegate list.
                        while (_contextTop < parmisDocuCopyTypeList.Count)
                        {
                            // Equals is needed because IsSubclassOf is false for the type itself.
                            // IsSubclassOf also never matches an interface, so an interface entry
                            // would always be skipped.
                            if (instance.GetType().Equals(parmisDocuCopyTypeList[_contextTop]) || instance.GetType().IsSubclassOf(parmisDocuCopyTypeList[_contextTop]))
                            {
                                break;
                            }
                            // Skipped entries are not run; the index just moves on to the next
                            // candidate.
                            _contextTop = _contextTop + 1;
                        }
                        // Rechecked because the search may have run off the end. With two entries,
                        // type list [A, A], an instance of unrelated type C and a top of 0, the
                        // loop reaches 2, this test fails, and the stack is left at 2.
                        if (_contextTop < parmisDocuCopyList.Count)
                        {
                            _context.Pop();
                            _context.Push(_contextTop + 1);
                            // Only arg0 reaches the entry; arg1 is used by the base call alone.
                            return parmisDocuCopyList[_contextTop].Invoke(instance, arg0);
                        }
                        else
                        {
                            // No matching entry is left. The advanced index is stored, so a later
                            // call on this stack starts past the skipped entries and goes straight
                            // to parmisDocuCopy_Parent.
                            _context.Pop();
                            _context.Push(_contextTop);
                        }
                    }
                }
                // The base receives both bools, unlike the entries.
                return instance.parmisDocuCopy_Parent(arg0, arg1);
            }

            /// <summary>
            /// Dispatcher for parmCursor. It uses the same type-filtered walk as
            /// callParmisDocuCopy, with parmCursorTypeList as the filter and parmCursor_Parent as
            /// the base.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public static Microsoft.Dynamics.Ax.Xpp.Common callParmCursor(TagGenerator_E2 instance, Microsoft.Dynamics.Ax.Xpp.Common arg0)
            {
                // The key "parmCursor" gives this dispatcher a stack apart from the other three
                // filtered dispatchers.
                System.Collections.Generic.Stack<int> _context = instance.GetCounterStack("parmCursor");
                if (_context != null && parmCursorList != null && _context.Count > 0)
                {
                    int _contextTop = _context.Peek();
                    if (_contextTop < parmCursorList.Count)
                    {
                        while (_contextTop < parmCursorTypeList.Count)
                        {
                            // The instance's runtime type must equal the entry's type or derive
                            // from it; entries for unrelated types are passed over.
                            if (instance.GetType().Equals(parmCursorTypeList[_contextTop]) || instance.GetType().IsSubclassOf(parmCursorTypeList[_contextTop]))
                            {
                                break;
                            }
                            _contextTop = _contextTop + 1;
                        }
                        // A match found by the search is still checked against the delegate list's
                        // count before it is invoked.
                        if (_contextTop < parmCursorList.Count)
                        {
                            _context.Pop();
                            _context.Push(_contextTop + 1);
                            // The entry's returned record is passed back unchanged, and the base
                            // is not called unless the entry calls on.
                            return parmCursorList[_contextTop].Invoke(instance, arg0);
                        }
                        else
                        {
                            // Stores the index past the skipped entries, so later calls on this
                            // stack go straight to parmCursor_Parent.
                            _context.Pop();
                            _context.Push(_contextTop);
                        }
                    }
                }
                // Reached with nothing registered, with no stack, or once every remaining entry
                // was skipped or used.
                return instance.parmCursor_Parent(arg0);
            }

            /// <summary>
            /// Dispatcher for initCursor. It uses the same type-filtered walk as
            /// callParmisDocuCopy, with initCursor_Parent as the base.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public static void callInitCursor(TagGenerator_E2 instance)
            {
                // The stack is kept under the name "initCursor" on the instance.
                System.Collections.Generic.Stack<int> _context = instance.GetCounterStack("initCursor");
                if (_context != null && initCursorList != null && _context.Count > 0)
                {
                    int _contextTop = _context.Peek();
                    if (_contextTop < initCursorList.Count)
                    {
                        while (_contextTop < initCursorTypeList.Count)
                        {
                            if (instance.GetType().Equals(initCursorTypeList[_contextTop]) || instance.GetType().IsSubclassOf(initCursorTypeList[_contextTop]))
                            {
                                break;
                            }
                            _contextTop = _contextTop + 1;
                        }
                        if (_contextTop < initCursorList.Count)
                        {
                            _context.Pop();
                            _context.Push(_contextTop + 1);
                            // The advanced top stays in place after the entry returns, so a second
                            // call through the same stack continues from there.
                            initCursorList[_contextTop].Invoke(instance);
                            // Without this return, initCursor_Parent would also run after the
                            // entry, whether or not the entry called on down the chain.
                            return;
                        }
                        else
                        {
                            // Stores the index past the skipped entries, so later calls on this
                            // stack go straight to initCursor_Parent.
                            _context.Pop();
                            _context.Push(_contextTop);
                        }
                    }
                }
                // The base runs only when no entry was invoked in this call.
                instance.initCursor_Parent();
            }

            /// <summary>
            /// Dispatcher for isDocumentLink. It uses the same type-filtered walk as
            /// callParmisDocuCopy, with isDocumentLink_Parent as the base. The result of whichever
            /// entry or base runs is returned unchanged.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public static bool callIsDocumentLink(TagGenerator_E2 instance)
            {
                // The stack is kept under the name "isDocumentLink" on the instance.
                System.Collections.Generic.Stack<int> _context = instance.GetCounterStack("isDocumentLink");
                if (_context != null && isDocumentLinkList != null && _context.Count > 0)
                {
                    int _contextTop = _context.Peek();
                    if (_contextTop < isDocumentLinkList.Count)
                    {
                        while (_contextTop < isDocumentLinkTypeList.Count)
                        {
                            // The same exact-type-or-subclass test as the other filtered
                            // dispatchers decides whether this entry applies.
                            if (instance.GetType().Equals(isDocumentLinkTypeList[_contextTop]) || instance.GetType().IsSubclassOf(isDocumentLinkTypeList[_contextTop]))
                            {
                                break;
                            }
                            _contextTop = _contextTop + 1;
                        }
                        if (_contextTop < isDocumentLinkList.Count)
                        {
                            _context.Pop();
                            _context.Push(_contextTop + 1);
                            // Invoked only with the instance, since isDocumentLink takes no
                            // arguments.
                            return isDocumentLinkList[_contextTop].Invoke(instance);
                        }
                        else
                        {
                            // Stores the index past the skipped entries, so later calls on this
                            // stack go straight to isDocumentLink_Parent.
                            _context.Pop();
                            _context.Push(_contextTop);
                        }
                    }
                }
                // Any instance type that matches no remaining entry ends here, as does a call with
                // an empty or missing stack.
                return instance.isDocumentLink_Parent();
            }
        }
    }
}
