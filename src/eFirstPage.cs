/*
 * Single-bit page flags from 1 to 16; kAllPages sets all eight low bits.
 */
namespace ValsaVel
{
    public enum eFirstPage
    {
        kNull = 0,

        kAnglePage = 1,

        kAreaPage = 2,

        kWeightPage = 4,

        kLengthPage = 8,

        kWeightPerDistancePage = 16,

        kAllPages = 255
    }
}
