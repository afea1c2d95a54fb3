using System;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Xpp;


namespace Dynamics.AX.Application
{
    /// <summary>
    /// The <c>TagConstants_E2</c> class holds the constants used for tag documents.
    /// </summary>
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(((Microsoft.Dynamics.Ax.Xpp.CompilerElementType)(0)))]
    public partial class TagConstants_E2 : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {

        /// <summary>
        /// Retrieves the cache scope used for the population of the <c>TagDocs</c> table.
        /// </summary>
        public static string TagDocPopulationGlobalCacheScope
        {
            get { return __k_TagDocPopulationGlobalCacheScope; }
        }

        /// <summary>
        /// Retrieves the name of the key that marks a running population of the <c>TagDocs</c> table.
        /// </summary>
        public static string TagDocPopulationKey
        {
            get { return __k_TagDocPopulationKey; }
        }

        /// <summary>
        /// Retrieves the name of the tag where the document cursor is stored.
        /// </summary>
        public static string docTagName
        {
            get { return __k_docTagName; }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TagConstants_E2Id;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static TagConstants_E2()
        {
            try
            {
                __k_TagConstants_E2Id = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("TagConstants_E2");
                __InitConstantFields();
            }
            catch(Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public TagConstants_E2()
        {
        }

        private static string __k_TagDocPopulationGlobalCacheScope;
        private static string __k_TagDocPopulationKey;
        private static string __k_docTagName;

        [System.Diagnostics.DebuggerHidden]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        private static void __InitConstantFields()
        {
            __k_TagDocPopulationGlobalCacheScope = "TagDocPopulation";
            __k_TagDocPopulationKey = "isTagDocRefreshInProgress";
            __k_docTagName = "docCursor";
        }

        [System.Diagnostics.DebuggerHidden]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        private static void __InitStaticFields()
        {
            if (!__k_staticFieldsInitialized)
            {
                __k_staticFieldsInitialized = true;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        protected static bool __k_staticFieldsInitialized
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean
                    (Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession
                    (Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(Dynamics.AX.Application.TagConstants_E2).TypeHandle.Value, 1)));
            }
            set
            {
                Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession
                    (Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(Dynamics.AX.Application.TagConstants_E2).TypeHandle.Value, 1), value);
            }
        }

        public override int handle()
        {
            return __k_TagConstants_E2Id;
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.TagConstants_E2), this);
            }
        }

        public class TagConstants_E2CoCHelper
        {
            static TagConstants_E2CoCHelper()
            {
            }
        }
    }
}
