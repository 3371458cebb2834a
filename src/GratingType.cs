/*
 * Two grating kinds: standard is 0 and variable is 1.
 */
namespace ValsaVel {
    public enum GratingType {
        
        kGratingStandard = 0,
        
        kGratingVariable = 1,
    }
}
