// Stand-in for the host: a menu item; running a display menu item opens its form with the args.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class MenuFunction : XppObjectBase
    {
        private readonly string itemName;
        private readonly MenuItemType itemType;
        private CopyCallerQuery copyQuery = CopyCallerQuery.Yes;

        public MenuFunction(string _name, MenuItemType _type)
        {
            itemName = _name ?? "";
            itemType = _type;
        }

        public virtual string name() { return itemName; }
        public virtual MenuItemType type() { return itemType; }
        public virtual CopyCallerQuery copyCallerQuery(CopyCallerQuery _copy) { copyQuery = _copy; return copyQuery; }
        public virtual CopyCallerQuery copyCallerQuery() { return copyQuery; }
        public virtual string label() { return itemName; }
        public virtual bool checkAccessRights() { return true; }

        /// <summary>Opens the menu item's form (a display item names the form it opens).</summary>
        public virtual FormRun run(Args _args)
        {
            Args args = _args ?? new Args();
            args.name(itemName);
            args.menuItemName(itemName);
            args.menuItemType((int)itemType);
            return HostForms.Run(args);
        }

        public virtual FormRun run() { return run(new Args()); }
    }
}
