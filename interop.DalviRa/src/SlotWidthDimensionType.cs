/*
 * Two ways of setting a slot's width, numbered 0 and 1.
 */
namespace interop.DalviRa {
    public enum SlotWidthDimensionType {
        
        cmSlotWidthByValue = 0,
        
        cmSlotWidthByFreePoint = 1,
    }
}
