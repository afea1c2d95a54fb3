/*
 * Registers a drag-and-drop license feature and keeps a shared feature cache for the helper class.
 * The registration path runs only for a system administrator when _isCheck is false. It keeps the
 * text of _result's feature date before the first "T". It then finds or inserts a single SysConfig
 * row inside a transaction and replaces that row's TagDefinition_E2 records with a new tag built
 * from that text. The two cache context classes hold lookup state and rewrite one "ddFeature"
 * entry in a SysGlobalObjectCache.
 */
using Xpp = Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public sealed partial class DragDropHelper_E2 : Xpp.XppObjectBase
    {
        private sealed partial class LicenseRegistration
        {
            /// <summary>
            /// Fixed id that, together with the DXFeatureLicense config type, picks out the single
            /// SysConfig row this registration reads and writes.
            /// </summary>
            private const int LicenseConfigId = 2222;
            /// <summary>
            /// Passed as the operator argument of newBinNode to build each field-equals-value
            /// condition below.
            /// </summary>
            private const int OperatorEqual = 18;
            /// <summary>
            /// Passed to newBinNode to join two conditions, so every condition in a query must
            /// hold.
            /// </summary>
            private const int OperatorAnd = 13;

            /// <summary>
            /// Ensures the license config row exists, then rebuilds its tag and initializes the
            /// feature table. It stops early unless the caller is an administrator, _isCheck is
            /// false, the date text is non-empty and canEditTable() allows edits.
            /// </summary>
            public void registerLicenseFeature()
            {
                // A non-administrator always returns here; an administrator returns only when
                // _isCheck is true.
                if (Global.isSystemAdministrator() ? _isCheck : true)
                {
                    return;
                }

                string featureDate = _result.parmLicense_featureDate();
                // StrScan gives the 1-based position of the first "T". For "ABCTDEF" it returns 4,
                // so the Substr below keeps the 3 characters "ABC".
                int i = Xpp.PredefinedFunctions.StrScan(featureDate, "T", 1, Xpp.PredefinedFunctions.Strlen(featureDate));
                string licensed_feature_license_file = Xpp.PredefinedFunctions.Substr(featureDate, 1, i - 1);
                // Returns when either the full date text or the part before "T" is empty.
                if (!Xpp.TrueFalseHelper.TrueFalse(featureDate) || !Xpp.TrueFalseHelper.TrueFalse(licensed_feature_license_file))
                {
                    return;
                }

                if (!canEditTable())
                {
                    return;
                }

                SysConfig configRecord = new SysConfig();
                Xpp.Common configCommon = configRecord;
                // The select-for-update and the conditional insert share one transaction, which
                // ends at ttscommit below.
                Xpp.PredefinedFunctions.ttsbegin();
                configCommon.Find(configCommon.__tablehandle());
                configCommon.ForUpdate();
                // This condition, the id condition and the Where call together select the config
                // row whose configType is DXFeatureLicense and whose id is LicenseConfigId.
                Xpp.binNode typeCondition = Xpp.PredefinedFunctions.newBinNode(
                    Xpp.PredefinedFunctions.newFieldExpr(configCommon, SysConfig.__k_configType_ID),
                    new Xpp.valueNode((int)ConfigType.DXFeatureLicense),
                    OperatorEqual);
                Xpp.binNode idCondition = Xpp.PredefinedFunctions.newBinNode(
                    Xpp.PredefinedFunctions.newFieldExpr(configCommon, SysConfig.__k_id_ID),
                    new Xpp.valueNode(LicenseConfigId),
                    OperatorEqual);
                Xpp.PredefinedFunctions.Where(Xpp.PredefinedFunctions.newBinNode(typeCondition, idCondition, OperatorAnd), configCommon);
                configCommon.EndFind();

                // No row matched, so one is created with the license name and a user count of 1.
                // The write fills RecId, which the tag query below relies on.
                if (!Xpp.TrueFalseHelper.TrueFalse(configCommon))
                {
                    configRecord.configType = ConfigType.DXFeatureLicense;
                    configRecord.id = LicenseConfigId;
                    configRecord.value = xInfo.licenseName();
                    configRecord.userCount = 1;
                    configCommon.Write();
                }

                Xpp.PredefinedFunctions.ttscommit();

                // The tag work runs after ttscommit, outside the transaction that wrote the config
                // row.
                TagDefinition_E2 tagDefinition = new TagDefinition_E2();
                tagDefinition.Find(tagDefinition.__tablehandle());
                // Matches tags whose table, record and company references all point at the config
                // row. DeleteAll removes them so the new tag is the only one left.
                Xpp.binNode tableCondition = Xpp.PredefinedFunctions.newBinNode(
                    Xpp.PredefinedFunctions.newFieldExpr(tagDefinition, TagDefinition_E2.__k_RefTableId_ID),
                    new Xpp.valueNode(SysConfig.__k_SysConfigId),
                    OperatorEqual);
                Xpp.binNode recordCondition = Xpp.PredefinedFunctions.newBinNode(
                    Xpp.PredefinedFunctions.newFieldExpr(tagDefinition, TagDefinition_E2.__k_RefRecId_ID),
                    new Xpp.valueNode(configCommon.RecId),
                    OperatorEqual);
                Xpp.binNode companyCondition = Xpp.PredefinedFunctions.newBinNode(
                    Xpp.PredefinedFunctions.newFieldExpr(tagDefinition, TagDefinition_E2.__k_RefCompanyId_ID),
                    new Xpp.valueNode(configCommon.dataAreaId),
                    OperatorEqual);
                Xpp.PredefinedFunctions.Where(
                    Xpp.PredefinedFunctions.newBinNode(
                        Xpp.PredefinedFunctions.newBinNode(tableCondition, recordCondition, OperatorAnd),
                        companyCondition,
                        OperatorAnd),
                    tagDefinition);
                tagDefinition.DeleteAll();

                // The tag is built from the config row and the date text before "T", and only
                // after the old tags are gone.
                TagDefinition_E2.createTagFromRecord(configRecord, licensed_feature_license_file);
                TagGenerator_E2.initializeFeatureTable();
            }
        }

        /// <summary>
        /// Holds the state of a cached feature-enabled lookup; updateCache writes its result back
        /// to the shared cache.
        /// </summary>
        private sealed class FeatureEnabledCacheContext
        {
            public string _feature;
            public bool _company;
            public Xpp.SysGlobalObjectCache sgoc;
            public object[] cacheResult;
            public string sCacheGroup;
            public string featurekey;
            public bool enabled;
            public DragDropFeatureTable_E2 featureTable;
            public bool result;

            /// <summary>
            /// Replaces the "ddFeature" entry keyed by sCacheGroup and featurekey with a
            /// one-element container holding _value. The old entry is removed first only when
            /// cacheResult is non-empty, which shows an earlier lookup found one.
            /// </summary>
            public void updateCache(bool _value)
            {
                if (Xpp.TrueFalseHelper.TrueFalse(cacheResult))
                {
                    object[] oldKey = new object[2];
                    Xpp.PredefinedFunctions.AddToContainer(Xpp.PredefinedFunctions.ContainerPack(featurekey), 1, oldKey);
                    Xpp.PredefinedFunctions.AddToContainer(Xpp.PredefinedFunctions.ContainerPack(sCacheGroup), 0, oldKey);
                    sgoc.remove("ddFeature", oldKey);
                }

                object[] cachedValue = new object[1];
                Xpp.PredefinedFunctions.AddToContainer(_value, 0, cachedValue);

                // The key layout, with sCacheGroup at index 0 and featurekey at index 1, must
                // match the one used for the removal above, or the stale entry stays.
                object[] key = new object[2];
                Xpp.PredefinedFunctions.AddToContainer(Xpp.PredefinedFunctions.ContainerPack(featurekey), 1, key);
                Xpp.PredefinedFunctions.AddToContainer(Xpp.PredefinedFunctions.ContainerPack(sCacheGroup), 0, key);
                sgoc.insert("ddFeature", key, cachedValue);
            }
        }

        /// <summary>
        /// Holds the state of a cached feature-license lookup, including the SysConfig row, its tag
        /// and the feature date.
        /// </summary>
        private sealed class FeatureLicenseCacheContext
        {
            public DragDropFeature_E2 _feature;
            public Xpp.SysGlobalObjectCache sgoc;
            public object[] cacheResult;
            public string sCacheGroup;
            public string featurekey;
            public bool enabled;
            public DragDropLicenseType_E2 funcResult;
            public SysConfig sysConfig;
            public TagDefinition_E2 tagDefinition;
            public Xpp.AxShared.Date featureDate;

            /// <summary>
            /// Uses the same remove-then-insert steps and key layout as
            /// FeatureEnabledCacheContext.updateCache, so both classes read and write the same
            /// entries in the "ddFeature" scope.
            /// </summary>
            public void updateCache(bool _value)
            {
                if (Xpp.TrueFalseHelper.TrueFalse(cacheResult))
                {
                    object[] oldKey = new object[2];
                    Xpp.PredefinedFunctions.AddToContainer(Xpp.PredefinedFunctions.ContainerPack(featurekey), 1, oldKey);
                    Xpp.PredefinedFunctions.AddToContainer(Xpp.PredefinedFunctions.ContainerPack(sCacheGroup), 0, oldKey);
                    sgoc.remove("ddFeature", oldKey);
                }

                object[] cachedValue = new object[1];
                Xpp.PredefinedFunctions.AddToContainer(_value, 0, cachedValue);

                object[] key = new object[2];
                Xpp.PredefinedFunctions.AddToContainer(Xpp.PredefinedFunctions.ContainerPack(featurekey), 1, key);
                Xpp.PredefinedFunctions.AddToContainer(Xpp.PredefinedFunctions.ContainerPack(sCacheGroup), 0, key);
                sgoc.insert("ddFeature", key, cachedValue);
            }
        }

        /// <summary>
        /// Delegate types for callbacks that take or return the helper, its form, data sources,
        /// maps, selector stores, document references, text or images.
        /// </summary>
        public delegate bool HelperCheck(DragDropHelper_E2 helper);
        public delegate void Action();
        public delegate DragDropHelper_E2 HelperFactory(FormRun formRun, FormDataSourceSelector_E2 selector, Xpp.Map firstMap, Xpp.Map secondMap);
        public delegate void FormRunHandler(FormRun formRun);
        public delegate bool IdCheck(int id);
        public delegate FormBuildControl FormControlFinder(Form form, string controlName);
        public delegate FormBuildControl ChildControlFinder(FormBuildControl parent, string controlName);
        public delegate string DocuRefTextGetter(DocuRef docuRef);
        public delegate string TextTransform(string text);
        public delegate Xpp.Common RecordResolver(FormRun formRun, FormDataSource dataSource, bool flag, Xpp.Map map);
        public delegate object[] DocuRefContainerGetter(DocuRef docuRef);
        public delegate System.Drawing.Image ImageTransform(System.Drawing.Image image);
        public delegate FormRun HelperFormRunGetter(DragDropHelper_E2 helper);
        public delegate Xpp.Map HelperMapGetter(DragDropHelper_E2 helper);
        public delegate FormDataSourceSelector_E2 HelperSelectorGetter(DragDropHelper_E2 helper);
        public delegate Xpp.Map HelperStoreMapGetter(DragDropHelper_E2 helper);
        public delegate bool FormCheck(Form form);
        public delegate bool AxFormCheck(Microsoft.Dynamics.AX.Metadata.MetaModel.AxForm form);
        public delegate bool TextCheck(string text);
        public delegate Xpp.Common HelperRecordTransform(DragDropHelper_E2 helper, Xpp.Common record);
        public delegate void SelectorStoreHandler(FormDataSource dataSource, FormDataRecordSelectorStore_E2 store, bool flag, Xpp.Map map);
        public delegate void SelectorStoreCallback(FormDataSource dataSource, FormDataRecordSelectorStore_E2 store, bool flag, Xpp.Map map);
        public delegate void PrePostHandler(Xpp.XppPrePostArgs args);
        public delegate bool Condition();
        public delegate bool Check();
    }
}
