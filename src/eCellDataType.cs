/*
 * Four cell data kinds with implicit values 0 to 3.
 */
namespace ValsaVel
{
    public enum eCellDataType
    {
        kUnits,

        kDouble,

        kInteger,

        kString
    }
}
