/*
 * Two grouping roles with explicit values 1 and 2; none is zero.
 */
namespace ValsaVel
{
    public enum eGroupingRole
    {
        kBeam = 1,

        kPlate = 2
    }
}
