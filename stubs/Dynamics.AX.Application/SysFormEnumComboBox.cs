// Stand-in for the host: a helper that limits the values a combo box over an enum offers.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class SysFormEnumComboBox : XppObjectBase
    {
        private FormComboBoxControl comboBox;
        private Set allowedValues;

        public static SysFormEnumComboBox newParameters(FormRun _formRun, int _controlId, int _enumId, Set _allowedValues)
        {
            SysFormEnumComboBox helper = new SysFormEnumComboBox();
            helper.comboBox = _formRun.control(_controlId) as FormComboBoxControl;
            helper.allowedValues = _allowedValues;
            return helper;
        }

        public virtual Set parmAllowedValues() { return allowedValues; }
        public virtual FormComboBoxControl parmComboBox() { return comboBox; }

        /// <summary>Whether the enum value may be chosen.</summary>
        public virtual bool isAllowed(int _value) { return allowedValues == null || allowedValues.@in(_value); }
    }
}
