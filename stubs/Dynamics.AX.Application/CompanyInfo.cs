// Stand-in for the host: the CompanyInfo table (the legal entity of a company): the fields and methods the add-on uses.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Table)]
    public class CompanyInfo : Common
    {
        public static readonly int __k_CompanyInfoId;
        public static readonly int __k_DataArea_ID;
        public static readonly int __k_Name_ID;

        static CompanyInfo()
        {
            __k_CompanyInfoId = PredefinedFunctions.Tablename2id("CompanyInfo");
            __k_DataArea_ID = PredefinedFunctions.Fieldname2id(__k_CompanyInfoId, "DataArea");
            __k_Name_ID = PredefinedFunctions.Fieldname2id(__k_CompanyInfoId, "Name");
        }

        public CompanyInfo() : base(__k_CompanyInfoId)
        {
        }

        public override int __tablehandle()
        {
            return __k_CompanyInfoId;
        }

        public string DataArea
        {
            get { return (string)this.Field(__k_DataArea_ID); }
            set { this.FieldSet(value, __k_DataArea_ID); }
        }

        public string Name
        {
            get { return (string)this.Field(__k_Name_ID); }
            set { this.FieldSet(value, __k_Name_ID); }
        }

        /// <summary>The legal entity of the company (data area) given; an empty buffer when there is none.</summary>
        public static CompanyInfo findDataArea(string _dataArea, bool _forUpdate = false)
        {
            CompanyInfo record = new CompanyInfo();
            if (string.IsNullOrEmpty(_dataArea))
            {
                return record;
            }
            record.selectForUpdate(_forUpdate);
            record.Find(record.__tablehandle());
            record.FirstOnly();
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(record, CompanyInfo.__k_DataArea_ID), new valueNode(_dataArea), 18), record);
            record.EndFind();
            return record;
        }
    }
}
