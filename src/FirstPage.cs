/*
 * Bit flags for pages: each page has its own bit, and kAllPages sets all eight low bits.
 */
namespace ValsaVel {
    public enum FirstPage {
        
        kNull = 0,
        
        kAnglePage = 1,
        
        kAreaPage = 2,
        
        kWeightPage = 4,
        
        kLengthPage = 8,
        
        kWeightPerDistancePage = 16,
        
        kAllPages = 255,
    }
}
