// The calls with one argument (set) or none (get) that the forms and the control make, over the two-argument methods (value, omitted).
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp.AxShared;
    public partial class TagItControl_E2
    {
        public string parmTags(object v) => this.parmTags(v, false);
        public utcdatetime SendCommandToJavaScript() => this.SendCommandToJavaScript(default(utcdatetime), false);
    }
    public partial class TagItControlBuild_E2
    {
        public override string dataSource() => this.dataSource(null, true);
        public override string dataSource(string v) => this.dataSource(v, false);
        public string parmDataSource() => this.parmDataSource(null, true);
        public string parmDataSource(string v) => this.parmDataSource(v, false);
        public FormBindingDataField parmTags(FormBindingDataField f) => this.parmTags(f, false);
    }
}
