/*
 * Numbers eight column editor kinds from 0 through 7, from edit box to crumb combo.
 */
namespace ValsaVel {
    public enum ColumnType {
        
        kEditBox = 0,
        
        kListBox = 1,
        
        kComboBox = 2,
        
        kCheckBox = 3,
        
        kProfileEdit = 4,
        
        kButton = 5,
        
        kWeldEdit = 6,
        
        kCrumbCombo = 7,
    }
}
