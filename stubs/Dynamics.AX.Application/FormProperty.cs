// Stand-in for the host: a property of an add-on control: a value, or a binding (to a data source
// field) whose value is read from the bound field of the active record.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class FormProperty : XppObjectBase
    {
        private readonly string propertyName;
        private readonly Types propertyType;
        private readonly FormRun owner;
        private object value;
        private FormBinding binding;

        public FormProperty(string _name, Types _type, FormRun _formRun)
        {
            propertyName = _name ?? "";
            propertyType = _type;
            owner = _formRun;
        }

        public virtual string name() { return propertyName; }
        public virtual Types type() { return propertyType; }

        public virtual object parmValue()
        {
            return binding != null ? binding.getValue(owner) : value;
        }

        public virtual object parmValue(object _value)
        {
            value = _value;
            binding = null;
            return value;
        }

        public virtual FormBinding parmBinding() { return binding; }

        /// <summary>Sets a value, or a binding when the value is one.</summary>
        public virtual void setValueOrBinding(object _valueOrBinding)
        {
            if (_valueOrBinding is FormBinding b)
            {
                binding = b;
                value = null;
            }
            else
            {
                binding = null;
                value = _valueOrBinding;
            }
        }
    }
}
