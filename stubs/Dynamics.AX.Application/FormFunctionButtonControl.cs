// Stand-in for the host: a menu item button: a click opens the form of its menu item on the active record.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class FormFunctionButtonControl : FormButtonControl
    {
        public FormFunctionButtonControl()
        {
        }

        public FormFunctionButtonControl(IntPtr _handle) : base(_handle)
        {
        }

        private string menuItem = "";
        public virtual string menuItemName() { return menuItem != "" ? menuItem : build()?.Property("MenuItemName", "") ?? ""; }
        public virtual string menuItemName(string _name) { menuItem = _name ?? ""; return menuItem; }
        /// <summary>
        /// This stub ignores the type and only returns its number, unlike the host control, which
        /// sets the button's menu item type.
        /// </summary>
        public virtual int menuItemType(MenuItemType _type) { return (int)_type; }
        private NoYes selectMultiple;
        public virtual NoYes multiSelect(NoYes _multi) { selectMultiple = _multi; return selectMultiple; }
        public virtual NoYes multiSelect() { return selectMultiple; }

        public override void clicked()
        {
            string target = menuItemName();
            if (target == "")
            {
                return;
            }
            Args args = new Args(formRun());
            args.name(target);
            args.record(dataSourceObject()?.cursor() ?? formRun()?.docCursor());
            new MenuFunction(target, MenuItemType.Display).run(args);
        }
    }
}
