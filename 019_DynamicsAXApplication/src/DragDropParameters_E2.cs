namespace Dynamics.AX.Application
{
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.AxShared;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using Dynamics.AX.Application.Attributes;

    [System.SerializableAttribute()]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    [System.Diagnostics.DebuggerTypeProxyAttribute(typeof(Dynamics.AX.Application.DragDropParameters_E2.DragDropParameters_E2DebuggerProxy))]
    public partial class DragDropParameters_E2 : Microsoft.Dynamics.Ax.Xpp.Common
    {
        private const string SourcePath = "xppSource://Source/Ixronex\\AxTable_DragDropParameters_E2.xpp";

        private const string ModelName = "Fenvaza";

        private const int UsageConfigType = 4;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate insertPreHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate insertPostHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate updatePreHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate updatePostHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate licenseEditPreHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate licenseEditPostHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate findPreHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate findPostHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate displayExpiryDatePreHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate displayExpiryDatePostHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate displayVersionNumberPreHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate displayVersionNumberPostHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate displayLicensedTenantPreHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate displayLicensedTenantPostHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate displayLicenseTypePreHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate displayLicenseTypePostHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate validateFieldPreHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate validateFieldPostHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate initValuePreHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate initValuePostHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DragDropParameters_E2Id;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_Key_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DocuTypeId_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_FunctionalityType_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DragDropExpanded_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_License_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_LicenseStr_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DragDropFunctionality_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TagDynamicGeneration_E2_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TagCreation_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DocumentTypeSelection_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ImageThumbs_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_FollowDocuSecurity_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TagAsyncGeneration_E2_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DragDropColumn_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_HideHelpLink_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_BasicDocuLinks_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_CopyPurchaseReq_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_CopySalesQuote_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TagDuringBatch_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TagSetupDisable_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_UseTagQueue_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DocumentRestrictionSelection_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DisableCache_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DragDropLicenseType_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DDLicType_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ShowRecordIdentifiers_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_KeyIdx_Idx_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> cocStacks;

        public DragDropParameters_E2() : 
                base(Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropParameters_E2Id)
        {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DragDropParameters_E2()
        {
            try
            {
                Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropParameters_E2Id = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id("DragDropParameters_E2");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("DragDropParameters_E2");
                Dynamics.AX.Application.DragDropParameters_E2.__k_Key_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropParameters_E2Id, "Key");
                Dynamics.AX.Application.DragDropParameters_E2.__k_DocuTypeId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropParameters_E2Id, "DocuTypeId");
                Dynamics.AX.Application.DragDropParameters_E2.__k_FunctionalityType_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropParameters_E2Id, "FunctionalityType");
                Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropExpanded_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropParameters_E2Id, "DragDropExpanded");
                Dynamics.AX.Application.DragDropParameters_E2.__k_License_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropParameters_E2Id, "License");
                Dynamics.AX.Application.DragDropParameters_E2.__k_LicenseStr_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropParameters_E2Id, "LicenseStr");
                Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropFunctionality_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropParameters_E2Id, "DragDropFunctionality");
                Dynamics.AX.Application.DragDropParameters_E2.__k_TagDynamicGeneration_E2_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropParameters_E2Id, "TagDynamicGeneration_E2");
                Dynamics.AX.Application.DragDropParameters_E2.__k_TagCreation_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropParameters_E2Id, "TagCreation");
                Dynamics.AX.Application.DragDropParameters_E2.__k_DocumentTypeSelection_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropParameters_E2Id, "DocumentTypeSelection");
                Dynamics.AX.Application.DragDropParameters_E2.__k_ImageThumbs_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropParameters_E2Id, "ImageThumbs");
                Dynamics.AX.Application.DragDropParameters_E2.__k_FollowDocuSecurity_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropParameters_E2Id, "FollowDocuSecurity");
                Dynamics.AX.Application.DragDropParameters_E2.__k_TagAsyncGeneration_E2_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropParameters_E2Id, "TagAsyncGeneration_E2");
                Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropColumn_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropParameters_E2Id, "DragDropColumn");
                Dynamics.AX.Application.DragDropParameters_E2.__k_HideHelpLink_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropParameters_E2Id, "HideHelpLink");
                Dynamics.AX.Application.DragDropParameters_E2.__k_BasicDocuLinks_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropParameters_E2Id, "BasicDocuLinks");
                Dynamics.AX.Application.DragDropParameters_E2.__k_CopyPurchaseReq_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropParameters_E2Id, "CopyPurchaseReq");
                Dynamics.AX.Application.DragDropParameters_E2.__k_CopySalesQuote_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropParameters_E2Id, "CopySalesQuote");
                Dynamics.AX.Application.DragDropParameters_E2.__k_TagDuringBatch_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropParameters_E2Id, "TagDuringBatch");
                Dynamics.AX.Application.DragDropParameters_E2.__k_TagSetupDisable_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropParameters_E2Id, "TagSetupDisable");
                Dynamics.AX.Application.DragDropParameters_E2.__k_UseTagQueue_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropParameters_E2Id, "UseTagQueue");
                Dynamics.AX.Application.DragDropParameters_E2.__k_DocumentRestrictionSelection_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropParameters_E2Id, "DocumentRestrictionSelection");
                Dynamics.AX.Application.DragDropParameters_E2.__k_DisableCache_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropParameters_E2Id, "DisableCache");
                Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropLicenseType_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropParameters_E2Id, "DragDropLicenseType");
                Dynamics.AX.Application.DragDropParameters_E2.__k_DDLicType_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropParameters_E2Id, "DDLicType");
                Dynamics.AX.Application.DragDropParameters_E2.__k_ShowRecordIdentifiers_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropParameters_E2Id, "ShowRecordIdentifiers");
                Dynamics.AX.Application.DragDropParameters_E2.__k_KeyIdx_Idx_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropParameters_E2Id, "KeyIdx");
            }
            catch (System.Exception __pe__)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", __pe__);
            }
        }

        public DragDropParameters_E2(int _cursorid) : 
                base(_cursorid)
        {
        }

        public DragDropParameters_E2(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _cursor) : 
                base(_cursor)
        {
        }

        public override Microsoft.Dynamics.Ax.Xpp.Common makeRecord()
        {
            return new Dynamics.AX.Application.DragDropParameters_E2();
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
                return (int)base.Field(Dynamics.AX.Application.DragDropParameters_E2.__k_Key_ID);
            }

            set
            {
                base.FieldSet(value, Dynamics.AX.Application.DragDropParameters_E2.__k_Key_ID);
            }
        }

        public string DocuTypeId
        {
            get
            {
                return (string)base.Field(Dynamics.AX.Application.DragDropParameters_E2.__k_DocuTypeId_ID);
            }

            set
            {
                base.FieldSet(value, Dynamics.AX.Application.DragDropParameters_E2.__k_DocuTypeId_ID);
            }
        }

        public int FunctionalityType
        {
            get
            {
                return (int)base.Field(Dynamics.AX.Application.DragDropParameters_E2.__k_FunctionalityType_ID);
            }

            set
            {
                base.FieldSet(value, Dynamics.AX.Application.DragDropParameters_E2.__k_FunctionalityType_ID);
            }
        }

        public Dynamics.AX.Application.DragDropExpanded_E2 DragDropExpanded
        {
            get
            {
                return (Dynamics.AX.Application.DragDropExpanded_E2)base.Field(Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropExpanded_ID);
            }

            set
            {
                base.FieldSet(value, Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropExpanded_ID);
            }
        }

        public object[] License
        {
            get
            {
                return (object[])base.Field(Dynamics.AX.Application.DragDropParameters_E2.__k_License_ID);
            }

            set
            {
                base.FieldSet(value, Dynamics.AX.Application.DragDropParameters_E2.__k_License_ID);
            }
        }

        public string LicenseStr
        {
            get
            {
                return (string)base.Field(Dynamics.AX.Application.DragDropParameters_E2.__k_LicenseStr_ID);
            }

            set
            {
                base.FieldSet(value, Dynamics.AX.Application.DragDropParameters_E2.__k_LicenseStr_ID);
            }
        }

        public Dynamics.AX.Application.DragDropFunctionalityType_E2 DragDropFunctionality
        {
            get
            {
                return (Dynamics.AX.Application.DragDropFunctionalityType_E2)base.Field(Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropFunctionality_ID);
            }

            set
            {
                base.FieldSet(value, Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropFunctionality_ID);
            }
        }

        public Microsoft.Dynamics.Ax.Xpp.NoYes TagDynamicGeneration_E2
        {
            get
            {
                return (Microsoft.Dynamics.Ax.Xpp.NoYes)base.Field(Dynamics.AX.Application.DragDropParameters_E2.__k_TagDynamicGeneration_E2_ID);
            }

            set
            {
                base.FieldSet(value, Dynamics.AX.Application.DragDropParameters_E2.__k_TagDynamicGeneration_E2_ID);
            }
        }

        public Microsoft.Dynamics.Ax.Xpp.NoYes TagCreation
        {
            get
            {
                return (Microsoft.Dynamics.Ax.Xpp.NoYes)base.Field(Dynamics.AX.Application.DragDropParameters_E2.__k_TagCreation_ID);
            }

            set
            {
                base.FieldSet(value, Dynamics.AX.Application.DragDropParameters_E2.__k_TagCreation_ID);
            }
        }

        public Microsoft.Dynamics.Ax.Xpp.NoYes DocumentTypeSelection
        {
            get
            {
                return (Microsoft.Dynamics.Ax.Xpp.NoYes)base.Field(Dynamics.AX.Application.DragDropParameters_E2.__k_DocumentTypeSelection_ID);
            }

            set
            {
                base.FieldSet(value, Dynamics.AX.Application.DragDropParameters_E2.__k_DocumentTypeSelection_ID);
            }
        }

        public Microsoft.Dynamics.Ax.Xpp.NoYes ImageThumbs
        {
            get
            {
                return (Microsoft.Dynamics.Ax.Xpp.NoYes)base.Field(Dynamics.AX.Application.DragDropParameters_E2.__k_ImageThumbs_ID);
            }

            set
            {
                base.FieldSet(value, Dynamics.AX.Application.DragDropParameters_E2.__k_ImageThumbs_ID);
            }
        }

        public Microsoft.Dynamics.Ax.Xpp.NoYes FollowDocuSecurity
        {
            get
            {
                return (Microsoft.Dynamics.Ax.Xpp.NoYes)base.Field(Dynamics.AX.Application.DragDropParameters_E2.__k_FollowDocuSecurity_ID);
            }

            set
            {
                base.FieldSet(value, Dynamics.AX.Application.DragDropParameters_E2.__k_FollowDocuSecurity_ID);
            }
        }

        public Microsoft.Dynamics.Ax.Xpp.NoYes TagAsyncGeneration_E2
        {
            get
            {
                return (Microsoft.Dynamics.Ax.Xpp.NoYes)base.Field(Dynamics.AX.Application.DragDropParameters_E2.__k_TagAsyncGeneration_E2_ID);
            }

            set
            {
                base.FieldSet(value, Dynamics.AX.Application.DragDropParameters_E2.__k_TagAsyncGeneration_E2_ID);
            }
        }

        public Microsoft.Dynamics.Ax.Xpp.NoYes DragDropColumn
        {
            get
            {
                return (Microsoft.Dynamics.Ax.Xpp.NoYes)base.Field(Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropColumn_ID);
            }

            set
            {
                base.FieldSet(value, Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropColumn_ID);
            }
        }

        public Microsoft.Dynamics.Ax.Xpp.NoYes HideHelpLink
        {
            get
            {
                return (Microsoft.Dynamics.Ax.Xpp.NoYes)base.Field(Dynamics.AX.Application.DragDropParameters_E2.__k_HideHelpLink_ID);
            }

            set
            {
                base.FieldSet(value, Dynamics.AX.Application.DragDropParameters_E2.__k_HideHelpLink_ID);
            }
        }

        public Microsoft.Dynamics.Ax.Xpp.NoYes BasicDocuLinks
        {
            get
            {
                return (Microsoft.Dynamics.Ax.Xpp.NoYes)base.Field(Dynamics.AX.Application.DragDropParameters_E2.__k_BasicDocuLinks_ID);
            }

            set
            {
                base.FieldSet(value, Dynamics.AX.Application.DragDropParameters_E2.__k_BasicDocuLinks_ID);
            }
        }

        public Microsoft.Dynamics.Ax.Xpp.NoYes CopyPurchaseReq
        {
            get
            {
                return (Microsoft.Dynamics.Ax.Xpp.NoYes)base.Field(Dynamics.AX.Application.DragDropParameters_E2.__k_CopyPurchaseReq_ID);
            }

            set
            {
                base.FieldSet(value, Dynamics.AX.Application.DragDropParameters_E2.__k_CopyPurchaseReq_ID);
            }
        }

        public Microsoft.Dynamics.Ax.Xpp.NoYes CopySalesQuote
        {
            get
            {
                return (Microsoft.Dynamics.Ax.Xpp.NoYes)base.Field(Dynamics.AX.Application.DragDropParameters_E2.__k_CopySalesQuote_ID);
            }

            set
            {
                base.FieldSet(value, Dynamics.AX.Application.DragDropParameters_E2.__k_CopySalesQuote_ID);
            }
        }

        public Microsoft.Dynamics.Ax.Xpp.NoYes TagDuringBatch
        {
            get
            {
                return (Microsoft.Dynamics.Ax.Xpp.NoYes)base.Field(Dynamics.AX.Application.DragDropParameters_E2.__k_TagDuringBatch_ID);
            }

            set
            {
                base.FieldSet(value, Dynamics.AX.Application.DragDropParameters_E2.__k_TagDuringBatch_ID);
            }
        }

        public Microsoft.Dynamics.Ax.Xpp.NoYes TagSetupDisable
        {
            get
            {
                return (Microsoft.Dynamics.Ax.Xpp.NoYes)base.Field(Dynamics.AX.Application.DragDropParameters_E2.__k_TagSetupDisable_ID);
            }

            set
            {
                base.FieldSet(value, Dynamics.AX.Application.DragDropParameters_E2.__k_TagSetupDisable_ID);
            }
        }

        public Microsoft.Dynamics.Ax.Xpp.NoYes UseTagQueue
        {
            get
            {
                return (Microsoft.Dynamics.Ax.Xpp.NoYes)base.Field(Dynamics.AX.Application.DragDropParameters_E2.__k_UseTagQueue_ID);
            }

            set
            {
                base.FieldSet(value, Dynamics.AX.Application.DragDropParameters_E2.__k_UseTagQueue_ID);
            }
        }

        public Microsoft.Dynamics.Ax.Xpp.NoYes DocumentRestrictionSelection
        {
            get
            {
                return (Microsoft.Dynamics.Ax.Xpp.NoYes)base.Field(Dynamics.AX.Application.DragDropParameters_E2.__k_DocumentRestrictionSelection_ID);
            }

            set
            {
                base.FieldSet(value, Dynamics.AX.Application.DragDropParameters_E2.__k_DocumentRestrictionSelection_ID);
            }
        }

        public Microsoft.Dynamics.Ax.Xpp.NoYes DisableCache
        {
            get
            {
                return (Microsoft.Dynamics.Ax.Xpp.NoYes)base.Field(Dynamics.AX.Application.DragDropParameters_E2.__k_DisableCache_ID);
            }

            set
            {
                base.FieldSet(value, Dynamics.AX.Application.DragDropParameters_E2.__k_DisableCache_ID);
            }
        }

        public Dynamics.AX.Application.DragDropLicenseType_E2 DragDropLicenseType
        {
            get
            {
                return (Dynamics.AX.Application.DragDropLicenseType_E2)base.Field(Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropLicenseType_ID);
            }

            set
            {
                base.FieldSet(value, Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropLicenseType_ID);
            }
        }

        public Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime DDLicType
        {
            get
            {
                return (Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime)base.Field(Dynamics.AX.Application.DragDropParameters_E2.__k_DDLicType_ID);
            }

            set
            {
                base.FieldSet(value, Dynamics.AX.Application.DragDropParameters_E2.__k_DDLicType_ID);
            }
        }

        public Microsoft.Dynamics.Ax.Xpp.NoYes ShowRecordIdentifiers
        {
            get
            {
                return (Microsoft.Dynamics.Ax.Xpp.NoYes)base.Field(Dynamics.AX.Application.DragDropParameters_E2.__k_ShowRecordIdentifiers_ID);
            }

            set
            {
                base.FieldSet(value, Dynamics.AX.Application.DragDropParameters_E2.__k_ShowRecordIdentifiers_ID);
            }
        }

        public override int __tablehandle()
        {
            return Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropParameters_E2Id;
        }

        public Dynamics.AX.Application.DragDropParameters_E2 orig()
        {
            Dynamics.AX.Application.DragDropParameters_E2 ret = new Dynamics.AX.Application.DragDropParameters_E2();
            Microsoft.Dynamics.Ax.Xpp.Common retval;
            retval = base.orig();
            if (retval.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                ret = (Dynamics.AX.Application.DragDropParameters_E2)retval.GetMapTable();
            }
            else
            {
                ret.SetNullCursor();
            }

            return ret;
        }

        public Dynamics.AX.Application.DragDropParameters_E2 data()
        {
            Dynamics.AX.Application.DragDropParameters_E2 ret = new Dynamics.AX.Application.DragDropParameters_E2();
            Microsoft.Dynamics.Ax.Xpp.Common retval;
            retval = base.data();
            if (retval.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                ret = (Dynamics.AX.Application.DragDropParameters_E2)retval.GetMapTable();
            }
            else
            {
                ret.SetNullCursor();
            }

            return ret;
        }

        public Dynamics.AX.Application.DragDropParameters_E2 data(Microsoft.Dynamics.Ax.Xpp.Common _record)
        {
            Dynamics.AX.Application.DragDropParameters_E2 ret = new Dynamics.AX.Application.DragDropParameters_E2();
            Microsoft.Dynamics.Ax.Xpp.Common retval;
            retval = base.data(_record);
            if (retval.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                ret = (Dynamics.AX.Application.DragDropParameters_E2)retval.GetMapTable();
            }
            else
            {
                ret.SetNullCursor();
            }

            return ret;
        }

        [System.Diagnostics.DebuggerHiddenAttribute()]
        public override void insert()
        {
            if (DragDropParameters_E2CoCHelper.insertList.Count <= 0)
            {
                this.insertImplementation();
                return;
            }

            System.Collections.Generic.Stack<int> stack = null;
            try
            {
                stack = this.getCocStack("insert");
                stack.Push(0);
                DragDropParameters_E2CoCHelper.nextInsert(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCocStack("insert");
                }
            }
        }

        public void insertImplementation()
        {
            bool inPublisherScope = false;
            XppPrePostArgs args = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourcePath, "Dynamics.AX.Application.DragDropParameters_E2::insert", 15u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("table:DragDropParameters_E2.insert", 2, ModelName);
                if (insertPreHandler != null || insertPostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (insertPreHandler != null)
                    {
                        insertPreHandler.Invoke(args);
                    }
                }

                Global.handleEncryptedTablePreInsert(this);
                base.Insert();
                Global.handleEncryptedTablePostInsert(this);
                if (insertPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    insertPostHandler.Invoke(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourcePath, "Dynamics.AX.Application.DragDropParameters_E2::insert", 15u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("table:DragDropParameters_E2.insert", 2, ModelName);
                }
            }
        }

        [System.Diagnostics.DebuggerHiddenAttribute()]
        public override void update()
        {
            if (DragDropParameters_E2CoCHelper.updateList.Count <= 0)
            {
                this.updateImplementation();
                return;
            }

            System.Collections.Generic.Stack<int> stack = null;
            try
            {
                stack = this.getCocStack("update");
                stack.Push(0);
                DragDropParameters_E2CoCHelper.nextUpdate(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCocStack("update");
                }
            }
        }

        public void updateImplementation()
        {
            bool inPublisherScope = false;
            XppPrePostArgs args = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourcePath, "Dynamics.AX.Application.DragDropParameters_E2::update", 47u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("table:DragDropParameters_E2.update", 2, ModelName);
                if (updatePreHandler != null || updatePostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (updatePreHandler != null)
                    {
                        updatePreHandler.Invoke(args);
                    }
                }

                Global.handleEncryptedTablePreUpdate(this);
                base.Update();
                Global.handleEncryptedTablePostUpdate(this);
                DragDropHelper_E2.checkAsyncDocuRef(true);
                DragDropHelper_E2.checkDocuRefSecurity(true);
                DragDropHelper_E2.checkDynamicTag(true);
                DragDropHelper_E2.checkUseQueue(true);
                DragDropHelper_E2.checkHideHelp(true);
                DragDropHelper_E2.checkDocuLink(true);
                DragDropHelper_E2.checkpurchReq(true);
                DragDropHelper_E2.checkSalesQuote(true);
                DragDropHelper_E2.resetTableSetup();
                DragDropHelper_E2.resetBlocked();
                if (updatePostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    updatePostHandler.Invoke(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourcePath, "Dynamics.AX.Application.DragDropParameters_E2::update", 47u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("table:DragDropParameters_E2.update", 2, ModelName);
                }
            }
        }

        [System.Diagnostics.DebuggerHiddenAttribute()]
        public virtual string LicenseEdit(bool _set, string value)
        {
            if (DragDropParameters_E2CoCHelper.LicenseEditList.Count <= 0)
            {
                return this.licenseEditImplementation(_set, value);
            }

            System.Collections.Generic.Stack<int> stack = null;
            try
            {
                stack = this.getCocStack("LicenseEdit");
                stack.Push(0);
                return DragDropParameters_E2CoCHelper.nextLicenseEdit(this, _set, value);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCocStack("LicenseEdit");
                }
            }
        }

        public string licenseEditImplementation(bool _set, string value)
        {
            XppPrePostArgs args = null;
            bool inPublisherScope = false;
            string ret;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourcePath, "Dynamics.AX.Application.DragDropParameters_E2::LicenseEdit", 57u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("table:DragDropParameters_E2.LicenseEdit", 2, ModelName);
                if (licenseEditPreHandler != null || licenseEditPostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (licenseEditPreHandler != null)
                    {
                        args.addArg("_set", _set);
                        args.addArg("value", EdtHelper.GetEdtStringTruncated(value, "SMTPPassword"));
                        licenseEditPreHandler.Invoke(args);
                        _set = CastHelper.ToBoolean(args.getArg("_set"));
                        value = CastHelper.ObjectToString(args.getArg("value"));
                    }
                }

                value = EdtHelper.GetEdtStringTruncated(value, "SMTPPassword");
                if (_set && !string.IsNullOrEmpty(value))
                {
                    Global.editEncryptedField(this, value, __k_License_ID, _set);
                }

                ret = "";
                if (licenseEditPostHandler != null)
                {
                    args.setArg("_set", _set);
                    args.setArg("value", value);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(ret);
                    licenseEditPostHandler.Invoke(args);
                    ret = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourcePath, "Dynamics.AX.Application.DragDropParameters_E2::LicenseEdit", 57u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("table:DragDropParameters_E2.LicenseEdit", 2, ModelName);
                }
            }

            return ret;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [System.Diagnostics.DebuggerHiddenAttribute()]
        public static DragDropParameters_E2 find(bool _forupdate, [DefaultParameterValue(true)] bool forupdateDefaulted)
        {
            if (forupdateDefaulted)
            {
                _forupdate = false;
            }

            if (DragDropParameters_E2CoCHelper.findList.Count <= 0)
            {
                return findImplementation(_forupdate, forupdateDefaulted);
            }

            try
            {
                if (getFindStack() == null)
                {
                    setFindStack(new System.Collections.Generic.Stack<int>());
                }

                getFindStack().Push(0);
                return DragDropParameters_E2CoCHelper.nextFind(null, _forupdate, forupdateDefaulted);
            }
            finally
            {
                getFindStack().Pop();
                if (getFindStack().Count <= 0)
                {
                    setFindStack(null);
                }
            }
        }

        [System.Diagnostics.DebuggerHiddenAttribute()]
        public static DragDropParameters_E2 find()
        {
            bool _forupdate = false;
            return find(_forupdate, true);
        }

        [System.Diagnostics.DebuggerHiddenAttribute()]
        public static DragDropParameters_E2 find(bool _forupdate)
        {
            return find(_forupdate, false);
        }

        public static DragDropParameters_E2 findImplementation(bool _forupdate, [DefaultParameterValue(true)] bool forupdateDefaulted)
        {
            XppPrePostArgs args = null;
            bool inPublisherScope = false;
            DragDropParameters_E2 ret;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourcePath, "Dynamics.AX.Application.DragDropParameters_E2::find", 76u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("table:DragDropParameters_E2.find", 2, ModelName);
                if (findPreHandler != null || findPostHandler != null)
                {
                    object caller = null;
                    args = new XppPrePostArgs(caller);
                    if (findPreHandler != null)
                    {
                        args.addArg("_forupdate", _forupdate);
                        findPreHandler.Invoke(args);
                        _forupdate = CastHelper.ToBoolean(args.getArg("_forupdate"));
                    }
                }

                DragDropParameters_E2 parameters = new DragDropParameters_E2();
                parameters.selectForUpdate(_forupdate);
                parameters.Find(parameters.__tablehandle());
                parameters.Index(__k_KeyIdx_Idx_ID);
                parameters.FirstOnly();
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(parameters, __k_Key_ID), new valueNode(0), 18), parameters);
                parameters.EndFind();
                if (!TrueFalseHelper.TrueFalse((Microsoft.Dynamics.Ax.Xpp.Common)parameters) && !parameters.isTmp())
                {
                    Company.createParameter(parameters);
                }

                ret = parameters;
                if (findPostHandler != null)
                {
                    args.setArg("_forupdate", _forupdate);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(ret);
                    findPostHandler.Invoke(args);
                    Microsoft.Dynamics.Ax.Xpp.Common returned = CastHelper.ObjectToCommon(args.getReturnValue()) as Microsoft.Dynamics.Ax.Xpp.Common;
                    if (returned != null && returned.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        ret = (DragDropParameters_E2)returned.GetMapTable();
                    }
                    else
                    {
                        ret = new DragDropParameters_E2();
                        ret.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourcePath, "Dynamics.AX.Application.DragDropParameters_E2::find", 76u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("table:DragDropParameters_E2.find", 2, ModelName);
                }
            }

            return ret;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        private object[] funcData(bool _newVal, bool _verbose, [DefaultParameterValue(true)] bool newValDefaulted, [DefaultParameterValue(true)] bool verboseDefaulted)
        {
            int half = 2;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourcePath, "Dynamics.AX.Application.DragDropParameters_E2::funcData", 498u);
                FuncDataState state = new FuncDataState(this);
                if (newValDefaulted)
                {
                    _newVal = TrueFalseHelper.TrueFalse((Microsoft.Dynamics.Ax.Xpp.Common)this.orig()) && !EqualHelper.Equal(this.LicenseStr, this.orig().LicenseStr);
                }

                if (verboseDefaulted)
                {
                    _verbose = false;
                }

                state._newVal = _newVal;
                state._verbose = _verbose;
                state.newValDefaulted = newValDefaulted;
                state.verboseDefaulted = verboseDefaulted;
                state.licType = DragDropLicenseType_E2.None;
                state.checkedType = false;

                if (!TrueFalseHelper.TrueFalse(this.LicenseStr))
                {
                    object[] emptyResult = new object[3];
                    PredefinedFunctions.AddToContainer(Global.dateNull(), 2, emptyResult);
                    PredefinedFunctions.AddToContainer(2222, 1, emptyResult);
                    PredefinedFunctions.AddToContainer(true, 0, emptyResult);
                    return emptyResult;
                }

                state.sgoc = null;
                state.cacheResult = ContainerHelper.connull;
                state.sCacheGroup = "_ddLicenseCache";
                state.sgoc = new Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache();
                object[] cacheKey = new object[2];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(this.LicenseStr), 1, cacheKey);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(state.sCacheGroup), 0, cacheKey);
                state.cacheResult = state.sgoc.find("ddLicenseCache", cacheKey);
                if (!EqualHelper.Equal(state.cacheResult, ContainerHelper.connull))
                {
                    object[] cached = state.cacheResult;
                    if (find().DisableCache == NoYes.No && EqualHelper.Equal(PredefinedFunctions.qpeek(cached, 1), true))
                    {
                        if (state.getLicenseType() == DragDropLicenseType_E2.None)
                        {
                            return cached;
                        }
                    }
                }

                state.functionalityType = 0;
                state.isValid = true;
                state.dateOfExpiry = PredefinedFunctions.GetNullDate();
                state.licenseCodes = Global.strSplit(this.LicenseStr, "-");
                state.le = state.licenseCodes.getEnumerator();
                state.codes = ContainerHelper.connull;
                while (state.le.Movenext())
                {
                    state.codes = PlusHelper.Plus(state.codes, state.le.Current());
                }

                state.domain = xInfo.licenseName();
                state.section1 = PredefinedFunctions.GetNullString();
                state.section2 = PredefinedFunctions.GetNullString();
                state.section3 = PredefinedFunctions.GetNullString();
                state.section4 = PredefinedFunctions.GetNullString();
                state.dateDay = PredefinedFunctions.GetNullString();
                state.dateMth = PredefinedFunctions.GetNullString();
                state.dateYr = PredefinedFunctions.GetNullString();
                state.tenantLen = PredefinedFunctions.GetNullString();
                state.cr1 = PredefinedFunctions.GetNullString();
                state.cr2 = PredefinedFunctions.GetNullString();
                state.cr3 = PredefinedFunctions.GetNullString();
                state.cr4 = PredefinedFunctions.GetNullString();
                state.date1 = PredefinedFunctions.GetNullString();
                state.date2 = PredefinedFunctions.GetNullString();
                state.date3 = PredefinedFunctions.GetNullString();
                state.date4 = PredefinedFunctions.GetNullString();
                state.cs1 = PredefinedFunctions.GetNullString();
                state.cs2 = PredefinedFunctions.GetNullString();
                state.cs3 = PredefinedFunctions.GetNullString();
                state.cs4 = PredefinedFunctions.GetNullString();
                state.tenantId = state.domain;
                state.tenantSplit = Global.strSplit(state.tenantId, ".");
                state.te = state.tenantSplit.getEnumerator();
                state.te.Movenext();
                state.subtenant = CastHelper.ObjectToString(state.te.Current());
                state.tc1 = PredefinedFunctions.GetNullString();
                state.tc2 = PredefinedFunctions.GetNullString();
                state.tc3 = PredefinedFunctions.GetNullString();
                state.tc4 = PredefinedFunctions.GetNullString();
                state.ub1 = PredefinedFunctions.GetNullString();
                state.ub2 = PredefinedFunctions.GetNullString();
                state.ub3 = PredefinedFunctions.GetNullString();
                state.ub4 = PredefinedFunctions.GetNullString();
                if (!string.IsNullOrEmpty(state.subtenant))
                {
                    if (PredefinedFunctions.Strlen(state.subtenant) < 3)
                    {
                        while (PredefinedFunctions.Strlen(state.subtenant) < 4)
                        {
                            state.subtenant = PlusHelper.Plus(state.subtenant, "a");
                        }
                    }

                    int thirdCharIndex = PredefinedFunctions.qfind(DragDropHelper_E2.charIndex, new object[] { PredefinedFunctions.Substr(state.subtenant, 3, 1) });
                    int lastCharIndex = PredefinedFunctions.qfind(DragDropHelper_E2.charIndex, new object[] { PredefinedFunctions.Substr(state.subtenant, PredefinedFunctions.Strlen(state.subtenant), 1) });
                    int firstCharIndex = PredefinedFunctions.qfind(DragDropHelper_E2.charIndex, new object[] { PredefinedFunctions.Substr(state.subtenant, 1, 1) });
                    int middleCharIndex = PredefinedFunctions.qfind(DragDropHelper_E2.charIndex, new object[] { PredefinedFunctions.Substr(state.subtenant, CastHelper.RealToInt((decimal)PredefinedFunctions.Strlen(state.subtenant) / half), 1) });
                    state.tc1 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(DragDropHelper_E2.tenantIndex, thirdCharIndex));
                    state.tc2 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(DragDropHelper_E2.tenantIndex, lastCharIndex));
                    state.tc3 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(DragDropHelper_E2.tenantIndex, firstCharIndex));
                    state.tc4 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(DragDropHelper_E2.tenantIndex, middleCharIndex));
                    state.ub1 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(DragDropHelper_E2.numIndex, middleCharIndex));
                    state.ub2 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(DragDropHelper_E2.tenantIndex, thirdCharIndex));
                    state.ub3 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(DragDropHelper_E2.numIndex, lastCharIndex));
                    state.ub4 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(DragDropHelper_E2.tenantIndex, firstCharIndex));
                }

                state.ten1 = PredefinedFunctions.GetNullString();
                state.ten2 = PredefinedFunctions.GetNullString();
                state.ten3 = PredefinedFunctions.GetNullString();
                state.ten4 = PredefinedFunctions.GetNullString();
                object[] codes = state.codes;
                state.section1 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(codes, 1));
                state.section2 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(codes, 2));
                state.section3 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(codes, 3));
                state.section4 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(codes, 4));
                state.dateDay = PredefinedFunctions.Substr(state.section1, 1, 1);
                state.cs1 = PredefinedFunctions.Substr(state.section1, 2, 1);
                state.cr1 = PredefinedFunctions.Substr(state.section1, 3, 1);
                state.ten1 = PredefinedFunctions.Substr(state.section1, 4, 1);
                state.date1 = PredefinedFunctions.Substr(state.section1, PredefinedFunctions.Strlen(state.section1), 1);
                state.dateMth = PredefinedFunctions.Substr(state.section2, 1, 1);
                state.cs2 = PredefinedFunctions.Substr(state.section2, 2, 1);
                state.cr2 = PredefinedFunctions.Substr(state.section2, 3, 1);
                state.ten2 = PredefinedFunctions.Substr(state.section2, 4, 1);
                state.date2 = PredefinedFunctions.Substr(state.section2, PredefinedFunctions.Strlen(state.section2), 1);
                state.dateYr = PredefinedFunctions.Substr(state.section3, 1, 1);
                state.cs3 = PredefinedFunctions.Substr(state.section3, 2, 1);
                state.cr3 = PredefinedFunctions.Substr(state.section3, 3, 1);
                state.ten3 = PredefinedFunctions.Substr(state.section3, 4, 1);
                state.date3 = PredefinedFunctions.Substr(state.section3, PredefinedFunctions.Strlen(state.section3), 1);
                state.tenantLen = PredefinedFunctions.Substr(state.section4, 1, 1);
                state.cs4 = PredefinedFunctions.Substr(state.section4, 2, 1);
                state.cr4 = PredefinedFunctions.Substr(state.section4, 3, 1);
                state.ten4 = PredefinedFunctions.Substr(state.section4, 4, 1);
                state.date4 = PredefinedFunctions.Substr(state.section4, PredefinedFunctions.Strlen(state.section4), 1);

                if (state.getLicenseType() != DragDropLicenseType_E2.None
                    && EqualHelper.Equal(state.ten1, state.ub1)
                    && EqualHelper.Equal(state.ten2, state.ub2)
                    && EqualHelper.Equal(state.ten3, state.ub3)
                    && EqualHelper.Equal(state.ten4, state.ub4))
                {
                    state.resetLicenseUsage();
                }
                else
                {
                    DragDropLicenseType_E2 usageLicenseType = state.getLicenseType();
                    if (usageLicenseType == DragDropLicenseType_E2.Warning)
                    {
                        state.invalidLicense();
                        object[] warningResult = new object[3];
                        PredefinedFunctions.AddToContainer(Global.dateNull(), 2, warningResult);
                        PredefinedFunctions.AddToContainer(98765, 1, warningResult);
                        PredefinedFunctions.AddToContainer(false, 0, warningResult);
                        return warningResult;
                    }

                    if (usageLicenseType == DragDropLicenseType_E2.Blocked)
                    {
                        object[] blockedResult = new object[3];
                        PredefinedFunctions.AddToContainer(Global.dateNull(), 2, blockedResult);
                        PredefinedFunctions.AddToContainer(56789, 1, blockedResult);
                        PredefinedFunctions.AddToContainer(false, 0, blockedResult);
                        return blockedResult;
                    }

                    if (!string.IsNullOrEmpty(state.ten1) && !EqualHelper.Equal(state.ten1, state.tc1))
                    {
                        return state.invalidLicense();
                    }

                    if (!string.IsNullOrEmpty(state.ten2) && !EqualHelper.Equal(state.ten2, state.tc2))
                    {
                        return state.invalidLicense();
                    }

                    if (!string.IsNullOrEmpty(state.ten3) && !EqualHelper.Equal(state.ten3, state.tc3))
                    {
                        return state.invalidLicense();
                    }

                    if (!string.IsNullOrEmpty(state.ten4) && !EqualHelper.Equal(state.ten4, state.tc4))
                    {
                        return state.invalidLicense();
                    }
                }

                DragDropLicenseType_E2 licenseType = state.getLicenseType();
                if (licenseType == DragDropLicenseType_E2.Warning)
                {
                    state.invalidLicense();
                    object[] warningResult = new object[3];
                    PredefinedFunctions.AddToContainer(Global.dateNull(), 2, warningResult);
                    PredefinedFunctions.AddToContainer(98765, 1, warningResult);
                    PredefinedFunctions.AddToContainer(false, 0, warningResult);
                    return warningResult;
                }

                if (licenseType == DragDropLicenseType_E2.Blocked)
                {
                    object[] blockedResult = new object[3];
                    PredefinedFunctions.AddToContainer(Global.dateNull(), 2, blockedResult);
                    PredefinedFunctions.AddToContainer(56789, 1, blockedResult);
                    PredefinedFunctions.AddToContainer(false, 0, blockedResult);
                    return blockedResult;
                }

                state.dayofdate = PredefinedFunctions.qfind(DragDropHelper_E2.charIndex, new object[] { state.dateDay });
                state.mthofdate = PredefinedFunctions.qfind(DragDropHelper_E2.charIndex, new object[] { state.dateMth });
                state.yearofdate = PredefinedFunctions.qfind(DragDropHelper_E2.charIndex, new object[] { state.dateYr }) + 2019;
                state.lengthoftenant = PredefinedFunctions.qfind(DragDropHelper_E2.charIndex, new object[] { state.tenantLen });
                if (state.lengthoftenant != PredefinedFunctions.Strlen(state.domain))
                {
                    return state.invalidLicense();
                }

                state.dateOfExpiry = PredefinedFunctions.Str2Date(PredefinedFunctions.strfmt("%1-%2-%3", new object[] { state.yearofdate, state.mthofdate, state.dayofdate }), 321);
                if (!TrueFalseHelper.TrueFalse(state.dateOfExpiry))
                {
                    return state.invalidLicense();
                }

                state.code1 = 0;
                state.code2 = 0;
                state.code3 = 0;
                state.code4 = 0;
                state.d1 = 0;
                state.d2 = 0;
                state.d3 = 0;
                state.d4 = 0;
                state.d1 = PredefinedFunctions.qfind(DragDropHelper_E2.numIndex, new object[] { state.cr1 });
                state.d2 = PredefinedFunctions.qfind(DragDropHelper_E2.numIndex, new object[] { state.cr2 });
                state.d3 = PredefinedFunctions.qfind(DragDropHelper_E2.numIndex, new object[] { state.cr3 }) + 2019;
                state.d4 = PredefinedFunctions.qfind(DragDropHelper_E2.numIndex, new object[] { state.cr4 });
                if (state.d1 != state.lengthoftenant)
                {
                    return state.invalidLicense();
                }

                if (state.d2 != state.dayofdate)
                {
                    return state.invalidLicense();
                }

                if (state.d3 != state.yearofdate)
                {
                    return state.invalidLicense();
                }

                if (state.d4 != state.mthofdate)
                {
                    return state.invalidLicense();
                }

                state.date_1 = PredefinedFunctions.Substr(PredefinedFunctions.int2str(state.yearofdate - 2019), 1, 1);
                state.date_2 = PredefinedFunctions.Substr(PredefinedFunctions.int2str(state.lengthoftenant), 1, 1);
                state.date_3 = PredefinedFunctions.Substr(PredefinedFunctions.int2str(state.mthofdate), 1, 1);
                state.date_4 = PredefinedFunctions.Substr(PredefinedFunctions.int2str(state.dayofdate), 1, 1);
                if (!EqualHelper.Equal(state.date1, state.date_1))
                {
                    return state.invalidLicense();
                }

                if (!EqualHelper.Equal(state.date2, state.date_2))
                {
                    return state.invalidLicense();
                }

                if (!EqualHelper.Equal(state.date3, state.date_3))
                {
                    return state.invalidLicense();
                }

                if (!EqualHelper.Equal(state.date4, state.date_4))
                {
                    return state.invalidLicense();
                }

                state.code1 = PredefinedFunctions.qfind(DragDropHelper_E2.listIndex, new object[] { state.cs1 });
                state.code2 = PredefinedFunctions.qfind(DragDropHelper_E2.listIndex, new object[] { state.cs2 });
                state.code3 = PredefinedFunctions.qfind(DragDropHelper_E2.listIndex, new object[] { state.cs3 });
                state.code4 = PredefinedFunctions.qfind(DragDropHelper_E2.listIndex, new object[] { state.cs4 });
                state.funstr = PredefinedFunctions.strfmt("%1%2%3%4", new object[] { state.code1, state.code2, state.code3, state.code4 });
                state.functionalityType = PredefinedFunctions.str2int(state.funstr);
                if (state.functionalityType == 2277 && GreaterThanHelper.GreaterThan(state.dateOfExpiry, DateTimeUtil.getSystemDate(DateTimeUtil.getUserPreferredTimeZone())))
                {
                    state.functionalityType = 5454;
                }

                if (LessThanHelper.LessThan(state.dateOfExpiry, DateTimeUtil.getSystemDate(DateTimeUtil.getUserPreferredTimeZone())))
                {
                    state.functionalityType = 2277;
                }

                object[] cacheValue = new object[3];
                PredefinedFunctions.AddToContainer(state.dateOfExpiry, 2, cacheValue);
                PredefinedFunctions.AddToContainer(state.functionalityType, 1, cacheValue);
                PredefinedFunctions.AddToContainer(state.isValid, 0, cacheValue);
                state.cacheResult = cacheValue;
                object[] insertKey = new object[2];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(this.LicenseStr), 1, insertKey);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(state.sCacheGroup), 0, insertKey);
                state.sgoc.insert("ddLicenseCache", insertKey, state.cacheResult);

                object[] result = new object[3];
                PredefinedFunctions.AddToContainer(state.dateOfExpiry, 2, result);
                PredefinedFunctions.AddToContainer(state.functionalityType, 1, result);
                PredefinedFunctions.AddToContainer(state.isValid, 0, result);
                return result;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourcePath, "Dynamics.AX.Application.DragDropParameters_E2::funcData", 498u);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [WrappableAttribute(false)]
        [HookableAttribute(false)]
        public virtual DragDropLicenseType_E2 getFunc(bool _licenseOnly, [DefaultParameterValue(true)] bool licenseOnlyDefaulted)
        {
            bool inPublisherScope = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourcePath, "Dynamics.AX.Application.DragDropParameters_E2::getFunc", 582u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("table:DragDropParameters_E2.getFunc", 2, ModelName);
                GetFuncState state = new GetFuncState(this);
                if (licenseOnlyDefaulted)
                {
                    _licenseOnly = false;
                }

                state._licenseOnly = _licenseOnly;
                state.licenseOnlyDefaulted = licenseOnlyDefaulted;
                state.isValid = false;
                state.functionalityType = 0;
                state.expiryDate = PredefinedFunctions.GetNullDate();
                if (!state._licenseOnly && this.DragDropFunctionality == ExtensibleEnumValues.DragDropFunctionalityType_E2_Values.Disabled)
                {
                    return DragDropLicenseType_E2.Blocked;
                }

                object[] result = this.funcData(false);
                state.isValid = CastHelper.ToBoolean(PredefinedFunctions.qpeek(result, 1));
                state.functionalityType = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(result, 2));
                state.expiryDate = CastHelper.ObjectToDate(PredefinedFunctions.qpeek(result, 3));
                switch (state.functionalityType)
                {
                    case 3699:
                        if (!state._licenseOnly && this.DragDropFunctionality == ExtensibleEnumValues.DragDropFunctionalityType_E2_Values.Basic)
                        {
                            return DragDropLicenseType_E2.Basic;
                        }

                        return DragDropLicenseType_E2.Full;

                    case 8193:
                        return DragDropLicenseType_E2.Basic;

                    case 5454:
                        return DragDropLicenseType_E2.Trial;

                    case 98765:
                        return DragDropLicenseType_E2.Warning;

                    case 56789:
                        state.updateBlocked();
                        return DragDropLicenseType_E2.Blocked;

                    default:
                        return DragDropLicenseType_E2.None;
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourcePath, "Dynamics.AX.Application.DragDropParameters_E2::getFunc", 582u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("table:DragDropParameters_E2.getFunc", 2, ModelName);
                }
            }
        }

        [System.Diagnostics.DebuggerHiddenAttribute()]
        public virtual Microsoft.Dynamics.Ax.Xpp.AxShared.Date displayExpiryDate()
        {
            if (DragDropParameters_E2CoCHelper.displayExpiryDateList.Count <= 0)
            {
                return this.displayExpiryDateImplementation();
            }

            System.Collections.Generic.Stack<int> stack = null;
            try
            {
                stack = this.getCocStack("displayExpiryDate");
                stack.Push(0);
                return DragDropParameters_E2CoCHelper.nextDisplayExpiryDate(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCocStack("displayExpiryDate");
                }
            }
        }

        public Microsoft.Dynamics.Ax.Xpp.AxShared.Date displayExpiryDateImplementation()
        {
            XppPrePostArgs args = null;
            bool inPublisherScope = false;
            Microsoft.Dynamics.Ax.Xpp.AxShared.Date ret;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourcePath, "Dynamics.AX.Application.DragDropParameters_E2::displayExpiryDate", 593u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("table:DragDropParameters_E2.displayExpiryDate", 2, ModelName);
                if (displayExpiryDatePreHandler != null || displayExpiryDatePostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (displayExpiryDatePreHandler != null)
                    {
                        displayExpiryDatePreHandler.Invoke(args);
                    }
                }

                bool isValid = false;
                int functionalityType = 0;
                Microsoft.Dynamics.Ax.Xpp.AxShared.Date expiryDate = PredefinedFunctions.GetNullDate();
                object[] result = this.funcData(false);
                isValid = CastHelper.ToBoolean(PredefinedFunctions.qpeek(result, 1));
                functionalityType = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(result, 2));
                expiryDate = CastHelper.ObjectToDate(PredefinedFunctions.qpeek(result, 3));
                ret = expiryDate;
                if (displayExpiryDatePostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(ret);
                    displayExpiryDatePostHandler.Invoke(args);
                    ret = CastHelper.ObjectToDate(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourcePath, "Dynamics.AX.Application.DragDropParameters_E2::displayExpiryDate", 593u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("table:DragDropParameters_E2.displayExpiryDate", 2, ModelName);
                }
            }

            return ret;
        }

        [System.Diagnostics.DebuggerHiddenAttribute()]
        public virtual string displayversionNumber()
        {
            if (DragDropParameters_E2CoCHelper.displayversionNumberList.Count <= 0)
            {
                return this.displayVersionNumberImplementation();
            }

            System.Collections.Generic.Stack<int> stack = null;
            try
            {
                stack = this.getCocStack("displayversionNumber");
                stack.Push(0);
                return DragDropParameters_E2CoCHelper.nextDisplayVersionNumber(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCocStack("displayversionNumber");
                }
            }
        }

        public string displayVersionNumberImplementation()
        {
            XppPrePostArgs args = null;
            bool inPublisherScope = false;
            string ret;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourcePath, "Dynamics.AX.Application.DragDropParameters_E2::displayversionNumber", 598u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("table:DragDropParameters_E2.displayversionNumber", 2, ModelName);
                if (displayVersionNumberPreHandler != null || displayVersionNumberPostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (displayVersionNumberPreHandler != null)
                    {
                        displayVersionNumberPreHandler.Invoke(args);
                    }
                }

                ret = DragDropHelper_E2.versionNum();
                if (displayVersionNumberPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(ret);
                    displayVersionNumberPostHandler.Invoke(args);
                    ret = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourcePath, "Dynamics.AX.Application.DragDropParameters_E2::displayversionNumber", 598u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("table:DragDropParameters_E2.displayversionNumber", 2, ModelName);
                }
            }

            return ret;
        }

        [System.Diagnostics.DebuggerHiddenAttribute()]
        public virtual string displayLicensedTenant()
        {
            if (DragDropParameters_E2CoCHelper.displayLicensedTenantList.Count <= 0)
            {
                return this.displayLicensedTenantImplementation();
            }

            System.Collections.Generic.Stack<int> stack = null;
            try
            {
                stack = this.getCocStack("displayLicensedTenant");
                stack.Push(0);
                return DragDropParameters_E2CoCHelper.nextDisplayLicensedTenant(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCocStack("displayLicensedTenant");
                }
            }
        }

        public string displayLicensedTenantImplementation()
        {
            XppPrePostArgs args = null;
            bool inPublisherScope = false;
            string ret;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourcePath, "Dynamics.AX.Application.DragDropParameters_E2::displayLicensedTenant", 605u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("table:DragDropParameters_E2.displayLicensedTenant", 2, ModelName);
                if (displayLicensedTenantPreHandler != null || displayLicensedTenantPostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (displayLicensedTenantPreHandler != null)
                    {
                        displayLicensedTenantPreHandler.Invoke(args);
                    }
                }

                string tenant = xInfo.licenseName();
                ret = tenant;
                if (displayLicensedTenantPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(ret);
                    displayLicensedTenantPostHandler.Invoke(args);
                    ret = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourcePath, "Dynamics.AX.Application.DragDropParameters_E2::displayLicensedTenant", 605u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("table:DragDropParameters_E2.displayLicensedTenant", 2, ModelName);
                }
            }

            return ret;
        }

        [System.Diagnostics.DebuggerHiddenAttribute()]
        public virtual DragDropLicenseType_E2 displayLicenseType()
        {
            if (DragDropParameters_E2CoCHelper.displayLicenseTypeList.Count <= 0)
            {
                return this.displayLicenseTypeImplementation();
            }

            System.Collections.Generic.Stack<int> stack = null;
            try
            {
                stack = this.getCocStack("displayLicenseType");
                stack.Push(0);
                return DragDropParameters_E2CoCHelper.nextDisplayLicenseType(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCocStack("displayLicenseType");
                }
            }
        }

        public DragDropLicenseType_E2 displayLicenseTypeImplementation()
        {
            XppPrePostArgs args = null;
            bool inPublisherScope = false;
            DragDropLicenseType_E2 ret;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourcePath, "Dynamics.AX.Application.DragDropParameters_E2::displayLicenseType", 610u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("table:DragDropParameters_E2.displayLicenseType", 2, ModelName);
                if (displayLicenseTypePreHandler != null || displayLicenseTypePostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (displayLicenseTypePreHandler != null)
                    {
                        displayLicenseTypePreHandler.Invoke(args);
                    }
                }

                ret = this.getFunc();
                if (displayLicenseTypePostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(ret);
                    displayLicenseTypePostHandler.Invoke(args);
                    ret = (DragDropLicenseType_E2)CastHelper.ObjectToInt(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourcePath, "Dynamics.AX.Application.DragDropParameters_E2::displayLicenseType", 610u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("table:DragDropParameters_E2.displayLicenseType", 2, ModelName);
                }
            }

            return ret;
        }

        [System.Diagnostics.DebuggerHiddenAttribute()]
        public override bool validateField(int _fieldIdToCheck)
        {
            if (DragDropParameters_E2CoCHelper.validateFieldList.Count <= 0)
            {
                return this.validateFieldImplementation(_fieldIdToCheck);
            }

            System.Collections.Generic.Stack<int> stack = null;
            try
            {
                stack = this.getCocStack("validateField");
                stack.Push(0);
                return DragDropParameters_E2CoCHelper.nextValidateField(this, _fieldIdToCheck);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCocStack("validateField");
                }
            }
        }

        public bool validateFieldImplementation(int _fieldIdToCheck)
        {
            XppPrePostArgs args = null;
            bool inPublisherScope = false;
            bool ret;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourcePath, "Dynamics.AX.Application.DragDropParameters_E2::validateField", 684u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("table:DragDropParameters_E2.validateField", 2, ModelName);
                if (validateFieldPreHandler != null || validateFieldPostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (validateFieldPreHandler != null)
                    {
                        args.addArg("_fieldIdToCheck", _fieldIdToCheck);
                        validateFieldPreHandler.Invoke(args);
                        _fieldIdToCheck = CastHelper.ObjectToInt(args.getArg("_fieldIdToCheck"));
                    }
                }

                bool isFieldValid = false;
                isFieldValid = base.Validatefield(_fieldIdToCheck);
                int fieldId = _fieldIdToCheck;
                if (fieldId == __k_LicenseStr_ID)
                {
                    bool isValid = false;
                    int functionalityType = 0;
                    Microsoft.Dynamics.Ax.Xpp.AxShared.Date expiryDate = PredefinedFunctions.GetNullDate();
                    DragDropHelper_E2.resetLicense();
                    object[] result = this.funcData();
                    isValid = CastHelper.ToBoolean(PredefinedFunctions.qpeek(result, 1));
                    functionalityType = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(result, 2));
                    expiryDate = CastHelper.ObjectToDate(PredefinedFunctions.qpeek(result, 3));
                    if (!isValid)
                    {
                        Global.checkFailed(PredefinedFunctions.strfmt("Invalid License", new object[0]));
                    }
                }
                else if (fieldId == __k_TagAsyncGeneration_E2_ID)
                {
                    DragDropHelper_E2.checkAsyncDocuRef(true);
                }
                else if (fieldId == __k_FollowDocuSecurity_ID)
                {
                    DragDropHelper_E2.checkDocuRefSecurity(true);
                }
                else if (fieldId == __k_TagDynamicGeneration_E2_ID)
                {
                    DragDropHelper_E2.checkDynamicTag(true);
                }
                else if (fieldId == __k_HideHelpLink_ID)
                {
                    DragDropHelper_E2.checkHideHelp(true);
                }
                else if (fieldId == PredefinedFunctions.Fieldname2id(PredefinedFunctions.Tablename2id("DragDropParameters_E2"), "NotesEnableDisable"))
                {
                    FormNoteHelper_E2.checkNotesEnabled(true);
                }
                else if (fieldId == __k_BasicDocuLinks_ID)
                {
                    DragDropHelper_E2.checkDocuLink(true);
                }
                else if (fieldId == __k_CopyPurchaseReq_ID)
                {
                    DragDropHelper_E2.checkpurchReq(true);
                }
                else if (fieldId == __k_CopySalesQuote_ID)
                {
                    DragDropHelper_E2.checkSalesQuote(true);
                }

                ret = isFieldValid;
                if (validateFieldPostHandler != null)
                {
                    args.setArg("_fieldIdToCheck", _fieldIdToCheck);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(ret);
                    validateFieldPostHandler.Invoke(args);
                    ret = CastHelper.ToBoolean(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourcePath, "Dynamics.AX.Application.DragDropParameters_E2::validateField", 684u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("table:DragDropParameters_E2.validateField", 2, ModelName);
                }
            }

            return ret;
        }

        [System.Diagnostics.DebuggerHiddenAttribute()]
        public override void initValue()
        {
            if (DragDropParameters_E2CoCHelper.initValueList.Count <= 0)
            {
                this.initValueImplementation();
                return;
            }

            System.Collections.Generic.Stack<int> stack = null;
            try
            {
                stack = this.getCocStack("initValue");
                stack.Push(0);
                DragDropParameters_E2CoCHelper.nextInitValue(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCocStack("initValue");
                }
            }
        }

        public void initValueImplementation()
        {
            bool inPublisherScope = false;
            XppPrePostArgs args = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourcePath, "Dynamics.AX.Application.DragDropParameters_E2::initValue", 696u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("table:DragDropParameters_E2.initValue", 2, ModelName);
                if (initValuePreHandler != null || initValuePostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (initValuePreHandler != null)
                    {
                        initValuePreHandler.Invoke(args);
                    }
                }

                this.TagCreation = NoYes.Yes;
                this.TagDynamicGeneration_E2 = NoYes.Yes;
                base.Initvalue();
                if (initValuePostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    initValuePostHandler.Invoke(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourcePath, "Dynamics.AX.Application.DragDropParameters_E2::initValue", 696u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("table:DragDropParameters_E2.initValue", 2, ModelName);
                }
            }
        }

        private System.Collections.Generic.Stack<int> getCocStack(string key)
        {
            if (this.cocStacks == null)
            {
                this.cocStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }

            System.Collections.Generic.Stack<int> stack;
            if (this.cocStacks.TryGetValue(key, out stack))
            {
                return stack;
            }

            stack = new System.Collections.Generic.Stack<int>();
            this.cocStacks.Add(key, stack);
            return stack;
        }

        private void removeCocStack(string key)
        {
            this.cocStacks.Remove(key);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> getFindStack()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(Dynamics.AX.Application.DragDropParameters_E2).TypeHandle.Value, 1));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setFindStack(System.Collections.Generic.Stack<int> stack)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(Dynamics.AX.Application.DragDropParameters_E2).TypeHandle.Value, 1), stack);
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal System.Object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.DragDropParameters_E2), this);
            }
        }

        public class DragDropParameters_E2CoCHelper
        {
            public static System.Collections.Generic.List<Dynamics.AX.Application.DragDropParameters_E2.InsertDelegate> insertList = new System.Collections.Generic.List<Dynamics.AX.Application.DragDropParameters_E2.InsertDelegate>(4);

            public static System.Collections.Generic.List<System.Type> insertTypeList = new System.Collections.Generic.List<System.Type>(4);

            public static System.Collections.Generic.List<Dynamics.AX.Application.DragDropParameters_E2.UpdateDelegate> updateList = new System.Collections.Generic.List<Dynamics.AX.Application.DragDropParameters_E2.UpdateDelegate>(4);

            public static System.Collections.Generic.List<System.Type> updateTypeList = new System.Collections.Generic.List<System.Type>(4);

            public static System.Collections.Generic.List<Dynamics.AX.Application.DragDropParameters_E2.LicenseEditDelegate> LicenseEditList = new System.Collections.Generic.List<Dynamics.AX.Application.DragDropParameters_E2.LicenseEditDelegate>(4);

            public static System.Collections.Generic.List<System.Type> LicenseEditTypeList = new System.Collections.Generic.List<System.Type>(4);

            public static System.Collections.Generic.List<Dynamics.AX.Application.DragDropParameters_E2.FindDelegate> findList = new System.Collections.Generic.List<Dynamics.AX.Application.DragDropParameters_E2.FindDelegate>(4);

            public static System.Collections.Generic.List<Dynamics.AX.Application.DragDropParameters_E2.DisplayExpiryDateDelegate> displayExpiryDateList = new System.Collections.Generic.List<Dynamics.AX.Application.DragDropParameters_E2.DisplayExpiryDateDelegate>(4);

            public static System.Collections.Generic.List<System.Type> displayExpiryDateTypeList = new System.Collections.Generic.List<System.Type>(4);

            public static System.Collections.Generic.List<Dynamics.AX.Application.DragDropParameters_E2.DisplayVersionNumberDelegate> displayversionNumberList = new System.Collections.Generic.List<Dynamics.AX.Application.DragDropParameters_E2.DisplayVersionNumberDelegate>(4);

            public static System.Collections.Generic.List<System.Type> displayversionNumberTypeList = new System.Collections.Generic.List<System.Type>(4);

            public static System.Collections.Generic.List<Dynamics.AX.Application.DragDropParameters_E2.DisplayLicensedTenantDelegate> displayLicensedTenantList = new System.Collections.Generic.List<Dynamics.AX.Application.DragDropParameters_E2.DisplayLicensedTenantDelegate>(4);

            public static System.Collections.Generic.List<System.Type> displayLicensedTenantTypeList = new System.Collections.Generic.List<System.Type>(4);

            public static System.Collections.Generic.List<Dynamics.AX.Application.DragDropParameters_E2.DisplayLicenseTypeDelegate> displayLicenseTypeList = new System.Collections.Generic.List<Dynamics.AX.Application.DragDropParameters_E2.DisplayLicenseTypeDelegate>(4);

            public static System.Collections.Generic.List<System.Type> displayLicenseTypeTypeList = new System.Collections.Generic.List<System.Type>(4);

            public static System.Collections.Generic.List<Dynamics.AX.Application.DragDropParameters_E2.ValidateFieldDelegate> validateFieldList = new System.Collections.Generic.List<Dynamics.AX.Application.DragDropParameters_E2.ValidateFieldDelegate>(4);

            public static System.Collections.Generic.List<System.Type> validateFieldTypeList = new System.Collections.Generic.List<System.Type>(4);

            public static System.Collections.Generic.List<Dynamics.AX.Application.DragDropParameters_E2.InitValueDelegate> initValueList = new System.Collections.Generic.List<Dynamics.AX.Application.DragDropParameters_E2.InitValueDelegate>(4);

            public static System.Collections.Generic.List<System.Type> initValueTypeList = new System.Collections.Generic.List<System.Type>(4);

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static void nextInsert(Dynamics.AX.Application.DragDropParameters_E2 _instance)
            {
                System.Collections.Generic.Stack<int> stack = _instance.getCocStack("insert");
                int index;
                if (stack != null && insertList != null && stack.Count != 0 && (index = stack.Peek()) < insertList.Count)
                {
                    while (index < insertTypeList.Count && !(_instance.GetType().Equals(insertTypeList[index]) || _instance.GetType().IsSubclassOf(insertTypeList[index])))
                    {
                        index++;
                    }

                    if (index < insertList.Count)
                    {
                        Dynamics.AX.Application.DragDropParameters_E2.InsertDelegate next = insertList[index];
                        stack.Pop();
                        stack.Push(index + 1);
                        next.Invoke(_instance);
                        return;
                    }

                    stack.Pop();
                    stack.Push(index);
                }

                _instance.insertImplementation();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static void nextUpdate(Dynamics.AX.Application.DragDropParameters_E2 _instance)
            {
                System.Collections.Generic.Stack<int> stack = _instance.getCocStack("update");
                int index;
                if (stack != null && updateList != null && stack.Count != 0 && (index = stack.Peek()) < updateList.Count)
                {
                    while (index < updateTypeList.Count && !(_instance.GetType().Equals(updateTypeList[index]) || _instance.GetType().IsSubclassOf(updateTypeList[index])))
                    {
                        index++;
                    }

                    if (index < updateList.Count)
                    {
                        Dynamics.AX.Application.DragDropParameters_E2.UpdateDelegate next = updateList[index];
                        stack.Pop();
                        stack.Push(index + 1);
                        next.Invoke(_instance);
                        return;
                    }

                    stack.Pop();
                    stack.Push(index);
                }

                _instance.updateImplementation();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static string nextLicenseEdit(Dynamics.AX.Application.DragDropParameters_E2 _instance, bool _set, string value)
            {
                System.Collections.Generic.Stack<int> stack = _instance.getCocStack("LicenseEdit");
                int index;
                if (stack != null && LicenseEditList != null && stack.Count != 0 && (index = stack.Peek()) < LicenseEditList.Count)
                {
                    while (index < LicenseEditTypeList.Count && !(_instance.GetType().Equals(LicenseEditTypeList[index]) || _instance.GetType().IsSubclassOf(LicenseEditTypeList[index])))
                    {
                        index++;
                    }

                    if (index < LicenseEditList.Count)
                    {
                        Dynamics.AX.Application.DragDropParameters_E2.LicenseEditDelegate next = LicenseEditList[index];
                        stack.Pop();
                        stack.Push(index + 1);
                        return next.Invoke(_instance, _set, value);
                    }

                    stack.Pop();
                    stack.Push(index);
                }

                return _instance.licenseEditImplementation(_set, value);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static Dynamics.AX.Application.DragDropParameters_E2 nextFind(Dynamics.AX.Application.DragDropParameters_E2 _instance, bool _forupdate, bool forupdateDefaulted)
            {
                System.Collections.Generic.Stack<int> stack = Dynamics.AX.Application.DragDropParameters_E2.getFindStack();
                int index;
                if (stack != null && findList != null && stack.Count != 0 && (index = stack.Peek()) < findList.Count)
                {
                    Dynamics.AX.Application.DragDropParameters_E2.FindDelegate next = findList[index];
                    stack.Pop();
                    stack.Push(index + 1);
                    return next.Invoke(_forupdate);
                }

                return Dynamics.AX.Application.DragDropParameters_E2.findImplementation(_forupdate, forupdateDefaulted);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static Microsoft.Dynamics.Ax.Xpp.AxShared.Date nextDisplayExpiryDate(Dynamics.AX.Application.DragDropParameters_E2 _instance)
            {
                System.Collections.Generic.Stack<int> stack = _instance.getCocStack("displayExpiryDate");
                int index;
                if (stack != null && displayExpiryDateList != null && stack.Count != 0 && (index = stack.Peek()) < displayExpiryDateList.Count)
                {
                    while (index < displayExpiryDateTypeList.Count && !(_instance.GetType().Equals(displayExpiryDateTypeList[index]) || _instance.GetType().IsSubclassOf(displayExpiryDateTypeList[index])))
                    {
                        index++;
                    }

                    if (index < displayExpiryDateList.Count)
                    {
                        Dynamics.AX.Application.DragDropParameters_E2.DisplayExpiryDateDelegate next = displayExpiryDateList[index];
                        stack.Pop();
                        stack.Push(index + 1);
                        return next.Invoke(_instance);
                    }

                    stack.Pop();
                    stack.Push(index);
                }

                return _instance.displayExpiryDateImplementation();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static string nextDisplayVersionNumber(Dynamics.AX.Application.DragDropParameters_E2 _instance)
            {
                System.Collections.Generic.Stack<int> stack = _instance.getCocStack("displayversionNumber");
                int index;
                if (stack != null && displayversionNumberList != null && stack.Count != 0 && (index = stack.Peek()) < displayversionNumberList.Count)
                {
                    while (index < displayversionNumberTypeList.Count && !(_instance.GetType().Equals(displayversionNumberTypeList[index]) || _instance.GetType().IsSubclassOf(displayversionNumberTypeList[index])))
                    {
                        index++;
                    }

                    if (index < displayversionNumberList.Count)
                    {
                        Dynamics.AX.Application.DragDropParameters_E2.DisplayVersionNumberDelegate next = displayversionNumberList[index];
                        stack.Pop();
                        stack.Push(index + 1);
                        return next.Invoke(_instance);
                    }

                    stack.Pop();
                    stack.Push(index);
                }

                return _instance.displayVersionNumberImplementation();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static string nextDisplayLicensedTenant(Dynamics.AX.Application.DragDropParameters_E2 _instance)
            {
                System.Collections.Generic.Stack<int> stack = _instance.getCocStack("displayLicensedTenant");
                int index;
                if (stack != null && displayLicensedTenantList != null && stack.Count != 0 && (index = stack.Peek()) < displayLicensedTenantList.Count)
                {
                    while (index < displayLicensedTenantTypeList.Count && !(_instance.GetType().Equals(displayLicensedTenantTypeList[index]) || _instance.GetType().IsSubclassOf(displayLicensedTenantTypeList[index])))
                    {
                        index++;
                    }

                    if (index < displayLicensedTenantList.Count)
                    {
                        Dynamics.AX.Application.DragDropParameters_E2.DisplayLicensedTenantDelegate next = displayLicensedTenantList[index];
                        stack.Pop();
                        stack.Push(index + 1);
                        return next.Invoke(_instance);
                    }

                    stack.Pop();
                    stack.Push(index);
                }

                return _instance.displayLicensedTenantImplementation();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static Dynamics.AX.Application.DragDropLicenseType_E2 nextDisplayLicenseType(Dynamics.AX.Application.DragDropParameters_E2 _instance)
            {
                System.Collections.Generic.Stack<int> stack = _instance.getCocStack("displayLicenseType");
                int index;
                if (stack != null && displayLicenseTypeList != null && stack.Count != 0 && (index = stack.Peek()) < displayLicenseTypeList.Count)
                {
                    while (index < displayLicenseTypeTypeList.Count && !(_instance.GetType().Equals(displayLicenseTypeTypeList[index]) || _instance.GetType().IsSubclassOf(displayLicenseTypeTypeList[index])))
                    {
                        index++;
                    }

                    if (index < displayLicenseTypeList.Count)
                    {
                        Dynamics.AX.Application.DragDropParameters_E2.DisplayLicenseTypeDelegate next = displayLicenseTypeList[index];
                        stack.Pop();
                        stack.Push(index + 1);
                        return next.Invoke(_instance);
                    }

                    stack.Pop();
                    stack.Push(index);
                }

                return _instance.displayLicenseTypeImplementation();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static bool nextValidateField(Dynamics.AX.Application.DragDropParameters_E2 _instance, int _fieldIdToCheck)
            {
                System.Collections.Generic.Stack<int> stack = _instance.getCocStack("validateField");
                int index;
                if (stack != null && validateFieldList != null && stack.Count != 0 && (index = stack.Peek()) < validateFieldList.Count)
                {
                    while (index < validateFieldTypeList.Count && !(_instance.GetType().Equals(validateFieldTypeList[index]) || _instance.GetType().IsSubclassOf(validateFieldTypeList[index])))
                    {
                        index++;
                    }

                    if (index < validateFieldList.Count)
                    {
                        Dynamics.AX.Application.DragDropParameters_E2.ValidateFieldDelegate next = validateFieldList[index];
                        stack.Pop();
                        stack.Push(index + 1);
                        return next.Invoke(_instance, _fieldIdToCheck);
                    }

                    stack.Pop();
                    stack.Push(index);
                }

                return _instance.validateFieldImplementation(_fieldIdToCheck);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static void nextInitValue(Dynamics.AX.Application.DragDropParameters_E2 _instance)
            {
                System.Collections.Generic.Stack<int> stack = _instance.getCocStack("initValue");
                int index;
                if (stack != null && initValueList != null && stack.Count != 0 && (index = stack.Peek()) < initValueList.Count)
                {
                    while (index < initValueTypeList.Count && !(_instance.GetType().Equals(initValueTypeList[index]) || _instance.GetType().IsSubclassOf(initValueTypeList[index])))
                    {
                        index++;
                    }

                    if (index < initValueList.Count)
                    {
                        Dynamics.AX.Application.DragDropParameters_E2.InitValueDelegate next = initValueList[index];
                        stack.Pop();
                        stack.Push(index + 1);
                        next.Invoke(_instance);
                        return;
                    }

                    stack.Pop();
                    stack.Push(index);
                }

                _instance.initValueImplementation();
            }
        }

        private sealed class FuncDataState
        {
            public bool _newVal;

            public bool _verbose;

            public Dynamics.AX.Application.DragDropLicenseType_E2 licType;

            public bool checkedType;

            public Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache sgoc;

            public object[] cacheResult;

            public string sCacheGroup;

            public int functionalityType;

            public bool isValid;

            public Microsoft.Dynamics.Ax.Xpp.AxShared.Date dateOfExpiry;

            public Microsoft.Dynamics.Ax.Xpp.List licenseCodes;

            public Microsoft.Dynamics.Ax.Xpp.ListEnumerator le;

            public object[] codes;

            public string domain;

            public string section1;

            public string section2;

            public string section3;

            public string section4;

            public string dateDay;

            public string dateMth;

            public string dateYr;

            public string tenantLen;

            public string cr1;

            public string cr2;

            public string cr3;

            public string cr4;

            public string date1;

            public string date2;

            public string date3;

            public string date4;

            public string cs1;

            public string cs2;

            public string cs3;

            public string cs4;

            public string tenantId;

            public Microsoft.Dynamics.Ax.Xpp.List tenantSplit;

            public Microsoft.Dynamics.Ax.Xpp.ListEnumerator te;

            public string subtenant;

            public string tc1;

            public string tc2;

            public string tc3;

            public string tc4;

            public string ub1;

            public string ub2;

            public string ub3;

            public string ub4;

            public string ten1;

            public string ten2;

            public string ten3;

            public string ten4;

            public int dayofdate;

            public int mthofdate;

            public int yearofdate;

            public int lengthoftenant;

            public int code1;

            public int code2;

            public int code3;

            public int code4;

            public int d1;

            public int d2;

            public int d3;

            public int d4;

            public string date_1;

            public string date_2;

            public string date_3;

            public string date_4;

            public string funstr;

            public Dynamics.AX.Application.DragDropParameters_E2 record;

            public bool newValDefaulted;

            public bool verboseDefaulted;

            public FuncDataState(Dynamics.AX.Application.DragDropParameters_E2 record)
            {
                this.record = record;
            }

            public object[] invalidLicense()
            {
                if (this._newVal)
                {
                    TagDefinition_E2.createTagFromRecord(this.record, PredefinedFunctions.@remove(this.record.LicenseStr, "-"));
                    DocuRef docuRef = new DocuRef();
                    ((Microsoft.Dynamics.Ax.Xpp.Common)docuRef).Find(docuRef.__tablehandle());
                    ((Microsoft.Dynamics.Ax.Xpp.Common)docuRef).ForUpdate();
                    binNode docuRecIdNode = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefRecId_ID), new valueNode(this.record.RecId), 18);
                    binNode docuTableIdNode = PredefinedFunctions.newBinNode(docuRecIdNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefTableId_ID), new valueNode(DragDropParameters_E2.__k_DragDropParameters_E2Id), 18), 13);
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(docuTableIdNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefCompanyId_ID), new valueNode("dat"), 18), 13), docuRef);
                    ((Microsoft.Dynamics.Ax.Xpp.Common)docuRef).EndFind();
                    docuRef.RefRecId = this.record.RecId;
                    docuRef.RefTableId = DragDropParameters_E2.__k_DragDropParameters_E2Id;
                    docuRef.RefCompanyId = EdtHelper.GetEdtStringTruncated("dat", "SelectableDataArea");
                    docuRef.ValueRecId = PlusHelper.Plus(docuRef.ValueRecId, 1);
                    ((Microsoft.Dynamics.Ax.Xpp.Common)docuRef).Write();

                    SysConfig sysConfig = new SysConfig();
                    PredefinedFunctions.ttsbegin();
                    ((Microsoft.Dynamics.Ax.Xpp.Common)sysConfig).Find(((Microsoft.Dynamics.Ax.Xpp.Common)sysConfig).__tablehandle());
                    ((Microsoft.Dynamics.Ax.Xpp.Common)sysConfig).ForUpdate();
                    binNode configTypeNode = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(sysConfig, SysConfig.__k_configType_ID), new valueNode(UsageConfigType), 18);
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(configTypeNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(sysConfig, SysConfig.__k_id_ID), new valueNode(2222), 18), 13), sysConfig);
                    ((Microsoft.Dynamics.Ax.Xpp.Common)sysConfig).EndFind();
                    sysConfig.configType = (ConfigType)UsageConfigType;
                    sysConfig.id = 2222;
                    sysConfig.value = xInfo.licenseName();
                    sysConfig.userCount = sysConfig.userCount + 1;
                    ((Microsoft.Dynamics.Ax.Xpp.Common)sysConfig).Write();
                    PredefinedFunctions.ttscommit();
                }

                int code1 = 0;
                int code2 = 0;
                Microsoft.Dynamics.Ax.Xpp.AxShared.Date date1 = Global.dateNull();
                object[] container = new object[3];
                PredefinedFunctions.AddToContainer(date1, 2, container);
                PredefinedFunctions.AddToContainer(code2, 1, container);
                PredefinedFunctions.AddToContainer(code1 != 0, 0, container);
                return container;
            }

            public Dynamics.AX.Application.DragDropLicenseType_E2 getLicenseType()
            {
                if (this.checkedType)
                {
                    return this.licType;
                }

                if (!Global.isSystemAdministrator())
                {
                    this.licType = DragDropParameters_E2.find().DragDropLicenseType;
                    this.checkedType = true;
                    return this.licType;
                }

                Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime lastCheck = DragDropParameters_E2.find().DDLicType;
                Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime checkLimit = DateTimeUtil.addHours(DateTimeUtil.getSystemDateTime(), -8);
                if (TrueFalseHelper.TrueFalse(lastCheck) && GreaterThanHelper.GreaterThan(lastCheck, checkLimit))
                {
                    this.licType = DragDropParameters_E2.find().DragDropLicenseType;
                    this.checkedType = true;
                    return this.licType;
                }

                TagDefinition_E2 tagDefinition = new TagDefinition_E2();
                tagDefinition.Find(tagDefinition.__tablehandle());
                FieldList tagFields = new FieldList();
                tagFields.Add(PredefinedFunctions.Fieldname2id(tagDefinition.__tablehandle(), "RecId"), 121);
                tagDefinition.AggregationList(tagFields);
                binNode tagRecIdNode = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagDefinition, TagDefinition_E2.__k_RefRecId_ID), new valueNode(this.record.RecId), 18);
                binNode tagTableIdNode = PredefinedFunctions.newBinNode(tagRecIdNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagDefinition, TagDefinition_E2.__k_RefTableId_ID), new valueNode(DragDropParameters_E2.__k_DragDropParameters_E2Id), 18), 13);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(tagTableIdNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagDefinition, TagDefinition_E2.__k_RefCompanyId_ID), new valueNode(this.record.dataAreaId), 18), 13), tagDefinition);
                tagDefinition.EndFind();
                if (GreaterThanHelper.GreaterThan(tagDefinition.RecId, 10))
                {
                    return DragDropLicenseType_E2.Blocked;
                }

                if (GreaterThanHelper.GreaterThan(tagDefinition.RecId, 5))
                {
                    return DragDropLicenseType_E2.Warning;
                }

                DocuRef docuRef = new DocuRef();
                ((Microsoft.Dynamics.Ax.Xpp.Common)docuRef).Find(docuRef.__tablehandle());
                FieldList docuFields = new FieldList();
                docuFields.Add(DocuRef.__k_ValueRecId_ID, 0);
                ((Microsoft.Dynamics.Ax.Xpp.Common)docuRef).AggregationList(docuFields);
                binNode docuRecIdNode = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefRecId_ID), new valueNode(this.record.RecId), 18);
                binNode docuTableIdNode = PredefinedFunctions.newBinNode(docuRecIdNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefTableId_ID), new valueNode(DragDropParameters_E2.__k_DragDropParameters_E2Id), 18), 13);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(docuTableIdNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefCompanyId_ID), new valueNode("dat"), 18), 13), docuRef);
                ((Microsoft.Dynamics.Ax.Xpp.Common)docuRef).EndFind();
                if (GreaterThanHelper.GreaterThan(docuRef.ValueRecId, 10))
                {
                    return DragDropLicenseType_E2.Blocked;
                }

                if (GreaterThanHelper.GreaterThan(docuRef.ValueRecId, 5))
                {
                    return DragDropLicenseType_E2.Warning;
                }

                SysConfig sysConfig = new SysConfig();
                ((Microsoft.Dynamics.Ax.Xpp.Common)sysConfig).Find(((Microsoft.Dynamics.Ax.Xpp.Common)sysConfig).__tablehandle());
                FieldList configFields = new FieldList();
                configFields.Add(SysConfig.__k_userCount_ID, 0);
                ((Microsoft.Dynamics.Ax.Xpp.Common)sysConfig).AggregationList(configFields);
                binNode configTypeNode = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(sysConfig, SysConfig.__k_configType_ID), new valueNode(UsageConfigType), 18);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(configTypeNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(sysConfig, SysConfig.__k_id_ID), new valueNode(2222), 18), 13), sysConfig);
                ((Microsoft.Dynamics.Ax.Xpp.Common)sysConfig).EndFind();
                if (sysConfig.userCount > 10)
                {
                    return DragDropLicenseType_E2.Blocked;
                }

                if (sysConfig.userCount > 5)
                {
                    return DragDropLicenseType_E2.Warning;
                }

                if (!TrueFalseHelper.TrueFalse(lastCheck) || LessThanHelper.LessThan(lastCheck, checkLimit))
                {
                    SysInfologLevel infologLevel = ((Info)XppObjectBase.GetInfologVar()).infologLevel();
                    int retryCount = PredefinedFunctions.SwapOutRetryCount();
                    System.IntPtr tryHandle;
                    int tryStart = PredefinedFunctions.TryStart(out tryHandle);
                    int savedTryLevel = 0;
                    try
                    {
                        savedTryLevel = PredefinedFunctions.TryBlockLevelCount();
                        try
                        {
                            PredefinedFunctions.EnterTryBlock();
                            PredefinedFunctions.ttsbegin();
                            DragDropParameters_E2 parameters = DragDropParameters_E2.find(true);
                            if (TrueFalseHelper.TrueFalse(parameters.RecId))
                            {
                                parameters.DragDropLicenseType = DragDropLicenseType_E2.None;
                                parameters.DDLicType = DateTimeUtil.getSystemDateTime();
                                parameters.doUpdate();
                            }

                            PredefinedFunctions.ttscommit();
                        }
                        catch (System.Exception exception)
                        {
                            PredefinedFunctions.SetTryBlockLevelCount(savedTryLevel);
                            CLRInterop.setCLRException(exception);
                            PredefinedFunctions.ttsabort();
                            if (tryStart != 0)
                            {
                                throw;
                            }

                            ((Info)XppObjectBase.GetInfologVar()).setInfoLogLevel(infologLevel);
                        }
                    }
                    finally
                    {
                        PredefinedFunctions.delprefix(tryHandle);
                        PredefinedFunctions.SetTryBlockLevelCount(savedTryLevel);
                        PredefinedFunctions.ReplaceRetryCount(retryCount);
                    }
                }

                this.checkedType = true;
                return DragDropLicenseType_E2.None;
            }

            public void resetLicenseUsage()
            {
                PredefinedFunctions.ttsbegin();
                DragDropParameters_E2 parameters = DragDropParameters_E2.find(true);
                if (TrueFalseHelper.TrueFalse(parameters.RecId))
                {
                    parameters.DragDropLicenseType = DragDropLicenseType_E2.None;
                    parameters.DDLicType = DateTimeUtil.getSystemDateTime();
                    parameters.doUpdate();
                }

                PredefinedFunctions.ttscommit();
                PredefinedFunctions.ttsbegin();
                TagDefinition_E2 tagDefinition = new TagDefinition_E2();
                tagDefinition.skipDataMethods(true);
                tagDefinition.skipDeleteMethod(true);
                tagDefinition.Find(tagDefinition.__tablehandle());
                binNode tagRecIdNode = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagDefinition, TagDefinition_E2.__k_RefRecId_ID), new valueNode(this.record.RecId), 18);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(tagRecIdNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagDefinition, TagDefinition_E2.__k_RefTableId_ID), new valueNode(DragDropParameters_E2.__k_DragDropParameters_E2Id), 18), 13), tagDefinition);
                tagDefinition.DeleteAll();

                DocuRef docuRef = new DocuRef();
                ((Microsoft.Dynamics.Ax.Xpp.Common)docuRef).skipDataMethods(true);
                ((Microsoft.Dynamics.Ax.Xpp.Common)docuRef).UpdateStart();
                PredefinedFunctions.Where(new valueNode(0), docuRef);
                ((Microsoft.Dynamics.Ax.Xpp.Common)docuRef).UpdateField(DocuRef.__k_ValueRecId_ID);
                binNode docuRecIdNode = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefRecId_ID), new valueNode(this.record.RecId), 18);
                binNode docuTableIdNode = PredefinedFunctions.newBinNode(docuRecIdNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefTableId_ID), new valueNode(DragDropParameters_E2.__k_DragDropParameters_E2Id), 18), 13);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(docuTableIdNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefCompanyId_ID), new valueNode("dat"), 18), 13), docuRef);
                ((Microsoft.Dynamics.Ax.Xpp.Common)docuRef).UpdateAll();

                SysConfig sysConfig = new SysConfig();
                ((Microsoft.Dynamics.Ax.Xpp.Common)sysConfig).skipDataMethods(true);
                ((Microsoft.Dynamics.Ax.Xpp.Common)sysConfig).UpdateStart();
                PredefinedFunctions.Where(new valueNode(0), sysConfig);
                ((Microsoft.Dynamics.Ax.Xpp.Common)sysConfig).UpdateField(SysConfig.__k_userCount_ID);
                binNode configTypeNode = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(sysConfig, SysConfig.__k_configType_ID), new valueNode(UsageConfigType), 18);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(configTypeNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(sysConfig, SysConfig.__k_id_ID), new valueNode(2222), 18), 13), sysConfig);
                ((Microsoft.Dynamics.Ax.Xpp.Common)sysConfig).UpdateAll();
                PredefinedFunctions.ttscommit();
            }
        }

        private sealed class GetFuncState
        {
            public bool _licenseOnly;

            public bool isValid;

            public int functionalityType;

            public Microsoft.Dynamics.Ax.Xpp.AxShared.Date expiryDate;

            public Dynamics.AX.Application.DragDropParameters_E2 record;

            public bool licenseOnlyDefaulted;

            public GetFuncState(Dynamics.AX.Application.DragDropParameters_E2 record)
            {
                this.record = record;
            }

            public void setBlocked(bool _blocked, [DefaultParameterValue(true)] bool blockedDefaulted)
            {
                if (blockedDefaulted)
                {
                    _blocked = true;
                }

                if (!Global.isSystemAdministrator())
                {
                    return;
                }

                Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache sgoc = null;
                object[] cacheResult = Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull;
                string sCacheGroup = "_ddBlocked";
                sgoc = new Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache();
                object[] findKey = new object[2];
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack("isBlocked"), 1, findKey);
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(sCacheGroup), 0, findKey);
                cacheResult = sgoc.find("ddBlocked", findKey);
                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(cacheResult))
                {
                    object[] removeKey = new object[2];
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack("isBlocked"), 1, removeKey);
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(sCacheGroup), 0, removeKey);
                    sgoc.@remove("ddBlocked", removeKey);
                }

                object[] blockedValue = new object[1];
                bool _blocked1 = _blocked;
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(_blocked1, 0, blockedValue);
                cacheResult = blockedValue;
                object[] insertKey = new object[2];
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack("isBlocked"), 1, insertKey);
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(sCacheGroup), 0, insertKey);
                sgoc.insert("ddBlocked", insertKey, cacheResult);
            }

            public void updateBlocked()
            {
                bool _blocked = false;
                this.setBlocked(_blocked, true);
            }

            public void updateBlocked(bool _blocked)
            {
                this.setBlocked(_blocked, false);
            }
        }

        public class DragDropParameters_E2DebuggerProxy
        {
            private Dynamics.AX.Application.DragDropParameters_E2 debuggedObject;

            public DragDropParameters_E2DebuggerProxy(Dynamics.AX.Application.DragDropParameters_E2 debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public int? Key
            {
                get
                {
                    return (int?)this.debuggedObject.GetDebuggerDisplay("Key");
                }

                set
                {
                    this.debuggedObject.SetNullableFieldValue("Key", value);
                }
            }

            public string DocuTypeId
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("DocuTypeId");
                }

                set
                {
                    this.debuggedObject.SetNullableFieldValue("DocuTypeId", value);
                }
            }

            public int? FunctionalityType
            {
                get
                {
                    return (int?)this.debuggedObject.GetDebuggerDisplay("FunctionalityType");
                }

                set
                {
                    this.debuggedObject.SetNullableFieldValue("FunctionalityType", value);
                }
            }

            public Dynamics.AX.Application.DragDropExpanded_E2? DragDropExpanded
            {
                get
                {
                    object tmp = this.debuggedObject.GetDebuggerDisplay("DragDropExpanded");
                    Dynamics.AX.Application.DragDropExpanded_E2? ret;
                    ret = tmp != null? (Dynamics.AX.Application.DragDropExpanded_E2)((int)tmp):(Dynamics.AX.Application.DragDropExpanded_E2?)null;
                    return ret;
                }

                set
                {
                    this.debuggedObject.SetNullableFieldValue("DragDropExpanded", value);
                }
            }

            public object[] License
            {
                get
                {
                    return (object[])this.debuggedObject.GetDebuggerDisplay("License");
                }

                set
                {
                    this.debuggedObject.SetNullableFieldValue("License", value);
                }
            }

            public string LicenseStr
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("LicenseStr");
                }

                set
                {
                    this.debuggedObject.SetNullableFieldValue("LicenseStr", value);
                }
            }

            public Dynamics.AX.Application.DragDropFunctionalityType_E2? DragDropFunctionality
            {
                get
                {
                    object tmp = this.debuggedObject.GetDebuggerDisplay("DragDropFunctionality");
                    Dynamics.AX.Application.DragDropFunctionalityType_E2? ret;
                    ret = tmp != null? (Dynamics.AX.Application.DragDropFunctionalityType_E2)((int)tmp):(Dynamics.AX.Application.DragDropFunctionalityType_E2?)null;
                    return ret;
                }

                set
                {
                    this.debuggedObject.SetNullableFieldValue("DragDropFunctionality", value);
                }
            }

            public Microsoft.Dynamics.Ax.Xpp.NoYes? TagDynamicGeneration_E2
            {
                get
                {
                    object tmp = this.debuggedObject.GetDebuggerDisplay("TagDynamicGeneration_E2");
                    Microsoft.Dynamics.Ax.Xpp.NoYes? ret;
                    ret = tmp != null? (Microsoft.Dynamics.Ax.Xpp.NoYes)((int)tmp):(Microsoft.Dynamics.Ax.Xpp.NoYes?)null;
                    return ret;
                }

                set
                {
                    this.debuggedObject.SetNullableFieldValue("TagDynamicGeneration_E2", value);
                }
            }

            public Microsoft.Dynamics.Ax.Xpp.NoYes? TagCreation
            {
                get
                {
                    object tmp = this.debuggedObject.GetDebuggerDisplay("TagCreation");
                    Microsoft.Dynamics.Ax.Xpp.NoYes? ret;
                    ret = tmp != null? (Microsoft.Dynamics.Ax.Xpp.NoYes)((int)tmp):(Microsoft.Dynamics.Ax.Xpp.NoYes?)null;
                    return ret;
                }

                set
                {
                    this.debuggedObject.SetNullableFieldValue("TagCreation", value);
                }
            }

            public Microsoft.Dynamics.Ax.Xpp.NoYes? DocumentTypeSelection
            {
                get
                {
                    object tmp = this.debuggedObject.GetDebuggerDisplay("DocumentTypeSelection");
                    Microsoft.Dynamics.Ax.Xpp.NoYes? ret;
                    ret = tmp != null? (Microsoft.Dynamics.Ax.Xpp.NoYes)((int)tmp):(Microsoft.Dynamics.Ax.Xpp.NoYes?)null;
                    return ret;
                }

                set
                {
                    this.debuggedObject.SetNullableFieldValue("DocumentTypeSelection", value);
                }
            }

            public Microsoft.Dynamics.Ax.Xpp.NoYes? ImageThumbs
            {
                get
                {
                    object tmp = this.debuggedObject.GetDebuggerDisplay("ImageThumbs");
                    Microsoft.Dynamics.Ax.Xpp.NoYes? ret;
                    ret = tmp != null? (Microsoft.Dynamics.Ax.Xpp.NoYes)((int)tmp):(Microsoft.Dynamics.Ax.Xpp.NoYes?)null;
                    return ret;
                }

                set
                {
                    this.debuggedObject.SetNullableFieldValue("ImageThumbs", value);
                }
            }

            public Microsoft.Dynamics.Ax.Xpp.NoYes? FollowDocuSecurity
            {
                get
                {
                    object tmp = this.debuggedObject.GetDebuggerDisplay("FollowDocuSecurity");
                    Microsoft.Dynamics.Ax.Xpp.NoYes? ret;
                    ret = tmp != null? (Microsoft.Dynamics.Ax.Xpp.NoYes)((int)tmp):(Microsoft.Dynamics.Ax.Xpp.NoYes?)null;
                    return ret;
                }

                set
                {
                    this.debuggedObject.SetNullableFieldValue("FollowDocuSecurity", value);
                }
            }

            public Microsoft.Dynamics.Ax.Xpp.NoYes? TagAsyncGeneration_E2
            {
                get
                {
                    object tmp = this.debuggedObject.GetDebuggerDisplay("TagAsyncGeneration_E2");
                    Microsoft.Dynamics.Ax.Xpp.NoYes? ret;
                    ret = tmp != null? (Microsoft.Dynamics.Ax.Xpp.NoYes)((int)tmp):(Microsoft.Dynamics.Ax.Xpp.NoYes?)null;
                    return ret;
                }

                set
                {
                    this.debuggedObject.SetNullableFieldValue("TagAsyncGeneration_E2", value);
                }
            }

            public Microsoft.Dynamics.Ax.Xpp.NoYes? DragDropColumn
            {
                get
                {
                    object tmp = this.debuggedObject.GetDebuggerDisplay("DragDropColumn");
                    Microsoft.Dynamics.Ax.Xpp.NoYes? ret;
                    ret = tmp != null? (Microsoft.Dynamics.Ax.Xpp.NoYes)((int)tmp):(Microsoft.Dynamics.Ax.Xpp.NoYes?)null;
                    return ret;
                }

                set
                {
                    this.debuggedObject.SetNullableFieldValue("DragDropColumn", value);
                }
            }

            public Microsoft.Dynamics.Ax.Xpp.NoYes? HideHelpLink
            {
                get
                {
                    object tmp = this.debuggedObject.GetDebuggerDisplay("HideHelpLink");
                    Microsoft.Dynamics.Ax.Xpp.NoYes? ret;
                    ret = tmp != null? (Microsoft.Dynamics.Ax.Xpp.NoYes)((int)tmp):(Microsoft.Dynamics.Ax.Xpp.NoYes?)null;
                    return ret;
                }

                set
                {
                    this.debuggedObject.SetNullableFieldValue("HideHelpLink", value);
                }
            }

            public Microsoft.Dynamics.Ax.Xpp.NoYes? BasicDocuLinks
            {
                get
                {
                    object tmp = this.debuggedObject.GetDebuggerDisplay("BasicDocuLinks");
                    Microsoft.Dynamics.Ax.Xpp.NoYes? ret;
                    ret = tmp != null? (Microsoft.Dynamics.Ax.Xpp.NoYes)((int)tmp):(Microsoft.Dynamics.Ax.Xpp.NoYes?)null;
                    return ret;
                }

                set
                {
                    this.debuggedObject.SetNullableFieldValue("BasicDocuLinks", value);
                }
            }

            public Microsoft.Dynamics.Ax.Xpp.NoYes? CopyPurchaseReq
            {
                get
                {
                    object tmp = this.debuggedObject.GetDebuggerDisplay("CopyPurchaseReq");
                    Microsoft.Dynamics.Ax.Xpp.NoYes? ret;
                    ret = tmp != null? (Microsoft.Dynamics.Ax.Xpp.NoYes)((int)tmp):(Microsoft.Dynamics.Ax.Xpp.NoYes?)null;
                    return ret;
                }

                set
                {
                    this.debuggedObject.SetNullableFieldValue("CopyPurchaseReq", value);
                }
            }

            public Microsoft.Dynamics.Ax.Xpp.NoYes? CopySalesQuote
            {
                get
                {
                    object tmp = this.debuggedObject.GetDebuggerDisplay("CopySalesQuote");
                    Microsoft.Dynamics.Ax.Xpp.NoYes? ret;
                    ret = tmp != null? (Microsoft.Dynamics.Ax.Xpp.NoYes)((int)tmp):(Microsoft.Dynamics.Ax.Xpp.NoYes?)null;
                    return ret;
                }

                set
                {
                    this.debuggedObject.SetNullableFieldValue("CopySalesQuote", value);
                }
            }

            public Microsoft.Dynamics.Ax.Xpp.NoYes? TagDuringBatch
            {
                get
                {
                    object tmp = this.debuggedObject.GetDebuggerDisplay("TagDuringBatch");
                    Microsoft.Dynamics.Ax.Xpp.NoYes? ret;
                    ret = tmp != null? (Microsoft.Dynamics.Ax.Xpp.NoYes)((int)tmp):(Microsoft.Dynamics.Ax.Xpp.NoYes?)null;
                    return ret;
                }

                set
                {
                    this.debuggedObject.SetNullableFieldValue("TagDuringBatch", value);
                }
            }

            public Microsoft.Dynamics.Ax.Xpp.NoYes? TagSetupDisable
            {
                get
                {
                    object tmp = this.debuggedObject.GetDebuggerDisplay("TagSetupDisable");
                    Microsoft.Dynamics.Ax.Xpp.NoYes? ret;
                    ret = tmp != null? (Microsoft.Dynamics.Ax.Xpp.NoYes)((int)tmp):(Microsoft.Dynamics.Ax.Xpp.NoYes?)null;
                    return ret;
                }

                set
                {
                    this.debuggedObject.SetNullableFieldValue("TagSetupDisable", value);
                }
            }

            public Microsoft.Dynamics.Ax.Xpp.NoYes? UseTagQueue
            {
                get
                {
                    object tmp = this.debuggedObject.GetDebuggerDisplay("UseTagQueue");
                    Microsoft.Dynamics.Ax.Xpp.NoYes? ret;
                    ret = tmp != null? (Microsoft.Dynamics.Ax.Xpp.NoYes)((int)tmp):(Microsoft.Dynamics.Ax.Xpp.NoYes?)null;
                    return ret;
                }

                set
                {
                    this.debuggedObject.SetNullableFieldValue("UseTagQueue", value);
                }
            }

            public Microsoft.Dynamics.Ax.Xpp.NoYes? DocumentRestrictionSelection
            {
                get
                {
                    object tmp = this.debuggedObject.GetDebuggerDisplay("DocumentRestrictionSelection");
                    Microsoft.Dynamics.Ax.Xpp.NoYes? ret;
                    ret = tmp != null? (Microsoft.Dynamics.Ax.Xpp.NoYes)((int)tmp):(Microsoft.Dynamics.Ax.Xpp.NoYes?)null;
                    return ret;
                }

                set
                {
                    this.debuggedObject.SetNullableFieldValue("DocumentRestrictionSelection", value);
                }
            }

            public Microsoft.Dynamics.Ax.Xpp.NoYes? DisableCache
            {
                get
                {
                    object tmp = this.debuggedObject.GetDebuggerDisplay("DisableCache");
                    Microsoft.Dynamics.Ax.Xpp.NoYes? ret;
                    ret = tmp != null? (Microsoft.Dynamics.Ax.Xpp.NoYes)((int)tmp):(Microsoft.Dynamics.Ax.Xpp.NoYes?)null;
                    return ret;
                }

                set
                {
                    this.debuggedObject.SetNullableFieldValue("DisableCache", value);
                }
            }

            public Dynamics.AX.Application.DragDropLicenseType_E2? DragDropLicenseType
            {
                get
                {
                    object tmp = this.debuggedObject.GetDebuggerDisplay("DragDropLicenseType");
                    Dynamics.AX.Application.DragDropLicenseType_E2? ret;
                    ret = tmp != null? (Dynamics.AX.Application.DragDropLicenseType_E2)((int)tmp):(Dynamics.AX.Application.DragDropLicenseType_E2?)null;
                    return ret;
                }

                set
                {
                    this.debuggedObject.SetNullableFieldValue("DragDropLicenseType", value);
                }
            }

            public Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime? DDLicType
            {
                get
                {
                    return (Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime?)this.debuggedObject.GetDebuggerDisplay("DDLicType");
                }

                set
                {
                    this.debuggedObject.SetNullableFieldValue("DDLicType", value);
                }
            }

            public Microsoft.Dynamics.Ax.Xpp.NoYes? ShowRecordIdentifiers
            {
                get
                {
                    object tmp = this.debuggedObject.GetDebuggerDisplay("ShowRecordIdentifiers");
                    Microsoft.Dynamics.Ax.Xpp.NoYes? ret;
                    ret = tmp != null? (Microsoft.Dynamics.Ax.Xpp.NoYes)((int)tmp):(Microsoft.Dynamics.Ax.Xpp.NoYes?)null;
                    return ret;
                }

                set
                {
                    this.debuggedObject.SetNullableFieldValue("ShowRecordIdentifiers", value);
                }
            }

            public object Base_Fields
            {
                get
                {
                    Microsoft.Dynamics.Ax.Xpp.TableSystemFields ret = new Microsoft.Dynamics.Ax.Xpp.TableSystemFields(this.debuggedObject);
                    return ret;
                }
            }

            public object Extension_Fields
            {
                get
                {
                    Microsoft.Dynamics.Ax.Xpp.TableExtensionFields ret = new Microsoft.Dynamics.Ax.Xpp.TableExtensionFields(this.debuggedObject);
                    return ret;
                }
            }
        }

        public delegate void InsertDelegate(Dynamics.AX.Application.DragDropParameters_E2 _instance);

        public delegate void UpdateDelegate(Dynamics.AX.Application.DragDropParameters_E2 _instance);

        public delegate string LicenseEditDelegate(Dynamics.AX.Application.DragDropParameters_E2 _instance, bool _set, string value);

        public delegate Dynamics.AX.Application.DragDropParameters_E2 FindDelegate(bool _forupdate);

        public delegate Microsoft.Dynamics.Ax.Xpp.AxShared.Date DisplayExpiryDateDelegate(Dynamics.AX.Application.DragDropParameters_E2 _instance);

        public delegate string DisplayVersionNumberDelegate(Dynamics.AX.Application.DragDropParameters_E2 _instance);

        public delegate string DisplayLicensedTenantDelegate(Dynamics.AX.Application.DragDropParameters_E2 _instance);

        public delegate Dynamics.AX.Application.DragDropLicenseType_E2 DisplayLicenseTypeDelegate(Dynamics.AX.Application.DragDropParameters_E2 _instance);

        public delegate bool ValidateFieldDelegate(Dynamics.AX.Application.DragDropParameters_E2 _instance, int _fieldIdToCheck);

        public delegate void InitValueDelegate(Dynamics.AX.Application.DragDropParameters_E2 _instance);
    }
}
