// Stand-in for the host: a combo box over an enum; selection is the chosen value.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Host input that is a non-numeric string is parsed as a member name of the enum named by
    /// enumType or by the build's EnumType property; any other input becomes an int.
    /// </summary>
    public class FormComboBoxControl : FormControl
    {
        public FormComboBoxControl()
        {
        }

        public FormComboBoxControl(IntPtr _handle) : base(_handle)
        {
        }

        private string comboEnumType = "";
        public virtual int selection() { object v = BoundValue(); return v == null ? 0 : Convert.ToInt32(v); }
        public virtual int selection(int _value) { SetBoundValue(_value); return selection(); }
        public virtual string enumType(string _enumName) { comboEnumType = _enumName ?? ""; return comboEnumType; }
        public virtual string enumType() { return comboEnumType; }
        public virtual string valueStr() { return selection().ToString(); }

        internal override void SetValueFromHost(object _value)
        {
            if (_value is string s && !int.TryParse(s, out _))
            {
                string enumName = comboEnumType != "" ? comboEnumType : build()?.Property("EnumType", "") ?? "";
                Type type = enumName == "" ? null : HostMetadata.FindEnum(enumName);
                if (type != null)
                {
                    selection(Convert.ToInt32(Enum.Parse(type, s, true)));
                    return;
                }
            }
            selection(_value is string t ? PredefinedFunctions.str2int(t) : Convert.ToInt32(_value ?? 0));
        }
    }
}
