/*
 * Three access outcomes valued 0 to 2; the Guid gives the enum a fixed COM identity.
 */
namespace interop.MeldeZa
{
    [System.Runtime.InteropServices.Guid("52EBD152-C520-4D54-99A6-EF1079E69DE1")]
    public enum AccessStatus
    {
        cmACCESS_GRANTED,
        cmACCESS_GRANTED_NOSAVE,
        cmACCESS_DENIED
    }
}
