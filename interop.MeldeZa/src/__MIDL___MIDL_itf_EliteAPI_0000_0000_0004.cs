/*
 * Four operation outcomes, canceled, processed, succeeded and failed, numbered 0 to 3 explicitly.
 */
namespace interop.MeldeZa
{
    /// <summary>
    /// __MIDL___MIDL_itf_EliteAPI_0000_0000_0004 Enumeration  
    /// </summary>
    public enum __MIDL___MIDL_itf_EliteAPI_0000_0000_0004
    {
        cmDmOper_Canceled = 0,
        cmDmOper_Processed = 1,
        cmDmOper_Succeeded = 2,
        cmDmOper_Failed = 3,
    }
}
