/*
 * Three access results, granted, granted without save and denied, numbered 0 to 2.
 */
namespace interop.MeldeZa
{
    /// <summary>
    /// __MIDL___MIDL_itf_EliteAPI_0000_0000_0003 Enumeration  
    /// </summary>
    public enum __MIDL___MIDL_itf_EliteAPI_0000_0000_0003
    {
        cmACCESS_GRANTED = 0,
        cmACCESS_GRANTED_NOSAVE = 1,
        cmACCESS_DENIED = 2,
    }
}
