// Names that the 019 pieces of TagGenerator_E2 and its callers use for members that the pieces hold under other names.
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System.Collections.Generic;
    using System.Threading;

    public partial class TagGenerator_E2 : XppObjectBase
    {
        // optional-parameter overload (019 .2:320 calls parmisDocuCopy(bool))
        public virtual bool parmisDocuCopy(bool _isDocuCopy) { return this.parmisDocuCopy(_isDocuCopy, false); }

        public partial class TagGenerator_E2CoCHelper
        {
            public static void cqw(TagGenerator_E2 i) { callCreateRelations(i); }
            public static void cqx(TagGenerator_E2 i) { callCopyTagRelations(i); }
            public static TagDefinition_E2 parmTagDefinition(TagGenerator_E2 i, TagDefinition_E2 t, bool d) { return callParmTagDefinition(i, t, d); }
            public static TagGenerator_E2 construct(TagGenerator_E2 i, Common c, bool a, bool d) { return callConstruct(i, c, a, d); }
            public static void GenerateTags(TagGenerator_E2 i, Common c, bool a, bool b, bool d1, bool d2) { callGenerateTags(i, c, a, b, d1, d2); }
            public static void CopyTagsFromChild(TagGenerator_E2 i, Common c) { callCopyTagsFromChild(i, c); }
            public static void createDocRelations(TagGenerator_E2 i) { callCreateDocRelations(i); }
            public static void crd(TagGenerator_E2 i, CustTable t) { callCreateCustTableRelations(i, t); }
            public static void cre(TagGenerator_E2 i, VendTable t) { callCreateVendTableRelations(i, t); }
            public static void crf(TagGenerator_E2 i, ProjTable t) { callCreateProjTableRelations(i, t); }
            public static void crg(TagGenerator_E2 i, bool a, bool b, bool d1, bool d2) { callInitializeBaseDocTags(i, a, b, d1, d2); }
            public static void crh(TagGenerator_E2 i, Common c) { callInitializeCursorDocTags(i, c); }
            public static void cri(TagGenerator_E2 i, object[] p, string k, bool d1, bool d2) { callCreateDocuRefTagsAsync(i, p, k, d1, d2); }
            public static void crj(TagGenerator_E2 i, object[] p, string k, bool d1, bool d2) { callGenerateDocRefTagsAsync(i, p, k, d1, d2); }
            public static object[] crk(TagGenerator_E2 i, object[] p, CancellationToken t) { return callGenerateDocuRefTagsAsyncSingle(i, p, t); }
            public static void crl(TagGenerator_E2 i, AsyncTaskResult r) { callProcessAsyncDataExecutionResult(i, r); }
            public static object[] crm(TagGenerator_E2 i, object[] p, CancellationToken t) { return callCreateDocTagsAsync(i, p, t); }
            public static object[] crn(TagGenerator_E2 i, object[] p, CancellationToken t) { return callCreateDocTagsAsyncSingle(i, p, t); }
            public static object[] cro(TagGenerator_E2 i, object[] p, CancellationToken t) { return callCreateChildDocTagsAsyncSingle(i, p, t); }
            public static void crp(TagGenerator_E2 i, Common c, bool a, bool b, bool d1, bool d2) { callRemoveCopiedDuplicates(i, c, a, b, d1, d2); }
            public static object[] crq(TagGenerator_E2 i, object[] p, CancellationToken t) { return callCreateBaseTagsAsync(i, p, t); }
            public static List crr(TagGenerator_E2 i) { return callBaseTableList(i); }
            public static Map crs(TagGenerator_E2 i) { return callDefaultFeatures(i); }
            public static void crt(TagGenerator_E2 i) { callInitializeFeatureTable(i); }
            public static void cru(TagGenerator_E2 i) { callInitializeBaseTableSetup(i); }
            public static void crv(TagGenerator_E2 i, InventTable t) { callCreateInventTableRelations(i, t); }
            public static void crw(TagGenerator_E2 i, EcoResProduct t) { callCreateEcoResProductRelations(i, t); }
            // names the built extensions call (019 Sales, 019 Purch .5, 022 Project)
            public static void createRelationsCoC(TagGenerator_E2 i) { callCreateRelations(i); }
            public static void copyTagRelationsCoC(TagGenerator_E2 i) { callCopyTagRelations(i); }
            public static List baseTableListCoC(TagGenerator_E2 i) { return callBaseTableList(i); }
            public static Map defaultFeaturesCoC(TagGenerator_E2 i) { return callDefaultFeatures(i); }
            public static List baseTableListCoCHandlerAfter(TagGenerator_E2 i) { return callBaseTableList(i); }
            public static Map defaultFeaturesCoCHandlerAfter(TagGenerator_E2 i) { return callDefaultFeatures(i); }
            public static void createRelationsCallDispatcher(TagGenerator_E2 i) { callCreateRelations(i); }
            public static void copyTagRelationsCallDispatcher(TagGenerator_E2 i) { callCopyTagRelations(i); }
        }
    }
}
