/*
 * Preference categories numbered implicitly from 0, so cmAdditivePref equals 7.
 */
namespace interop.JalraNex;

public enum PreferenceCategory
{
	cmGeneralPref,
	cmPartPref,
	cmNCPref,
	cmDraftPref,
	cmElectrodePref,
	cmMoldBasePref,
	cmDiePref,
	cmAdditivePref
}
