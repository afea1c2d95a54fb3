using Microsoft.Dynamics.Ax.Xpp;
using System;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// The <c>TmpFormName_E2</c> table: the stored list of form names and labels, rebuilt when it
    /// is older than a given date (its rows' CreatedDateTime).
    /// </summary>
    [Serializable]
    public class TmpFormName_E2 : Common
    {
        public static readonly int __k_TmpFormName_E2Id = PredefinedFunctions.Tablename2id("TmpFormName_E2");
        public static readonly int __k_FormName_ID = PredefinedFunctions.Fieldname2id(__k_TmpFormName_E2Id, "FormName");
        public static readonly int __k_FormLabel_ID = PredefinedFunctions.Fieldname2id(__k_TmpFormName_E2Id, "FormLabel");

        public TmpFormName_E2() : base(__k_TmpFormName_E2Id)
        {
        }

        public TmpFormName_E2(int tableId) : base(tableId)
        {
        }

        public TmpFormName_E2(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor cursor) : base(cursor)
        {
        }

        public override Common makeRecord()
        {
            return new TmpFormName_E2();
        }

        public override int __tablehandle()
        {
            return __k_TmpFormName_E2Id;
        }

        /// <summary>
        /// The system name of the form (EDT FormName).
        /// </summary>
        public string FormName
        {
            get
            {
                return (string)this.Field(__k_FormName_ID);
            }
            set
            {
                this.FieldSet(value, __k_FormName_ID);
            }
        }

        /// <summary>
        /// The label of the form.
        /// </summary>
        public string FormLabel
        {
            get
            {
                return (string)this.Field(__k_FormLabel_ID);
            }
            set
            {
                this.FieldSet(value, __k_FormLabel_ID);
            }
        }
    }
}
