/*
 * Passed as iCategoryName to GetPreference to choose a preference group.
 */
namespace interop.MeldeZa;


public enum PreferenceCategory
{
    cmGeneralPref = 0,
    cmPartPref = 1,
    cmNCPref = 2,
    cmDraftPref = 3,
    cmElectrodePref = 4,
    cmMoldBasePref = 5,
    cmDiePref = 6,
    cmAdditivePref = 7
}
