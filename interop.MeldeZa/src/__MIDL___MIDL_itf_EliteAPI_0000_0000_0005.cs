/*
 * Six answer values, yes, yes to all, no, no to all, cancel and not defined, numbered 0 to 5.
 */
namespace interop.MeldeZa
{
    /// <summary>
    /// __MIDL___MIDL_itf_EliteAPI_0000_0000_0005 Enumeration  
    /// </summary>
    public enum __MIDL___MIDL_itf_EliteAPI_0000_0000_0005
    {
        cmDmOper_Yes = 0,
        cmDmOper_YesToAll = 1,
        cmDmOper_No = 2,
        cmDmOper_NoToAll = 3,
        cmDmOper_Cancel = 4,
        cmDmOper_NotDefined = 5,
    }
}
