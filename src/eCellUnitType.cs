/*
 * Eight cell unit kinds with implicit values 0 to 7.
 */
namespace ValsaVel
{
    public enum eCellUnitType
    {
        kUnitDistance,

        kUnitAngle,

        kUnitWeight,

        kUnitDistanceGUI,

        kUnitArea,

        kUnitVolume,

        kUnitForce,

        kUnitMoment
    }
}
