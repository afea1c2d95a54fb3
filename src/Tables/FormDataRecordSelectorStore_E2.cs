/*
 * Defines the record buffer of a temporary table whose rows each hold one packed record together
 * with that record's table id, record id and three identifier strings. Its field ids are looked up
 * by name once, when the type is first used. Every constructor marks the buffer temporary, so rows
 * inserted through it stay in a temporary store and not in the database table. The typed
 * properties read and write those fields through Field and FieldSet, casting the stored object to
 * the declared type.
 */
using Microsoft.Dynamics.Ax.Xpp;
using System;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// The <c>FormDataRecordSelectorStore_E2</c> temporary table: the records of a form data source,
    /// each packed with its identifiers, from which the user picks the record to attach to.
    /// </summary>
    [Serializable]
    public class FormDataRecordSelectorStore_E2 : Common
    {
        /// <summary>
        /// Static readonly fields initialize in textual order, so this table id must stay above the
        /// field ids below, which pass it to Fieldname2id.
        /// </summary>
        public static readonly int __k_FormDataRecordSelectorStore_E2Id = PredefinedFunctions.Tablename2id("FormDataRecordSelectorStore_E2");
        public static readonly int __k_PackedRecord_ID = PredefinedFunctions.Fieldname2id(__k_FormDataRecordSelectorStore_E2Id, "PackedRecord");
        public static readonly int __k_RefTableId_ID = PredefinedFunctions.Fieldname2id(__k_FormDataRecordSelectorStore_E2Id, "RefTableId");
        public static readonly int __k_RecordIdentifier_ID = PredefinedFunctions.Fieldname2id(__k_FormDataRecordSelectorStore_E2Id, "RecordIdentifier");
        public static readonly int __k_Identifier_ID = PredefinedFunctions.Fieldname2id(__k_FormDataRecordSelectorStore_E2Id, "Identifier");
        public static readonly int __k_Identifier2_ID = PredefinedFunctions.Fieldname2id(__k_FormDataRecordSelectorStore_E2Id, "Identifier2");
        public static readonly int __k_Identifier3_ID = PredefinedFunctions.Fieldname2id(__k_FormDataRecordSelectorStore_E2Id, "Identifier3");

        /// <summary>
        /// setTmp runs in each constructor, so a buffer of this class is temporary however it is
        /// created.
        /// </summary>
        public FormDataRecordSelectorStore_E2() : base(__k_FormDataRecordSelectorStore_E2Id)
        {
            this.setTmp();
        }

        public FormDataRecordSelectorStore_E2(int tableId) : base(tableId)
        {
            this.setTmp();
        }

        /// <summary>
        /// Even a buffer built over an existing cursor is switched to temporary here.
        /// </summary>
        public FormDataRecordSelectorStore_E2(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor cursor) : base(cursor)
        {
            this.setTmp();
        }

        /// <summary>
        /// The new buffer comes from the parameterless constructor, so it is also temporary and
        /// carries the id looked up by name.
        /// </summary>
        public override Common makeRecord()
        {
            return new FormDataRecordSelectorStore_E2();
        }

        public override int __tablehandle()
        {
            // The handle is the id resolved by name at type load, not a fixed number, so it
            // follows whatever id the environment assigns to the table.
            return __k_FormDataRecordSelectorStore_E2Id;
        }

        /// <summary>
        /// The record, packed with <c>buf2Con</c>.
        /// </summary>
        public object[] PackedRecord
        {
            get
            {
                // The field holds a container, returned as an object array.
                return (object[])this.Field(__k_PackedRecord_ID);
            }
            set
            {
                this.FieldSet(value, __k_PackedRecord_ID);
            }
        }

        /// <summary>
        /// The table id of the packed record.
        /// </summary>
        public int RefTableId
        {
            get
            {
                // An unboxing cast: it throws InvalidCastException if the stored value is not a
                // boxed int.
                return (int)this.Field(__k_RefTableId_ID);
            }
            set
            {
                this.FieldSet(value, __k_RefTableId_ID);
            }
        }

        /// <summary>
        /// The record id of the packed record.
        /// </summary>
        public long RecordIdentifier
        {
            get
            {
                // Kept as a long so the whole 64-bit record id fits; the selector test matches it
                // against the full RecId of the offered record.
                return (long)this.Field(__k_RecordIdentifier_ID);
            }
            set
            {
                this.FieldSet(value, __k_RecordIdentifier_ID);
            }
        }

        public string Identifier
        {
            get
            {
                return (string)this.Field(__k_Identifier_ID);
            }
            set
            {
                this.FieldSet(value, __k_Identifier_ID);
            }
        }

        public string Identifier2
        {
            get
            {
                return (string)this.Field(__k_Identifier2_ID);
            }
            set
            {
                this.FieldSet(value, __k_Identifier2_ID);
            }
        }

        public string Identifier3
        {
            get
            {
                return (string)this.Field(__k_Identifier3_ID);
            }
            set
            {
                this.FieldSet(value, __k_Identifier3_ID);
            }
        }
    }
}
