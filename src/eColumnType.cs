/*
 * Eight grid column kinds with implicit values 0 to 7.
 */
namespace ValsaVel
{
    public enum eColumnType
    {
        kEditBox,

        kListBox,

        kComboBox,

        kCheckBox,

        kProfileEdit,

        kButton,

        kWeldEdit,

        kCrumbCombo
    }
}
