/*
 * Numbers eight unit kinds that column values can be measured in, from 0 through 7.
 */
namespace ValsaVel {
    public enum ColumnUnitType {
        
        kUnitDistance = 0,
        
        kUnitAngle = 1,
        
        kUnitWeight = 2,
        
        kUnitDistanceGUI = 3,
        
        kUnitArea = 4,
        
        kUnitVolume = 5,
        
        kUnitForce = 6,
        
        kUnitMoment = 7,
    }
}
