/*
 * Three access modes with default values: read is 0, write is 1 and none is 2.
 */
namespace interop.MeldeZa
{
    public enum AccessMode
    {
        cmAccessModeRead,
        cmAccessModeWrite,
        cmAccessModeNo
    }
}
