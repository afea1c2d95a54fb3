// Stand-in for the host: TableExtensionFieldAttribute (A field that a table extension of the add-on adds to a table (the extension's metadata): the boot declares it with its type, so that an unset field reads as its type's empty value).
using System;

namespace Dynamics.AX.Application.Attributes
{
    /// <summary>A field that a table extension of the add-on adds to a table (the extension's metadata): the boot
    /// declares it with its type, so that an unset field reads as its type's empty value.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class TableExtensionFieldAttribute : Attribute
    {
        public string TableName { get; }
        public string FieldName { get; }
        public Type FieldType { get; }
        public TableExtensionFieldAttribute(string _tableName, string _fieldName, Type _fieldType) { TableName = _tableName; FieldName = _fieldName; FieldType = _fieldType; }
    }
}
