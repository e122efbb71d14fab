/*
 * Enumerates interaction kinds with explicit values 1 through 11, so each member keeps a fixed
 * integer. No member is zero, which means default(InteractionType) is not a named value.
 */
namespace interop.MeldeZa
{
    public enum InteractionType
    {
        cmArrowFig = 1,
        cmFeatureGuide = 2,
        cmUserControlDialog = 3,
        cmUserMessage = 4,
        cmWaitCursor = 5,
        cmGuideBar = 6,
        cmDisplayUtils = 7,
        cmSPManager = 8,
        cmDisplayFigureFactory = 9,
        cmCaptureImage = 10,
        cmToolServices = 11,
    }
}
