/*
 * Declares the delegate signatures of the partial class DragDropHelper_E2 and a private context
 * class that stores one boolean per table setup in a SysGlobalObjectCache. The context's fields
 * hold the table, prefix and company settings, the cache handle, an earlier lookup result and the
 * key parts. updateCache writes into the "ddTable" scope under a two-part key that buildCacheKey
 * rebuilds from sCacheGroup and tablekey on every call. Those fields and sgoc must be set before
 * updateCache runs.
 */
using Dynamics.AX.Application;
using Microsoft.Dynamics.AX.Xpp.Support;
using Microsoft.Dynamics.AX.Metadata.Core;
using Microsoft.Dynamics.AX.Metadata;
using Microsoft.Dynamics.AX.Metadata.Core.Types;
using Microsoft.Dynamics.AX.Metadata.Types;
using Microsoft.Dynamics.AX.Metadata.Core.MetaModel;
using Microsoft.Dynamics.AX.Metadata.MetaModel;
using Microsoft.Dynamics.Ax.Xpp;
using System.Runtime.InteropServices;

namespace Dynamics.AX.Application
{
    public sealed partial class DragDropHelper_E2 : XppObjectBase
    {
        /// <summary>
        /// The delegates below only fix signatures; the first parameter of several is the helper
        /// instance they act on.
        /// </summary>
        public delegate void GlobalPostIsRunningSyncEngineDelegate(XppPrePostArgs p0);

        public delegate bool ThumbnailCallbackDelegate(DragDropHelper_E2 p0);

        public delegate void CheckForUpdatedLicenseDelegate();

        public delegate DragDropHelper_E2 ConstructDelegate(FormRun p0, FormDataSourceSelector_E2 p1, Map p2, Map p3);

        public delegate void DocuReSearchSubscriberDelegate(FormRun p0);

        public delegate string EttachEndpointDelegate();

        public delegate bool ExcludeTableFromLookupDelegate(int p0);

        public delegate FormBuildControl GetControlFromNameDelegate(Form p0, string p1);

        public delegate FormBuildControl GetControlFromNameParentDelegate(FormBuildControl p0, string p1);

        public delegate string GetDocuStreamString64Delegate(DocuRef p0);

        public delegate string GetMimeTypeFromExtDelegate(string p0);

        public delegate Common GetRecordFromFormDelegate(FormRun p0, FormDataSource p1, bool p2, Map p3);

        public delegate bool GetSPTokenDelegate(string p0, bool p1);

        public delegate object[] GetThumbnailDelegate(DocuRef p0);

        public delegate System.Drawing.Image GetThumbnailFromImageDelegate(System.Drawing.Image p0);

        public delegate FormRun GetcallerFormDelegate(DragDropHelper_E2 p0);

        public delegate Map GetfdsMapDelegate(DragDropHelper_E2 p0);

        public delegate FormDataSourceSelector_E2 GetfdsSelectorDelegate(DragDropHelper_E2 p0);

        public delegate Map GetfieldMapDelegate(DragDropHelper_E2 p0);

        public delegate bool IsDocuFormDelegate(Form p0);

        public delegate bool IsDocuFormMDDelegate(AxForm p0);

        public delegate bool IsImageDelegate(string p0);

        public delegate Common ParmRecordDelegate(DragDropHelper_E2 p0, Common p1, bool p2);

        public delegate void PopulateTempStoreFromDSDelegate(FormDataSource p0, FormDataRecordSelectorStore_E2 p1, bool p2, Map p3);

        public delegate void PopulateTempStoreFromDSWSDelegate(FormDataSource p0, FormDataRecordSelectorStore_E2 p1, bool p2, Map p3);

        public delegate void PostInitDelegate(XppPrePostArgs p0);

        public delegate bool ShouldExpandFactPaneDelegate();

        public delegate bool TnCallBackDelegate();
        /// <summary>
        /// Carries per-table lookup state so the cache key and the cache handle travel together
        /// between steps.
        /// </summary>
        private sealed class TableSetupCacheContext
        {
            public string _table;
            public string _prefix;
            public bool _company;
            /// <summary>
            /// Cache handle used by updateCache; it must be assigned before updateCache runs.
            /// </summary>
            public SysGlobalObjectCache sgoc;
            /// <summary>
            /// Result of an earlier cache lookup; updateCache uses it only to decide whether an
            /// entry already exists.
            /// </summary>
            public object[] cacheResult;
            public string sCacheGroup;
            public string tablekey;
            public bool enabled;
            public DragDropTagSetupTable_E2 featureTable;
            public bool prefixDefault;
            public bool companyDefault;

            public TableSetupCacheContext()
            {
            }

            /// <summary>
            /// Replaces the cached flag for this table: when TrueFalseHelper treats cacheResult as
            /// true, the old entry is removed first, then a fresh one is inserted under the same
            /// rebuilt key.
            /// </summary>
            public void updateCache([In] bool _value)
            {
                if (TrueFalseHelper.TrueFalse(cacheResult))
                {
                    sgoc.remove("ddTable", this.buildCacheKey());
                }

                // A one-element container, so readers find the flag at index 0.
                object[] cachedValue = new object[1];
                PredefinedFunctions.AddToContainer(_value, 0, cachedValue);
                sgoc.insert("ddTable", this.buildCacheKey(), cachedValue);
            }

            /// <summary>
            /// Builds the key as [packed sCacheGroup, packed tablekey]: group at index 0, table key
            /// at index 1, whatever order the two calls run in. For example, group "G" and table
            /// key "T" give [["G"], ["T"]].
            /// </summary>
            private object[] buildCacheKey()
            {
                object[] key = new object[2];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(tablekey), 1, key);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(sCacheGroup), 0, key);
                return key;
            }
        }
    }
}
