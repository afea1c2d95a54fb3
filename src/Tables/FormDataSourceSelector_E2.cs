using Microsoft.Dynamics.Ax.Xpp;
using System;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// The <c>FormDataSourceSelector_E2</c> temporary table: the data sources of a form that a dropped
    /// file can be attached to ("Header", "Lines" or "Main").
    /// </summary>
    [Serializable]
    public class FormDataSourceSelector_E2 : Common
    {
        public static readonly int __k_FormDataSourceSelector_E2Id = PredefinedFunctions.Tablename2id("FormDataSourceSelector_E2");
        public static readonly int __k_Table_ID = PredefinedFunctions.Fieldname2id(__k_FormDataSourceSelector_E2Id, "Table");
        public static readonly int __k_DataSource_ID = PredefinedFunctions.Fieldname2id(__k_FormDataSourceSelector_E2Id, "DataSource");
        public static readonly int __k_DataSourceID_ID = PredefinedFunctions.Fieldname2id(__k_FormDataSourceSelector_E2Id, "DataSourceID");
        public static readonly int __k_DataSourceTableId_ID = PredefinedFunctions.Fieldname2id(__k_FormDataSourceSelector_E2Id, "DataSourceTableId");
        public static readonly int __k_IsRecommendation_ID = PredefinedFunctions.Fieldname2id(__k_FormDataSourceSelector_E2Id, "IsRecommendation");

        public FormDataSourceSelector_E2() : base(__k_FormDataSourceSelector_E2Id)
        {
            this.setTmp();
        }

        public FormDataSourceSelector_E2(int tableId) : base(tableId)
        {
            this.setTmp();
        }

        public FormDataSourceSelector_E2(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor cursor) : base(cursor)
        {
            this.setTmp();
        }

        public override Common makeRecord()
        {
            return new FormDataSourceSelector_E2();
        }

        public override int __tablehandle()
        {
            return __k_FormDataSourceSelector_E2Id;
        }

        /// <summary>
        /// The role of the data source: "Header", "Lines" or "Main".
        /// </summary>
        public string Table
        {
            get
            {
                return (string)this.Field(__k_Table_ID);
            }
            set
            {
                this.FieldSet(value, __k_Table_ID);
            }
        }

        /// <summary>
        /// The name of the data source.
        /// </summary>
        public string DataSource
        {
            get
            {
                return (string)this.Field(__k_DataSource_ID);
            }
            set
            {
                this.FieldSet(value, __k_DataSource_ID);
            }
        }

        /// <summary>
        /// The id of the data source in its form.
        /// </summary>
        public int DataSourceID
        {
            get
            {
                return (int)this.Field(__k_DataSourceID_ID);
            }
            set
            {
                this.FieldSet(value, __k_DataSourceID_ID);
            }
        }

        /// <summary>
        /// The table id of the data source.
        /// </summary>
        public int DataSourceTableId
        {
            get
            {
                return (int)this.Field(__k_DataSourceTableId_ID);
            }
            set
            {
                this.FieldSet(value, __k_DataSourceTableId_ID);
            }
        }

        /// <summary>
        /// Whether this data source is the one recommended.
        /// </summary>
        public NoYes IsRecommendation
        {
            get
            {
                return (NoYes)this.Field(__k_IsRecommendation_ID);
            }
            set
            {
                this.FieldSet(value, __k_IsRecommendation_ID);
            }
        }
    }
}
