// Stand-in for the host: the metadata of a form part reference: its name, the menu item of the part form, its data source and visibility.
namespace Microsoft.Dynamics.AX.Metadata.MetaModel
{
    public class AxFormPartReference
    {
        public string Name { get; set; } = "";
        public string MenuItemName { get; set; } = "";
        public int RunMode { get; set; }
        public string DataSource { get; set; } = "";
        public string DataSourceRelation { get; set; } = "";
        public bool Visible { get; set; } = true;
    }
}
