// Stand-in for the host: the attributes of X++ code (extension, event handler and wrapping attributes).
using System;

namespace Dynamics.AX.Application.Attributes
{
    /// <summary>Marks a class as a chain-of-command extension of the named class, table or form.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class ExtensionOfAttribute : Attribute
    {
        public string Name { get; }
        public ExtensionOfAttribute(string _name) { Name = _name; }
        public ExtensionOfAttribute(string _name, string _member) { Name = _name; }
    }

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

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class WrappableAttribute : Attribute
    {
        public WrappableAttribute(bool _wrappable) { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class HookableAttribute : Attribute
    {
        public HookableAttribute(bool _hookable) { }
    }

    /// <summary>Marks a static method as a handler run after (Post) or before (Pre) a host method.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class PostHandlerForAttribute : Attribute
    {
        public PostHandlerForAttribute(string _type, string _method) { }
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class PreHandlerForAttribute : Attribute
    {
        public PreHandlerForAttribute(string _type, string _method) { }
    }

    /// <summary>Marks a static method as a subscriber of a host delegate.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class SubscribesToAttribute : Attribute
    {
        public SubscribesToAttribute(string _type, string _delegate) { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class DataMemberAttribute : Attribute
    {
        public DataMemberAttribute() { }
        public DataMemberAttribute(string _name) { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class DataContractAttribute : Attribute
    {
        public DataContractAttribute() { }
        public DataContractAttribute(string _name) { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class DataCollectionAttribute : Attribute
    {
        public DataCollectionAttribute(object _type) { }
        public DataCollectionAttribute(object _type, string _name) { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class SysClientCacheDataMethodAttribute : Attribute
    {
        public SysClientCacheDataMethodAttribute() { }
        public SysClientCacheDataMethodAttribute(bool _cache) { }
    }
}
