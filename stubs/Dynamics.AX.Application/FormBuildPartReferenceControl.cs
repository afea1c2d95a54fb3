// Stand-in for the host: the build-time definition of a form part (a form opened inside another form
// from a menu item, on the active record of one of the host form's data sources).
namespace Dynamics.AX.Application
{
    public class FormBuildPartReferenceControl : FormBuildContainerControl
    {
        public FormBuildPartReferenceControl()
        {
        }

        public FormBuildPartReferenceControl(FormContainer _container) : base(_container)
        {
        }

        public virtual string targetName(string _menuItemName) { return (string)Property("TargetName", _menuItemName ?? "", true); }
        public virtual string targetName() { return Property("TargetName", ""); }
        public virtual object parmRunMode(object _runMode) { return Property("RunMode", _runMode, true); }
        public virtual object parmRunMode() { return Property("RunMode", (object)null); }
        public virtual string datasource(string _name) { return dataSource(_name); }
        public virtual string datasource() { return dataSource(); }
        public virtual string datasourceRelation(string _relation) { return (string)Property("DataSourceRelation", _relation ?? "", true); }
        public virtual string datasourceRelation() { return Property("DataSourceRelation", ""); }
        public virtual AutoNoYes expanded(AutoNoYes _expanded) { return (AutoNoYes)Property("Expanded", _expanded, true); }
        public virtual AutoNoYes expanded() { return Property("Expanded", AutoNoYes.Auto); }
        public virtual bool visible(object _visible) { return base.visible(_visible is bool b ? b : System.Convert.ToInt32(_visible) != 0); }
    }
}
