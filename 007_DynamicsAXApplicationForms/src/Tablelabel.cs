/*
 * Backs the Tablelabel field of the DocuTypeRelation_E2 form. The lookup fills a temporary
 * TmpSysTableField buffer from application metadata and shows it through SysTableLookup. The
 * validation turns the typed name into a table id and stores it on the form's current record. Both
 * methods run inside paired trace and publisher-scope calls that are closed in finally blocks.
 */
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using System;
using System.CodeDom.Compiler;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Dynamics.AX.Application.Forms
{
	public partial class DocuTypeRelation_E2
	{
		private class Tablelabel : FormDataObject
		{
			[field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private DocuTypeRelation_E2 _form;

			[field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private DocuTypeRelation_E2 _element;

			private DocuTypeRelation_E2 form
			{
				[return: System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
				get
				{
					return _form;
				}
				[param: System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
				set
				{
					_form = value;
				}
			}

			private DocuTypeRelation_E2 element
			{
				[return: System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
				get
				{
					return _element;
				}
				[param: System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
				set
				{
					_element = value;
				}
			}

			/// <summary>
			/// Casts _P1 to the owning form, so any other object type throws here. Only this
			/// constructor sets form and element, both to the same instance, and validate reads the
			/// current record through form.
			/// </summary>
			public Tablelabel(nint _P0, object _P1)
				: base(_P0)
			{
				form = (DocuTypeRelation_E2)_P1;
				element = form;
			}

			public Tablelabel()
			{
			}

			public Tablelabel(nint _P0)
				: base(_P0)
			{
			}

			public override void lookup([In] FormControl _formControl, [In] string _filterStr)
			{
				bool flag = default(bool);
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeRelation_E2+Tablelabel::lookup", 86u);
					// The matching LeavePublisherScope in finally runs only when this call
					// returned true.
					flag = ManagedSessionState.EnterPublisherScope("form:DocuTypeRelation_E2.lookup", 62, "Fenvaza");
					// The as-cast yields null when the control is not a string control; that null
					// is then passed on to SysTableLookup.newParameters.
					FormStringControl stringControl = ((object)_formControl) as FormStringControl;
					Args lookupArgs = (Args)(object)((XppObjectBase)new Args((object)"SysTableLookUp")).VerifyKernelClass();
					Query fieldQuery = (Query)(object)((XppObjectBase)new Query()).VerifyKernelClass();
					SysTableFieldLookup tableFieldLookup = new SysTableFieldLookup(fieldQuery);
					TmpSysTableField tmpTable = new TmpSysTableField();
					StringEnumerator tableNames = MetadataSupport.TableNames();
					// Each metadata table name yields at most one row in tmpTable. Every Insert on
					// the same buffer adds a new temporary row.
					while (TrueFalseHelper.TrueFalse((object)tableNames.MoveNext()))
					{
						// The name is truncated to the TableLabel type's length before lookup, so
						// an over-long name can fail to resolve to an id.
						tmpTable.TableLabel = EdtHelper.GetEdtStringTruncated(tableNames.Current, "TableLabel");
						tmpTable.DictTableId = PredefinedFunctions.Tablename2id(tmpTable.TableLabel);
						Microsoft.Dynamics.AX.Metadata.MetaModel.AxTable axTable = MetadataSupport.GetTable(tmpTable.DictTableId);
						// Names with no table metadata are skipped and get no row.
						if (TrueFalseHelper.TrueFalse((object)axTable))
						{
							tmpTable.TableName = EdtHelper.GetEdtStringTruncated(axTable.Modules, "TableName");
							SysDictTable dictTable = SysDictTable.newTableId(tmpTable.DictTableId);
							// This assignment replaces the value set two lines above, so each
							// inserted row carries the table's label in TableName.
							tmpTable.TableName = EdtHelper.GetEdtStringTruncated(((DictTable)dictTable).Label(), "TableName");
							// System tables are left out of the list.
							if (!((DictTable)dictTable).Issystemtable())
							{
								((Common)tmpTable).Insert();
							}
						}
					}
					Query lookupQuery = (Query)(object)((XppObjectBase)new Query()).VerifyKernelClass();
					// The query runs over the temporary table, sorted by TableLabel. parmTmpBuffer
					// below points the lookup at the rows filled above rather than at a stored
					// table.
					QueryBuildDataSource queryDataSource = lookupQuery.addDataSource(TmpSysTableField.__k_TmpSysTableFieldId);
					queryDataSource.addSortField(TmpSysTableField.__k_TableLabel_ID);
					SysTableLookup tableLookup = SysTableLookup.newParameters(TmpSysTableField.__k_TmpSysTableFieldId, (FormControl)(object)stringControl, true);
					((SysTableLookupBase)tableLookup).parmTmpBuffer((Common)(object)tmpTable);
					((SysTableLookupBase)tableLookup).parmQuery(lookupQuery);
					tableLookup.addLookupfield(TmpSysTableField.__k_TableName_ID);
					// The true flag makes TableLabel the value returned to the control, while
					// TableName is shown as a second column.
					tableLookup.addLookupfield(TmpSysTableField.__k_TableLabel_ID, true);
					tableLookup.performFormLookup();
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeRelation_E2+Tablelabel::lookup", 86u);
					if (flag)
					{
						ManagedSessionState.LeavePublisherScope("form:DocuTypeRelation_E2.lookup", 62, "Fenvaza");
					}
				}
			}

			/// <summary>
			/// Validity comes from base.validate and from the name resolving to a table id
			/// below.
			/// </summary>
			public override bool validate()
			{
				bool flag = default(bool);
				bool result = default(bool);
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeRelation_E2+Tablelabel::validate", 102u);
					flag = ManagedSessionState.EnterPublisherScope("form:DocuTypeRelation_E2.validate", 62, "Fenvaza");
					bool isValid = false;
					isValid = base.validate();
					// An empty value leaves Table_Id as it was. Any other value is resolved to an
					// id and stored; a name that matches no table fails validation instead.
					if (!string.IsNullOrEmpty(form.CurrentRecord.Tablelabel))
					{
						// A name that matches no table gives 0. An unknown name therefore fails,
						// while a valid name has its id written even when base.validate has
						// already returned false.
						int tableId = PredefinedFunctions.Tablename2id(form.CurrentRecord.Tablelabel);
						if (tableId == 0)
						{
							isValid = false;
						}
						else
						{
							form.CurrentRecord.Table_Id = tableId;
						}
					}
					result = isValid;
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeRelation_E2+Tablelabel::validate", 102u);
					if (flag)
					{
						ManagedSessionState.LeavePublisherScope("form:DocuTypeRelation_E2.validate", 62, "Fenvaza");
					}
				}
				return result;
			}
		}
	}
}
