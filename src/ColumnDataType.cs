/*
 * Numbers the kinds of value a column can hold, from 0 through 3.
 */
namespace ValsaVel {
    public enum ColumnDataType {
        
        kUnits = 0,
        
        kDouble = 1,
        
        kInteger = 2,
        
        kString = 3,
    }
}
