// Stand-in for the host: the ProjTable table (project): the fields and methods the add-on uses.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Table)]
    public class ProjTable : Common
    {
        public static readonly int __k_ProjTableId;
        public static readonly int __k_ProjId_ID;
        public static readonly int __k_Name_ID;
        public static readonly int __k_ParentId_ID;

        static ProjTable()
        {
            __k_ProjTableId = PredefinedFunctions.Tablename2id("ProjTable");
            __k_ProjId_ID = PredefinedFunctions.Fieldname2id(__k_ProjTableId, "ProjId");
            __k_Name_ID = PredefinedFunctions.Fieldname2id(__k_ProjTableId, "Name");
            __k_ParentId_ID = PredefinedFunctions.Fieldname2id(__k_ProjTableId, "ParentId");
            // The title fields (a record's caption) and the table group, as the host's metadata gives them.
            DictTable.SetTitleFields(__k_ProjTableId, __k_ProjId_ID, __k_Name_ID);
            DictTable.SetTableGroup(__k_ProjTableId, (int)TableGroup.Main);
        }

        public ProjTable() : base(__k_ProjTableId)
        {
        }

        public override int __tablehandle()
        {
            return __k_ProjTableId;
        }

        public string ProjId
        {
            get { return (string)this.Field(__k_ProjId_ID); }
            set { this.FieldSet(value, __k_ProjId_ID); }
        }

        public string Name
        {
            get { return (string)this.Field(__k_Name_ID); }
            set { this.FieldSet(value, __k_Name_ID); }
        }

        public string ParentId
        {
            get { return (string)this.Field(__k_ParentId_ID); }
            set { this.FieldSet(value, __k_ParentId_ID); }
        }

        /// <summary>The project of the id given.</summary>
        public static ProjTable find(string _projId, bool _forUpdate = false)
        {
            return HostFind.First<ProjTable>(ProjTable.__k_ProjId_ID, _projId, _forUpdate);
        }
    }
}
