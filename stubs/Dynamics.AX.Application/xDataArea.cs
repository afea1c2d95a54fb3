// Stand-in for the host: the xDataArea table (company (data area)): the fields and methods the add-on uses.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Table)]
    public class xDataArea : Common
    {
        public static readonly int __k_xDataAreaId;
        public static readonly int __k_id_ID;
        public static readonly int __k_name_ID;

        static xDataArea()
        {
            __k_xDataAreaId = PredefinedFunctions.Tablename2id("xDataArea");
            __k_id_ID = PredefinedFunctions.Fieldname2id(__k_xDataAreaId, "id");
            __k_name_ID = PredefinedFunctions.Fieldname2id(__k_xDataAreaId, "name");
        }

        public xDataArea() : base(__k_xDataAreaId)
        {
        }

        public override int __tablehandle()
        {
            return __k_xDataAreaId;
        }

        public string id
        {
            get { return (string)this.Field(__k_id_ID); }
            set { this.FieldSet(value, __k_id_ID); }
        }

        public string name
        {
            get { return (string)this.Field(__k_name_ID); }
            set { this.FieldSet(value, __k_name_ID); }
        }

        /// <summary>Whether the company exists: a row of the table, or the session's own company.</summary>
        public static bool exist(string _id)
        {
            if (string.IsNullOrEmpty(_id))
            {
                return false;
            }
            if (string.Equals(_id, PredefinedFunctions.curext(), StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            xDataArea record = new xDataArea();
            record.Find(record.__tablehandle());
            record.FirstOnly();
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(record, xDataArea.__k_id_ID), new valueNode(_id), 18), record);
            record.EndFind();
            return record.RecId != 0;
        }
    }
}
