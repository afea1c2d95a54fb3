using Microsoft.Dynamics.Ax.Xpp;
using System;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// The <c>DocuTypeColumnRelation_E2</c> table: the document type given to a file dropped on a
    /// form control (ColType Control: Tablelabel is the form, FieldLabel the control) or on a column
    /// bound to a table field (ColType Field: Tablelabel is the table, FieldLabel the field).
    /// </summary>
    [Serializable]
    public class DocuTypeColumnRelation_E2 : Common
    {
        public static readonly int __k_DocuTypeColumnRelation_E2Id = PredefinedFunctions.Tablename2id("DocuTypeColumnRelation_E2");
        public static readonly int __k_ColType_ID = PredefinedFunctions.Fieldname2id(__k_DocuTypeColumnRelation_E2Id, "ColType");
        public static readonly int __k_Tablelabel_ID = PredefinedFunctions.Fieldname2id(__k_DocuTypeColumnRelation_E2Id, "Tablelabel");
        public static readonly int __k_FieldLabel_ID = PredefinedFunctions.Fieldname2id(__k_DocuTypeColumnRelation_E2Id, "FieldLabel");
        public static readonly int __k_DocuTypeId_ID = PredefinedFunctions.Fieldname2id(__k_DocuTypeColumnRelation_E2Id, "DocuTypeId");

        private const int EqualOperator = 18;
        private const int AndOperator = 13;
        private const int NotEqualOperator = 19;

        public DocuTypeColumnRelation_E2() : base(__k_DocuTypeColumnRelation_E2Id)
        {
        }

        public DocuTypeColumnRelation_E2(int tableId) : base(tableId)
        {
        }

        public DocuTypeColumnRelation_E2(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor cursor) : base(cursor)
        {
        }

        public override Common makeRecord()
        {
            return new DocuTypeColumnRelation_E2();
        }

        public override int __tablehandle()
        {
            return __k_DocuTypeColumnRelation_E2Id;
        }

        /// <summary>
        /// Whether the relation is for a form control or a table field.
        /// </summary>
        public DragDropDocuColType_E2 ColType
        {
            get
            {
                return (DragDropDocuColType_E2)this.Field(__k_ColType_ID);
            }
            set
            {
                this.FieldSet(value, __k_ColType_ID);
            }
        }

        /// <summary>
        /// The form name (ColType Control) or the table name (ColType Field).
        /// </summary>
        public string Tablelabel
        {
            get
            {
                return (string)this.Field(__k_Tablelabel_ID);
            }
            set
            {
                this.FieldSet(value, __k_Tablelabel_ID);
            }
        }

        /// <summary>
        /// The control name (ColType Control) or the field name (ColType Field).
        /// </summary>
        public string FieldLabel
        {
            get
            {
                return (string)this.Field(__k_FieldLabel_ID);
            }
            set
            {
                this.FieldSet(value, __k_FieldLabel_ID);
            }
        }

        /// <summary>
        /// The document type (EDT DocuTypeId).
        /// </summary>
        public string DocuTypeId
        {
            get
            {
                return (string)this.Field(__k_DocuTypeId_ID);
            }
            set
            {
                this.FieldSet(value, __k_DocuTypeId_ID);
            }
        }

        /// <summary>
        /// Finds the relation of a form control.
        /// </summary>
        /// <param name="_formName">
        /// The name of the form.
        /// </param>
        /// <param name="_controlName">
        /// The name of the control.
        /// </param>
        /// <returns>
        /// The relation; an empty buffer when there is none.
        /// </returns>
        public static DocuTypeColumnRelation_E2 findControl(string _formName, string _controlName)
        {
            return DocuTypeColumnRelation_E2.findRelation(DragDropDocuColType_E2.Control, _formName, _controlName);
        }

        /// <summary>
        /// Finds the relation of a table field.
        /// </summary>
        /// <param name="_tableName">
        /// The name of the table.
        /// </param>
        /// <param name="_fieldName">
        /// The name of the field.
        /// </param>
        /// <returns>
        /// The relation; an empty buffer when there is none.
        /// </returns>
        public static DocuTypeColumnRelation_E2 findField(string _tableName, string _fieldName)
        {
            return DocuTypeColumnRelation_E2.findRelation(DragDropDocuColType_E2.Field, _tableName, _fieldName);
        }

        private static DocuTypeColumnRelation_E2 findRelation(DragDropDocuColType_E2 _colType, string _tableLabel, string _fieldLabel)
        {
            DocuTypeColumnRelation_E2 relation = new DocuTypeColumnRelation_E2();

            relation.Find(relation.__tablehandle());
            relation.FirstOnly();
            binNode colTypeExpr = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(relation, __k_ColType_ID), new valueNode(_colType), EqualOperator);
            binNode tableExpr = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(relation, __k_Tablelabel_ID), new valueNode(_tableLabel ?? ""), EqualOperator);
            binNode fieldExpr = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(relation, __k_FieldLabel_ID), new valueNode(_fieldLabel ?? ""), EqualOperator);
            PredefinedFunctions.Where(
                PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(colTypeExpr, tableExpr, AndOperator), fieldExpr, AndOperator),
                relation);
            relation.EndFind();

            return relation;
        }

        /// <summary>
        /// Looks up the controls of a form.
        /// </summary>
        /// <param name="_control">
        /// The control that receives the chosen control name.
        /// </param>
        /// <param name="_formName">
        /// The name of the form.
        /// </param>
        public static void lookupControls(FormControl _control, string _formName)
        {
            TmpTableName_E2 tmpTableName = new TmpTableName_E2();

            if (!string.IsNullOrEmpty(_formName))
            {
                Form form = new Form(_formName);
                FormBuildDesign design = form.design();
                for (int i = 1; i <= design.controlCount(); i++)
                {
                    DocuTypeColumnRelation_E2.addControl(tmpTableName, design.controlNum(i));
                }
            }

            DocuTypeColumnRelation_E2.performLookup(_control, tmpTableName);
        }

        private static void addControl(TmpTableName_E2 _tmpTableName, FormBuildControl _control)
        {
            if (_control == null)
            {
                return;
            }

            _tmpTableName.Clear();
            _tmpTableName.Initvalue();
            _tmpTableName.TableSysName = EdtHelper.GetEdtStringTruncated(_control.name(), "TableName");
            _tmpTableName.TableName = _tmpTableName.TableSysName;
            _tmpTableName.Insert();

            for (int i = 1; i <= _control.controlCount(); i++)
            {
                DocuTypeColumnRelation_E2.addControl(_tmpTableName, _control.controlNum(i));
            }
        }

        /// <summary>
        /// Looks up the fields of a table.
        /// </summary>
        /// <param name="_control">
        /// The control that receives the chosen field name.
        /// </param>
        /// <param name="_tableName">
        /// The name of the table.
        /// </param>
        public static void lookupFields(FormControl _control, string _tableName)
        {
            TmpTableName_E2 tmpTableName = new TmpTableName_E2();
            int tableId = string.IsNullOrEmpty(_tableName) ? 0 : PredefinedFunctions.Tablename2id(_tableName);

            if (tableId != 0)
            {
                SqlDictionary sqlDictionary = new SqlDictionary();
                sqlDictionary.Find(sqlDictionary.__tablehandle());
                binNode tableExpr = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(sqlDictionary, SqlDictionary.__k_tabId_ID), new valueNode(tableId), EqualOperator);
                binNode fieldExpr = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(sqlDictionary, SqlDictionary.__k_fieldId_ID), new valueNode(0), NotEqualOperator);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(tableExpr, fieldExpr, AndOperator), sqlDictionary);

                while (sqlDictionary.NextRec())
                {
                    tmpTableName.Clear();
                    tmpTableName.Initvalue();
                    tmpTableName.RefTableId = tableId;
                    tmpTableName.TableSysName = EdtHelper.GetEdtStringTruncated(sqlDictionary.name, "TableName");
                    tmpTableName.TableName = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.Fieldid2pname(tableId, sqlDictionary.fieldId, 0), "TableName");
                    tmpTableName.Insert();
                }
            }

            DocuTypeColumnRelation_E2.performLookup(_control, tmpTableName);
        }

        private static void performLookup(FormControl _control, TmpTableName_E2 _tmpTableName)
        {
            SysTableLookup sysTableLookup = SysTableLookup.newParameters(TmpTableName_E2.__k_TmpTableName_E2Id, _control, true);
            sysTableLookup.addLookupfield(TmpTableName_E2.__k_TableSysName_ID, true);
            sysTableLookup.addLookupfield(TmpTableName_E2.__k_TableName_ID);
            ((SysTableLookupBase)sysTableLookup).parmTmpBuffer(_tmpTableName);
            sysTableLookup.performFormLookup();
        }
    }
}
