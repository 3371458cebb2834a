/*
 * Numbers three grating parts, type, class and size, starting at 0.
 */
namespace ValsaVel {
    public enum GratingControls {
        
        kType = 0,
        
        kClass = 1,
        
        kSize = 2,
    }
}
