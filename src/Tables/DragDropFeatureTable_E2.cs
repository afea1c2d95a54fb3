using Microsoft.Dynamics.Ax.Xpp;
using System;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// The <c>DragDropFeatureTable_E2</c> table: one row per feature name, with its functionality
    /// and a setting value (for example the row "ettachEndpoint" holds the licence endpoint).
    /// </summary>
    [Serializable]
    public class DragDropFeatureTable_E2 : Common
    {
        public static readonly int __k_DragDropFeatureTable_E2Id = PredefinedFunctions.Tablename2id("DragDropFeatureTable_E2");
        public static readonly int __k_Feature_ID = PredefinedFunctions.Fieldname2id(__k_DragDropFeatureTable_E2Id, "Feature");
        public static readonly int __k_LicenseStr_ID = PredefinedFunctions.Fieldname2id(__k_DragDropFeatureTable_E2Id, "LicenseStr");
        public static readonly int __k_DragDropFunctionality_ID = PredefinedFunctions.Fieldname2id(__k_DragDropFeatureTable_E2Id, "DragDropFunctionality");
        public static readonly int __k_FeatureIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_DragDropFeatureTable_E2Id, "FeatureIdx");

        private const int EqualOperator = 18;

        public DragDropFeatureTable_E2() : base(__k_DragDropFeatureTable_E2Id)
        {
        }

        public DragDropFeatureTable_E2(int tableId) : base(tableId)
        {
        }

        public DragDropFeatureTable_E2(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor cursor) : base(cursor)
        {
        }

        public override Common makeRecord()
        {
            return new DragDropFeatureTable_E2();
        }

        public override int __tablehandle()
        {
            return __k_DragDropFeatureTable_E2Id;
        }

        /// <summary>
        /// The name of the feature (EDT DragDropLicenseStr_E2); the key of the table.
        /// </summary>
        public string Feature
        {
            get
            {
                return (string)this.Field(__k_Feature_ID);
            }
            set
            {
                this.FieldSet(value, __k_Feature_ID);
            }
        }

        /// <summary>
        /// The value of the feature's setting.
        /// </summary>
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

        /// <summary>
        /// Whether the feature is on (Full, Basic) or off (Disabled).
        /// </summary>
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

        /// <summary>
        /// Finds the row of a feature.
        /// </summary>
        /// <param name="_feature">
        /// The name of the feature.
        /// </param>
        /// <param name="_forUpdate">
        /// A Boolean value that determines whether the record should be selected for update; optional.
        /// </param>
        /// <returns>
        /// The row of the feature; an empty buffer when there is none.
        /// </returns>
        public static DragDropFeatureTable_E2 find(string _feature, bool _forUpdate = false)
        {
            DragDropFeatureTable_E2 featureTable = new DragDropFeatureTable_E2();
            _feature = EdtHelper.GetEdtStringTruncated(_feature, "DragDropLicenseStr_E2");

            featureTable.selectForUpdate(_forUpdate);

            featureTable.Find(featureTable.__tablehandle());
            featureTable.FirstOnly();
            PredefinedFunctions.Where(
                PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(featureTable, __k_Feature_ID), new valueNode(_feature), EqualOperator),
                featureTable);
            featureTable.EndFind();

            return featureTable;
        }

        /// <summary>
        /// Finds the row of a feature, and creates it with the given functionality when there is none.
        /// An existing row is left as it is.
        /// </summary>
        /// <param name="_feature">
        /// The name of the feature.
        /// </param>
        /// <param name="_functionality">
        /// The functionality of a new row.
        /// </param>
        /// <returns>
        /// The row of the feature.
        /// </returns>
        public static DragDropFeatureTable_E2 findorCreate(string _feature, DragDropFunctionalityType_E2 _functionality)
        {
            DragDropFeatureTable_E2 featureTable;
            _feature = EdtHelper.GetEdtStringTruncated(_feature, "DragDropLicenseStr_E2");

            PredefinedFunctions.ttsbegin();
            featureTable = DragDropFeatureTable_E2.find(_feature);

            if (!TrueFalseHelper.TrueFalse(featureTable))
            {
                featureTable.Feature = _feature;
                featureTable.DragDropFunctionality = _functionality;
                featureTable.insert();
            }

            PredefinedFunctions.ttscommit();

            return featureTable;
        }
    }
}
