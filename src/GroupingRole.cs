/*
 * Two grouping roles numbered from 1; no member has the value 0.
 */
namespace ValsaVel {
    public enum GroupingRole {
        
        kBeam = 1,
        
        kPlate = 2,
    }
}
