/*
 * Two event kinds numbered 1 and 2; no member is 0.
 */
namespace interop.DalviRa {
    public enum T_SPEventType {
        
        cmSPButtonPressed = 1,
        
        cmSPValueChanged = 2,
    }
}
