// Stand-in for the host: the kinds of runtime form controls, as addControl takes them.
namespace Dynamics.AX.Application
{
    public enum FormControlType
    {
        String = 1,
        Integer = 2,
        Real = 3,
        Date = 4,
        ComboBox = 5,
        CheckBox = 6,
        Button = 7,
        CommandButton = 8,
        MenuFunctionButton = 9,
        MenuButton = 10,
        Group = 11,
        Tab = 12,
        TabPage = 13,
        Grid = 14,
        StaticText = 15,
        Window = 16,
        ButtonGroup = 17,
        ActionPane = 18,
        ActionPaneTab = 19,
        Int64 = 20,
        PartReference = 21,
        Container = 22,
    }
}
