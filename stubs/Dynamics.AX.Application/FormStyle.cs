// Stand-in for the host: the style of a form's design (which layout pattern it follows).
namespace Dynamics.AX.Application
{
    public enum FormStyle
    {
        Auto = 0,
        DetailsFormMaster = 1,
        Dialog = 2,
        DropDialog = 3,
        DetailsFormTransaction = 4,
        FormPartContainer = 5,
        ListPage = 6,
        SimpleListDetails = 7,
        SimpleList = 8,
        TableOfContents = 9,
        Journal = 10,
        Picker = 11,
        DataSheetForm = 12,
        GridWithHeader = 13,
        LookupList = 14,
        Workspace = 15,
        Operational = 16,
        Wizard = 17,
        SimpleDetails = 18,
        FormPart = 5,
    }
}
