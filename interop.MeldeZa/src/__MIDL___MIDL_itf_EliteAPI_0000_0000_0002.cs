/*
 * Access values cmACCESS_RO (0) and cmACCESS_RW (1), numbered explicitly.
 */
namespace interop.MeldeZa
{
    /// <summary>
    /// __MIDL___MIDL_itf_EliteAPI_0000_0000_0002 Enumeration  
    /// </summary>
    public enum __MIDL___MIDL_itf_EliteAPI_0000_0000_0002
    {
        cmACCESS_RO = 0,
        cmACCESS_RW = 1,
    }
}
