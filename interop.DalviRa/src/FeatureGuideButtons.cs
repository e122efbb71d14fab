/*
 * Button identifiers numbered from 1 (Ok) to 4 (Preview). They are passed to
 * FeatureGuideClass.EnableButton and ShowButton.
 */
namespace interop.DalviRa;

public enum FeatureGuideButtons
{
	cmFeatureGuideOkButton = 1,
	cmFeatureGuideCancelButton,
	cmFeatureGuideApplyButton,
	cmFeatureGuidePreviewButton
}
