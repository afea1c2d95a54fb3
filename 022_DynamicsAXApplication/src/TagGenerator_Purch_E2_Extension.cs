/*
 * Extends TagGenerator_E2 with purchase order and vendor invoice handling, each method first
 * calling the next implementation in the chain. createRelations looks at the table the tag
 * definition refers to and reads its cursor. It then creates tags for that record and its related
 * purchase order and invoice header records, links each tag to _this.cursor, and adds vendor
 * relations for the order's accounts. copyTagRelations instead chooses by the table of
 * _this.cursor and copies tags onto an invoice line, invoice header or vendor transaction from its
 * source record.
 */
using Microsoft.Dynamics.Ax.Xpp;
using Dynamics.AX.Application.Attributes;

namespace Dynamics.AX.Application
{
  [ExtensionOf("TagGenerator_E2")]
  public sealed class TagGenerator_Purch_E2_Extension : XppObjectBase
  {
    public static void createRelations(TagGenerator_E2 _this)
    {
      TagGenerator_E2.TagGenerator_E2CoCHelper.nextCreateRelations(_this);

      // Only one branch runs, and tables not listed here get only the relations made by the next
      // implementation.
      if (_this.tagDefinition.RefTableId == PurchLine.__k_PurchLineId)
      {
        createPurchLineRelations(_this, asTable<PurchLine>(_this.tagDefinition.getCursor()));
      }
      else if (_this.tagDefinition.RefTableId == PurchTable.__k_PurchTableId)
      {
        createPurchTableRelations(_this, asTable<PurchTable>(_this.tagDefinition.getCursor()));
      }
      else if (_this.tagDefinition.RefTableId == VendInvoiceInfoLine.__k_VendInvoiceInfoLineId)
      {
        createVendInvoiceLineRelations(_this, asTable<VendInvoiceInfoLine>(_this.tagDefinition.getCursor()));
      }
      else if (_this.tagDefinition.RefTableId == VendInvoiceInfoTable.__k_VendInvoiceInfoTableId)
      {
        createVendInvoiceTableRelations(_this, asTable<VendInvoiceInfoTable>(_this.tagDefinition.getCursor()));
      }
    }
    public static void copyTagRelations(TagGenerator_E2 _this)
    {
      TagGenerator_E2.TagGenerator_E2CoCHelper.nextCopyTagRelations(_this);

      // The choice here uses the table of _this.cursor itself, not the tag definition's reference
      // table as in createRelations.
      if (_this.cursor.TableId == VendInvoiceInfoLine.__k_VendInvoiceInfoLineId)
      {
        copyToVendInvoiceLine(_this, asTable<VendInvoiceInfoLine>(_this.cursor));
      }
      else if (_this.cursor.TableId == VendInvoiceInfoTable.__k_VendInvoiceInfoTableId)
      {
        copyToVendInvoiceTable(_this, asTable<VendInvoiceInfoTable>(_this.cursor));
      }
      else if (_this.cursor.TableId == VendTrans.__k_VendTransId)
      {
        copyToVendTrans(_this, asTable<VendTrans>(_this.cursor));
      }
    }
    public static void createPurchLineRelations(TagGenerator_E2 _this, PurchLine _purchLine)
    {
      // The line's relations come from its order header, and the purchase line record itself gets
      // no tag here.
      PurchTable   purchTable  = PurchTable.find(_purchLine.PurchId);
      createPurchTableRelations(_this, purchTable);
    }

    public static void createPurchTableRelations(TagGenerator_E2 _this, PurchTable _purchTable)
    {
      TagDefinition_E2 tagDefinition = TagDefinition_E2.createTagFromRecord((Common)_purchTable);
      // The tag is linked to _this.cursor, the record being tagged, not to the purchase table.
      TagRef_E2.LinkTagRefToRecord(tagDefinition.RecId, _this.cursor);
      // createVendTableRelations is called for both the order account and the invoice account
      // vendor.
      _this.createVendTableRelations(_purchTable.vendTable_OrderAccount());
      _this.createVendTableRelations(_purchTable.vendTable_InvoiceAccount());
    }

    public static void createVendInvoiceLineRelations(TagGenerator_E2 _this, VendInvoiceInfoLine _invoiceLine)
    {
      VendInvoiceInfoTable vendInvoiceInfoTable = _invoiceLine.vendInvoiceInfoTable();
      // Header relations come before the line's own tag, so createPurchTableRelations may run
      // twice: once through the header's purchase table and once through the line's purchase line.
      createVendInvoiceTableRelations(_this, vendInvoiceInfoTable);
      TagDefinition_E2 tagDefinition = TagDefinition_E2.createTagFromRecord((Common)_invoiceLine);
      TagRef_E2.LinkTagRefToRecord(tagDefinition.RecId, _this.cursor);
      // The purchase line is followed only when TrueFalseHelper.TrueFalse accepts the record found
      // for it.
      if(TrueFalseHelper.TrueFalse((Common)_invoiceLine.purchLine()))
      {
        createPurchLineRelations(_this, _invoiceLine.purchLine());
      }
    }

    public static void createVendInvoiceTableRelations(TagGenerator_E2 _this, VendInvoiceInfoTable _invoiceTable)
    {
      TagDefinition_E2 tagDefinition = TagDefinition_E2.createTagFromRecord((Common)_invoiceTable);
      TagRef_E2.LinkTagRefToRecord(tagDefinition.RecId, _this.cursor);
      if(TrueFalseHelper.TrueFalse((Common)_invoiceTable.purchTable()))
      {
        createPurchTableRelations(_this, _invoiceTable.purchTable());
      }
      
    }

    public static void copyToVendInvoiceLine(TagGenerator_E2 _this, VendInvoiceInfoLine _invoiceLine)
    {
      PurchLine   purchLine     = _invoiceLine.purchLine();
      // The purchase line is passed first and the invoice line second.
      TagRef_E2.copyTags(purchLine, _invoiceLine);
    }

    public static void copyToVendInvoiceTable(TagGenerator_E2 _this, VendInvoiceInfoTable _invoiceTable)
    {
      PurchTable  purchTable     = _invoiceTable.purchTable();
      TagRef_E2.copyTags(purchTable, _invoiceTable);
    }

    public static void copyToVendTrans(TagGenerator_E2 _this, VendTrans _vendTrans)
    {
      VendInvoiceJour     invoiceJour      = _vendTrans.vendInvoiceJour();
      // Vendor transactions take their tags from the invoice journal, not from the invoice info
      // tables.
      TagRef_E2.copyTags(invoiceJour, _vendTrans);
    }

    private static T asTable<T>(Common _record) where T : Common, new()
    {
      // A record whose runtime type is more specific than Common has its GetMapTable result cast
      // to T. Otherwise a new T with a null cursor is returned, so callers still get a record of
      // the expected type.
      if (_record.GetType() != typeof(Common))
      {
        return (T)(object)_record.GetMapTable();
      }
      T emptyRecord = new T();
      emptyRecord.SetNullCursor();
      return emptyRecord;
    }


  }


}
