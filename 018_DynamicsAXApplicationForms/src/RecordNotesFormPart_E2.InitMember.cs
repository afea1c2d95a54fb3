namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2
    {
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitMember()
        {
            Common_ds = (FormDataSource)this.dataSource(1);
            DocuRef_ds = (DocuRefDataSource)this.dataSource("DocuRef");
            TagRef_E2_ds = (FormDataSource)this.dataSource("TagRef_E2");
            TagDefinition_E2_ds = (FormDataSource)this.dataSource("TagDefinition_E2");
            RecordTxt = (FormStaticTextControl)this.control(this.controlId("RecordTxt"));
            DescriptionStr = (FormStringControl)this.control(this.controlId("DescriptionStr"));
            NotesStr = (FormStringControl)this.control(this.controlId("NotesStr"));
            Restriction = (FormComboBoxControl)this.control(this.controlId("Restriction"));
        }
    }
}
