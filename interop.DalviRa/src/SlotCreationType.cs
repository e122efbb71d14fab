/*
 * Three ways of creating a slot, numbered 0 to 2.
 */
namespace interop.DalviRa {
    public enum SlotCreationType {
        
        cmSlotByLine = 0,
        
        cmSlotByArc = 1,
        
        cmSlotBySelection = 2,
    }
}
